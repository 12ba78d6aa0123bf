/*
 * Holds one guild's list-window data as plain get/set properties. The field initializers give the
 * empty values, and there is no reset method, so only a new object starts empty.
 */
using System;

/// <summary>
/// One guild of the guild list (GC_GUILD_RET_LIST): what the list window shows before joining.
/// </summary>
public class GuildPreviewInfo
{
    /// <summary>
    /// ulong.MaxValue means no guild, the same sentinel GuildMember uses for an empty member.
    /// </summary>
    private ulong m_GuildGuid = ulong.MaxValue;
    private string m_GuildName = string.Empty;
    private int m_GuildLevel = 0;
    private string m_GuildChiefName = string.Empty;
    private ulong m_GuildChiefGuid = ulong.MaxValue;
    /// <summary>
    /// -1 means no profession is set, while GuildMember's profession defaults to 0.
    /// </summary>
    private int m_GuildChiefProfession = -1;
    private int m_GuildCurMemberNum = 0;
    /// <summary>
    /// This is a long, while GuildMember keeps its combat value in an int.
    /// </summary>
    private long m_GuildCombatValue = 0;
    private bool m_IsEnemyGuild = false;
    /// <summary>
    /// The current and maximum application counts are stored separately; nothing here keeps the
    /// current count at or below the maximum.
    /// </summary>
    private int m_GuildCurApplyNum = 0;
    private int m_GuildMaxApplyNum = 0;
    private int m_GuildVitality = 0;

    public ulong GuildGuid { get { return m_GuildGuid; } set { m_GuildGuid = value; } }
    public string GuildName { get { return m_GuildName; } set { m_GuildName = value; } }
    public int GuildLevel { get { return m_GuildLevel; } set { m_GuildLevel = value; } }
    public string GuildChiefName { get { return m_GuildChiefName; } set { m_GuildChiefName = value; } }
    public ulong GuildChiefGuid { get { return m_GuildChiefGuid; } set { m_GuildChiefGuid = value; } }
    public int GuildChiefProfession { get { return m_GuildChiefProfession; } set { m_GuildChiefProfession = value; } }
    public int GuildCurMemberNum { get { return m_GuildCurMemberNum; } set { m_GuildCurMemberNum = value; } }
    public long GuildCombatValue { get { return m_GuildCombatValue; } set { m_GuildCombatValue = value; } }
    public bool IsEnemyGuild { get { return m_IsEnemyGuild; } set { m_IsEnemyGuild = value; } }
    public int GuildCurApplyNum { get { return m_GuildCurApplyNum; } set { m_GuildCurApplyNum = value; } }
    public int GuildMaxApplyNum { get { return m_GuildMaxApplyNum; } set { m_GuildMaxApplyNum = value; } }
    public int GuildVitality { get { return m_GuildVitality; } set { m_GuildVitality = value; } }
}
