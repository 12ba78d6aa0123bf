/*
 * Holds the client's copy of one guild (仙盟): its identity, notice, creation day and friend-point
 * value, plus two member dictionaries keyed by GUID, one for formal members and one for reserve
 * members. UpdateData is the entry point. It resets everything through CleanUp, then unpacks the
 * server's GC_FAMILY_RET_INFO parallel lists into FamilyMember objects. Job 5 goes to the reserve
 * dictionary, every other job to the formal one, and the formal dictionary is then sorted by job.
 * The lookup helpers search only the formal dictionary, and ulong.MaxValue marks both an absent
 * guild and an absent chief.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtobufPacket;

/// <summary>
/// 仙盟数据
/// </summary>
public class Family
{
    /// <summary>
    /// ulong.MaxValue here means no guild; UpdateData stops after CleanUp when the server sends
    /// that value.
    /// </summary>
    private ulong m_FamilyGuid;//仙盟GUID
    private string m_FamilyName;//仙盟名称
    private ulong m_FamilyChiefGuid;//仙盟盟主GUID（盟主身份单独取，免得将来有变更，打乱成员index顺序）
    private string m_FamilyNotice;//仙盟公告
	/// <summary>
	/// Formal members keyed by GUID; after UpdateData the pairs have been re-added in ascending job
	/// order, so the chief (job 0) is inserted first.
	/// </summary>
	private Dictionary<ulong, FamilyMember> m_FamilyMemberList;//在盟成员列表
	/// <summary>
	/// Members whose job is 5; filled in server order and never sorted.
	/// </summary>
	private Dictionary<ulong, FamilyMember> m_FamilyReserveMemberList;//预备成员列表
    /// <summary>
    /// Counts every accepted member that had a job entry during UpdateData, reserve members
    /// included, so it can exceed FamilyMemberList.Count.
    /// </summary>
    private int m_formalNum;
	private int m_CreatDay;//仙盟历史
	/// <summary>
	/// Matched against table value ranges in GetMinFriendPointFactor.
	/// </summary>
	private int m_MinFriendPointValue = 0;//用于查询仙盟加成的数值

	public Family()
    {
        // Runs CleanUp so both dictionaries exist before any getter or UpdateData call.
        CleanUp();
    }

    /// <summary>
    /// Resets to the no-guild state but keeps the same dictionary instances, so references handed
    /// out by FamilyMemberList and FamilyReserveMemberList stay usable and simply become empty;
    /// FamilyNotice and CreatDay are left as they were.
    /// </summary>
    public void CleanUp()
    {
        m_FamilyGuid = ulong.MaxValue;
        m_FamilyName = string.Empty;
        m_FamilyChiefGuid = ulong.MaxValue;
        if (m_FamilyMemberList == null)
        {
            m_FamilyMemberList = new Dictionary<ulong, FamilyMember>();
        }
        m_FamilyMemberList.Clear();

        if (m_FamilyReserveMemberList == null)
        {
            m_FamilyReserveMemberList = new Dictionary<ulong, FamilyMember>();
        }
        m_FamilyReserveMemberList.Clear();

        m_formalNum = 0;
		m_MinFriendPointValue = 0;
    }

    public ulong FamilyGuid
    {
        get { return m_FamilyGuid; }
        set { m_FamilyGuid = value; }
    }

    public string FamilyName
    {
        get { return m_FamilyName; }
        set { m_FamilyName = value; }
    }

    public ulong FamilyChiefGuid
    {
        get { return m_FamilyChiefGuid; }
        set { m_FamilyChiefGuid = value; }
    }

    public string FamilyNotice
    {
        get { return m_FamilyNotice; }
        set { m_FamilyNotice = value; }
    }

	/// <summary>
	/// Returns the live dictionary, not a copy; callers that add or remove entries change this
	/// guild's state, and SortByNewRule swaps in a different instance.
	/// </summary>
	public Dictionary<ulong, FamilyMember> FamilyMemberList
    {
        get { return m_FamilyMemberList; }
    }

	public Dictionary<ulong, FamilyMember> FamilyReserveMemberList
	{
		get { return m_FamilyReserveMemberList; }
	}

    public int FormalMemberCount
    {
        get { return m_formalNum; }
        set { m_formalNum = value; }
    }


	public int CreatDay
	{
		get { return m_CreatDay; }
		set { m_CreatDay = value; }
	}

	public int MinFriendPointValue
	{
		get { return m_MinFriendPointValue; }
		set { m_MinFriendPointValue = value; }
	}

    /// <summary>
    /// 收到服务器协议后，更新数据
    /// </summary>
    /// <param name="info"></param>
    public void UpdateData(GC_FAMILY_RET_INFO info)
    {
        // Resetting first means a null packet or a no-guild packet leaves the cleared state
        // instead of the previous guild's data.
        CleanUp();
        if (info == null)
            return;
        if (info.familyGuid == ulong.MaxValue)//没有仙盟
            return;
        FamilyGuid = info.familyGuid;
        FamilyName = info.familyName;
        FamilyChiefGuid = info.familyChiefGuid;
        FamilyNotice = info.familyNotice;
		CreatDay = info.creatDay;
		MinFriendPointValue = info.minFriendpointvalue;
        m_formalNum = 0;
        //成员列表（各个成员的信息散布到各个列表中）
        for (int index = 0; index < info.memberGuid.Count; ++index)
        {
            // memberGuid drives the loop; every other list is read at the same index and may be
            // shorter, so each read is guarded and a missing entry leaves the FamilyMember
            // default, for example Job stays -1.
            ulong MemberGuid = info.memberGuid[index];//实时玩家变动，GUID可能会有ulong.maxvalue
            if (MemberGuid == ulong.MaxValue)//跳过非合法成员信息
                continue;
            FamilyMember memberInfo = new FamilyMember();
            memberInfo.Guid = MemberGuid;
            if (info.memberName.Count > index)
                memberInfo.MemberName = info.memberName[index];
			if (info.memberVIP.Count > index)
				memberInfo.VIP = info.memberVIP[index];
            if (info.memberLevel.Count > index)
                memberInfo.Level = info.memberLevel[index];
            if (info.memberJob.Count > index)
            {
                memberInfo.Job = info.memberJob[index];
                // Counted whenever a job entry exists for this index, whatever the job value.
                m_formalNum++;
            }
            if (info.memberLastLogout.Count > index)
                memberInfo.LastLogout = info.memberLastLogout[index];
            if (info.memberProf.Count > index)
                memberInfo.Profession = info.memberProf[index];
            if (info.memberState.Count > index)
                memberInfo.State = info.memberState[index];
            if (info.combatval.Count > index)
                memberInfo.ComBatVal = info.combatval[index];
            if (info.PlayerSex.Count > index)
                memberInfo.Sex = info.PlayerSex[index];
			if (info.personlocation.Count > index)
				memberInfo.PersonLocation = info.personlocation[index];
			if (info.ispersonallow.Count > index)
				memberInfo.IsPersonAllow = info.ispersonallow[index];
			if(info.BodyId.Count > index)
				memberInfo.BodyId = info.BodyId[index];
			if(info.FaceId.Count > index)
				memberInfo.FaceId = info.FaceId[index];
			if(info.HairId.Count > index)
				memberInfo.HairId = info.HairId[index];
			if(info.WeaponId.Count > index)
				memberInfo.WeaponId = info.WeaponId[index];
			if(info.TalismanId.Count > index)
				memberInfo.TalismanId = info.TalismanId[index];
			if (info.isTempMember.Count > index)
				memberInfo.IsTempMember = info.isTempMember[index];
			if (info.WeaponRefineVisual.Count > index)
				memberInfo.WeaponRefineEffect = info.WeaponRefineVisual[index];
			if(info.weaponPolishVisual.Count > index)
				memberInfo.WeaponPolishVisual = info.weaponPolishVisual[index];
			if(info.BodyColorEffectVisual.Count > index)
				memberInfo.BodyColorEffectVisual = info.BodyColorEffectVisual[index];

            // Always true at this point because MaxValue GUIDs were skipped above; a GUID repeated
            // in memberGuid makes Dictionary.Add throw.
            if (memberInfo.IsValid())
            {
				if(memberInfo.Job == 5)//预备成员
	            {
	               	m_FamilyReserveMemberList.Add(memberInfo.Guid, memberInfo);
	            }
				else
				{
					m_FamilyMemberList.Add(memberInfo.Guid, memberInfo);
				}
            }
        }
		//仙盟成员按职务排序
		SortMemberListByJob(m_FamilyMemberList);

    }
    /// <summary>
    /// 查询某个成员的职位,无法获取到时返回-1代表错误
    /// </summary>
    public int GetMemberJob(ulong memberGuid)
    {
        // Only the formal dictionary is searched, so reserve members and unknown GUIDs both yield
        // -1, which is distinct from the chief's job 0.
        int job = -1;
		FamilyMember member;
		if(FamilyMemberList.TryGetValue(memberGuid,out member) && member != null)
			job = member.Job;
        return job;
    }
    /// <summary>
    /// 查询某个成员的等级
    /// </summary>
    public int GetMemberLevel(ulong memberGuid)
    {
        // Unknown GUIDs and reserve members yield 0 rather than an error value.
        int level = 0;
		FamilyMember member;
		if(FamilyMemberList.TryGetValue(memberGuid,out member) && member != null)
			level = member.Level;
        return level;
    }
    /// <summary>
    /// Returns the main player's entry from the formal list, or null when there is no main player
    /// or the player is not a formal member.
    /// </summary>
    public FamilyMember GetMainPlayerFamilyInfo()
    {
		FamilyMember member;
		if(ObjManager.MainPlayer != null && FamilyMemberList.TryGetValue(ObjManager.MainPlayer.GUID,out member))
			return member;
        return null;
    }
    /// <summary>
        /// 仙盟成员按职务高低排序
        /// </summary>
    protected Dictionary<ulong,FamilyMember> SortMemberListByJob(Dictionary<ulong,FamilyMember> dic)
	{
        // Copies the pairs, sorts the copy ascending by Job, then clears the same dictionary and
        // re-adds the pairs, so the new order exists only as insertion order and the returned
        // object is the argument itself. Example: jobs 3, 0, 1 are re-added as 0, 1, 3. List.Sort
        // is not stable, so members with equal jobs may change places.
        List<KeyValuePair<ulong,FamilyMember>> dicList = new List<KeyValuePair<ulong,FamilyMember>>(dic);
        dicList.Sort((KeyValuePair<ulong, FamilyMember> s1, KeyValuePair<ulong, FamilyMember> s2) =>
                        {
							return s1.Value.Job.CompareTo(s2.Value.Job);
						});
        dic.Clear();
        foreach (KeyValuePair<ulong, FamilyMember> pair in dicList)
        {
            dic.Add(pair.Key,pair.Value);
        }
        return dic;
	}

    /// <summary>
    /// 仙盟成员按上线排序
    /// </summary>
    protected Dictionary<ulong, FamilyMember> SortMemberListByOnLine(Dictionary<ulong, FamilyMember> dic)
    {
        List<KeyValuePair<ulong, FamilyMember>> dicList = new List<KeyValuePair<ulong, FamilyMember>>(dic);
        dicList.Sort((KeyValuePair<ulong, FamilyMember> s1, KeyValuePair<ulong, FamilyMember> s2) =>
        {
            // Descending by State, so online members (1) come before offline ones (0); the
            // dictionary is rebuilt the same way as in SortMemberListByJob.
            return s2.Value.State.CompareTo(s1.Value.State);
        });
        dic.Clear();
        foreach (KeyValuePair<ulong, FamilyMember> pair in dicList)
        {
            dic.Add(pair.Key, pair.Value);
        }
        return dic;
    }

    /// <summary>
    /// 仙盟成员按VIP等级排序
    /// </summary>
    protected Dictionary<ulong, FamilyMember> SortMemberListByVIP(Dictionary<ulong, FamilyMember> dic)
    {
        List<KeyValuePair<ulong, FamilyMember>> dicList = new List<KeyValuePair<ulong, FamilyMember>>(dic);
        dicList.Sort((KeyValuePair<ulong, FamilyMember> s1, KeyValuePair<ulong, FamilyMember> s2) =>
        {
            // Descending, so higher VIP levels come first.
            return s2.Value.VIP.CompareTo(s1.Value.VIP);
        });
        dic.Clear();
        foreach (KeyValuePair<ulong, FamilyMember> pair in dicList)
        {
            dic.Add(pair.Key, pair.Value);
        }
        return dic;
    }

    /// <summary>
    /// 仙盟成员按等级
    /// </summary>
    protected Dictionary<ulong, FamilyMember> SortMemberListByLevel(Dictionary<ulong, FamilyMember> dic)
    {
        List<KeyValuePair<ulong, FamilyMember>> dicList = new List<KeyValuePair<ulong, FamilyMember>>(dic);
        dicList.Sort((KeyValuePair<ulong, FamilyMember> s1, KeyValuePair<ulong, FamilyMember> s2) =>
        {
            // Descending, so higher levels come first.
            return s2.Value.Level.CompareTo(s1.Value.Level);
        });
        dic.Clear();
        foreach (KeyValuePair<ulong, FamilyMember> pair in dicList)
        {
            dic.Add(pair.Key, pair.Value);
        }
        return dic;
    }


    protected void SortByNewRule()
	{
		// Builds a new dictionary in three passes: the first valid member with job 0, then
		// whatever the second pass adds, then everyone else in the order of the level-keyed
		// SortedDictionary.
		Dictionary<ulong, FamilyMember> newMemberList = new Dictionary<ulong, FamilyMember>();
		//盟主，排第一个
		foreach (KeyValuePair<ulong, FamilyMember> pair in m_FamilyMemberList)
		{
			if (pair.Value.IsValid() && pair.Value.Job == 0)
			{
				//是盟主
				newMemberList.Add(pair.Key,pair.Value);
				break;
			}
		}
        // Walks from the start and stops either at the first entry already taken or at the main
        // player's GUID, adding the main player only in the latter case.
        foreach (KeyValuePair<ulong, FamilyMember> pair in m_FamilyMemberList)
        {
            if (newMemberList.ContainsKey(pair.Key))
            {
                break;
            }
            if (pair.Value.IsValid() && ObjManager.MainPlayer != null && pair.Key == ObjManager.MainPlayer.GUID)
            {
                //是自己
                newMemberList.Add(pair.Key,pair.Value);
				break;
            }
        }

		//根据等级排序
		SortedDictionary<uint, FamilyMember> lvSortMemberList = new SortedDictionary<uint, FamilyMember>(new MySortU());
		// Each key is 200 minus Level, cast to uint: level 80 gives key 120 and level 30 gives
		// 170; the ordering among keys comes from MySortU.
		foreach (KeyValuePair<ulong, FamilyMember> pair in m_FamilyMemberList)
		{
			if (newMemberList.ContainsKey(pair.Key))
			{
				continue;
			}
			//根据等级将成员加入到排序容器中，为避免不同成员处于相同等级而引发数据不完整的问题，用200-等级来作为优先级(注：1==200,200==1)
			lvSortMemberList.Add((uint)(200 - pair.Value.Level), pair.Value);
		}
		foreach (KeyValuePair<uint,FamilyMember> pair in lvSortMemberList)
		{
			newMemberList.Add(pair.Value.Guid,pair.Value);
		}
		// The old dictionary is cleared before it is replaced, so a reference obtained earlier
		// from FamilyMemberList now sees an empty dictionary rather than the sorted one.
		m_FamilyMemberList.Clear();
		m_FamilyMemberList = newMemberList;
	}

    /// <summary>
    /// 更新家族的族长Guid
    /// </summary>
    public void UpdateFamilyChiefGuid()
    {
        // Every formal member is checked without stopping, so if several hold job 0 the last one
        // enumerated wins; with none, m_FamilyChiefGuid keeps its previous value.
        foreach (KeyValuePair<ulong, FamilyMember> pair in m_FamilyMemberList)
        {
            if (pair.Value.IsValid() && pair.Value.Job == 0)
            {
                //是盟主
                m_FamilyChiefGuid = pair.Key;
            }
        }       
    }

    /// <summary>
    /// 获取家族的族长姓名。
    /// </summary>
    /// 无族长或查找失败时，返回空的字符串。
    public string GetFamilyChiefName()
    {
        // Returns the name of the first valid job-0 member in the formal list; reserve members are
        // not considered.
        foreach (KeyValuePair<ulong, FamilyMember> pair in m_FamilyMemberList)
        {
            if (pair.Value.IsValid() && pair.Value.Job == 0)
            {
                //是盟主
                return pair.Value.MemberName;
            }
        }
        return string.Empty;
    }

    public string GetMinFriendPointFactor()
    {
        // Table rows grouped under an int key; only the first row of each group is consulted
        // below.
        Dictionary<int,System.Collections.Generic.List<Games.Table.Tab_FamilyFriendPointFactor>> v = Games.Table.TableManager.GetFamilyFriendPointFactor();
        float vFactor = 0.0f;
        int index = 0;
        // Takes the first group whose first row satisfies MinValue <= MinFriendPointValue <
        // MaxValue; index counts the non-empty groups that did not match, and empty groups are
        // skipped without being counted.
        foreach (KeyValuePair<int,System.Collections.Generic.List<Games.Table.Tab_FamilyFriendPointFactor>> kv in v)
        {
            if (kv.Value.Count > 0)
            {
                if (MinFriendPointValue >= kv.Value[0].MinValue && MinFriendPointValue < kv.Value[0].MaxValue)
                {
                    vFactor = (float)kv.Value[0].Factor;
                    break;
                }
                else
                {
                    index++;
                }
            }
        }

      
        // index equals v.Count only when no group matched and none was empty. The fallback then
        // calls GetFamilyFriendPointFactorByID(v.Count - 1, 0), and it is skipped when that ID is
        // not positive, such as with a single group, which leaves the factor at 0.
        if (index == v.Count && vFactor == 0.0f)
        {
            index--;
            if (index > 0 && index < v.Count)
            {
                Games.Table.Tab_FamilyFriendPointFactor item = Games.Table.TableManager.GetFamilyFriendPointFactorByID(index, 0);
                if (item != null)
                {
                    vFactor = item.Factor;

                }
            }
        }

        // Converts the factor to a rounded percentage: 0.125 gives 12.5 + 0.5 = 13, shown as 13%;
        // with no match and no fallback the result is 0%.
        int fFactor = (int)(vFactor * 100.0f+0.5f);
        return fFactor+"%";
    }
}
