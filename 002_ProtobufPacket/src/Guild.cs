/*
 * Holds the main player's guild state and answers the guild window's questions about it.
 * UpdateData resets everything through CleanUp and rebuilds it from one server message, keeping
 * only the window hints and the new attribute addition list across the reset. It splits members
 * between the formal and reserve dictionaries, counts the formal ones and sorts them by job.
 * Lookups read the formal dictionary only. The sort helpers rewrite a dictionary in place, so
 * anything holding GuildMemberList sees the new order without being handed a new object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.Table;

/// <summary>
/// The main player's guild (帮会). ulong.MaxValue as GuildGuid means no guild. UpdateData fills it
/// from GC_GUILD_RET_INFO; formal members (job below RESERVE) and reserve members (job 5) are kept
/// apart, each keyed by member guid.
/// </summary>
public class Guild
{
    /// <summary>
    /// Sizes the per-job authority and name arrays; every job lookup treats values outside 0 to 5
    /// as unknown.
    /// </summary>
    public const int JOB_NUM = 6;

    private ulong m_GuildGuid;
    private string m_GuildName;
    private ulong m_GuildChiefGuid;
    private int m_GuildLevel;
    private int m_GuildVitality;
    private int m_GuildContribute;
    private int m_GuildSceneID;
    private string m_GuildNotice;
    private string m_GuildActivityNotice;
    private ulong m_GuildDemiseStartTime;
    private ulong m_GuildNewChiefGuid;
    /// <summary>
    /// Raised once for each non-reserve member UpdateData adds and reset by CleanUp; the property
    /// exposes no setter.
    /// </summary>
    private int m_FormalMemberCount;
    private Dictionary<ulong, GuildMember> m_GuildMemberList = new Dictionary<ulong, GuildMember>();
    private Dictionary<ulong, GuildMember> m_GuildReserveMemberList = new Dictionary<ulong, GuildMember>();
    // guilds the player asked to join (at most MAX_GUILD_PRESERVE_COUNT)
    private List<ulong> m_PreserveGuildList = new List<ulong>();
    private GuildWarClashInfo m_GuildWarClashInfo = new GuildWarClashInfo();
    // authority bits of every job (bit i = authority i)
    private int[] m_JobAuthority = new int[JOB_NUM];
    // job names the guild gave itself; empty means the default name
    private string[] m_JobName = new string[JOB_NUM];
    // red-dot hints of the guild window (GUILD_TISHI)
    private bool[] m_TiShi = new bool[(int)GUILD_TISHI.MAX];

    /// <summary>
    /// Filled only from the server message in UpdateData; CleanUp empties it first, so syncs never
    /// pile up.
    /// </summary>
    public List<int> m_GuildAttrAddition = new List<int>();
    public List<int> m_GuildNewAttrAddition = new List<int>();
    /// <summary>
    /// True only when the message sends exactly 1 for acceptQuickJoin.
    /// </summary>
    public bool m_bAcceptQuickJoin = false;

    public Guild()
    {
        // Starts a new instance in the no-guild state: guid ulong.MaxValue, scene -1, empty names.
        CleanUp();
    }

    /// <summary>
    /// Back to "no guild". The lists are cleared in place (callers keep references to them); the
    /// pending new attribute additions are left as they are.
    /// </summary>
    public void CleanUp()
    {
        m_GuildGuid = ulong.MaxValue;
        m_GuildName = string.Empty;
        m_GuildChiefGuid = ulong.MaxValue;
        m_GuildLevel = 0;
        m_GuildVitality = 0;
        m_GuildContribute = 0;
        // -1 marks that no guild scene is known.
        m_GuildSceneID = -1;
        m_GuildNotice = string.Empty;
        m_GuildActivityNotice = string.Empty;
        m_GuildDemiseStartTime = 0;
        m_GuildNewChiefGuid = ulong.MaxValue;
        m_FormalMemberCount = 0;
        m_GuildMemberList.Clear();
        m_GuildReserveMemberList.Clear();
        // Cleared in place rather than replaced, so holders of the old GuildWarClashInfo reference
        // still see this object.
        m_GuildWarClashInfo.CleanUp();
        for (int i = 0; i < JOB_NUM; i++)
        {
            m_JobAuthority[i] = 0;
            m_JobName[i] = string.Empty;
        }
        // The array length comes from GUILD_TISHI.MAX, so this loop covers every hint.
        for (int i = 0; i < m_TiShi.Length; i++)
        {
            m_TiShi[i] = false;
        }
        m_GuildAttrAddition.Clear();
        m_bAcceptQuickJoin = false;
    }

    public ulong GuildGuid { get { return m_GuildGuid; } set { m_GuildGuid = value; } }
    public string GuildName { get { return m_GuildName; } set { m_GuildName = value; } }
    public ulong GuildChiefGuid { get { return m_GuildChiefGuid; } set { m_GuildChiefGuid = value; } }
    public int GuildLevel { get { return m_GuildLevel; } set { m_GuildLevel = value; } }
    public int GuildVitality { get { return m_GuildVitality; } set { m_GuildVitality = value; } }
    public int GuildContribute { get { return m_GuildContribute; } set { m_GuildContribute = value; } }
    public int GuildSceneID { get { return m_GuildSceneID; } set { m_GuildSceneID = value; } }
    public string GuildNotice { get { return m_GuildNotice; } set { m_GuildNotice = value; } }
    public string GuildActivityNotice { get { return m_GuildActivityNotice; } set { m_GuildActivityNotice = value; } }
    public ulong GuildDemiseStartTime { get { return m_GuildDemiseStartTime; } set { m_GuildDemiseStartTime = value; } }
    public ulong GuildNewChiefGuid { get { return m_GuildNewChiefGuid; } set { m_GuildNewChiefGuid = value; } }
    public int FormalMemberCount { get { return m_FormalMemberCount; } }
    public Dictionary<ulong, GuildMember> GuildMemberList { get { return m_GuildMemberList; } }
    public Dictionary<ulong, GuildMember> GuildReserveMemberList { get { return m_GuildReserveMemberList; } }
    public List<ulong> PreserveGuildList { get { return m_PreserveGuildList; } set { m_PreserveGuildList = value; } }
    public GuildWarClashInfo GuildWarClashInfo { get { return m_GuildWarClashInfo; } set { m_GuildWarClashInfo = value; } }

    /// <summary>
    /// Takes the guild the server sent; a message without a guild (guid ulong.MaxValue) leaves the
    /// empty state.
    /// </summary>
    public void UpdateData(GC_GUILD_RET_INFO info)
    {
        // Both values are saved before CleanUp runs. The hints are cloned because CleanUp zeroes
        // the array in place.
        List<int> newAddition = m_GuildNewAttrAddition;
        bool[] tishi = (bool[])m_TiShi.Clone();
        CleanUp();
        // This early return skips the restore below, so a no-guild message leaves every hint
        // false.
        if (info == null || info.guildGuid == ulong.MaxValue)
        {
            return;
        }
        // hints belong to the player, not to one sync of the guild
        m_TiShi = tishi;
        // CleanUp does not touch this list; putting back the saved reference keeps it the same
        // object.
        m_GuildNewAttrAddition = newAddition;
        m_GuildGuid = info.guildGuid;
        m_GuildName = info.guildName;
        m_GuildChiefGuid = info.guildChiefGuid;
        m_GuildLevel = info.guildLevel;
        m_GuildVitality = info.guildVitality;
        m_GuildContribute = info.guildContribute;
        m_GuildSceneID = info.guildScene;
        m_GuildNotice = info.guildNotice;
        m_GuildActivityNotice = info.guildActivityNotice;
        m_bAcceptQuickJoin = info.acceptQuickJoin == 1;
        m_GuildDemiseStartTime = info.demiseTime;
        m_GuildNewChiefGuid = info.demiseMemberGuid;
        for (int i = 0; i < JOB_NUM; i++)
        {
            // Missing entries fall back. If guildAuthority has only 4 values, jobs 4 and 5 get
            // authority 0. An empty name makes GetJobName use the default name.
            m_JobAuthority[i] = i < info.guildAuthority.Count ? info.guildAuthority[i] : 0;
            m_JobName[i] = i < info.guildjobName.Count ? info.guildjobName[i] : string.Empty;
        }
        m_GuildAttrAddition.AddRange(info.guildAttrAddition);

        // The member fields arrive as parallel lists indexed like memberGuid. When a list is
        // shorter, the matching field keeps the GuildMember default. Entries whose guid is
        // ulong.MaxValue are skipped.
        for (int index = 0; index < info.memberGuid.Count; index++)
        {
            ulong memberGuid = info.memberGuid[index];
            if (memberGuid == ulong.MaxValue)
            {
                continue;
            }
            GuildMember m = new GuildMember();
            m.Guid = memberGuid;
            if (index < info.memberName.Count) m.MemberName = info.memberName[index];
            if (index < info.memberVIP.Count) m.VIP = info.memberVIP[index];
            if (index < info.memberProf.Count) m.Profession = info.memberProf[index];
            if (index < info.memberLevel.Count) m.Level = info.memberLevel[index];
            if (index < info.memberContirbute.Count) m.Contribute = info.memberContirbute[index];
            if (index < info.memberHisContirbute.Count) m.HistoryContribute = info.memberHisContirbute[index];
            if (index < info.memberLastLogout.Count) m.LastLogout = info.memberLastLogout[index];
            if (index < info.memberState.Count) m.State = info.memberState[index];
            if (index < info.memberJob.Count) m.Job = info.memberJob[index];
            if (index < info.combatval.Count) m.ComBatVal = info.combatval[index];
            if (index < info.sex.Count) m.Sex = info.sex[index];
            if (index < info.guildwarjoin.Count) m.GuildWarJoinTime = info.guildwarjoin[index];
            // Reserve members are not counted in FormalMemberCount and are never seen by the
            // lookups below.
            if (m.Job == (int)GUILD_JOB.RESERVE)
            {
                m_GuildReserveMemberList[m.Guid] = m;
            }
            else
            {
                m_GuildMemberList[m.Guid] = m;
                m_FormalMemberCount++;
            }
        }
        // Only the formal list is sorted; reserve members stay in message order.
        SortMemberListByJob(m_GuildMemberList);
    }

    // ------------------------------------------------------------ members and jobs

    /// <summary>
    /// Job of a formal member; -1 when the guid is not one.
    /// </summary>
    public int GetMemberJob(ulong memberGuid)
    {
        GuildMember member;
        // Searches only the formal dictionary, so a reserve member also gets -1. IsHaveAuthority
        // therefore always refuses reserve members.
        if (m_GuildMemberList.TryGetValue(memberGuid, out member) && member != null)
        {
            return member.Job;
        }
        return -1;
    }

    public int GetMemberContribute(ulong memberGuid)
    {
        GuildMember member;
        if (m_GuildMemberList.TryGetValue(memberGuid, out member) && member != null)
        {
            return member.Contribute;
        }
        return 0;
    }

    public string GetGuildChiefName()
    {
        GuildMember member;
        // The chief is found only among formal members. With no guild the chief guid is
        // ulong.MaxValue, which UpdateData never stores, so the result is empty.
        if (m_GuildMemberList.TryGetValue(m_GuildChiefGuid, out member) && member != null)
        {
            return member.MemberName;
        }
        return string.Empty;
    }

    /// <summary>
    /// The name the guild gave the job, or the default job name.
    /// </summary>
    public string GetJobName(int job)
    {
        if (job < 0 || job >= JOB_NUM)
        {
            return string.Empty;
        }
        // Both null and empty names fall through to the default name.
        if (!string.IsNullOrEmpty(m_JobName[job]))
        {
            return m_JobName[job];
        }
        return GlobeVar.GetGuildJobName(job);
    }

    public BitArray GetAuthority(int job)
    {
        if (job < 0 || job >= JOB_NUM)
        {
            return null;
        }
        // Built fresh from one int, so the BitArray has 32 entries with index i equal to bit i.
        // Changing it does not change the stored authority.
        return new BitArray(new int[] { m_JobAuthority[job] });
    }

    public int GetAuthorityIntValue(int job)
    {
        if (job < 0 || job >= JOB_NUM)
        {
            return 0;
        }
        return m_JobAuthority[job];
    }

    /// <summary>
    /// Whether the formal member's job holds the authority (bit) given.
    /// </summary>
    public bool IsHaveAuthority(ulong memberGuid, int authority)
    {
        // The check keeps the shift below within the 32 bits of an int.
        if (authority < 0 || authority >= 32)
        {
            return false;
        }
        int job = GetMemberJob(memberGuid);
        if (job < 0 || job >= JOB_NUM)
        {
            return false;
        }
        // Example: a job authority of 10 (binary 1010) and authority 3 give 10 & 8 = 8, so the
        // answer is true. Authority 2 gives 10 & 4 = 0, so the answer is false.
        return (m_JobAuthority[job] & (1 << authority)) != 0;
    }

    /// <summary>
    /// Member cap of a guild level (GuildLevelAttr row of the level); 0 for unknown levels.
    /// </summary>
    public static int GetMaxMemberNum(int guildLevel)
    {
        // The guild level is used directly as the table row id.
        Tab_GuildLevelAttr line = TableManager.GetGuildLevelAttrByID(guildLevel, 0);
        return line != null ? line.MaxMemberCount : 0;
    }

    public bool GetTiShi(int index)
    {
        // Indexes outside GUILD_TISHI read as no hint.
        if (index < 0 || index >= m_TiShi.Length)
        {
            return false;
        }
        return m_TiShi[index];
    }

    public void SetTiShi(int index, bool show)
    {
        if (index < 0 || index >= m_TiShi.Length)
        {
            return;
        }
        m_TiShi[index] = show;
    }

    // ------------------------------------------------------------ member order
    // The dictionary is refilled in the new order, so enumerating it gives the sorted members.

    private static Dictionary<ulong, GuildMember> Reorder(Dictionary<ulong, GuildMember> dic, Comparison<GuildMember> cmp, bool bReverse)
    {
        if (dic == null)
        {
            return null;
        }
        // The values are copied out first because the dictionary is emptied before it is refilled.
        List<GuildMember> list = new List<GuildMember>(dic.Values);
        // stable: equal members keep their order
        List<int> order = new List<int>();
        for (int i = 0; i < list.Count; i++) order.Add(i);
        // List.Sort does not keep equal items in order. Sorting positions and breaking ties by
        // original position gives the order the comment above describes.
        order.Sort(delegate (int a, int b)
        {
            int c = cmp(list[a], list[b]);
            // Only the comparison is negated; the tie-break is not. Equal members keep their
            // original order even in reverse.
            if (bReverse) c = -c;
            return c != 0 ? c : a.CompareTo(b);
        });
        // The same instance is refilled and returned, so passing GuildMemberList reorders the live
        // member list.
        dic.Clear();
        foreach (int i in order)
        {
            dic.Add(list[i].Guid, list[i]);
        }
        return dic;
    }

    /// <summary>
    /// Chief first, then by job.
    /// </summary>
    public Dictionary<ulong, GuildMember> SortMemberListByJob(Dictionary<ulong, GuildMember> dic)
    {
        // Ascending job number, with ties kept in their current order.
        return Reorder(dic, delegate (GuildMember a, GuildMember b) { return a.Job.CompareTo(b.Job); }, false);
    }

    /// <summary>
    /// Highest level first (lowest first when bReverse).
    /// </summary>
    public Dictionary<ulong, GuildMember> SortMemberListByLevel(Dictionary<ulong, GuildMember> dic, bool bReverse)
    {
        // Comparing b to a sorts in descending order. Levels 30, 50, 40 come out as 50, 40, 30, or
        // as 30, 40, 50 with bReverse.
        return Reorder(dic, delegate (GuildMember a, GuildMember b) { return b.Level.CompareTo(a.Level); }, bReverse);
    }

    public Dictionary<ulong, GuildMember> SortMemberListByCombat(Dictionary<ulong, GuildMember> dic, bool bReverse)
    {
        // Same pattern as the level sort, using ComBatVal: highest first unless bReverse.
        return Reorder(dic, delegate (GuildMember a, GuildMember b) { return b.ComBatVal.CompareTo(a.ComBatVal); }, bReverse);
    }

    public Dictionary<ulong, GuildMember> SortMemberListByContirbute(Dictionary<ulong, GuildMember> dic, bool bReverse)
    {
        // Highest current contribution first; HistoryContribute plays no part.
        return Reorder(dic, delegate (GuildMember a, GuildMember b) { return b.Contribute.CompareTo(a.Contribute); }, bReverse);
    }

    /// <summary>
    /// Online members first, then the latest logout first.
    /// </summary>
    public Dictionary<ulong, GuildMember> SortMemberListByOnline(Dictionary<ulong, GuildMember> dic, bool bReverse)
    {
        return Reorder(dic, delegate (GuildMember a, GuildMember b)
        {
            // A larger State sorts first. Members with the same State are then ordered by larger
            // LastLogout first.
            int c = b.State.CompareTo(a.State);
            return c != 0 ? c : b.LastLogout.CompareTo(a.LastLogout);
        }, bReverse);
    }
}
