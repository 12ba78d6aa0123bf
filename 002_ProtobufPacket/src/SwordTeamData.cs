/*
 * Holds client-side copies of sword team data built from server packets: one team with its
 * members, a list of team previews, and per-member records. SwordTeam.UpdateData clears the team
 * and copies the header fields. It then walks parallel per-member lists by index, builds a
 * SwordTeamMember for each usable guid, routes it into the main or reserve dictionary by Job, and
 * orders the main one by Job. SwordTeamList.UpdateData fills team previews the same way and then
 * orders them by name. ulong.MaxValue is the no-team and no-member guid throughout, and the
 * getters hand out the live dictionaries and lists that the update and sort methods clear and
 * refill.
 */
using Games.GlobeDefine;
using ProtobufPacket;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The constructor calls CleanUp, so both member dictionaries exist before any update and a fresh
/// team reads as having no guid and no chief.
/// </summary>
public class SwordTeam
{
    public SwordTeam()
    {
        CleanUp();
    }
    /// <summary>
    /// Static, so one flag is shared by every SwordTeam instance; nothing in this class reads or
    /// writes it.
    /// </summary>
    public static bool IsOpenSwordTeam = false;

    /// <summary>
    /// Resets to the empty state: guids become ulong.MaxValue and counters become zero. The
    /// dictionaries are created only when null and are otherwise cleared in place, so references
    /// taken earlier from SwordTeamMemberList or SwordTeamReserveMemberList see the emptied
    /// contents.
    /// </summary>
    public void CleanUp()
    {
        m_SwordTeamGuid = ulong.MaxValue;
        m_SwordTeamName = string.Empty;
        m_SwordTeamChiefGuid = ulong.MaxValue;
        if (m_SwordTeamMemberList == null) m_SwordTeamMemberList = new Dictionary<ulong, SwordTeamMember>();
        m_SwordTeamMemberList.Clear();
        if (m_SwordTeamReserveMemberList == null) m_SwordTeamReserveMemberList = new Dictionary<ulong, SwordTeamMember>();
        m_SwordTeamReserveMemberList.Clear();
        m_formalNum = 0;
        m_nSwordTeamScore = 0;
        m_nGroup = 0;
        m_nPlaceInGroup = 0;
    }

    /// <summary>
    /// ulong.MaxValue means no team; CleanUp sets it, and UpdateData returns early when a packet
    /// carries it.
    /// </summary>
    public ulong SwordTeamGuid
    {
        set
        {
            m_SwordTeamGuid = value;
        }
        get
        {
            return m_SwordTeamGuid;
        }
    }

    /// <summary>
    /// The raw server name is stored, and each read passes it through
    /// StrDictionary.GetServerDictionaryFormatString, so the getter can return text different from
    /// what was set.
    /// </summary>
    public string SwordTeamName
    {
        set
        {
            m_SwordTeamName = value;
        }
        get
        {
            return StrDictionary.GetServerDictionaryFormatString(m_SwordTeamName);
        }
    }

    public ulong SwordTeamChiefGuid
    {
        set
        {
            m_SwordTeamChiefGuid = value;
        }
        get
        {
            return m_SwordTeamChiefGuid;
        }
    }

    public string SwordTeamNotice
    {
        set
        {
            m_SwordTeamNotice = value;
        }
        get
        {
            return m_SwordTeamNotice;
        }
    }

    /// <summary>
    /// Returns the live dictionary rather than a copy, so callers that add or remove entries change
    /// the team directly; SortByNewRule swaps in a new instance, so a reference held from before
    /// that call is left pointing at an emptied dictionary.
    /// </summary>
    public Dictionary<ulong, SwordTeamMember> SwordTeamMemberList
    {
        get
        {
            return m_SwordTeamMemberList;
        }
    }

    /// <summary>
    /// Holds only members whose Job is 2; UpdateData fills it but never sorts it.
    /// </summary>
    public Dictionary<ulong, SwordTeamMember> SwordTeamReserveMemberList
    {
        get
        {
            return m_SwordTeamReserveMemberList;
        }
    }
    /// <summary>
    /// Counts every member that had a Job entry in the last packet, including those placed in the
    /// reserve dictionary, so it can differ from SwordTeamMemberList.Count.
    /// </summary>
    public int FormalMemberCount
    {
        set
        {
            m_formalNum = value;
        }
        get
        {
            return m_formalNum;
        }
    }

    public int CreatDay
    {
        set
        {
            m_CreatDay = value;
        }
        get
        {
            return m_CreatDay;
        }
    }

    public int SwordTeamScore
    {
        set
        {
            m_nSwordTeamScore = value;
        }
        get
        {
            return m_nSwordTeamScore;
        }
    }

    public int Group
    {
        set
        {
            m_nGroup = value;
        }
        get
        {
            return m_nGroup;
        }
    }
    public int PlaceInGroup
    {
        set
        {
            m_nPlaceInGroup = value;
        }
        get
        {
            return m_nPlaceInGroup;
        }
    }

    /// <summary>
    /// Rebuilds the whole team from the packet. CleanUp runs first, so a null packet, or one
    /// carrying ulong.MaxValue as the team guid, leaves the team empty instead of keeping old data.
    /// </summary>
    public void UpdateData(GC_SWORDTEAM_RET_INFO info)
    {
        CleanUp();

        if (info == null || info.swordteamGuid == ulong.MaxValue)
        {
            return;
        }
        // Header fields go through the property setters, so SwordTeamName stores the raw server
        // string and is formatted only on read.
        this.SwordTeamGuid = info.swordteamGuid;
        this.SwordTeamName = info.swordteamName;
        this.SwordTeamChiefGuid = info.swordteamChiefGuid;
        this.CreatDay = info.creatDay;
        this.SwordTeamScore = info.swordteamScore;
        this.Group = info.nGroup;
        this.PlaceInGroup = info.nPlaceInGroup;

        m_formalNum = 0;

        // Member fields arrive as parallel lists indexed alongside memberGuid. Each optional list
        // is read only when it is long enough, so a short list leaves that field at its
        // SwordTeamMember default: Job -1, level 0, and appearance ids -1.
        for (int i = 0; i < info.memberGuid.Count; ++i)
        {
            var TheGuid = info.memberGuid[i];
            // A skipped empty guid still consumes index i, which keeps every other parallel list
            // aligned with memberGuid.
            if (TheGuid == ulong.MaxValue)
            {
                continue;
            }
            SwordTeamMember member = new SwordTeamMember();
            member.Guid = TheGuid;

            if (info.memberName.Count > i)
                member.MemberName = info.memberName[i];
            if (info.memberVIP.Count > i)
                member.VIP = info.memberVIP[i];
            if (info.memberLevel.Count > i)
                member.Level = info.memberLevel[i];
            // The count rises for every index that has a Job value, whatever that value is.
            // Example: three guids with two Job entries give m_formalNum 2, and the third member
            // keeps Job -1.
            if (info.memberJob.Count > i)
            {
                member.Job = info.memberJob[i];
                ++m_formalNum;
            }
            if (info.memberLastLogout.Count > i)
                member.LastLogout = info.memberLastLogout[i];
            if (info.memberProf.Count > i)
                member.Profession = info.memberProf[i];
            if (info.memberState.Count > i)
                member.State = info.memberState[i];
            if (info.combatval.Count > i)
                member.ComBatVal = info.combatval[i];
            if(info.PlayerSex.Count>i)
                member.Sex = info.PlayerSex[i];

            if (info.BodyId.Count > i)
                member.BodyId = info.BodyId[i];
            if (info.FaceId.Count > i)
                member.FaceId = info.FaceId[i];
            if (info.HairId.Count > i)
                member.HairId = info.HairId[i];
            if (info.WeaponId.Count > i)
                member.WeaponId = info.WeaponId[i];
            if (info.TalismanId.Count > i)
                member.TalismanId = info.TalismanId[i];
            if (info.WeaponRefineVisual.Count > i)
                member.WeaponRefineEffect = info.WeaponRefineVisual[i];
            if (info.WeaponPolishVisual.Count > i)
                member.WeaonPolishEffect = info.WeaponPolishVisual[i];
            if (info.BodyColorEffectVisual.Count > i)
                member.BodyColorEffectVisual = info.BodyColorEffectVisual[i];
            if (member.IsValid())
            {
                // Job 2 goes to the reserve dictionary; any other value, including the -1 left
                // when no Job entry existed, goes to the main dictionary. The ContainsKey checks
                // keep the first entry for a repeated guid instead of letting Add throw.
                if (member.Job == 2)
                {
                    if (!m_SwordTeamReserveMemberList.ContainsKey(member.Guid))
                    {
                        m_SwordTeamReserveMemberList.Add(member.Guid, member);
                    }
                }
                else
                {
                    if (!m_SwordTeamMemberList.ContainsKey(member.Guid))
                    {
                        m_SwordTeamMemberList.Add(member.Guid, member);
                    }
                }
            }
        }
        // The return value is ignored because the method reorders the passed dictionary in place;
        // the reserve dictionary keeps packet order.
        SortMemberListByJob(m_SwordTeamMemberList);
    }

    /// <summary>
    /// Performs the same rebuild as the overload above, for another team's packet type.
    /// WeaponPolishVisual is not read here, so members built by this overload keep
    /// WeaonPolishEffect at -1.
    /// </summary>
    public void UpdateData( GC_SWORDTEAM_RET_OTHERINFO info)
    {
        CleanUp();

        if (info == null || info.swordteamGuid == ulong.MaxValue)
        {
            return;
        }
        this.SwordTeamGuid = info.swordteamGuid;
        this.SwordTeamName = info.swordteamName;
        this.SwordTeamChiefGuid = info.swordteamChiefGuid;
        this.CreatDay = info.creatDay;
        this.SwordTeamScore = info.swordteamScore;
        this.Group = info.nGroup;
        this.PlaceInGroup = info.nPlaceInGroup;

        m_formalNum = 0;
        for (int i = 0; i < info.memberGuid.Count; ++i)
        {
            var TheGuid = info.memberGuid[i];
            if (TheGuid == ulong.MaxValue)
            {
                continue;
            }
            SwordTeamMember member = new SwordTeamMember();
            member.Guid = TheGuid;

            if (info.memberName.Count > i)
                member.MemberName = info.memberName[i];
            if (info.memberVIP.Count > i)
                member.VIP = info.memberVIP[i];
            if (info.memberLevel.Count > i)
                member.Level = info.memberLevel[i];
            if (info.memberJob.Count > i)
            {
                member.Job = info.memberJob[i];
                ++m_formalNum;
            }
            if (info.memberLastLogout.Count > i)
                member.LastLogout = info.memberLastLogout[i];
            if (info.memberProf.Count > i)
                member.Profession = info.memberProf[i];
            if (info.memberState.Count > i)
                member.State = info.memberState[i];
            if (info.combatval.Count > i)
                member.ComBatVal = info.combatval[i];
			if(info.PlayerSex.Count>i)
                member.Sex = info.PlayerSex[i];

            if (info.BodyId.Count > i)
                member.BodyId = info.BodyId[i];
            if (info.FaceId.Count > i)
                member.FaceId = info.FaceId[i];
            if (info.HairId.Count > i)
                member.HairId = info.HairId[i];
            if (info.WeaponId.Count > i)
                member.WeaponId = info.WeaponId[i];
            if (info.TalismanId.Count > i)
                member.TalismanId= info.TalismanId[i];
            if (info.WeaponRefineVisual.Count > i)
                member.WeaponRefineEffect = info.WeaponRefineVisual[i];
            if (info.BodyColorEffectVisual.Count > i)
                member.BodyColorEffectVisual = info.BodyColorEffectVisual[i];
            if (member.IsValid())
            {
                if (member.Job == 2)
                {
                    if (!m_SwordTeamReserveMemberList.ContainsKey(member.Guid))
                        m_SwordTeamReserveMemberList.Add(member.Guid, member);
                }
                else
                {
                    if (!m_SwordTeamMemberList.ContainsKey(member.Guid))
                        m_SwordTeamMemberList.Add(member.Guid, member);
                }
            }
        }
        SortMemberListByJob(m_SwordTeamMemberList);
    }

    /// <summary>
    /// Looks only in the main dictionary. Members with Job 2 live in the reserve dictionary, so for
    /// them, as for unknown guids, the result is -1.
    /// </summary>
    public int GetMemberJob(ulong memberGuid)
    {
        int job = -1;//类型 -1 非法数据 0会长 1候补会长 2成员
        SwordTeamMember member;
        if (m_SwordTeamMemberList.TryGetValue(memberGuid, out member) && member != null)
        {
            job = member.Job;
        }
        return job;
    }

    /// <summary>
    /// Returns 0 both for a guid not in the main dictionary and for a member whose level was not
    /// sent; the reserve dictionary is not searched.
    /// </summary>
    public int GetMemberLevel(ulong memberGuid)
    {
        int level = 0;
        SwordTeamMember member;
        if (m_SwordTeamMemberList.TryGetValue(memberGuid, out member) && member != null)
        {
            level = member.Level;
        }
        return level;
    }

    //获取主角的剑派信息
    public SwordTeamMember GetMainPlayerSwordTeamInfo()
    {
        SwordTeamMember member;
        // Returns null when there is no main player or when the main player is not in the main
        // dictionary, which includes being a reserve member.
        if (null != ObjManager.MainPlayer && SwordTeamMemberList.TryGetValue(ObjManager.MainPlayer.GUID, out member))
        {
            return member;
        }
        return null;
    }

    //成员按职位排序 
    protected Dictionary<ulong, SwordTeamMember> SortMemberListByJob(Dictionary<ulong, SwordTeamMember> dic)
    {
        //先存放到list中进行排序，然后重新生成一个dic返回
        List<KeyValuePair<ulong, SwordTeamMember>> lst = new List<KeyValuePair<ulong, SwordTeamMember>>(dic);
        // Ascending Job puts 0 first, then 1, then 2 (with -1 ahead of all). List.Sort is not
        // stable, so members with equal Job may change their relative order.
        lst.Sort(delegate(KeyValuePair<ulong, SwordTeamMember> s1, KeyValuePair<ulong, SwordTeamMember> s2)
        {
            return s1.Value.Job.CompareTo(s2.Value.Job);
        });
        // Clearing and re-adding into the same instance keeps callers' references valid; the new
        // order shows only because the dictionary is enumerated in the order entries were added
        // after Clear.
        dic.Clear();
        foreach (var item in lst)
        {
            dic.Add(item.Key, item.Value);
        }
        return dic;
    }

    //成员按在线状态排序 
    protected Dictionary<ulong, SwordTeamMember> SortMemberListByOnLine(Dictionary<ulong, SwordTeamMember> dic)
    {
        //先存放到list中进行排序，然后重新生成一个dic返回
        List<KeyValuePair<ulong, SwordTeamMember>> lst = new List<KeyValuePair<ulong, SwordTeamMember>>(dic);
        // The arguments are reversed, giving descending State, so higher State values come first.
        lst.Sort(delegate(KeyValuePair<ulong, SwordTeamMember> s1, KeyValuePair<ulong, SwordTeamMember> s2)
        {
            return s2.Value.State.CompareTo(s1.Value.State);
        });
        dic.Clear();
        foreach (var item in lst)
        {
            dic.Add(item.Key, item.Value);
        }
        return dic;
    }

    //成员按vip排序
    protected Dictionary<ulong, SwordTeamMember> SortMemberListByVIP(Dictionary<ulong, SwordTeamMember> dic)
    {
        //先存放到list中进行排序，然后重新生成一个dic返回
        List<KeyValuePair<ulong, SwordTeamMember>> lst = new List<KeyValuePair<ulong, SwordTeamMember>>(dic);
        // Reversed arguments give descending VIP, highest first.
        lst.Sort(delegate(KeyValuePair<ulong, SwordTeamMember> s1, KeyValuePair<ulong, SwordTeamMember> s2)
        {
            return s2.Value.VIP.CompareTo(s1.Value.VIP);
        });
        dic.Clear();
        foreach (var item in lst)
        {
            dic.Add(item.Key, item.Value);
        }
        return dic;
    }

    //成员按等级排序
    protected Dictionary<ulong, SwordTeamMember> SortMemberListByLevel(Dictionary<ulong, SwordTeamMember> dic)
    {
        //先存放到list中进行排序，然后重新生成一个dic返回
        List<KeyValuePair<ulong, SwordTeamMember>> lst = new List<KeyValuePair<ulong, SwordTeamMember>>(dic);
        // Reversed arguments give descending Level, so the highest level comes first.
        lst.Sort(delegate(KeyValuePair<ulong, SwordTeamMember> s1, KeyValuePair<ulong, SwordTeamMember> s2)
        {
            return s2.Value.Level.CompareTo(s1.Value.Level);
        });
        dic.Clear();
        foreach (var item in lst)
        {
            dic.Add(item.Key, item.Value);
        }
        return dic;
    }

    protected void SortByNewRule()
    {
        // Builds the new order in a fresh dictionary: the first valid Job 0 member, then possibly
        // the main player, then everyone else in the order of the keys built below.
        Dictionary<ulong, SwordTeamMember> dicTemp = new Dictionary<ulong, SwordTeamMember>();
        //添加帮主第一位
        foreach (KeyValuePair<ulong, SwordTeamMember> s in m_SwordTeamMemberList)
        {
            if (s.Value.IsValid() && s.Value.Job == 0)
            {
                dicTemp.Add(s.Key, s.Value);
                break;
            }
        }
        //如果没有帮主则添加自己
        foreach (KeyValuePair<ulong, SwordTeamMember> s in m_SwordTeamMemberList)
        {
            // This loop stops at the first entry already placed. When a chief exists, the main
            // player is added here only if enumerated before the chief. With no chief, it is added
            // wherever it appears.
            if (dicTemp.ContainsKey(s.Key))
            {
                break;
            }
            if (s.Value.IsValid() && ObjManager.MainPlayer != null && s.Key == ObjManager.MainPlayer.GUID)
            {
                dicTemp.Add(s.Key, s.Value);
                break;
            }
        }
        // Iteration order of this dictionary, and so the final member order, is decided by the
        // MySortU comparer over the uint keys.
        SortedDictionary<uint, SwordTeamMember> lstMembers = new SortedDictionary<uint, SwordTeamMember>(new MySortU());

        foreach (KeyValuePair<ulong, SwordTeamMember> s in m_SwordTeamMemberList)
        {
            if (dicTemp.ContainsKey(s.Key))
            {
                continue;
            }
            // The key is 200 minus level. Example: level 85 gives key 115 and level 60 gives 140.
            // A level above 200 makes the int negative, and the cast in the default unchecked
            // context turns it into a very large uint.
            lstMembers.Add((uint)(200 - s.Value.Level), s.Value);
        }

        foreach (KeyValuePair<uint, SwordTeamMember> s in lstMembers)
        {
            dicTemp.Add(s.Value.Guid, s.Value);
        }

        // The old dictionary is cleared before being replaced, so a reference obtained earlier
        // from SwordTeamMemberList ends up empty rather than keeping the old order.
        m_SwordTeamMemberList.Clear();
        m_SwordTeamMemberList = dicTemp;
    }

    public void UpdateSwordTeamChiefGuid()
    {
        // Scans every member without stopping, so if several valid members have Job 0 the last one
        // enumerated wins; with none, the stored chief guid is left unchanged.
        foreach (KeyValuePair<ulong,SwordTeamMember> item in m_SwordTeamMemberList)
        {
            if (item.Value.IsValid() && item.Value.Job == 0)
            {
                this.m_SwordTeamChiefGuid = item.Key;
            }
        }
    }

    /// <summary>
    /// Returns the name of the first valid Job 0 member found in the main dictionary, or an empty
    /// string when there is none.
    /// </summary>
    public string GetSwordTeamChiefName()
    {
        foreach (KeyValuePair<ulong, SwordTeamMember> item in m_SwordTeamMemberList)
        {
            if (item.Value.IsValid() && item.Value.Job == 0)
            {
                return item.Value.MemberName;
            }
        }
        return String.Empty;
    }

    private ulong m_SwordTeamGuid;
    private string m_SwordTeamName;
    private ulong m_SwordTeamChiefGuid;
    private string m_SwordTeamNotice;
    private Dictionary<ulong, SwordTeamMember> m_SwordTeamMemberList;
    private Dictionary<ulong, SwordTeamMember> m_SwordTeamReserveMemberList;
    private int m_formalNum;
    private int m_CreatDay;
    private int m_nSwordTeamScore;
    private int m_nGroup;
    private int m_nPlaceInGroup;
}

/// <summary>
/// The constructor's CleanUp guarantees the preview list exists before UpdateData clears and fills
/// it.
/// </summary>
public class SwordTeamList
{
    public SwordTeamList()
    {
        CleanUp();
    }
    public void CleanUp()
    {
        if (m_SwordTeamInfoList == null) m_SwordTeamInfoList = new List<SwordTeamPreviewInfo>();
        m_SwordTeamInfoList.Clear();
    }

    public List<SwordTeamPreviewInfo> SwordTeamInfoList
    {
        get
        {
            return m_SwordTeamInfoList;
        }
        // UpdateData clears and refills whatever instance is stored here, so a list assigned
        // through this setter is overwritten by the next update.
        set
        {
            m_SwordTeamInfoList = value;
        }
    }

    /// <summary>
    /// Expects a non-null packet, since list.swordteamGuid is read without a check. Entries with a
    /// ulong.MaxValue guid are skipped. Other fields are copied only when their parallel list
    /// reaches index i, so a short list leaves that preview field at its default: null name, zero
    /// count or combat value.
    /// </summary>
    public void UpdateData(GC_SWORDTEAM_RET_LIST list)
    {
        m_SwordTeamInfoList.Clear();
        for (int i = 0; i < list.swordteamGuid.Count; i++)
        {
            SwordTeamPreviewInfo obj = new SwordTeamPreviewInfo();
            obj.SwordTeamGuid = list.swordteamGuid[i];
            if (obj.SwordTeamGuid == ulong.MaxValue)
            {
                continue;
            }
            if (i < list.swordteamName.Count)
            {
                obj.SwordTeamName = list.swordteamName[i];
            }
            if (i < list.swordteamChiefName.Count)
            {
                obj.SwordTeamChiefName = list.swordteamChiefName[i];
            }
            if (i < list.swordteamMemberNum.Count)
            {
                obj.SwordTeamCurMemberNum = list.swordteamMemberNum[i];
            }
            if (i < list.swordteamCombat.Count)
            {
                obj.SwordTeamCombatValue = list.swordteamCombat[i];
            }
            m_SwordTeamInfoList.Add(obj);
        }
        // SwordTeamSort reorders m_SwordTeamInfoList in place; its returned copy is not used here.
        SwordTeamSort(m_SwordTeamInfoList);
    }

    /// <summary>
    /// Sorts a copy by name, then clears the input and refills it in that order. The caller's list
    /// is therefore reordered in place, and the returned list is a separate instance with the same
    /// order. A null input returns null, and equal names may come out in either order because
    /// List.Sort is not stable.
    /// </summary>
    public static List<SwordTeamPreviewInfo> SwordTeamSort(List<SwordTeamPreviewInfo> dic)
    {
        if (dic == null)
            return null;
        //先存放到list中进行排序，然后重新生成一个dic返回
        List<SwordTeamPreviewInfo> lst = new List<SwordTeamPreviewInfo>(dic);
        // string.Compare compares using the current culture, so the order can vary with the
        // device locale.
        lst.Sort(delegate(SwordTeamPreviewInfo s1, SwordTeamPreviewInfo s2)
        {
            return string.Compare(s1.SwordTeamName, s2.SwordTeamName);
        });
        dic.Clear();
        foreach (var item in lst)
        {
            dic.Add(item);
        }

        return lst;
    }
    List<SwordTeamPreviewInfo> m_SwordTeamInfoList;
}

/// <summary>
/// One member parsed from a team packet; IsValid holds only while its guid is not ulong.MaxValue.
/// </summary>
public class SwordTeamMember
{
    public SwordTeamMember()
    {
        CleanUp();
    }
    /// <summary>
    /// Resets the core fields, but leaves the appearance ids and effect visuals untouched; they
    /// start at -1 only through their field initializers.
    /// </summary>
    public void CleanUp()
    {
        m_Guid = ulong.MaxValue;
        m_MemberName = String.Empty;
        m_nVIP = 0;
        m_nJob = -1;
        m_nLevel = 0;
        m_nLastLogout = 0;
        m_nProfession = 0;
        m_nState = 0;
        m_nComBatVal = 0;
        m_nSex = 0;
        // Every new member starts as a temporary member, and SwordTeam.UpdateData never changes
        // this flag.
        m_bIsTempMember = true;
    }
    public bool IsValid()
    {
        return m_Guid != ulong.MaxValue;
    }

    public ulong Guid
    {
        get
        {
            return m_Guid;
        }
        set
        {
            m_Guid = value;
        }
    }

    public string MemberName
    {
        get
        {
            return m_MemberName;
        }
        set
        {
            m_MemberName = value;
        }
    }

    public int VIP
    {
        get
        {
            return m_nVIP;
        }
        set
        {
            m_nVIP = value;
        }
    }

    public int Level
    {
        get
        {
            return m_nLevel;
        }
        set
        {
            m_nLevel = value;
        }
    }

    public int Profession
    {
        get
        {
            return m_nProfession;
        }
        set
        {
            m_nProfession = value;
        }
    }

    //类型 -1 非法数据 0会长 1候补会长 2成员
    public int Job
    {
        get
        {
            return m_nJob;
        }
        set
        {
            m_nJob = value;
        }
    }

    public int LastLogout
    {
        get
        {
            return m_nLastLogout;
        }
        set
        {
            m_nLastLogout = value;
        }
    }

    public int State
    {
        get
        {
            return m_nState;
        }
        set
        {
            m_nState = value;
        }
    }


    public int ComBatVal
    {
        get
        {
            return m_nComBatVal;
        }
        set
        {
            m_nComBatVal = value;
        }
    }

    public int BodyId
    {
        get
        {
            return m_nBodyId;
        }
        set
        {
            m_nBodyId = value;
        }
    }

    public int FaceId
    {
        get
        {
            return m_nFaceId;
        }
        set
        {
            m_nFaceId = value;
        }
    }

    public int HairId
    {
        get
        {
            return m_nHairId;
        }
        set
        {
            m_nHairId = value;
        }
    }

    public int WeaponId
    {
        get
        {
            return m_nWeaponId;
        }
        set
        {
            m_nWeaponId = value;
        }
    }

    public int TalismanId
    {
        get
        {
            return m_TalismanId;
        }
        set
        {
            m_TalismanId = value;
        }
    }

    public int Sex
    {
        get
        {
            return m_nSex;
        }
        set
        {
            m_nSex = value;
        }
    }

    public bool IsTempMember
    {
        get
        {
            return m_bIsTempMember;
        }
        set
        {
            m_bIsTempMember = value;
        }
    }

    public int WeaponRefineEffect
    {
        get
        {
            return m_WeaonRefineEffect;
        }
        set
        {
            m_WeaonRefineEffect = value;
        }
    }

    public int WeaonPolishEffect
    {
        get
        {
            return m_WeaonPolishEffect;
        }
        set
        {
            m_WeaonPolishEffect= value;
        }
    }

    public int BodyColorEffectVisual
    {
        get
        {
            return m_BodyColorEffectVisual;
        }
        set
        {
            m_BodyColorEffectVisual= value;
        }
    }

    private ulong m_Guid;
    private string m_MemberName;
    private int m_nVIP; 
    private int m_nLevel;
    private int m_nProfession;
    private int m_nJob;
    private int m_nLastLogout;
    private int m_nState; 
    private int m_nComBatVal;
    private int m_nSex;
    private bool m_bIsTempMember;
    private int m_nBodyId = -1;
    private int m_nFaceId = -1;
    private int m_nHairId = -1;
    private int m_nWeaponId = -1;
    private int m_TalismanId = -1;
    private int m_WeaonRefineEffect = -1;
    private int m_WeaonPolishEffect = -1;
    private int m_BodyColorEffectVisual = -1;
}

/// <summary>
/// A summary row for one team in SwordTeamList. SwordTeamList.UpdateData never fills
/// SwordTeamLevel, so it stays 0 there.
/// </summary>
public class SwordTeamPreviewInfo
{
    public SwordTeamPreviewInfo()
    {
    }

    public ulong SwordTeamGuid
    {
        set
        {
            m_SwordTeamGuid = value;
        }
        get
        {
            return m_SwordTeamGuid;
        }
    }

    public string SwordTeamName
    {
        set
        {
            m_SwordTeamName = value;
        }
        get
        {
            return m_SwordTeamName;
        }
    }

    public int SwordTeamLevel
    {
        set
        {
            m_SwordTeamLevel = value;
        }
        get
        {
            return m_SwordTeamLevel;
        }
    }

    public string SwordTeamChiefName
    {
        set
        {
            m_SwordTeamChiefName = value;
        }
        get
        {
            return m_SwordTeamChiefName;
        }
    }

    public int SwordTeamCurMemberNum
    {
        set
        {
            m_SwordTeamCurMemberNum = value;
        }
        get
        {
            return m_SwordTeamCurMemberNum;
        }
    }

    public int SwordTeamCombatValue
    {
        set
        {
            m_SwordTeamCombatValue = value;
        }
        get
        {
            return m_SwordTeamCombatValue;
        }
    }

    /// <summary>
    /// Not stored per team: every preview reports the same GlobeVar.SWORDTEAM_MAX_MEMBER constant.
    /// </summary>
    public int SwordTeamMaxMemberNum
    {
        get
        {
            return GlobeVar.SWORDTEAM_MAX_MEMBER;
        }
    }

    private ulong m_SwordTeamGuid;
    private string m_SwordTeamName;
    private int m_SwordTeamLevel;
    private string m_SwordTeamChiefName;
    private int m_SwordTeamCurMemberNum;
    private int m_SwordTeamCombatValue;
}
