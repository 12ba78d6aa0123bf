/*
 * Keeps the client's copy of the local player's team: five member slots, five applicant slots, the
 * team target with its level range, and the families that two or more members share. Server sync
 * packets drive it. UpdateTeamInfo(GC_TEAM_SYNC_TEAMINFO) empties every member slot, refills them
 * in packet order and resets shared PlayerDataPool state when the player joins or leaves.
 * UpdateApplicantInfo does the same for applicants. Both member updaters then rebuild the family
 * list that GetFamilyPic reads. Static helpers find the team platform row for a target, work out
 * level bounds and map professions to sprite names.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;

public class Team
{
    public Team()
    {
        // A team ID of -1 means "not in a team". Every slot gets an empty TeamMember up front, so
        // the other methods can call IsValid or CleanUp on slots 0..4 without null checks.
        m_nTeamID = -1;
        m_TeamMember = new TeamMember[5];
        for (int i = 0; i < 5; i++)
            m_TeamMember[i] = new TeamMember();
        m_TeamApplicant = new TeamMember[5];
        for (int i = 0; i < 5; i++)
            m_TeamApplicant[i] = new TeamMember();
        m_nTargetId = -1;
        m_nMinLevel = 1;
        // The default upper bound comes from the config flag read inside GetMaxLevel, so it
        // reflects the config at construction time.
        m_nMaxLevel = GetMaxLevel();
        m_FamilyPicGuild = new System.Collections.Generic.List<ulong>();
    }

    // 队伍ID
    public int TeamID
    {
        get { return m_nTeamID; }
        set { m_nTeamID = value; }
    }

    /// <summary>
    /// A replacement array must hold at least five non-null entries, because the loops and indexing
    /// below use 0..4 directly.
    /// </summary>
    public TeamMember[] teamMember
    {
        get { return m_TeamMember; }
        set { m_TeamMember = value; }
    }

    public TeamMember[] TeamApplicant
    {
        get { return m_TeamApplicant; }
        set { m_TeamApplicant = value; }
    }

    public int TargetId
    {
        get { return m_nTargetId; }
        set { m_nTargetId = value; }
    }

    // 目标最低级
    public int MinLevel
    {
        get { return m_nMinLevel; }
        set { m_nMinLevel = value; }
    }

    // 目标最高级
    public int MaxLevel
    {
        get { return m_nMaxLevel; }
        set { m_nMaxLevel = value; }
    }

    // 清理组队信息
    public void CleanUp()
    {
        // Also clears the applicant slots, which CleanTeamInfo keeps.
        m_nTeamID = -1;
        for (int i = 0; i < 5; i++)
            m_TeamMember[i].CleanUp();

        for (int i = 0; i < 5; i++)
            m_TeamApplicant[i].CleanUp();

        m_nTargetId = -1;
        m_nMinLevel = 1;
        m_nMaxLevel = GetMaxLevel();
    }

    // 自己退出队伍清理队员列表
    public void CleanTeamInfo()
    {
        // Leaves the applicant list untouched. UpdateTeamInfo calls this before refilling the
        // member slots.
        m_nTeamID = -1;
        m_nTargetId = -1;
        m_nMinLevel = 1;
        m_nMaxLevel = GetMaxLevel();
        for (int i = 0; i < 5; i++)
            m_TeamMember[i].CleanUp();
    }

    // 清理申请人列表
    public void CleanApplicantInfo()
    {
        for (int i = 0; i < 5; i++)
            m_TeamApplicant[i].CleanUp();
    }

    // 队伍满
    public bool IsFull()
    {
        // Checks only the last slot. This relies on members being packed from slot 0 upward, which
        // is how UpdateTeamInfo fills them.
        return m_TeamMember[4].IsValid();
    }

    // 队伍人数
    public int GetTeamMemberCount()
    {
        int nCount = 0;
        // Stops at the first empty slot, so the result is the length of the filled prefix. With
        // slots 0 and 1 valid and slot 2 empty, it returns 2 even if slot 3 were valid.
        for (int i = 0; i < 5; i++)
        {
            if (m_TeamMember[i].IsValid())
                ++nCount;
            else
                break;
        }

        return nCount;
    }

    // 队伍人数在线
    public int GetTeamMemberOnlineCount()
    {
        int nCount = 0;
        // Scans all five slots with no early break, unlike GetTeamMemberCount. Offline members are
        // excluded by their state byte.
        for (int i = 0; i < 5; ++i)
        {
            if (m_TeamMember[i].IsValid() && m_TeamMember[i].MemberState != (byte)GlobeVar.TEAM_MEMBER_STATE.TEAM_MEMBER_OFFLINE)
                nCount++;
        }

        return nCount;
    }

    // 获得队员数据
    public TeamMember GetTeamMember(int nIndex)
    {
        // Returns null for an index outside 0..4, so callers must check the result.
        if (nIndex < 0 || nIndex >= 5)
            return null;

        return m_TeamMember[nIndex];
    }

    // 更新组队目标信息
    public void UpdateTeamInfo(ProtobufPacket.GC_TEAM_TARGET packet)
    {
        // A target-only packet changes just the target and level range. Members and team ID are
        // left as they are.
        m_nTargetId = packet.targetId;
        m_nMinLevel = packet.minLevel;
        m_nMaxLevel = packet.maxLevel;
    }

    public bool UpdateMember(int nIndex, TeamMember member)
    {
        // Stores the given object itself in the slot and then rebuilds the family list. A bad
        // index or null member returns false and changes nothing.
        if (nIndex >= m_TeamMember.Length || nIndex < 0)
            return false;

        if (null == member)
            return false;

        m_TeamMember[nIndex] = member;
        UpdateFamilyPic();
        return true;
    }
    // 更新组队信息
    public void UpdateTeamInfo(ProtobufPacket.GC_TEAM_SYNC_TEAMINFO packet)
    {
        // Join and leave are detected by comparing the old team ID with the packet's before
        // CleanTeamInfo resets m_nTeamID to -1. After that reset, the old ID could not be
        // compared.
        bool bJoinTeam = false;
        if (m_nTeamID == -1 && packet.teamID != -1)
        {
            GameManager.PlayerDataPool.SelectTargetId = -1;
            bJoinTeam = true;
        }
        bool bLeaveTeam = false;
        if (m_nTeamID != -1 && packet.teamID == -1)
            bLeaveTeam = true;

        // Clearing every member slot first means slots past the packet's member count end up
        // empty. With three GUIDs, slots 3 and 4 stay invalid.
        CleanTeamInfo();

        m_nTeamID = packet.teamID;
        m_nTargetId = packet.targetId;
        m_nMinLevel = packet.minLevel;
        m_nMaxLevel = packet.maxLevel;

        // 队伍ID为-1，队伍解散(可能玩家下线惹)
        if (m_nTeamID == -1)
        {
            // Leaving or disbanding resets auto-team and target selection in the shared pool.
            // MainPlayer.LeaveTeam runs only when the player had a team before, so a -1 sync while
            // already teamless does not call it.
            GameManager.PlayerDataPool.AutoTeamState = false;
            GameManager.PlayerDataPool.SelectTargetId = -1;
            GameManager.PlayerDataPool.TargetMinLv = 1;
            GameManager.PlayerDataPool.TargetMaxLv = Team.GetMaxLevel();
            if (bLeaveTeam && ObjManager.MainPlayer != null)
                ObjManager.MainPlayer.LeaveTeam();
        }
        else
        {
            // 更新队员信息
            for (int i = 0; i < packet.memberGuid.Count; ++i)
            {
                // GUIDs beyond the five slots are ignored. Each other list is bounds-checked on
                // its own, so a shorter list leaves that field as CleanUp left it.
                if (i >= m_TeamMember.Length)
                    continue;

                if (i < packet.memberGuid.Count)
                    m_TeamMember[i].Guid = packet.memberGuid[i];
                if (i < packet.memberName.Count)
                    m_TeamMember[i].MemberName = packet.memberName[i];
                if (i < packet.memberLevel.Count)
                    m_TeamMember[i].Level = packet.memberLevel[i];
                if (i < packet.memberProf.Count)
                    m_TeamMember[i].Profession = packet.memberProf[i];
                if (i < packet.memberSex.Count)
                    m_TeamMember[i].Sex = packet.memberSex[i];
                if (i < packet.memberHP.Count)
                    m_TeamMember[i].HP = packet.memberHP[i];
                if (i < packet.memberMaxHP.Count)
                    m_TeamMember[i].MaxHP = packet.memberMaxHP[i];
                if (i < packet.memberState.Count)
                    m_TeamMember[i].MemberState = packet.memberState[i];
                if (i < packet.sceneclass.Count)
                    m_TeamMember[i].SceneClassID = packet.sceneclass[i];
                if (i < packet.sceneinst.Count)
                    m_TeamMember[i].SceneInstID = packet.sceneinst[i];
                if (i < packet.memberVipLevel.Count)
                    m_TeamMember[i].VipLevel = packet.memberVipLevel[i];
                if (i < packet.familyGuid.Count)
                    m_TeamMember[i].FamilyGuid = packet.familyGuid[i];

                // A missing coordinate defaults to 0, and height is always 0, so ScenePos carries
                // only a ground-plane position.
                float x = 0.0f;
                if (i < packet.posX.Count)
                    x = packet.posX[i];

                float z = 0.0f;
                if (i < packet.posZ.Count)
                    z = packet.posZ[i];
                m_TeamMember[i].ScenePos = new Vector3(x, 0.0f, z);


                if (i < packet.memberBodyId.Count)
                    m_TeamMember[i].BodyId = packet.memberBodyId[i];
                if (i < packet.memberFaceId.Count)
                    m_TeamMember[i].FaceId = packet.memberFaceId[i];
                if (i < packet.memberHairId.Count)
                    m_TeamMember[i].HairId = packet.memberHairId[i];
                if (i < packet.memberWeaponId.Count)
                    m_TeamMember[i].WeaponId = packet.memberWeaponId[i];
                if (i < packet.memberTalismanId.Count)
                    m_TeamMember[i].TalismanId = packet.memberTalismanId[i];
                if (i < packet.memberWeaponRefineVisual.Count)
                    m_TeamMember[i].WeaponRefineVisual = packet.memberWeaponRefineVisual[i];
                if (i < packet.memberWeaponPolishvisual.Count)
                    m_TeamMember[i].WeaponPolishVisual = packet.memberWeaponPolishvisual[i];
                if (i < packet.memberBodyColorVisual.Count)
                    m_TeamMember[i].BodyColorVisuial = packet.memberBodyColorVisual[i];

                // The packet order decides leadership: slot 0 is always marked leader and every
                // other filled slot is marked member.
                if (i == 0)
                    m_TeamMember[i].TeamJob = ((int)GlobeVar.RAID_TEAM_JOB.RTJ_LEADER);
                else
                    m_TeamMember[i].TeamJob = ((int)GlobeVar.RAID_TEAM_JOB.RTJ_MEMBER);
            }

            // Rebuilt after the refill so family sprites match the new member list.
            UpdateFamilyPic();
            // 第一次加入队伍
            if (bJoinTeam)
            {
                // 语音聊天
                if(ChatInfoController.Instance() != null)
                {
                    // These run only on the first sync after joining. Each chat controller is
                    // checked for null because either UI may not exist yet.
                    ChatInfoController.Instance().UpdateTabShow("Team");
                }
                if (ChatFrameController.Instance() != null)
                {
                    ChatFrameController.Instance().UpdateVoiceBtnShow();
                }
            }
        }
    }

    // 申请人数
    public int GetTeamApplicantCount()
    {
        // Counts every valid applicant slot without stopping at a gap.
        int nCount = 0;
        for (int i = 0; i < 5; i++)
        {
            if (m_TeamApplicant[i].IsValid())
                ++nCount;
        }

        return nCount;
    }

    // 更新申请人列表
    public void UpdateApplicantInfo(ProtobufPacket.GC_TEAM_SYNC_APPLICANTINFO packet)
    {
        // With no main player the method returns before clearing, so the previous applicant list
        // stays in place.
        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (mainPlayer == null)
            return;

        CleanApplicantInfo();

        // The applicant slots are emptied first, so a player outside a team always ends up with no
        // applicants.
        if (m_nTeamID == -1)
            return;

        // Applicants receive identity and appearance fields only. HP, state, scene, position and
        // team job are left at their cleared values.
        for (int i = 0; i < packet.memberGuid.Count; ++i)
        {
            if (i >= m_TeamApplicant.Length)
                continue;

            if (i < packet.memberGuid.Count)
                m_TeamApplicant[i].Guid = packet.memberGuid[i];
            if (i < packet.memberName.Count)
                m_TeamApplicant[i].MemberName = packet.memberName[i];
            if (i < packet.memberLevel.Count)
                m_TeamApplicant[i].Level = packet.memberLevel[i];
            if (i < packet.memberProf.Count)
                m_TeamApplicant[i].Profession = packet.memberProf[i];
            if (i < packet.memberSex.Count)
                m_TeamApplicant[i].Sex = packet.memberSex[i];

            if (i < packet.memberBodyId.Count)
                m_TeamApplicant[i].BodyId = packet.memberBodyId[i];
            if (i < packet.memberFaceId.Count)
                m_TeamApplicant[i].FaceId = packet.memberFaceId[i];
            if (i < packet.memberHairId.Count)
                m_TeamApplicant[i].HairId = packet.memberHairId[i];
            if (i < packet.memberWeaponId.Count)
                m_TeamApplicant[i].WeaponId = packet.memberWeaponId[i];
            if (i < packet.memberTalismanId.Count)
                m_TeamApplicant[i].TalismanId = packet.memberTalismanId[i];
            if (i < packet.memberWeaponRefineVisual.Count)
                m_TeamApplicant[i].WeaponRefineVisual = packet.memberWeaponRefineVisual[i];
            if (i < packet.memberWeaponPolishvisual.Count)
                m_TeamApplicant[i].WeaponPolishVisual = packet.memberWeaponPolishvisual[i];
            if (i < packet.memberBodyColorVisual.Count)
                m_TeamApplicant[i].BodyColorVisuial = packet.memberBodyColorVisual[i];
        }
    }

    // 根据GUID获取队员信息
    public TeamMember GetTeamMember(ulong memGuid)
    {
        // Returns the first valid member with a matching GUID, or null if none matches.
        for (int i = 0; i < 5; i++)
        {
            if (m_TeamMember[i].IsValid() && m_TeamMember[i].Guid == memGuid)
                return m_TeamMember[i];
        }

        return null;
    }

    public int GetSceneId()
    {
        // -1 signals that no platform row matches the current target, including when the target is
        // -1 and no row has that SubActivity.
        Games.Table.Tab_TeamPlatform table = GetTeamPlatfInfo(m_nTargetId);
        if (null != table)
            return table.SceneID;

        return -1;
    }

    public int GetGrade()
    {
        Games.Table.Tab_TeamPlatform table = GetTeamPlatfInfo(m_nTargetId);
        if (null != table)
            return table.Grade;

        return -1;
    }

    public void UpdateFamilyPic()
    {
        // Counts how often each family GUID occurs among valid members, skipping ulong.MaxValue,
        // which is treated as "no family". Only families with two or more members are kept.
        // Members from families A, A, B, B, C give a list of A and B. Five slots allow at most two
        // such families.
        m_FamilyPicGuild.Clear();
        System.Collections.Generic.Dictionary<ulong, int> familyGuildCount = new System.Collections.Generic.Dictionary<ulong, int>();
        for (int i = 0; i < 5; i++)
        {
            if (m_TeamMember[i].IsValid())
            {
                if (m_TeamMember[i].FamilyGuid != ulong.MaxValue)
                {
                    ulong guid = m_TeamMember[i].FamilyGuid;
                    if (familyGuildCount.ContainsKey(guid))
                    {
                        int count = familyGuildCount[guid];
                        familyGuildCount[guid] = count + 1;
                    }
                    else
                    {
                        familyGuildCount.Add(guid, 1);
                    }
                }
            }
        }
        // List order follows the dictionary's key enumeration, and that order decides which sprite
        // GetFamilyPic picks for each family.
        foreach (ulong key in familyGuildCount.Keys)
        {
            // 判断是否属于有pic家族
            if (familyGuildCount[key] >= 2)
            {
                m_FamilyPicGuild.Add(key);
            }
        }

    }
    public string GetFamilyPic(ulong familyGuid)
    {
        if (familyGuid == ulong.MaxValue)
            return string.Empty;
        // A family's position in m_FamilyPicGuild selects its sprite. A family not in the list
        // gets an empty string.
        int index = -1;
        for (int i = 0; i < m_FamilyPicGuild.Count; i++)
        {
            if (familyGuid == m_FamilyPicGuild[i])
            {
                index = i;
                break;
            }
        }
        switch (index)
        {
            case 0:
                return "jiazubiao03";
            case 1:
                return "jiazubiao05";
            default:
                return string.Empty;
        }
    }

    // 静态方法区
    public static Games.Table.Tab_TeamPlatform GetTeamPlatfInfo(int targetId)
    {
        // Walks the table groups by index 0 up to the table count, skipping null groups. Returns
        // the first row whose SubActivity equals the target, or null.
        for (int i = 0; i < Games.Table.TableManager.GetTeamPlatform().Count; ++i)
        {
            System.Collections.Generic.List<Games.Table.Tab_TeamPlatform> listTable = Games.Table.TableManager.GetTeamPlatformByID(i);
            if (null == listTable)
                continue;
            for (int j = 0; j < listTable.Count; ++j)
            {
                if (listTable[j].SubActivity == targetId)
                    return listTable[j];
            }
        }

        return null;
    }

    // 重连登录时队伍清理,因为玩家在副本中下线，要清队伍
    public static void CleanUpOnConnect()
    {
        // Resets the team info, the hired mercenary list and every auto-team and follow flag in
        // the shared pool. The level range goes back to 1..GetMaxLevel, matching the default a new
        // Team starts with.
        if (GameManager.PlayerDataPool.TeamInfo != null)
            GameManager.PlayerDataPool.TeamInfo.CleanUp();

        if (null != PVPData.MercenaryEmployedList)
        {
            PVPData.MercenaryEmployedList.Clear();
        }

        // 清理,防止顶掉组队中的玩家
        GameManager.PlayerDataPool.AutoTeamTargetId = -1;
        GameManager.PlayerDataPool.SelectTargetId = -1;
        GameManager.PlayerDataPool.TargetMinLv = 1;
        GameManager.PlayerDataPool.TargetMaxLv = Team.GetMaxLevel();
        GameManager.PlayerDataPool.AutoTeamState = false;
        GameManager.PlayerDataPool.IsInTeamFollow = false;
        GameManager.PlayerDataPool.ShowMercenaryUI = false;
        GameManager.PlayerDataPool.AutoTeamCD = -1;
    }

    /// <summary>
    /// The config flag decides which of the two level caps applies, so teams follow the config at
    /// the moment this is called.
    /// </summary>
    public static int GetMaxLevel()
    {
        // 转生
        if (GlobeVar._GameConfig.m_bOpenSamsaraShow)
            return GlobeVar.SAMSARA_2_MAX_LEVEL;
        // 不转生
        else
            return GlobeVar.SAMSARA_1_MAX_LEVEL;
    }

    public static int GetLv(int targetId, int defaultLv, int needLv, bool isMinLv, bool isAll)
    {
        // The default is first raised to needLv. With needLv 30 and defaultLv 20, every fallback
        // return gives 30.
        defaultLv = System.Math.Max(needLv, defaultLv);
        // The do/while(false) lets each failed check break out to the shared default return.
        do
        {
            if (targetId == -1)
                break;
            Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
            // No target, no main player, or a player below needLv all fall back to the default.
            if (null == mainPlayer || mainPlayer.Level < needLv)
                break;
            if (isMinLv && isAll)
                return System.Math.Max(needLv, mainPlayer.Level - 25);
            else
            {
                int level = mainPlayer.Level;
                if (isMinLv)
                {
                    // Lower bound is the player's level minus 10, floored at defaultLv. Player 60
                    // with default 40 gives 50, and player 45 gives 40.
                    level -= 10;
                    if (level < defaultLv)
                        level = defaultLv;
                }
                else
                {
                    // Upper bound is the player's level plus 10, capped at defaultLv. Player 60
                    // with default 100 gives 70, and player 95 gives 100.
                    level += 10;
                    if (level > defaultLv)
                        level = defaultLv;
                }

                return level;
            }

        } while (false);

        return defaultLv;
    }
    
    public static string GetTeamHeadPic(int profession)
    {
        // Profession IDs 0 to 3 map to head sprite names. Any other value returns an empty string.
        switch (profession)
        {
            case 0:
                return "qingyun";

            case 2:
                return "guiwang";

            case 1:
                return "tianyin";

            case 3:
                return "hehuan";

            default:
                break;
        }

        return string.Empty;
    }

    /// <summary>
    /// -1 when the player is not in a team. UpdateTeamInfo uses the change to or from -1 to detect
    /// joining and leaving.
    /// </summary>
    private int m_nTeamID;
    /// <summary>
    /// Always five slots, filled from index 0 with the leader at slot 0.
    /// </summary>
    private TeamMember[] m_TeamMember;

    private TeamMember[] m_TeamApplicant;    // 队伍申请人列表

    private int m_nTargetId;
    private int m_nMinLevel;                 // 目标副本最低等级
    private int m_nMaxLevel;                 // 目标副本最高等级
    /// <summary>
    /// GUIDs of families with at least two members in the team. UpdateFamilyPic rebuilds it, and
    /// GetFamilyPic reads an entry's position to choose a sprite.
    /// </summary>
    private System.Collections.Generic.List<ulong> m_FamilyPicGuild;
}
