/*
 * Holds the local player's master/apprentice state and the actions built on it. A GC_MASTER_SYNC
 * packet replaces MyMasterData wholesale and refreshes several windows. The query helpers read
 * that state, treating ulong.MaxValue as an empty master or apprentice slot. Most actions send a
 * CG_MASTER_PROCESS packet whose Type is a Master_Process code. FinishMaster and MakeAMaster first
 * run a chain of local checks that stops at the first failure with a centre notice, and end in a
 * confirm box whose OK sends the packet. A GC_MASTER_PROCESS of type Make opens the agree/refuse
 * box on the receiving side.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using GlobeDefine = Games.GlobeDefine;
using ProtobufPacket;

public class MasterData
{
    public const int MinMasterLevel = 70;          // 收徒最低级别 70
    public const int MinLevelNeed = 10;             // 拜师最低级别 10
    /// <summary>
    /// GetMyMaxApprentice returns this at the top tier. The apprentice array in MasterSelfData is
    /// sized separately with the literal 3.
    /// </summary>
    public const int MaxApprenticeNum = 3;          // 最大徒弟数
    public const int Apprentice1MasterPoint = 360;  // 可带1个徒弟 所需师德
    public const int Apprentice2MasterPoint = 1200; // 可带2个徒弟 所需师德
    public const int Apprentice3MasterPoint = 2500; // 可带3个徒弟 所需师德

    /// <summary>
    /// 自身的师德数据
    /// </summary>
    public class MasterSelfData
    {
        public int m_CurMasterPoint;
        public int m_TotalMasterPoint;
        public int m_TotalApprenticeNum;
        /// <summary>
        /// Three slots, where an empty slot holds ulong.MaxValue rather than 0. Slots are not
        /// compacted, so readers scan the whole array.
        /// </summary>
        public ulong[] m_ApprenticeGUID;
        public int m_LeaveApprenticeToday;

        /// <summary>
        /// ulong.MaxValue means the player has no master.
        /// </summary>
        public ulong m_MasterGUID;
        public int m_LeaveMasterToday;

        public int m_FinishMasterToday;
        public int m_MakeApprenticeToday;
        public int m_MasterMissionCount;
        public int m_PremasterMissionCount;
        /// <summary>
        /// Builds the state with no relations: counters at 0 and every guid slot at ulong.MaxValue.
        /// The sync handler starts from this state before copying packet values in.
        /// </summary>
        public MasterSelfData()
        {
            m_CurMasterPoint = 0;
            m_TotalMasterPoint = 0;
            m_TotalApprenticeNum = 0;
            m_ApprenticeGUID = new ulong[3];
            for (int index = 0; index < 3; ++index)
            {
                m_ApprenticeGUID[index] = ulong.MaxValue;
            }
            m_LeaveApprenticeToday = 0;

            m_MasterGUID = ulong.MaxValue;
            m_LeaveMasterToday = 0;

            m_FinishMasterToday = 0;
            m_MakeApprenticeToday = 0;
            m_MasterMissionCount = 0;
            m_PremasterMissionCount = 0;
        }
    }

    /// <summary>
    /// 自身的师德数据
    /// </summary>
    public static MasterSelfData MyMasterData = new MasterSelfData();

    /// <summary>
    /// 是否已有师徒关系
    /// </summary>
    public static bool HasMasterOrApprentice()
    {
        // True when a master guid is set or when any apprentice slot is filled.
        if (MyMasterData.m_MasterGUID != ulong.MaxValue)
        {
            return true;
        }
        if (GetApprenticeCount() > 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 是否到收徒任务的等级
    /// </summary>
    public static bool HasReserveMasterOrApprentice()
    {
        // Returns false when there is no main player.
        if( null == ObjManager.MainPlayer )
        {
            return false;
        }

        // The allowed band is the player's level plus or minus the configured difference. For
        // example, level 80 with a difference of 10 gives 70 to 90.
        int nlevelPicth = GlobeVar._GameConfig.m_MasterAndPrenticeDifLevel;
        int nMinLevel = ObjManager.MainPlayer.Level - nlevelPicth;
        int nMaxLevel = ObjManager.MainPlayer.Level + nlevelPicth;

        RelationList list = GameManager.PlayerDataPool.FriendList;
        if (null != list && null != list.RelationDataList)
        {
            foreach (Relation relation in list.RelationDataList.Values)
            {
                // Skips null entries, entries whose guid is the empty marker, and friends whose
                // master mission count is not positive.
                if( null == relation || relation.Guid == ulong.MaxValue || relation.MasterMissionCount <= 0 )
                {
                    continue;
                }

                if (false == IsMyApprentice(relation.Guid) && false == IsMyMaster(relation.Guid))
                {
                    // Returns true on the first remaining friend who is neither my master nor my
                    // apprentice and whose level lies outside the band. With a band of 70 to 90, a
                    // friend at 95 returns true, while one at 85 is passed over.
                    if( relation.Level < nMinLevel || relation.Level > nMaxLevel )
                    {
                        return true;
                    }                    
                }
            }
        }
        return false;
    }
    
    /// <summary>
    /// 获取当前师徒任务完成数量
    /// </summary>
    public static void GetMasterMissionCount(ref int nCur, ref int nMax )
    {
        // Both outputs are zeroed first, so a player with no relation gets 0 of 0.
        nCur = nMax = 0;

        if (MyMasterData.m_MasterGUID != ulong.MaxValue)
        {
            nMax = GlobeVar._GameConfig.m_ApprenticeMissionMax;
            nCur = MyMasterData.m_MasterMissionCount;
        }

        // When both a master and an apprentice exist, this branch runs second and nMax ends as the
        // master limit. nCur is m_MasterMissionCount in either branch, and m_PremasterMissionCount
        // is not read here.
        if (GetApprenticeCount() > 0)
        {
            nMax = GlobeVar._GameConfig.m_MasterMissionMax;
            nCur = MyMasterData.m_MasterMissionCount;
        }
    }

    /// <summary>
    /// 师徒界面是否开放
    /// </summary>
    public static bool IsMasterShow()
    {
        if (null == ObjManager.MainPlayer)
        {
            return false;
        }

        bool bMyLevel = false;
        // The player's level must be at least MinLevelNeed (10).
        if (ObjManager.MainPlayer.Level >= MinLevelNeed )
        {
            bMyLevel = true;
        }

        bool bBanMaster = false;
        // bBanMaster becomes true when m_OpenMaster is at or above CS_OPEN, and the result
        // requires it to be true.
        if (GlobeVar._GameConfig.m_OpenMaster >= (int)GlobeDefine.CONFIG_SWITH.CS_OPEN)
            bBanMaster = true;

        return bMyLevel && bBanMaster; 
    }
        
    /// <summary>
    /// 是否我的师傅
    /// </summary>
    public static bool IsMyMaster(ulong guid)
    {
        // Because of the ulong.MaxValue guard, passing the empty marker returns false even when no
        // master is set.
        if (guid != ulong.MaxValue && guid == MyMasterData.m_MasterGUID)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 获取徒弟个数
    /// </summary>
    public static int GetApprenticeCount()
    {
        int nCount = 0;
        // Counts every slot that is not ulong.MaxValue, wherever it sits, so a slot holding 0 is
        // counted here.
        for (int i = 0; i < MyMasterData.m_ApprenticeGUID.Length; i++)
        {
            ulong guid = MyMasterData.m_ApprenticeGUID[i];
            if (guid != ulong.MaxValue)
            {
                nCount++;
            }
        }
        return nCount;
    }
    
    /// <summary>
    /// 是否我的徒弟
    /// </summary>
    public static bool IsMyApprentice(ulong guid)
    {
        if (guid != ulong.MaxValue)
        {
            for (int i = 0; i < MyMasterData.m_ApprenticeGUID.Length; i++)
            {
                ulong ApprenticeGuid = MyMasterData.m_ApprenticeGUID[i];
                // Slots holding 0 or ulong.MaxValue never match.
                if (ApprenticeGuid != 0 && ApprenticeGuid != ulong.MaxValue && ApprenticeGuid == guid)
                {
                    return true;
                }
            }
        }
        return false;
    }

    public static int GetMyMaxApprentice()
    {
        int nApprenticeCount = 0; //可收徒弟人数
        // The tiers are checked from the highest down. A total of 1500 gives 2, 2500 or more gives
        // 3, and 359 gives 0.
        if (MyMasterData.m_TotalMasterPoint >= Apprentice3MasterPoint)
        {
            nApprenticeCount = MaxApprenticeNum;
        }
        else if (MyMasterData.m_TotalMasterPoint >= Apprentice2MasterPoint)
        {
            nApprenticeCount = 2;
        }
        else if (MyMasterData.m_TotalMasterPoint >= Apprentice1MasterPoint)
        {
            nApprenticeCount = 1;
        }
        return nApprenticeCount;
    }

    /// <summary>
    /// 是否可继续添加徒弟
    /// </summary>
    public static bool IsCanAddApprentice()
    {
        int nApprenticeCount = GetMyMaxApprentice();
        // Only the first nApprenticeCount slots are scanned. With a capacity of 2 and slots [A, B,
        // empty], it returns false even though the third slot is empty. A capacity of 0 always
        // gives false.
        for (int i = 0; i < MyMasterData.m_ApprenticeGUID.Length && i < nApprenticeCount; i++)
        {
            ulong guid = MyMasterData.m_ApprenticeGUID[i];
            if (guid == ulong.MaxValue)
            {
                return true;
            }
        }
        return false;
    }


    /// <summary>
    /// 接收师徒任务
    /// </summary>
    public static void AcceptMasterMission()
    {
        // The mission sends here set only Type and do no local checks.
        CG_MASTER_PROCESS_PAK pak = new CG_MASTER_PROCESS_PAK();
        pak.data.Type = (int)Master_Process.Master_Process_Accept_Mission;
        pak.SendPacket();
    }

    /// <summary>
    /// 提交师徒任务
    /// </summary>
    public static void FinishMasterMission()
    {
        CG_MASTER_PROCESS_PAK pak = new CG_MASTER_PROCESS_PAK();
        pak.data.Type = (int)Master_Process.Master_Process_Finish_Mission;
        pak.SendPacket();
    }

    /// <summary>
    /// 放弃师徒任务
    /// </summary>
    public static void AbandonMasterMission()
    {
        CG_MASTER_PROCESS_PAK pak = new CG_MASTER_PROCESS_PAK();
        pak.data.Type = (int)Master_Process.Master_Process_Abandon_Mission;
        pak.SendPacket();
    }

    public static void AcceptPreMasterMission()
    {
        // The three premaster sends follow the same pattern with codes 8 to 10.
        CG_MASTER_PROCESS_PAK pak = new CG_MASTER_PROCESS_PAK();
        pak.data.Type = (int)Master_Process.Master_Process_Accept_Premaster_Mission;
        pak.SendPacket();
    }
    public static void FinishPreMasterMission()
    {
        CG_MASTER_PROCESS_PAK pak = new CG_MASTER_PROCESS_PAK();
        pak.data.Type = (int)Master_Process.Master_Process_Finish_Premaster_Mission;
        pak.SendPacket();    
    }
    public static void AbandonPreMasterMission()
    {
        CG_MASTER_PROCESS_PAK pak = new CG_MASTER_PROCESS_PAK();
        pak.data.Type = (int)Master_Process.Master_Process_Abandon_Premaster_Mission;
        pak.SendPacket();
    }

    /// <summary>
    /// 徒弟出师
    /// </summary>
    public static void FinishMaster()
    {
        // The checks below run in a fixed order, and the first failure shows its notice and
        // returns.
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        // The closed test uses <= CS_CLOSE, while IsMasterShow tests >= CS_OPEN.
        if (GlobeVar._GameConfig.m_OpenMaster <= (int)GlobeDefine.CONFIG_SWITH.CS_CLOSE)
        {
            Utils.CentreNotice(4806, false);//主公，系统维护开启师徒系统
            return;
        }

        if (!GameManager.PlayerDataPool.IsHaveTeam())
        {
            Utils.CentreNotice(4807);//主公，必须组队才能进行拜师功能
            return;
        }

        if (!ObjManager.MainPlayer.IsTeamLeader())
        {
            Utils.CentreNotice(4808);//主公，您不是队长，无法出师
            return;
        }

        Team teamInfo = GameManager.PlayerDataPool.TeamInfo;
        // The team must have exactly two members: the caller as leader and one other.
        if (teamInfo.GetTeamMemberCount() != 2)
        {
            Utils.CentreNotice(4809);//主公，队伍中没有其他人员，无法与他拜师
            return;
        }

        // 检查徒弟是否附近
        string ApprenticeName = teamInfo.GetTeamMember(1).MemberName;
        // The other party is read from member index 1.
        ulong Apprenticeguid = teamInfo.GetTeamMember(1).Guid;
        Obj_Player ApprenticePlayer = ObjManager.FindOtherPlayerInScene(Apprenticeguid);
        if (ApprenticePlayer == null)
        {
            Utils.CentreNotice(4811);//主公，离的太远了
            return;
        }
        float DistOther = Vector3.Distance(ObjManager.MainPlayer.Position, ApprenticePlayer.Position);
        // The other player must be strictly within 4 units of the main player.
        if (DistOther >= 4.0f)
        {
            Utils.CentreNotice(4811);//主公，离的太远了
            return;
        }

        if (!IsMyApprentice(Apprenticeguid))
        {
            Utils.CentreNotice(4899);//主公,对方不是你的徒弟
            return;
        }

        string szContent = StrDictionary.GetClientDictionaryString("#{4891}", ApprenticeName);
        // Cancel is passed as null, so declining sends nothing. OK calls DoFinishMaster, which
        // sends only the Finish code with no guid.
        MessageBoxController.OpenOKCancelBox(szContent, string.Empty, DoFinishMaster, null);
    }
    public static void DoFinishMaster()
    {
        CG_MASTER_PROCESS_PAK pak = new CG_MASTER_PROCESS_PAK();
        pak.data.Type = (int)Master_Process.Master_Process_Finish;
        pak.SendPacket();
    }

    /// <summary>
    /// 收徒
    /// </summary>
    public static void MakeAMaster()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        // MakeAMaster shares the first checks with FinishMaster and then adds level, friendship,
        // capacity and daily-limit checks.
        if (GlobeVar._GameConfig.m_OpenMaster <= (int)GlobeDefine.CONFIG_SWITH.CS_CLOSE)
        {
            Utils.CentreNotice(4806, false);//主公，系统维护开启师徒系统
            return;
        }

        if (!GameManager.PlayerDataPool.IsHaveTeam())
        {
            Utils.CentreNotice(4807);//主公，必须组队才能进行收徒功能
            return;
        }

        if( !ObjManager.MainPlayer.IsTeamLeader() )
        {
            Utils.CentreNotice(4808);//主公，您不是队长，无法收徒
            return;
        }

        Team teamInfo = GameManager.PlayerDataPool.TeamInfo;
        if (teamInfo.GetTeamMemberCount() != 2)
        {
            Utils.CentreNotice(4809);//主公，队伍中没有其他人员，无法与他拜师
            return;
        }

        // 检查徒弟是否附近
        string ApprenticeName = teamInfo.GetTeamMember(1).MemberName;
        ulong Apprenticeguid = teamInfo.GetTeamMember(1).Guid;
        Obj_Player ApprenticePlayer = ObjManager.FindOtherPlayerInScene(Apprenticeguid);
        if (ApprenticePlayer == null)
        {
            Utils.CentreNotice(4811);//主公，离的太远了
            return;
        }
        float DistOther = Vector3.Distance(ObjManager.MainPlayer.Position, ApprenticePlayer.Position);
        if (DistOther >= 4.0f)
        {
            Utils.CentreNotice(4811);//主公，离的太远了
            return;
        }

        // 检查等级
        if (ObjManager.MainPlayer.Level < MinMasterLevel)
        {
            // The master must be at least MinMasterLevel (70).
            Utils.CentreNotice(4812);//主公,需要达到70级，才能收徒
            return;
        }
        if (ApprenticePlayer.Level < MinLevelNeed)
        {
            Utils.CentreNotice(4813);//主公,对方等级尚未达到10级
            return;
        }
        // The apprentice's level may not exceed the master's level minus the configured
        // difference. With a master at 80 and a difference of 10, 70 passes and 71 fails.
        if (ApprenticePlayer.Level > ObjManager.MainPlayer.Level - GlobeVar._GameConfig.m_MasterAndPrenticeDifLevel)
        {
            Utils.CentreNotice(4898);//主公,徒弟等级必须低于师傅指定等级
            return;
        }
        // 检查是否加为好友
        if (!GameManager.PlayerDataPool.FriendList.IsExist(Apprenticeguid))
        {
            Utils.CentreNotice(4815);//主公,还没有添加为好友
            return;
        }
        // 检查是否已经有这个徒弟
        if (IsMyApprentice(Apprenticeguid))
        {
            Utils.CentreNotice(4816);//主公,已经有这个徒弟
            return;
        }
        // 检查师德是否足够带新徒弟
        if (!IsCanAddApprentice())
        {
            Utils.CentreNotice(4817);//主公,师德不足，不能收徒弟
            return;
        }
        // 检查是否可收新徒弟
        if (MyMasterData.m_LeaveApprenticeToday > 0)
        {
            Utils.CentreNotice(4819);//主公,今天已经离开过徒弟，无法收新徒弟
            return;
        }

        string szContent = StrDictionary.GetClientDictionaryString("#{4842}", ApprenticeName);
        // OK calls DoMakeAMaster, which sends only the Make code. The server's Make message then
        // reaches the other player through HandlePacket.
        MessageBoxController.OpenOKCancelBox(szContent, string.Empty, DoMakeAMaster, null); 
    }

    public static void DoMakeAMaster()
    {
        CG_MASTER_PROCESS_PAK pak = new CG_MASTER_PROCESS_PAK();
        pak.data.Type = (int)Master_Process.Master_Process_Make;
        pak.SendPacket();
    }

    /// <summary>
    /// 收徒申请同意
    /// </summary>
    public static void HandleAgreeMaster()
    {
        // Used as the OK callback of the box that HandlePacket opens for an incoming Make.
        CG_MASTER_PROCESS_PAK pak = new CG_MASTER_PROCESS_PAK();
        pak.data.Type = (int)Master_Process.Master_Process_Agree;
        pak.SendPacket();
    }

    /// <summary>
    /// 收徒申请拒绝
    /// </summary>
    public static void HandleRefuseMaster()
    {
        // Used as the Cancel callback of that same box.
        CG_MASTER_PROCESS_PAK pak = new CG_MASTER_PROCESS_PAK();
        pak.data.Type = (int)Master_Process.Master_Process_Refuse;
        pak.SendPacket();
    }

    /// <summary>
    /// 与师徒解除关系
    /// </summary>
    public static void BreakMaster(ulong guid)
    {
        // This is the only send here that carries a guid, naming the relation to dissolve.
        CG_MASTER_PROCESS_PAK pak = new CG_MASTER_PROCESS_PAK();
        pak.data.Type = (int)Master_Process.Master_Process_Break;
        pak.data.Guid = guid;
        pak.SendPacket();
    }

    /// <summary>
    /// These values are sent as pak.data.Type and compared against packet.Type, so changing them
    /// changes what goes over the wire.
    /// </summary>
    public enum Master_Process
    {
        Master_Process_Accept_Mission = 1, // 接收师徒任务
        Master_Process_Finish_Mission = 2, // 完成师徒任务

        Master_Process_Make = 3,           // 收徒
        Master_Process_Agree = 4,          // 同意收徒
        Master_Process_Refuse = 5,         // 拒绝收徒

        Master_Process_Break = 6,   // 与另一方师徒解除关系
        Master_Process_Abandon_Mission  = 7, // 放弃师徒任务

        Master_Process_Accept_Premaster_Mission = 8,
        Master_Process_Finish_Premaster_Mission = 9,
        Master_Process_Abandon_Premaster_Mission = 10,

        Master_Process_Finish = 11,        // 出师
    }

    public static void HandlePacket(GC_MASTER_PROCESS packet)
    {
        // A packet with empty Content is ignored, and only the Make type triggers any action.
        if (packet != null && packet.Content.Length > 0)
        {
            switch (packet.Type)
            {
                case (int)Master_Process.Master_Process_Make:
                    {
                        // 收徒给徒弟同意窗口
                        string szContent = StrDictionary.GetServerDictionaryFormatString(packet.Content);
                        MessageBoxController.OpenOKCancelBox(szContent, string.Empty, HandleAgreeMaster, HandleRefuseMaster);
                    }
                    break;
            }
        }
    }

    public static void HandlePacket(GC_MASTER_SYNC packet)
    {
        if (packet != null)
        {
            // A fresh object is built rather than updated, so apprentice slots the packet does not
            // supply stay ulong.MaxValue. At most three guids are copied and any extras are
            // dropped. For example, a one-guid list gives [g, MaxValue, MaxValue].
            MyMasterData = new MasterSelfData();
            MyMasterData.m_CurMasterPoint = packet.CurMasterPoint;
            MyMasterData.m_TotalMasterPoint = packet.TotalMasterPoint;
            MyMasterData.m_TotalApprenticeNum = packet.TotalApprenticeNum;
            for (int i = 0; i < packet.ApprenticeGUID.Count && i < MyMasterData.m_ApprenticeGUID.Length; i++)
            {
                MyMasterData.m_ApprenticeGUID[i] = packet.ApprenticeGUID[i];
            }
            MyMasterData.m_LeaveApprenticeToday = packet.LeaveApprenticeToday;
            MyMasterData.m_MasterGUID = packet.MasterGUID;
            MyMasterData.m_LeaveMasterToday = packet.LeaveMasterToday;
            MyMasterData.m_FinishMasterToday = packet.FinishMasterToday;
            MyMasterData.m_MakeApprenticeToday = packet.MakeApprenticeToday;
            MyMasterData.m_MasterMissionCount = packet.MasterMissionCount;
            MyMasterData.m_PremasterMissionCount = packet.PremasterMissionCount;

            // Each window refreshes only if its instance exists.
            if( null != CopySceneRootLogic.Instance() )
            {
                CopySceneRootLogic.Instance().OnCopySceneCountChange();
            }
            // The tokens window refreshes only while its current exchange type is currency give.
            if (null != TokensExchangeWindow.Instance() && TokensExchangeWindow.GetCurExcType() == (int)TokensExchangeType.TET_CURRENCYGIVE)
            {
                TokensExchangeWindow.Instance().UpdateExchangeOwnValue();
            }

            if (null != MasterTabOfficial.Instance())
            {
                MasterTabOfficial.Instance().UpdateOfficial();
            }
        }
    }
}
