/*
 * Holds one guild member's data as plain get/set properties that store values as given, with no
 * checks. The constructor runs CleanUp, so a new object starts empty. IsValid tells an empty entry
 * from a filled one by the guid alone. CleanUp can be called again to return a reused entry to the
 * empty state.
 */
using System;

/// <summary>
/// One member of the player's guild (formal or reserve), as GC_GUILD_RET_INFO lists it. An empty
/// member has guid ulong.MaxValue.
/// </summary>
public class GuildMember
{
    private ulong m_Guid;
    private string m_MemberName;
    private int m_VIP;
    private int m_Level;
    private int m_Profession;
    private int m_Sex;
    // GUILD_JOB: 0 chief ... 5 reserve
    private int m_Job;
    private int m_Contribute;
    private int m_HistoryContribute;
    // logout time, server seconds
    private int m_LastLogout;
    // GUILD_MEMBER_ONLINE_STATE: 0 offline, 1 online
    private int m_State;
    private int m_ComBatVal;
    // time the member joined the guild war, server seconds; 0 never
    private ulong m_GuildWarJoinTime;

    public GuildMember()
    {
        CleanUp();
    }

    /// <summary>
    /// Resets every field to its empty value. Job becomes -1, outside the 0 to 5 GUILD_JOB range,
    /// so a cleared entry holds no job.
    /// </summary>
    public void CleanUp()
    {
        m_Guid = ulong.MaxValue;
        m_MemberName = string.Empty;
        m_VIP = 0;
        m_Level = 0;
        m_Profession = 0;
        m_Sex = 0;
        m_Job = -1;
        m_Contribute = 0;
        m_HistoryContribute = 0;
        m_LastLogout = 0;
        m_State = 0;
        m_ComBatVal = 0;
        m_GuildWarJoinTime = 0;
    }

    /// <summary>
    /// Only the guid is checked: an entry with an empty name or level 0 still counts as valid, and
    /// setting Guid to ulong.MaxValue makes it empty again.
    /// </summary>
    public bool IsValid()
    {
        return m_Guid != ulong.MaxValue;
    }

    public ulong Guid { get { return m_Guid; } set { m_Guid = value; } }
    public string MemberName { get { return m_MemberName; } set { m_MemberName = value; } }
    public int VIP { get { return m_VIP; } set { m_VIP = value; } }
    public int Level { get { return m_Level; } set { m_Level = value; } }
    public int Profession { get { return m_Profession; } set { m_Profession = value; } }
    public int Sex { get { return m_Sex; } set { m_Sex = value; } }
    public int Job { get { return m_Job; } set { m_Job = value; } }
    public int Contribute { get { return m_Contribute; } set { m_Contribute = value; } }
    public int HistoryContribute { get { return m_HistoryContribute; } set { m_HistoryContribute = value; } }
    public int LastLogout { get { return m_LastLogout; } set { m_LastLogout = value; } }
    public int State { get { return m_State; } set { m_State = value; } }
    public int ComBatVal { get { return m_ComBatVal; } set { m_ComBatVal = value; } }
    public ulong GuildWarJoinTime { get { return m_GuildWarJoinTime; } set { m_GuildWarJoinTime = value; } }
}
