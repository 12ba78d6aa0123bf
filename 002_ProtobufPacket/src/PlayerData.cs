/*
 * Holds the client-side state of the main player in one object: skills and the skill bar, guild,
 * family, sword team and team membership, item packs, currencies and debts, timed impacts, chat
 * histories, shop and activity flags, and many counters the server sends. CleanUp builds every
 * sub-object and default value, and the constructor only calls CleanUp, so a fresh instance and a
 * reset one start from the same state. Many setters also refresh a UI singleton, but only when its
 * Instance() is non-null and, for some panels, active in the hierarchy. Static delegates announce
 * pack, money, chat, gene, bill, fashion and trans-stone changes to any subscribers. Several
 * HandlePacket overloads pass server packets on unchanged to the sub-object that owns that
 * feature.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using GlobeDefine = Games.GlobeDefine;
using Table = Games.Table;

public class PlayerData
{
    /// <summary>
    /// Delegates all setup to CleanUp, so construction and a later reset share one list of defaults
    /// and cannot drift apart.
    /// </summary>
    public PlayerData()
    {
        CleanUp();
    }

    /// <summary>
    /// Rebuilds almost every field with new objects or sentinel values, replacing the references
    /// that callers may have cached. It also resets global state through MissionManager.Init and
    /// PlayerCommonData.ClearData, so calling it affects more than this object. Not every field is
    /// set here: m_Honour, m_CurStamina, m_MarryIndex, m_MarryTime, m_LoverName, the fellow item
    /// counters, the recharge-double fields, m_ChatRoomInfo and AbuseFilterList keep their current
    /// values across a reset.
    /// </summary>
    public void CleanUp()
    {
        // Thirty skill slots are created and each one is cleaned, so no slot is ever null after a
        // reset. IsHaveSkill, GetLayerAddPoint, GetTotalAddPoint and CleanUpOwnSkillInfo loop over
        // the whole array without null checks and rely on this.
        m_MainPlayerSkillList = new MainPlayerSkillStruct[30];
        for (int i = 0; i < 30; i++)
        {
            m_MainPlayerSkillList[i] = new MainPlayerSkillStruct();
            m_MainPlayerSkillList[i].CleanUp();
        }
        // Ten skill bar slots start at -1. The bar decoders below return -1 for any negative
        // entry, so an empty slot matches no skill and no auto-skill set.
        m_SkillBarList = new int[10];
        for (int i = 0; i < 10; i++)
        {
            m_SkillBarList[i] = -1;
        }
        // Five auto-skill sets. IsInSkillBar only indexes this array when the decoded index is in
        // 0..4, which matches this length.
        m_MainPlayerAutoSkillList = new AutoSkillInfo[5];
        for (int i = 0; i < 5; i++)
        {
            m_MainPlayerAutoSkillList[i] = new AutoSkillInfo();
        }
        // The shared skill cooldown starts at zero.
        m_fSkillPublicCDTime = 0.0f;
        m_CreateMainPlayerCache = new Obj_Init_Data();
        m_GuildInfo = new Guild();
        m_GuildList = new GuildList();
        m_TitleInfo = new Games.Title.GameTitle();
        m_FamilyInfo = new Family();
        m_FamilyList = new FamilyList();
        m_SwordTeamInfo = new SwordTeam();
        m_SwordTeamList = new SwordTeamList();
        m_FriendList = new RelationList();
        m_BlackList = new RelationList();
        m_RecentContactList = new RelationList();
        m_MarkNewFriendRedPiont = false;
        m_BackPackUnlockIndex = 0;
        // Pack capacities are fixed here at 85, 11, 8 and 125 slots. The talisman helpers further
        // down read slot 9 of the equip pack, which falls inside its 11 slots.
        m_BackPack = new Games.Item.ItemPack(85, Games.Item.ItemPack.Type.TYPE_BACKPACK);
        m_EquipPack = new Games.Item.ItemPack(11, Games.Item.ItemPack.Type.TYPE_EQUIPPACK);
        m_BuyBackPack = new Games.Item.ItemPack(8, Games.Item.ItemPack.Type.TYPE_BUYBACKPACK);
        m_StoragePack = new Games.Item.ItemPack(125, Games.Item.ItemPack.Type.TYPE_STORAGEPACK);
        m_GemData = new GemData();
        m_GemData.CleanUp();
        m_objMountParam = new Games.MountModule.MountParam();
        m_objMountParam.CleanUp();
        m_TalismanEnergy = 0;
        m_TeamInfo = new Team();
        m_TeamInfo.CleanUp();
        m_AutoTeamTargetId = -1;
        m_selectTargetId = -1;
        m_targetMinLv = 1;
        // The upper level bound of the team search filter starts at GlobeVar.SAMSARA_2_MAX_LEVEL
        // and the lower bound at 1, so the default filter spans the whole range.
        m_targetMaxLv = GlobeVar.SAMSARA_2_MAX_LEVEL;
        m_bAutoTeamState = false;
        m_bReqMercenaryData = false;
        m_bIsInTeamFollow = false;
        m_ServerLevel = 1;
        m_nAutoTeamCD = -1;
        m_IsOpenAutoCombat = false;
        m_fBreakAutoCombatTime = 0.0f;
        m_bAutoComabat = false;
        m_fPointAutoFightElapse = 0.0f;
        // Both calls reset static state outside this object, so the mission data and common data
        // are cleared together with the player data.
        Games.Mission.MissionManager.Init();
        PlayerCommonData.ClearData();
        m_Currency = new Currency();
        m_Currency_Debt = new Currency();
        m_nExp = 0;
        m_MainPlayerImpactInfoList = new List<MainPlayerImpactInfo>();
        m_FellowPack = new FellowPack(10);
        m_nCombatValue = 0;
        m_nSkillRemaimPoint = 0;
        m_nSkillWashFreeTimes = 0;
        m_nSkillLayer = 0;
        m_ChatHistory = new Games.Chat.ChatHistory();
        m_ChatSendHistory = new Games.Chat.ChatSendHistory();
        m_VoiceChatHistory = new Games.Chat.VoiceChatHistory();
        m_RollNoticeList0 = new List<string>();
        m_RollNoticeList1 = new List<string>();
        m_RollNoticeList2 = new List<string>();
        m_RollNoticeList3 = new List<string>();
        m_RollNoticeList4 = new List<string>();
        m_nPkProtectMode = -1;
        m_nPkValue_OrgBak = 0;
        m_nPkValue_BwBak = 0;
        m_BuyStaminaTimes = 0;
        // Four gather-skill records are created and cleaned, four craft-skill values start at 0,
        // and one mastery value starts at -1. The loops size each array by its literal length, so
        // changing a count means changing both the allocation and its loop.
        m_CollectSkills = new GlobeDefine.CollectSkill[4];
        for (int i = 0; i < 4; i++)
        {
            m_CollectSkills[i] = new GlobeDefine.CollectSkill();
            m_CollectSkills[i].CleanUp();
        }
        m_MakeSkills = new int[4];
        for (int i = 0; i < 4; i++)
        {
            m_MakeSkills[i] = 0;
        }
        m_MasterySkills = new int[1];
        for (int i = 0; i < 1; i++)
        {
            m_MasterySkills[i] = -1;
        }
        m_CopySceneCount = new Dictionary<int, CopySceneCounts>();
        m_MonthCardInfo = new MonthCardDataInfo();
        m_DailySignInfo = new CycleDailySignDataInfo();
        m_TalismanList = new TalismanList();
        m_TalismanVigourList = new TalismanVigourList();
        m_PlayerCopyInfo = new CopyPlayerInfo();
        // UInt64.MaxValue is the "no player" value for guid fields. The guild, family, sword team
        // and team checks below test guids against the same MaxValue before comparing them.
        m_AskGuidForDuel = UInt64.MaxValue;
        m_LoverGuid = UInt64.MaxValue;
        m_MarryDaily = 0;
        m_nTier = 1;
        m_nSweep = 0;
        m_nSweepCD = 0;
        m_nSealUnLockCount = 0;
        m_nSweepNeedCost = 0;
        m_DailyDrawData = new DailyDrawData();
        m_DailyDrawData.Init();
        m_BillRecord = new Games.Present.BillRecord();
        m_VipCost = 0;
        m_VipCostLevel = 0;
        m_VipRankCombatValue = 0;
        m_ChuangongInfo = new ChuanGong();
        m_ChuangongInfo.CleanUp();
        m_OnLineAwardData = new Games.OnLineAward.OnLineAwardData();
        m_OnLineAwardData.CleanUp();
        m_nActivenessValue = 0;
        m_nActivenessBoundFlag = 0;
        m_ActivenessAddTimesList = new List<int>();
        m_LiveShowRoomList = new List<LiveShowRoom>();
        // Forty exchange counters. SetExchangeCount rejects any index outside this length, and
        // GetExchangeCount searches all of them.
        m_ExcCounts = new GlobeDefine.ExchangeCount[40];
        for (int i = 0; i < m_ExcCounts.Length; i++)
        {
            m_ExcCounts[i] = new GlobeDefine.ExchangeCount();
            m_ExcCounts[i].CleanUp();
        }
        m_GeneInfo = new Games.Gene.GeneInfo();
        m_ChatRoomSentGift = false;
        m_ChatRoomList = new List<ChatRoom>();
        m_FashionInfo = new Games.Fashion.FashionInfo();
        m_LevelReward = new LevelReward();
        m_LevelReward.CleanUp();
        m_TalentIdList = new List<Int32>();
        m_TalentLayer = 0;
        m_TalentAddPoint = 0;
        m_TalentRemainPoint = 0;
        m_PrayExpShowInfo = new PrayExpShowInfo();
        m_PrayExp_Activity = 0;
        // The limit-shop list is emptied in place instead of being replaced. LimitShopInfo has no
        // setter, so any list reference a caller already holds stays the live list.
        m_LimitShopInfo.Clear();
        m_LimitShopVersion = -1;
        m_bIsVaildOldAccount = false;
        m_bIsHaveOldAccountBonus = false;
        // The live-show room info goes back to null. IsLiveShowHost checks for null first, so it
        // returns false until new info is assigned.
        m_LiveShowRoomInfo = null;
        // The guild object built earlier in this method is cleaned here, near the end, after the
        // other sub-objects have been created.
        m_GuildInfo.CleanUp();
        m_SNSCodeUser_Share = new List<Games.SNS.SNSCodeUser>();
        m_SNSCodeUser_Fashion = new List<Games.SNS.SNSCodeUser>();
        m_OpenSNSCode = false;
        m_IsSNSCodeSender_Share = false;
        m_IsSNSCodeSender_Fashion = false;
        m_SNSFashion_MisComplete = new List<bool>();
        m_FirstLogin_SNSShare = false;
        m_FirstLogin_SNSFashion = false;
        m_ShowCDKEYPoint = false;
        // The equip-intensity fields go back to their invalid markers and -1 parameters, so no
        // equip or material item stays selected across a reset.
        mEITabType = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_INVALID;
        mEIEquip = null;
        mEIStuf = null;
        mEIParam1 = -1;
        mEIParam2 = -1;
        mEIGemType = EquipIntensityController.TAB_GEM_TYPE.GEM_INVALID;
        m_EnergyValue = 0;
        m_HPStore = 0;
        m_MPStore = 0;
        // FirstSyncAttr starts true again after every reset, so the next attribute sync is treated
        // as the first one.
        m_FirstSyncAttr = true;
        m_bNeedShowSkillRedDot = false;
        m_bNeedShowTalentRedDot = false;
        m_surveyId = -1;
        m_surveyStart = 0;
        m_surveyEnd = 0;
        m_surveyUrl = String.Empty;
        m_GuildContribute = 0;
        m_ShenWuTier = -1;
        m_PlayerPsychic = new Games.Psychic.PsychicData();
        m_bShowPsychicRed = false;
        m_PlayerSecPassWordData = new SecPasswordData();
        m_TotalActivityMulti = new Games.ActivityMulti.ActivityMultiInfo();
        m_PlayerSoaringPreheatData = new SoaringPreheatData();
        m_PlayerPeiYuan = new PeiYuanData();
        m_bShowPeiYuanRed = false;
        m_IsForBigWorldCopyScene = false;
        m_BigWorldCopySceneID = -1;
        m_BigWorldCopySceneGrade = -1;
        m_BigWorldCopySceneWait = -1;
        m_PlayerStallReview = new List<StallData.StallReviewGM>();
        m_RechargeScoreShopInfo.Clear();
        m_PlayerTransStone = new Games.TransStone.TransStoneInfo();
        m_TalismanFVElement = new TalismanFiveElements();
        m_PlayerVerifyCodeData = new VerifyCodeData();
        m_sJusticeOrEvilInfo = new Games.JusticeOrEvil.JusticeOrEvilInfo();
        m_sJusticeOrEvilInfo.CleanUp();
        m_pMoneyTreeInfo = new Games.MoneyTree.MoneyTreeData();
        m_pMoneyTreeInfo.CleanUp();
    }

	//为主角创建缓存,包括dataid, type, hp, mp等都要靠这个类缓存给GameFramework.Instance().CreateMainPlayer使用
	private Obj_Init_Data m_CreateMainPlayerCache;
    /// <summary>
    /// Holds the data used to create the main player object. The setter replaces the reference, and
    /// CleanUp gives it a new empty Obj_Init_Data.
    /// </summary>
    public Obj_Init_Data CreateMainPlayerCache
    {
        get { return m_CreateMainPlayerCache; }
        set { m_CreateMainPlayerCache = value; }
    }




    bool m_IsOpenAutoCombat;
    public bool IsOpenAutoCombat
    {
        get { return m_IsOpenAutoCombat; }
        set { m_IsOpenAutoCombat = value; }
    }

    //中断自动战斗的时间
    float m_fBreakAutoCombatTime;
    public float BreakAutoCombatTime
    {
        get { return m_fBreakAutoCombatTime; }
        set { m_fBreakAutoCombatTime = value; }
    }

    //随机战斗状态
    protected bool m_bAutoComabat;
    public bool AutoComabat
    {
        get { return m_bAutoComabat; }
        set { m_bAutoComabat = value; }
    }

    //定点战斗状态
    float m_fPointAutoFightElapse;
    public float PointAutoFightElapse
    {
        get { return m_fPointAutoFightElapse; }
        set { m_fPointAutoFightElapse = value; }
    }


    float m_fCopySceneChange = 0.0f;
    /// <summary>
    /// Acts as a ten-second flag based on real time. Setting it true records
    /// Time.realtimeSinceStartup, and the getter stays true until more than 10 seconds have passed.
    /// For example, set at 100.0 s it reads true up to 110.0 s and false after that.
    /// </summary>
    public bool CopySceneChange
    {
        get 
        {
            if (Time.realtimeSinceStartup - m_fCopySceneChange > 10.0f)
            { 
                return false;
            }
            return true; 
		}
        set 
        { 
            // Setting it false stores 0, so the getter then measures elapsed time from application
            // start instead of from a stamp.
            if(value)
                m_fCopySceneChange = Time.realtimeSinceStartup; 
            else
                m_fCopySceneChange = 0;
        }
    }

    /// <summary>
    /// A value type. The dictionary stores copies, so changing a count means writing back a whole
    /// new struct, which is what SetCopySceneCount does.
    /// </summary>
    struct CopySceneCounts
    {
        public int m_SoloCount;
        public int m_TeamCount;
        public int m_MasterPointCount;
        public int m_NoGainCount;
    }
    /// <summary>
    /// Maps scene id to its synced counts. A scene with no entry has not been synced, and the
    /// getters below fall back to -1 or to table defaults for it.
    /// </summary>
    Dictionary<int, CopySceneCounts> m_CopySceneCount = new Dictionary<int, CopySceneCounts>();
    /// <summary>
    /// Stores all four counts for a scene and replaces any earlier entry, then tells each UI that
    /// is open to refresh. The data is stored before any refresh call, so the windows read the new
    /// counts.
    /// </summary>
    public void SetCopySceneCount(int nScene, int nSolo, int nTeam, int nMasterPoint, int nNoGain)
    {
        CopySceneCounts ss;
        ss.m_SoloCount = nSolo;
        ss.m_TeamCount = nTeam;
        ss.m_MasterPointCount = nMasterPoint;
        ss.m_NoGainCount = nNoGain;

        if (m_CopySceneCount.ContainsKey(nScene))
        {
            m_CopySceneCount[nScene] = ss;
        }
        else
        {
            m_CopySceneCount.Add(nScene, ss);
        }
		
		// Each window is refreshed only if its singleton exists, so the counts can be updated
		// while no copy scene UI has been created.
		if(CopySceneRootLogic.Instance() != null)
		{
		    CopySceneRootLogic.Instance().OnCopySceneCountChange();
		}
		
		if(CopySceneSubView.Instance() != null)
		{
		    CopySceneSubView.Instance().OnCopySceneCountChange();
		}

        if (MonstorNianCopy.Instance() != null)
        {
            MonstorNianCopy.Instance().InitData();
        }

        // Only the scene ids 35 and 184 trigger these extra window refreshes. Updates for other
        // scenes leave those two windows alone.
        if (nScene == 35 && TianDiBaoKuWindow.Instance() != null)
        {
            TianDiBaoKuWindow.Instance().UpdateTimes();
        }
        if (nScene == 184 && ShenWuTianJiTaWindow.Instance() != null)
        {
            ShenWuTianJiTaWindow.Instance().UpdateTimes();
        }
    }
    /// <summary>
    /// Returns 0 when the scene id has no SceneClass row. Copy scene 29 is counted from common data
    /// instead of the dictionary, and every other scene returns its solo or team count, or -1 if it
    /// has not been synced.
    /// </summary>
    public int GetCopySceneJoinCount(int nScene, bool bSolo = false)
    {
        Table.Tab_SceneClass SceneClassRecord = Table.TableManager.GetSceneClassByID(nScene, 0);
		if(null == SceneClassRecord)
		{
			return 0;
		}

        // For copy scene 29 the result is 20 minus the CD_YAOSHOUTUXI_PLAYCOUNT common value. For
        // example, a stored value of 7 returns 13, and the stored counts are not read at all.
        if (SceneClassRecord.CopySceneID == 29)
        {
            return 20 - PlayerCommonData.GetCommonData(GlobeDefine.COMMONDATA.CD_YAOSHOUTUXI_PLAYCOUNT);
        }

        if (m_CopySceneCount.ContainsKey(nScene))
        {
            if (bSolo)
                return m_CopySceneCount[nScene].m_SoloCount;
            else
                return m_CopySceneCount[nScene].m_TeamCount;
        }

        // -1 means the scene has a table row but no synced counts yet, which callers can tell
        // apart from the 0 returned for an unknown scene.
        return -1;
    }
    /// <summary>
    /// Follows SceneClass to CopyScene through CopySceneID, then CopyScene to CopySceneReset
    /// through ResetID, and returns that row's ResetNoGain. If any row in the chain is missing the
    /// result is -1.
    /// </summary>
    public int GetCopySceneResetNoGainCount(int nSceneID)
    {
        Table.Tab_SceneClass SceneClassRecord = Table.TableManager.GetSceneClassByID(nSceneID, 0);
        if (null != SceneClassRecord)
        {
            Table.Tab_CopyScene CopySceneRecord = Table.TableManager.GetCopySceneByID(SceneClassRecord.CopySceneID, 0);
            if (null != CopySceneRecord)
            {
                Table.Tab_CopySceneReset CopySceneResetRecord = Table.TableManager.GetCopySceneResetByID(CopySceneRecord.ResetID, 0);
                if (null != CopySceneResetRecord)
                {
                    return CopySceneResetRecord.ResetNoGain;
                }
            }
        }

        return -1;
    }
    /// <summary>
    /// Returns 0 for an unknown scene, the synced no-gain count when one has arrived, and otherwise
    /// the table's reset value as the default.
    /// </summary>
    public int GetCopySceneNoGainCount(int nScene)
    {
        Table.Tab_SceneClass SceneClassRecord = Table.TableManager.GetSceneClassByID(nScene, 0);
        if(null == SceneClassRecord)
        {
            return 0;
        }

        if (m_CopySceneCount.ContainsKey(nScene))
        {
            return m_CopySceneCount[nScene].m_NoGainCount;
        }

        return GetCopySceneResetNoGainCount(nScene);
    }
    /// <summary>
    /// Same table chain as GetCopySceneResetNoGainCount, but returns ResetMasterPoint, and -1 if
    /// any row is missing.
    /// </summary>
    public int GetCopySceneResetMasterPointCount(int nSceneID)
    {
        Table.Tab_SceneClass SceneClassRecord = Table.TableManager.GetSceneClassByID(nSceneID, 0);
        if (null != SceneClassRecord)
        {
            Table.Tab_CopyScene CopySceneRecord = Table.TableManager.GetCopySceneByID(SceneClassRecord.CopySceneID, 0);
            if (null != CopySceneRecord)
            {
                Table.Tab_CopySceneReset CopySceneResetRecord = Table.TableManager.GetCopySceneResetByID(CopySceneRecord.ResetID, 0);
                if (null != CopySceneResetRecord)
                {
                    return CopySceneResetRecord.ResetMasterPoint;
                }
            }
        }

        return -1;
    }
    /// <summary>
    /// Returns 0 for an unknown scene, the synced master-point count if present, and otherwise the
    /// table reset value.
    /// </summary>
    public int GetCopySceneMasterPointCount(int nScene)
    {
        Table.Tab_SceneClass SceneClassRecord = Table.TableManager.GetSceneClassByID(nScene, 0);
        if (null == SceneClassRecord)
        {
            return 0;
        }

        if (m_CopySceneCount.ContainsKey(nScene))
        {
            return m_CopySceneCount[nScene].m_MasterPointCount;
        }

        return GetCopySceneResetMasterPointCount(nScene);
    }

    int m_nCombatValue;
    public int CombatValue
    {
        get { return m_nCombatValue; }
        set
        {
            m_nCombatValue = value;
        }
    }

    int m_nPkProtectMode;
    /// <summary>
    /// Storing a new mode also tells the main player object and refreshes the function button PK
    /// state. The field is written first, so both of them read the new value.
    /// </summary>
    public int PkProtectMode
    {
        get { return m_nPkProtectMode; }
	    set 
	    { 
	        m_nPkProtectMode = value;
	        if (ObjManager.MainPlayer != null)
    	        ObjManager.MainPlayer.PkProtectModelChange(); 

			if(FunctionButtonController.Instance() != null)
			{
				FunctionButtonController.Instance().UpdatePkState();
			}
	    }
    }

    int m_nPkValue_OrgBak;
    public int PkValue_OrgBak
    {
        get { return m_nPkValue_OrgBak; }
        set { m_nPkValue_OrgBak = value; }
    }

    int m_nPkValue_BwBak;
    public int PkValue_BwBak
    {
        get { return m_nPkValue_BwBak; }
        set { m_nPkValue_BwBak = value; }
    }

    /// <summary>
    /// Treats the mode as bit flags 1, 2, 4, 8 and 16. It returns true if any of the four low bits
    /// is clear, or if bit 16 is clear while GameManager.IsInBigWorld is true. Examples: mode 15
    /// outside the big world gives false, mode 15 inside it gives true, and mode 31 gives false
    /// everywhere. The starting value -1 has every bit set, so it gives false.
    /// </summary>
    public bool IsOpenPkModel()
    {
        bool bPost = ((m_nPkProtectMode & 1) != 0);
        bool bTeam = ((m_nPkProtectMode & 2) != 0);
        bool bFamily = ((m_nPkProtectMode & 4) != 0);
        bool bGuild = ((m_nPkProtectMode & 8) != 0);
        // Bit 16 is read from GameManager.PlayerDataPool.PkProtectMode, not from this instance's
        // field. The two agree only when this object is that pool.
        bool bBWCS = ((GameManager.PlayerDataPool.PkProtectMode & 16) != 0);

        if(!bPost || !bTeam || !bFamily || !bGuild || (!bBWCS && GameManager.IsInBigWorld))
        {
            return true;
        }
        return false;
    }

    MainPlayerSkillStruct[] m_MainPlayerSkillList;
    public MainPlayerSkillStruct[] MainPlayerSkillList
    {
        get { return m_MainPlayerSkillList; }
        set { m_MainPlayerSkillList = value; }
    }

    /// <summary>
    /// A query for -1 returns false at once, so it can never match a slot that holds -1. Otherwise
    /// it scans all thirty slots and stops at the first match.
    /// </summary>
    public bool IsHaveSkill(int nSkillExId)
    {
        if (nSkillExId == -1)
        {
            return false;
        }
        for (int i = 0; i < MainPlayerSkillList.Length; i++)
        {
            if (MainPlayerSkillList[i].SkillExId == nSkillExId)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Adds SkillAddPoint from every slot whose SkillLayer equals nLayer. For example, slots on
    /// layer 2 holding 3 and 4 points give 7, and a layer no slot uses gives 0.
    /// </summary>
    public int GetLayerAddPoint(int nLayer)
    {
        int nPoint = 0;
        for (int i = 0; i < MainPlayerSkillList.Length; i++)
        {
            if (MainPlayerSkillList[i].SkillLayer == nLayer)
            {
                nPoint += MainPlayerSkillList[i].SkillAddPoint;
            }
        }
        return nPoint;
    }

    /// <summary>
    /// Adds SkillAddPoint from every slot regardless of layer, so it equals the sum of
    /// GetLayerAddPoint over all layers that are in use.
    /// </summary>
    public int GetTotalAddPoint()
    {
        int nPoint = 0;
        for (int i = 0; i < MainPlayerSkillList.Length; i++)
        {
            nPoint += MainPlayerSkillList[i].SkillAddPoint;
        }
        return nPoint;
    }

    //战斗随机的自动战斗启用技能的公共冷却时间
    float m_fSkillPublicCDTime;
    public float SkillPublicCDTime
    {
        get { return m_fSkillPublicCDTime; }
        set{ m_fSkillPublicCDTime = value; }
    }

    /// <summary>
    /// Cleans every existing slot in place. The array and its length stay the same, so references
    /// to the array stay valid.
    /// </summary>
    public void CleanUpOwnSkillInfo()
    {
        for (int i = 0; i < MainPlayerSkillList.Length; i++)
        {
            MainPlayerSkillList[i].CleanUp();
        }
    }

    int[] m_SkillBarList;
    public int[] SkillBarList
    {
        get { return m_SkillBarList; }
        set { m_SkillBarList = value; }
    }

    /// <summary>
    /// Each bar entry either points to an auto-skill set or holds a skill id directly. If the
    /// decoded auto index is 0..4, the set at that index is asked whether it contains the skill.
    /// Otherwise the entry's low digits are compared with skillId. For example, entry 2000123
    /// checks auto set 1, and entry 123 is compared as skill id 123.
    /// </summary>
    public bool IsInSkillBar(int skillId)
    {
        if (skillId == -1)
        {
            return false;
        }
        for (int i = 0; i < SkillBarList.Length; i++)
        {
            int nAutoSkillIndex = GetAutoSkillIndexFromBarInfo(SkillBarList[i]);
            // An index of 5 or more fails this test and drops to the direct comparison. For
            // example, entry 6000456 is compared as skill id 456.
            if (nAutoSkillIndex >= 0 && nAutoSkillIndex < 5)
            {
                if (m_MainPlayerAutoSkillList[nAutoSkillIndex].IsHaveSkillId(skillId))
                {
                    return true;
                }
            }
            else if (GetSkillIdFromBarInfo(SkillBarList[i]) == skillId)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Keeps the low six decimal digits: 3000456 gives 456 and 456 gives 456. Any negative entry,
    /// including the empty marker -1, gives -1.
    /// </summary>
    public static int GetSkillIdFromBarInfo(int barInfo)
    {
        if (barInfo < 0)
        {
            return -1;
        }
        return barInfo % 1000000;
    }

    public static int GetAutoSkillIndexFromBarInfo(int barInfo)
    {
        if (barInfo < 0)
        {
            return -1;
        }
        // Uses the part above the low six digits, minus one: 3000456 gives 2, and any entry below
        // 1000000 gives -1, which means a plain skill id. Negative entries also give -1.
        return barInfo / 1000000 - 1;
    }

    int m_nSkillRemaimPoint;
    public int SkillRemaimPoint
    {
        get { return m_nSkillRemaimPoint; }
		// The red dot is raised when points increase and cleared when points reach zero or less. A
		// decrease that stays positive leaves it unchanged. For example, 3 to 5 raises it, 5 to 2
		// keeps it, and 2 to 0 clears it. The comparison runs before the store because it needs
		// the old value.
		set 
        { 
            if (value > m_nSkillRemaimPoint)
            {
                m_bNeedShowSkillRedDot = true;
            }
            else if (value <= 0)
            {
                m_bNeedShowSkillRedDot = false;
            }
            m_nSkillRemaimPoint = value; 
            // The skill panel redraws its red dot only while it exists and is active in the
            // hierarchy. A hidden panel does not redraw here.
            if (UIControllerBase<SkillRootLogic>.Instance() != null && UIControllerBase<SkillRootLogic>.Instance().gameObject.activeInHierarchy)
            {
                UIControllerBase<SkillRootLogic>.Instance().UpdateSkillRedHot();
            }
        }
    }

    int m_nSkillWashFreeTimes;
    public int SkillWashFreeTimes
    {
        get { return m_nSkillWashFreeTimes; }
        set 
        { 
            m_nSkillWashFreeTimes = value; 
            if(UIControllerBase<SkillInfoLogic>.Instance() != null)
            {
                UIControllerBase<SkillInfoLogic>.Instance().UpdateFreeTimeInfo();
            }
        }
    }
    int m_nSkillLayer;
    public int SkillLayer
    {
        get { return m_nSkillLayer; }
        // The layer-up effect plays only when the stored layer was already above 0 and the new one
        // is higher, and only for new values 2 and 3. For example, 1 to 2 plays SKILLLAYER_2, but
        // the first assignment from 0 to 3 plays nothing, and 3 to 4 plays nothing.
        set 
        {
            // The old value must still be in the field for this test, so the assignment comes
            // after it.
            if (m_nSkillLayer > 0 && m_nSkillLayer < value)
            {
                if (value == 2)
                {
                    SkillLayerIncShowLogic.ShowSkillLayerIncEffect(SkillLayerIncShowLogic.SHOWTYPE.SKILLLAYER_2);
                }
                else if (value == 3)
                {
                    SkillLayerIncShowLogic.ShowSkillLayerIncEffect(SkillLayerIncShowLogic.SHOWTYPE.SKILLLAYER_3);
                }
            }
            m_nSkillLayer = value; 
        }
    }

    AutoSkillInfo[] m_MainPlayerAutoSkillList;
    public AutoSkillInfo[] MainPlayerAutoSkillList
    {
        get { return m_MainPlayerAutoSkillList; }
        set { m_MainPlayerAutoSkillList = value; }
    }

    bool m_bNeedShowSkillRedDot;
    public bool NeedShowSkillRedDot
    {
        get { return m_bNeedShowSkillRedDot; }
        set { m_bNeedShowSkillRedDot = value; }
    }

    bool m_bNeedShowTalentRedDot;
    public bool NeedShowTalentRedDot
    {
        get { return m_bNeedShowTalentRedDot; }
        set { m_bNeedShowTalentRedDot = value; }
    }

    Guild m_GuildInfo;
    public Guild GuildInfo
    {
        get { return m_GuildInfo; }
        set { m_GuildInfo = value; }
    }
    /// <summary>
    /// ulong.MaxValue as the guild guid means the player has no guild. A null guild object is
    /// treated the same way.
    /// </summary>
    public bool IsHaveGuild()
    {
        if (m_GuildInfo == null)
        {
            return false;
        }
        if (m_GuildInfo.GuildGuid == ulong.MaxValue)
        {
            return false;
        }

        return true;
    }
    /// <summary>
    /// True only when the player has a guild, the main player exists, and the main player's job in
    /// it equals 5. In every other case it returns false.
    /// </summary>
    public bool IsReserveGuildMember()
    {
        if(m_GuildInfo == null)
        {
            return false;
        }
        if (m_GuildInfo.GuildGuid == ulong.MaxValue)
        {
            return false;
        }
        if (ObjManager.MainPlayer != null)
        {
            int nJob = m_GuildInfo.GetMemberJob(ObjManager.MainPlayer.GUID);
            return nJob == 5;
        }
        return false;
    }
    /// <summary>
    /// Two ways count as membership. The first is an entry in the local member list whose job is
    /// not 5. The second is the other player's GuildGuid being equal to this guild's guid. A listed
    /// member with job 5 can therefore still pass through the second test.
    /// </summary>
    public bool IsGuildMember(Games.LogicObj.Obj_Player _otherPlayer)
    {
        if (_otherPlayer == null)
        {
            return false;
        }
        if (m_GuildInfo == null)
        {
            return false;
        }
        if (m_GuildInfo.GuildGuid == ulong.MaxValue)
        {
            return false;
        }
        if (_otherPlayer.GUID == ulong.MaxValue)
        {
            return false;
        }
        // GetMemberJob runs only when the key exists, because the && stops the evaluation early.
        if (m_GuildInfo.GuildMemberList.ContainsKey(_otherPlayer.GUID)
            && m_GuildInfo.GetMemberJob(_otherPlayer.GUID) != 5)
        {
            return true;
        }
        if (m_GuildInfo.GuildGuid == _otherPlayer.GuildGuid)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Compares the guild chief guid with the main player's GUID and returns false when no main
    /// player exists. m_GuildInfo itself is not null-checked here.
    /// </summary>
    public bool IsGuildChief()
    {
        return null != ObjManager.MainPlayer && m_GuildInfo.GuildChiefGuid == ObjManager.MainPlayer.GUID;
    }
    /// <summary>
    /// True only when the player has a guild, the guid is not MaxValue, and that member's Job
    /// equals 1. A guid not in the member list returns false.
    /// </summary>
    public bool IsGuildViceChief(ulong guid)
    {
        if (m_GuildInfo == null)
        {
            return false;
        }
        if (m_GuildInfo.GuildGuid == ulong.MaxValue)
        {
            return false;
        }
        if (guid == ulong.MaxValue)
        {
            return false;
        }
        if (m_GuildInfo.GuildMemberList.ContainsKey(guid))
        {
            if (m_GuildInfo.GuildMemberList[guid].Job == 1)
            {
                return true;
            }
            return false;
        }
        return false;
    }

    GuildList m_GuildList;
    public GuildList guildList
    {
        get { return m_GuildList; }
        set { m_GuildList = value; }
    }

    /// <summary>
    /// Counts members that report IsValid and have State 1. It reads the guild from
    /// GameManager.PlayerDataPool, not from this instance's field, and returns 0 for an empty
    /// member list.
    /// </summary>
    public int GetGuildOnLinePlayerCount()
    {
        int i = 0;
        foreach (var idPair in GameManager.PlayerDataPool.GuildInfo.GuildMemberList)
        {
            GuildMember member = idPair.Value;
            if (member.IsValid())
            {
                if (member.State == 1)
                {
                    ++i;
                }
            }
        }
        return i;
    }

    int m_GuildContribute;
    public int GuildContribute
    {
        get { return m_GuildContribute; }
        set { m_GuildContribute = value; }
    }

    Family m_FamilyInfo;
    public Family FamilyInfo
    {
        get { return m_FamilyInfo; }
        set { m_FamilyInfo = value; }
    }
    /// <summary>
    /// ulong.MaxValue as the family guid means the player has no family, and a null family object
    /// is treated the same way.
    /// </summary>
    public bool IsHaveFamily()
    {
        if (m_FamilyInfo == null)
        {
            return false;
        }
        if (m_FamilyInfo.FamilyGuid == ulong.MaxValue)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// The guid is first looked up in the team, and the result is true only when that team member's
    /// FamilyGuid equals this player's family guid. A guid that is not in the team returns false
    /// even if it belongs to the family.
    /// </summary>
    public bool IsTeamMemberIsFamilyMember(ulong _guid)
    {
        if (m_FamilyInfo == null)
        {
            return false;
        }
        if (m_FamilyInfo.FamilyGuid == ulong.MaxValue)
        {
            return false;
        }

        if (_guid == ulong.MaxValue)
        {
            return false;
        }

        // The team is read through GameManager.PlayerDataPool, not through m_TeamInfo on this
        // object.
        TeamMember tm = GameManager.PlayerDataPool.TeamInfo.GetTeamMember(_guid);
        if (tm == null)
            return false;

        if (tm.FamilyGuid == m_FamilyInfo.FamilyGuid)
        {
            return true;
        }
        return false;
    }
    public bool IsFamilyChief()
    {
        return null != ObjManager.MainPlayer && m_FamilyInfo.FamilyChiefGuid == ObjManager.MainPlayer.GUID;
    }

    FamilyList m_FamilyList;
    public FamilyList familyList
    {
        get { return m_FamilyList; }
        set { m_FamilyList = value; }
    }

    SwordTeam m_SwordTeamInfo;
    public SwordTeam SwordTeamInfo
    {
        get { return m_SwordTeamInfo; }
        set { m_SwordTeamInfo = value; }
    }
    /// <summary>
    /// ulong.MaxValue as the sword team guid means the player has no sword team.
    /// </summary>
    public bool IsHaveSwordTeam()
    {
        if (m_SwordTeamInfo == null)
        {
            return false;
        }
        if (m_SwordTeamInfo.SwordTeamGuid == ulong.MaxValue)
        {
            return false;
        }

        return true;
    }
    /// <summary>
    /// After the null and MaxValue guards, the player counts as a member if either test passes:
    /// being in the local member list, or having the same SwordTeamGuid.
    /// </summary>
    public bool IsSwordTeamMember(Games.LogicObj.Obj_Player _otherPlayer)
    {
        if (_otherPlayer == null)
        {
            return false;
        }
        if (m_SwordTeamInfo == null)
        {
            return false;
        }
        if (m_SwordTeamInfo.SwordTeamGuid == ulong.MaxValue)
        {
            return false;
        }
        if (_otherPlayer.GUID == ulong.MaxValue)
        {
            return false;
        }
        // Unlike IsGuildMember, there is no job-based exclusion here. Any listed guid counts.
        if (m_SwordTeamInfo.SwordTeamMemberList.ContainsKey(_otherPlayer.GUID)
            || m_SwordTeamInfo.SwordTeamGuid == _otherPlayer.SwordTeamGuid)
        {
            return true;
        }
        return false;
    }
    public bool IsSwordTeamChief()
    {
        return null != ObjManager.MainPlayer && m_SwordTeamInfo.SwordTeamChiefGuid == ObjManager.MainPlayer.GUID;
    }

    SwordTeamList m_SwordTeamList;
    public SwordTeamList swordteamList
    {
        get { return m_SwordTeamList; }
        set { m_SwordTeamList = value; }
    }

    Games.Title.GameTitle m_TitleInfo;
    public Games.Title.GameTitle TitleInfo
    {
        get { return m_TitleInfo; }
        set { m_TitleInfo = value; }
    }
    public bool IsHaveTitle(int titleid)
    {
        return m_TitleInfo.IsHaveTitle(titleid);
    }

    RelationList m_FriendList;
    public RelationList FriendList
    {
        get { return m_FriendList; }
        set { m_FriendList = value; }
    }

    RelationList m_BlackList;
    public RelationList BlackList
    {
        get { return m_BlackList; }
        set { m_BlackList = value; }
    }

    RelationList m_RecentContactList;
    public RelationList RecentContactList
    {
        get { return m_RecentContactList; }
        set { m_RecentContactList = value; }
    }

    Relation m_SelfRelationData;
    public Relation SelfRelationData
    {
        get { return m_SelfRelationData; }
        set { m_SelfRelationData = value; }
    }

    bool m_MarkNewFriendRedPiont;
    public bool MarkNewFriendRedPiont
    {
        get { return m_MarkNewFriendRedPiont; }
        set { m_MarkNewFriendRedPiont = value; }
    }

    string m_ApiFixActionStr;
    public string ApiFixActionStr
    {
        get { return m_ApiFixActionStr; }
        set { m_ApiFixActionStr = value; }
    }

    List<LiveShowRoom> m_LiveShowRoomList = new List<LiveShowRoom>();
    public List<LiveShowRoom> LiveShowRoomList
    {
        get { return m_LiveShowRoomList; }
        set { m_LiveShowRoomList = value; }
    }

    /// <summary>
    /// True only when both the room info and its host are set, the main player exists, and the host
    /// guid equals the main player's GUID.
    /// </summary>
    public bool IsLiveShowHost()
    {
        if (null == m_LiveShowRoomInfo || null == m_LiveShowRoomInfo.m_Host)
        {
            return false;
        }

        if (null == ObjManager.MainPlayer)
        {
            return false;
        }

        if (m_LiveShowRoomInfo.m_Host.m_Guid == ObjManager.MainPlayer.GUID)
        {
            return true;
        }

        return false;
    }
    public bool bNewLiveShowNotice = false;
    public float fNewLiveShowNoticeTime = 0.0f;

    public LiveShowRoomInfo m_LiveShowRoomInfo = null;


    //打开物品背包，关闭然后订单  身上穿戴的装备 收到推送-- 背包推送-- 回购推送-- 仓库推送
    public delegate void BackPackItemChange();
    public delegate void EquipPackItemChange();
    public delegate void BuyBackPackItemChange();
    public delegate void StoragePackItemChange();
    /// <summary>
    /// Static fields, so one set of subscribers serves every PlayerData instance. A subscriber
    /// stays registered until it removes itself.
    /// </summary>
    public static BackPackItemChange delegateBackPackItemChanged = null;
    public static EquipPackItemChange delegateEquipPackItemChanged = null;
    public static BuyBackPackItemChange delegateBuyBackPackItemChanged = null;
    public static StoragePackItemChange delegateStoragePackItemChanged = null;
    /// <summary>
    /// The null check is needed because invoking a delegate with no subscribers throws
    /// NullReferenceException. The three other pack notifiers use the same guard.
    /// </summary>
    public void OnUpdateItem_BackPack()
    {
        if (PlayerData.delegateBackPackItemChanged != null)
        {
            PlayerData.delegateBackPackItemChanged();
        }
    }

    public void OnUpdateItem_EquipPack()
    {
        if (PlayerData.delegateEquipPackItemChanged != null)
        {
            PlayerData.delegateEquipPackItemChanged();
        }
    }

    public void OnUpdateItem_BuyBackPack()
    {
        if (PlayerData.delegateBuyBackPackItemChanged != null)
        {
            PlayerData.delegateBuyBackPackItemChanged();
        }
        // The shop window flag is set even when no delegate is subscribed, so the buy-back list is
        // marked for update either way.
        SystemShopWindow.m_BuyBackItemUpdate = true;
    }   

    public void OnUpdateItem_StoragePack()
    {
        if (PlayerData.delegateStoragePackItemChanged != null)
        {
            PlayerData.delegateStoragePackItemChanged();
        }
    }

    /// <summary>
    /// Maps each of the four pack types to its pack field. Any other type value returns null, so
    /// callers must check the result.
    /// </summary>
    public Games.Item.ItemPack GetItemPack(Games.Item.ItemPack.Type type)
    {
        switch (type)
        {
            case Games.Item.ItemPack.Type.TYPE_BACKPACK:
                return m_BackPack;
            case Games.Item.ItemPack.Type.TYPE_EQUIPPACK:
                return m_EquipPack;
            case Games.Item.ItemPack.Type.TYPE_BUYBACKPACK:
                return m_BuyBackPack;
            case Games.Item.ItemPack.Type.TYPE_STORAGEPACK:
                return m_StoragePack;
        }
        return null;
    }

    int m_BackPackUnlockIndex;
    public int BackPackUnlockIndex
    {
        get { return m_BackPackUnlockIndex; }
        set { m_BackPackUnlockIndex = value; }
    }

    Games.Item.ItemPack m_BackPack;
    public Games.Item.ItemPack BackPack
    {
        get { return m_BackPack; }
        set { m_BackPack = value; }
    }

    Games.Item.ItemPack m_EquipPack;
    public Games.Item.ItemPack EquipPack
    {
        get { return m_EquipPack; }
        set { m_EquipPack = value; }
    }

    Games.Item.ItemPack m_BuyBackPack;
    public Games.Item.ItemPack BuyBackPack
    {
        get { return m_BuyBackPack; }
        set { m_BuyBackPack = value; }
    }

    Games.Item.ItemPack m_StoragePack;
    public Games.Item.ItemPack StoragePack
    {
        get { return m_StoragePack; }
        set { m_StoragePack = value; }
    }

    GemData m_GemData;
    public GemData GemData
    {
        get { return m_GemData; }
        set { m_GemData = value; }
    }

    //坐骑系统--start

    public Games.MountModule.MountParam m_objMountParam;

    //坐骑系统--end



    int m_TalismanEnergy;
    public int TalismanEnergy
    {
        get { return m_TalismanEnergy; }
        set { m_TalismanEnergy = value; }
    }
    /// <summary>
    /// Follows equip slot 9 to its MagicWeaponItem row through the item's DataID and returns the
    /// row's MountId. The result is -1 when the equip pack, the item or the table row is missing.
    /// </summary>
    public int GetEquipTalisman_MountId()
    {
        if(EquipPack == null)
        {
            return -1;
        }
        Games.Item.Item pItem = EquipPack.GetItem(9);
        if(pItem == null)
        {
            return -1;
        }
        Table.Tab_MagicWeaponItem pMagicItem = Table.TableManager.GetMagicWeaponItemByID(pItem.DataID, 0);
        if(pMagicItem == null)
        {
            return -1;
        }
        return pMagicItem.MountId;
    }
    /// <summary>
    /// Slot 9 counts as equipped only when an item object exists there and reports IsValid. An
    /// empty item object in the slot gives false.
    /// </summary>
    public bool IsEquipedTalisman()
    {
        if (EquipPack == null)
        {
            return false;
        }
        Games.Item.Item pItem = EquipPack.GetItem(9);
        if (pItem == null)
        {
            return false;
        }
        if (pItem.IsValid())
        {
            return true;
        }
        return false;
    }

    Team m_TeamInfo;
    public Team TeamInfo
    {
        get { return m_TeamInfo; }
        set { m_TeamInfo = value; }
    }
    bool m_bReqMercenaryData = false;
    /// <summary>
    /// The property name differs from its backing field, but the two are the same flag. The flag
    /// starts false and CleanUp sets it back to false.
    /// </summary>
    public bool ShowMercenaryUI
    {
        get { return m_bReqMercenaryData; }
        set { m_bReqMercenaryData = value; }
    }

	/// <summary>
	/// EMatch_None (-1) is the default of mMatchType, and the other two values are 0 and 1.
	/// </summary>
	public enum EMatchType
	{
		EMatch_None = -1,
		EMatch_Festival = 0,
		EMatch_HuoDong = 1,
	}
	EMatchType mMatchType = EMatchType.EMatch_None;

    public EMatchType MatchType
    {
        get { return mMatchType; }
        set { mMatchType = value; }
    }

    Boolean m_bAutoTeamState;
    public bool AutoTeamState
    {
        get { return m_bAutoTeamState; }
        set { m_bAutoTeamState = value; }
    }

    int m_AutoTeamTargetId = -1;
    public int AutoTeamTargetId
    {
        get { return m_AutoTeamTargetId; }
        set { m_AutoTeamTargetId = value; }
    }

    int m_ServerLevel = 1;
    public int ServerLevel
    {
        get { return m_ServerLevel; }
        set { m_ServerLevel = value; }
    }

    int m_selectTargetId = -1;
    public int SelectTargetId
    {
        get { return m_selectTargetId; }
        set { m_selectTargetId = value; }
    }

    int m_targetMinLv = 1;
    public int TargetMinLv
    {
        get { return m_targetMinLv; }
        set { m_targetMinLv = value; }
    }

    int m_targetMaxLv = GlobeVar.SAMSARA_2_MAX_LEVEL;
    public int TargetMaxLv
    {
        get { return m_targetMaxLv; }
        set { m_targetMaxLv = value; }
    }

	// 这家伙跟自动找队不矛盾，所以分开
	bool m_IsForBigWorldCopyScene = false;
	public bool IsForBigWorldCopyScene
	{
       get { return m_IsForBigWorldCopyScene; }
	   set { m_IsForBigWorldCopyScene = value; }
	}

	int m_BigWorldCopySceneID = -1;
	public int BigWorldCopySceneID
	{
		get { return m_BigWorldCopySceneID; }
		set { m_BigWorldCopySceneID = value; }
	}

	int m_BigWorldCopySceneGrade = -1;
	public int BigWorldCopySceneGrade
	{
		get { return m_BigWorldCopySceneGrade; }
		set { m_BigWorldCopySceneGrade = value; }
	}

	int m_BigWorldCopySceneWait = -1;
	public int BigWorldCpySceneWait
	{
		get { return m_BigWorldCopySceneWait; }
		set { m_BigWorldCopySceneWait = value; }
	}

	/// <summary>
	/// Sets the wait value to 50. Its default and its reset value in CleanUp are both -1.
	/// </summary>
	public void ResetBigWorldCopySceneWait()
	{
		m_BigWorldCopySceneWait = 50;
	}

    bool m_bIsInTeamFollow;
    public bool IsInTeamFollow
    {
        get { return m_bIsInTeamFollow; }
        set { m_bIsInTeamFollow = value; }
    }

    /// <summary>
    /// TeamID -1 means no team, and a null team object gives false as well.
    /// </summary>
    public  bool IsHaveTeam()
    {
        if (m_TeamInfo == null)
            return false;
        if (m_TeamInfo.TeamID == -1)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns false when there is no team or the guid is MaxValue. Otherwise it checks member
    /// slots 0 to 4 by guid and stops at the first match. m_TeamInfo is not null-checked here,
    /// unlike IsHaveTeam.
    /// </summary>
    public bool IsTeamMem(UInt64 guid)
    {
        if (m_TeamInfo.TeamID == -1)
        {
            return false;
        }

        if (guid == System.UInt64.MaxValue)
        {
            return false;
        }

        // The loop checks five slots. Members beyond index 4 would never be seen.
        for (int i = 0; i < 5; i++)
        {
            if (m_TeamInfo.GetTeamMember(i) != null && guid == m_TeamInfo.GetTeamMember(i).Guid)
            {
                return true;
            }
        }

        return false;
    }

    int m_nAutoTeamCD = -1;
    public int AutoTeamCD
    {
        get { return m_nAutoTeamCD; }
        set { m_nAutoTeamCD = value; }
    }

    /// <summary>
    /// Nothing happens unless auto team is on. For targets that are not special mission targets, it
    /// also stops when the team has 3 or more members or when no mercenary uses are left. Special
    /// targets skip both checks. The state is read from GameManager.PlayerDataPool, but the result
    /// is written to this instance's AutoTeamCD.
    /// </summary>
    public void StartAutoTeamCountDown()
    {
        if (!GameManager.PlayerDataPool.AutoTeamState)
        {
            return;
        }
        if (!GlobeDefine.MisConstVal.IsSpecialMisCopySceneTeamTargetId(GameManager.PlayerDataPool.AutoTeamTargetId))
        {
            if (GameManager.PlayerDataPool.TeamInfo.GetTeamMemberCount() >= 3)
            {
                return;
            }
            if (PVPData.MercenaryTimesLeft <= 0)
            {
                return;
            }
        }
        // The countdown is 120, or 60 when the server level is more than 10 above the main
        // player's level. For example, server 80 and player 69 give 60, and player 70 gives 120.
        // Without a main player it stays 120.
        int nNewVal = 120;
        if (ObjManager.MainPlayer != null && GameManager.PlayerDataPool.ServerLevel - ObjManager.MainPlayer.Level > 10)
        {
            nNewVal = 60;
        }
        AutoTeamCD = nNewVal;
    }

    /// <summary>
    /// Filter strings are stored in the order they were added. Duplicates are kept, and CleanUp
    /// does not empty the list.
    /// </summary>
    List<string> AbuseFilterList = new List<string>();
    /// <summary>
    /// Ignores null and empty strings and re-creates the list if it is null. Any other string is
    /// appended even if it is already present.
    /// </summary>
    public void AddAbuseFilter(string data)
    {
        if (string.IsNullOrEmpty(data))
        {
            return;
        }

        if (AbuseFilterList == null)
        {
            AbuseFilterList = new List<string>();
        }

        AbuseFilterList.Add(data);
    }
    /// <summary>
    /// Returns the first stored filter, in order of addition, that occurs inside str, or null if
    /// none does. For example, with filters "ab" and "bc", the string "abc" returns "ab". A null
    /// input also returns null.
    /// </summary>
    public string GetAbuseFilter(string str)
    {
        if (str == null)
        {
            return null;
        }

        if (AbuseFilterList == null)
        {
            return null;
        }

        for (int i = 0; i < AbuseFilterList.Count; i++)
        {
            if ((str.IndexOf(AbuseFilterList[i])) != -1)
            {
                return AbuseFilterList[i];
            }
        }
        return null;
    }

    public void ClearAbuseFilter()
    {
        if (AbuseFilterList != null)
        {

            AbuseFilterList.Clear();
        }
    }

    //-----------------------------------------------------------------------
    //货币管理
    //货币类型在erGlobeDefine文件里定义
    //货币取值在Table.TableManagePlayer 里的m_CurrencyLimit定义
    //-----------------------------------------------------------------------
    Currency m_Currency; //主角的货币
    /// <summary>
    /// The debt balances live in their own Currency object. The combined getters below decide
    /// between balance and debt for each currency type.
    /// </summary>
    Currency m_Currency_Debt; //主角的欠款货币
    public void SetMoney_SilverCoin(long lValue)
    {
        m_Currency.SetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN, lValue);
    }
    //获得银币的值，可以返回正数银币或负数欠款银币
    public long GetMoney_SilverCoin()
    {
        // A positive balance wins. If there is none, a positive debt is returned as a negative
        // number, and otherwise the result is 0. For example, balance 0 with debt 250 gives -250,
        // and balance 40 with debt 250 gives 40. The gold, YuanBao and bound YuanBao getters
        // follow the same rule.
        long money1 = m_Currency.GetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
        long money2 = m_Currency_Debt.GetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
        if (money1 > 0)
        {
            return money1;
        }
        if (money2 > 0)
        {
            return (-1) * money2;
        }
        return 0;
    }

    //金币
    public void SetMoney_GoldCoin(long lValue)
    {
        m_Currency.SetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN, lValue);
    }
    public long GetMoney_GoldCoin()
    {
        long money1 = m_Currency.GetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN);
        long money2 = m_Currency_Debt.GetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN);
        if (money1 > 0)
        {
            return money1;
        }
        if (money2 > 0)
        {
            return (-1) * money2;
        }
        return 0;
    }

    //元宝
    public void SetMoney_YuanBao(long lValue)
    {
        m_Currency.SetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO, lValue);
    }
    public long GetMoney_YuanBao()
    {
        long money1 = m_Currency.GetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO);
        long money2 = m_Currency_Debt.GetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO);
        if (money1 > 0)
        {
            return money1;
        }
        if (money2 > 0)
        {
            return (-1) * money2;
        }
        return 0;
    }

    //元宝（绑）
    public void SetMoney_YuanBaoBind(long lValue)
    {
        m_Currency.SetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND, lValue);
    }
    public long GetMoney_YuanBaoBind()
    {
        long money1 = m_Currency.GetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND);
        long money2 = m_Currency_Debt.GetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND);
        if (money1 > 0)
        {
            return money1;
        }
        if (money2 > 0)
        {
            return (-1) * money2;
        }
        return 0;
    }
    /// <summary>
    /// Adds the two signed results, so a debt in one currency lowers the total. For example, bound
    /// 50 and YuanBao debt 20 give 50 + (-20) = 30.
    /// </summary>
    public long GetMoney_YuanBaoAndBind()
    {
        return GetMoney_YuanBaoBind() + GetMoney_YuanBao();
    }

    // 所有的银币的和
    public long GetMoney_TotalAvailableSilverCoin()
    {
        // Counts each gold coin as 100 silver and adds the raw balances, ignoring debt. For
        // example, 3 gold and 45 silver give 345.
        return (m_Currency.GetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN) * 100) +
               (m_Currency.GetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN));
    }

    //服务器欠款
    //-----------------欠款
    //银币
    public void SetMoney_SilverCoin_Debt(long lValue)
    {
        m_Currency_Debt.SetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN, lValue);
    }
    //获得银币的值
    public long GetMoney_SilverCoin_Debt()
    {
        return m_Currency_Debt.GetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
    }

    //金币
    public void SetMoney_GoldCoin_Debt(long lValue)
    {
        m_Currency_Debt.SetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN, lValue);
    }
    public long GetMoney_GoldCoin_Debt()
    {
        return m_Currency_Debt.GetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN);
    }

    //元宝
    public void SetMoney_YuanBao_Debt(long lValue)
    {
        m_Currency_Debt.SetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO, lValue);
    }
    public long GetMoney_YuanBao_Debt()
    {
        return m_Currency_Debt.GetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO);
    }

    //元宝（绑）
    public void SetMoney_YuanBaoBind_Debt(long lValue)
    {
        m_Currency_Debt.SetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND, lValue);
    }
    public long GetMoney_YuanBaoBind_Debt()
    {
        return m_Currency_Debt.GetMoney(GlobeDefine.CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND);
    }

    //-----------------------------------------
    public void UpdateSyncMoney(ProtobufPacket.GC_SYN_ATTR packet)
    {
        // Applies only the fields the packet marks as present, so a missing field keeps its old
        // value. Each applied field fires OnMoneyChange separately, so a packet carrying three
        // fields notifies listeners three times. A null packet is ignored.
        if(packet == null)
        {
            return;
        }
        // Balances are applied before debts. Listeners fired in between can see a new balance next
        // to the old debt.
        if (packet.has_CurGoldCoin)
        {
            SetMoney_GoldCoin(packet.CurGoldCoin);
            OnMoneyChange();
        }
        if (packet.has_CurSilverCoin)
        {
            SetMoney_SilverCoin(packet.CurSilverCoin);
            OnMoneyChange();
        }
        if (packet.has_CurYuanBao)
        {
            SetMoney_YuanBao(packet.CurYuanBao);
            OnMoneyChange();
        }
        if (packet.has_CurBDYuanBao)
        {
            SetMoney_YuanBaoBind(packet.CurBDYuanBao);
            OnMoneyChange();
        }
        //-------------------------欠款
        if (packet.has_DebtGoldCoin)
        {
            SetMoney_GoldCoin_Debt(packet.DebtGoldCoin);
            OnMoneyChange();
        }
        if (packet.has_DebtSilverCoin)
        {
            SetMoney_SilverCoin_Debt(packet.DebtSilverCoin);
            OnMoneyChange();
        }
        if (packet.has_DebtYuanBao)
        {
            SetMoney_YuanBao_Debt(packet.DebtYuanBao);
            OnMoneyChange();
        }
        if (packet.has_DebtYuanBaoBind)
        {
            SetMoney_YuanBaoBind_Debt(packet.DebtYuanBaoBind);
            OnMoneyChange();
        }
        //------------------
    }

    /// <summary>
    /// Static, so all instances share the same money listeners. OnMoneyChange checks for null
    /// before invoking.
    /// </summary>
    public delegate void MoneyChanged();
    public static MoneyChanged delegateMoneyChanged;
    private void OnMoneyChange()
    {
        if (delegateMoneyChanged != null)
        {
            delegateMoneyChanged();
        }
    }

    //主角经验
    long m_nExp;
    /// <summary>
    /// Experience is stored as a 64-bit value, and CleanUp sets it back to 0.
    /// </summary>
    public long Exp
    {
        get { return m_nExp; }
        set { m_nExp = value; }
    }


    //主角永久持续的技能状态效果
    List<MainPlayerImpactInfo> m_MainPlayerImpactInfoList = new List<MainPlayerImpactInfo>();

    public List<MainPlayerImpactInfo> ImpactInfoList
    {
        get { return m_MainPlayerImpactInfoList; }
        set { m_MainPlayerImpactInfoList = value; }
    }
    /// <summary>
    /// Adds or removes one impact entry, then removes every entry that reports itself as invalid,
    /// and finally sorts the list.
    /// </summary>
    public void UpdateMainPlayerImpactInfo(ProtobufPacket.GC_UPDATE_NEEDIMPACTINFO packet)
    {
        // A new entry is added only if the impact id has a table row. Otherwise nothing is added,
        // but the removal sweep and sort below still run.
        if (packet.isAdd)//添加
        {
            Table.Tab_Impact pImpactConfig = Table.TableManager.GetImpactByID(packet.impactId, 0);
            if (pImpactConfig != null)
            {
                MainPlayerImpactInfo pImpactInfo = new MainPlayerImpactInfo();
                pImpactInfo.CleanUp();
                pImpactInfo.ImpactId = packet.impactId;
                // AddTime is the local DateTime.Now at the moment the packet is handled, not a
                // time sent by the server.
                pImpactInfo.AddTime = DateTime.Now;

                if (packet.has_continueTime)
                {
                    pImpactInfo.ContinueTime = packet.continueTime;
                }
                if (packet.has_remainTime)
                {
                    pImpactInfo.RemainTime = packet.remainTime;
                }

                if (packet.has_isDisableMove)
                {
                    pImpactInfo.IsDisableMove = packet.isDisableMove;
                }
                if (packet.has_isDisableSkill)
                {
                    pImpactInfo.IsDisableSkill = packet.isDisableSkill;
                }

                if (packet.has_isReliveContine)
                {
                    pImpactInfo.IsReliveContine = packet.isReliveContine;
                }
                if (packet.has_reliveSenderName)
                {
                    pImpactInfo.ReliveSenderName = packet.reliveSenderName;
                }

                // Logic id, class, icon and the flags come from the impact table. Optional packet
                // fields that are absent keep their CleanUp defaults.
                pImpactInfo.ImpactLogicId = pImpactConfig.LogicID;
                pImpactInfo.ImpactClass = pImpactConfig.ImpactClass;
                pImpactInfo.ImpactSubClass = pImpactConfig.ImpactSubClass;
                pImpactInfo.IsForever = (pImpactConfig.IsForever == 1);
                pImpactInfo.ImpactIcon = pImpactConfig.ImpactIcon;
                pImpactInfo.IsIconAlwaysShow = (pImpactConfig.IsIconAwaysShow == 1);
                pImpactInfo.IconProi = pImpactConfig.SelfIconProi;

                ImpactInfoList.Add(pImpactInfo);
            }
        }
        else //删除
        {
            // Among entries with the given id, the first one whose RemainTime is 0 or less is
            // chosen at once. Otherwise the one with the smallest RemainTime is chosen, and the
            // earlier one wins a tie. For example, remaining times 8, 3 and 5 pick the entry with
            // 3. The chosen entry is cleaned here and removed by the sweep below.
            int nIndex = -1;
            float curearleasttime = 0.0f;
            for (int i = 0; i < ImpactInfoList.Count; ++i)
            {
                if (ImpactInfoList[i].ImpactId == packet.impactId)
                {
                    // The break stops the search, so a later entry with 0 or less can never
                    // replace one found earlier.
                    if (ImpactInfoList[i].RemainTime <= 0.0f)
                    {
                        nIndex = i;
                        break;
                    }
                    //remove the most early created.
                    if (nIndex == -1)
                    {
                        nIndex = i;
                        curearleasttime = ImpactInfoList[i].RemainTime;
                    }
                    else if (curearleasttime > ImpactInfoList[i].RemainTime)
                    {
                        nIndex = i;
                        curearleasttime = ImpactInfoList[i].RemainTime;
                    }
                }
            }
            // nIndex stays -1 when no entry has the id, so a remove for an unknown impact changes
            // nothing.
            if (nIndex >= 0 && nIndex < ImpactInfoList.Count)
            {
                ImpactInfoList[nIndex].CleanUp();
            }
        }

        // Invalid entries are collected first and removed afterwards, because removing during the
        // indexed loop would shift later entries and skip some.
        List<MainPlayerImpactInfo> temlist = new List<MainPlayerImpactInfo>();
        for (int i = 0; i < ImpactInfoList.Count; i++)
        {
            if (!ImpactInfoList[i].IsVaild())
            {
                temlist.Add(ImpactInfoList[i]);
            }
        }

        for (int i = 0; i < temlist.Count; i++)
        {
            ImpactInfoList.Remove(temlist[i]);
        }

		// List.Sort() with no arguments uses the default comparison of MainPlayerImpactInfo to set
		// the order that callers see.
		ImpactInfoList.Sort();
    }

    FellowPack m_FellowPack;
    public FellowPack FellowPack
    {
        get { return m_FellowPack; }
        set { m_FellowPack = value; }
    }   

    int m_FellowStarItemLeftTimes;
    public int FellowStarItemLeftTimes
    {
        get { return m_FellowStarItemLeftTimes; }
        set { m_FellowStarItemLeftTimes = value; }
    }

    int m_FellowCloseItemLeftTimes;
    public int FellowCloseItemLeftTimes
    {
        get { return m_FellowCloseItemLeftTimes; }
        set { m_FellowCloseItemLeftTimes = value; }
    }

    int m_FellowCatchItemLeftTimes;
    public int FellowCatchItemLeftTimes
    {
        get { return m_FellowCatchItemLeftTimes; }
        set { m_FellowCatchItemLeftTimes = value; }
    }

    /// <summary>
    /// Nothing is shown below level 13. Above it, any one of three checks is enough: kiss items
    /// left with a fellow not at full kiss, any valid fellow with points available, or catch items
    /// left. Each check also needs its GameConfig switch to be on.
    /// </summary>
    public bool IsNeedFellowRedPoint()
    {
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level >= 13)
        {
            // The kiss check also needs the level to reach m_nOpenFellowKissLevel, so it can stay
            // off above 13.
            if (GlobeVar._GameConfig.m_bOpenFellowKiss && ObjManager.MainPlayer.Level >= GlobeVar._GameConfig.m_nOpenFellowKissLevel)
            {
                if (m_FellowCloseItemLeftTimes > 0)
                {
                    if (m_FellowPack.GetUnFullKissFellowCount() > 0)
                    {
                        return true;
                    }
                }
            }

            // The points check stops at the first fellow that is valid and has points available.
            if (GlobeVar._GameConfig.m_bOpenFellowPoint)
            {
                for (int i = 0; i < m_FellowPack.Fellows.Count; ++i)
                {
                    if (m_FellowPack.Fellows != null && m_FellowPack.Fellows[i].IsValid() && m_FellowPack.Fellows[i].IsAvailablePointForRedPoint())
                    {
                        return true;
                    }
                }
            }

            // The catch counter is read from GameManager.PlayerDataPool, while the close-item
            // counter above uses this instance's field.
            if (GlobeVar._GameConfig.m_bOpenFellowPicture && GameManager.PlayerDataPool.FellowCatchItemLeftTimes > 0)
            {
                return true;
            }
        }

        return false;
    }

    int m_CurStamina;
    public int CurStamina
    {
        get { return m_CurStamina; }
        set { m_CurStamina = value; }
    }

    int m_BuyStaminaTimes;
    public int BuyStaminaTimes
    {
        get { return m_BuyStaminaTimes; }
        set { m_BuyStaminaTimes = value; }
    }

    GlobeDefine.CollectSkill[] m_CollectSkills;
    public GlobeDefine.CollectSkill[] CollectSkills
    {
        get { return m_CollectSkills; }
        set { m_CollectSkills = value; }
    }

    int[] m_MakeSkills;
    public int[] MakeSkills
    {
        get { return m_MakeSkills; }
        set { m_MakeSkills = value; }
    }

    int[] m_MasterySkills;
    public int[] MasterySkills
    {
        get { return m_MasterySkills; }
        set { m_MasterySkills = value; }
    }

    /// <summary>
    /// The chat histories have getters only, but CleanUp assigns new instances. A reference cached
    /// before a reset keeps pointing at the old history.
    /// </summary>
    Games.Chat.ChatHistory m_ChatHistory = new Games.Chat.ChatHistory();
    public Games.Chat.ChatHistory ChatHistory
    {
        get { return m_ChatHistory; }
    }

    Games.Chat.ChatSendHistory m_ChatSendHistory = new Games.Chat.ChatSendHistory();
    public Games.Chat.ChatSendHistory ChatSendHistory
    {
        get { return m_ChatSendHistory; }
    }

    Games.Chat.VoiceChatHistory m_VoiceChatHistory = new Games.Chat.VoiceChatHistory();
    public Games.Chat.VoiceChatHistory VoiceChatHistory
    {
        get { return m_VoiceChatHistory; }
    }

    /// <summary>
    /// Static delegate for chat red-dot updates. HandleUpdateNewChatRed and HandleUpdateNewChatTell
    /// invoke their delegates only when they are non-null.
    /// </summary>
    public delegate void OnUpdateNewChatRed();
    public static OnUpdateNewChatRed delegateOnUpdateNewChatRed;
    public void HandleUpdateNewChatRed()
    {
        if (delegateOnUpdateNewChatRed!=null)
        {
            delegateOnUpdateNewChatRed();
        }
    }

    public delegate void OnUpdateNewChatTell();
    public static OnUpdateNewChatTell delegateOnUpdateNewChatTell;
    public void HandleUpdateNewChatTell()
    {
        if (delegateOnUpdateNewChatTell != null)
        {
            delegateOnUpdateNewChatTell();
        }
    }

    /// <summary>
    /// Five separate rolling notice queues, each emptied by CleanUp, which gives each one a new
    /// list.
    /// </summary>
    List<string> m_RollNoticeList0 = new List<string>();
    public List<string> RollNoticeList0
    {
        get { return m_RollNoticeList0; }
        set { m_RollNoticeList0 = value; }
    }

    List<string> m_RollNoticeList1 = new List<string>();
    public List<string> RollNoticeList1
    {
        get { return m_RollNoticeList1; }
        set { m_RollNoticeList1 = value; }
    }

    List<string> m_RollNoticeList2 = new List<string>();
    public List<string> RollNoticeList2
    {
        get { return m_RollNoticeList2; }
        set { m_RollNoticeList2 = value; }
    }

    List<string> m_RollNoticeList3 = new List<string>();
    public List<string> RollNoticeList3
    {
        get { return m_RollNoticeList3; }
        set { m_RollNoticeList3 = value; }
    }

    List<string> m_RollNoticeList4 = new List<string>();
    public List<string> RollNoticeList4
    {
        get { return m_RollNoticeList4; }
        set { m_RollNoticeList4 = value; }
    }

    MonthCardDataInfo m_MonthCardInfo;
    public MonthCardDataInfo MonthCardInfo
    {
        get { return m_MonthCardInfo; }
        set { m_MonthCardInfo = value; }
    }
    CycleDailySignDataInfo m_DailySignInfo;
    public CycleDailySignDataInfo DailySignInfo
    {
        get { return m_DailySignInfo; }
        set { m_DailySignInfo = value; }
    }

    TalismanList m_TalismanList;
    public TalismanList TalismanList
    {
        get { return m_TalismanList; }
        set { m_TalismanList = value; }
    }
    /// <summary>
    /// The skill base id is compared with the three GuanMo skill ids of the slot 9 item in order,
    /// and the bonus of the first match is returned. The result is 0 when there is no item, the
    /// item is invalid, or nothing matches.
    /// </summary>
    public int GetSkillIncLevByFaBao(int nSkillBaseId)
    {
        Games.Item.Item pItem = EquipPack.GetItem(9);
        if (pItem == null)
        {
            return 0;
        }
        if (!pItem.IsValid())
        {
            return 0;
        }
        // A base id equal to both the first and the second GuanMo id returns the first bonus,
        // because the chain stops at the first match.
        if (pItem.TalismanAttr.GuanMoSkillId1 == nSkillBaseId)
        {
            return pItem.TalismanAttr.GuanMoSkill1Zengyi;
        }
        else if (pItem.TalismanAttr.GuanMoSkillId2 == nSkillBaseId)
        {
            return pItem.TalismanAttr.GuanMoSkill2Zengyi;
        }
        else if (pItem.TalismanAttr.GuanMoSkillId3 == nSkillBaseId)
        {
            return pItem.TalismanAttr.GuanMoSkill3Zengyi;
        }
        return 0;
    }
    /// <summary>
    /// Uses the talisman skill level minus one, clamped at 0, as an index into the table's
    /// initiative skill list. For example, level 3 gives index 2. If the list has only 2 entries,
    /// that index is out of range and the method returns -1.
    /// </summary>
    public int GetFaBaoSkillExId()
    {
        Games.Item.Item pItem = EquipPack.GetItem(9);
        if (pItem == null)
        {
            return -1;
        }
        if (!pItem.IsValid())
        {
            return -1;
        }
        Table.Tab_MagicWeaponItem pMagicItem = Table.TableManager.GetMagicWeaponItemByID(pItem.DataID, 0);
        if (pMagicItem == null)
        {
            return -1;
        }
        int nTalismanSkillLevel = GetTalismanSkillLevel();
        nTalismanSkillLevel--;
        if (nTalismanSkillLevel < 0)
        {
            nTalismanSkillLevel = 0;
        }
        // This guard keeps GetInitiativeSkillBaseIdbyIndex within its range.
        if (nTalismanSkillLevel >= pMagicItem.getInitiativeSkillBaseIdCount())
        {
            return -1;
        }
        return pMagicItem.GetInitiativeSkillBaseIdbyIndex(nTalismanSkillLevel);
    }
    /// <summary>
    /// Finds the level whose experience band contains JuqiExp. The result is 0 when there is no
    /// item, the item is invalid, or no level-up row exists.
    /// </summary>
    private int GetTalismanSkillLevel()
    {
        Games.Item.Item pItem = EquipPack.GetItem(9);
        if (pItem == null)
        {
            return 0;
        }
        if (!pItem.IsValid())
        {
            return 0;
        }
        Table.Tab_TalismanSkillLevelUp pSkillUpConfig = Table.TableManager.GetTalismanSkillLevelUpByID(pItem.DataID, 0);
        if (pSkillUpConfig == null)
        {
            return 0;
        }

        // With thresholds [0, 100, 300, 600]: exp 50 gives 1, exp 150 gives 2, exp 300 gives 3,
        // and exp 700 finds no band, so the loop ends at 4, the threshold count. With fewer than
        // two thresholds the loop never runs and the result is 1.
        int nLevel = 1;
        int nValue = pItem.TalismanAttr.JuqiExp;
        // A level is picked when need[nLevel-1] <= exp < need[nLevel], so each band includes its
        // lower threshold and excludes its upper one.
        for (; nLevel < pSkillUpConfig.getLevelNeedExpCount(); ++nLevel)
        {
            if (nValue < pSkillUpConfig.GetLevelNeedExpbyIndex(nLevel)
                && nValue >= pSkillUpConfig.GetLevelNeedExpbyIndex(nLevel - 1))
            {
                break;
            }
        }
        return nLevel;
    }

    //坐骑战力 start
    TalismanVigourList m_TalismanVigourList;
    public TalismanVigourList TalismanVigourList
    {
        get { return m_TalismanVigourList; }
        set { m_TalismanVigourList = value; }
    }
    //坐骑战力 end

    CopyPlayerInfo m_PlayerCopyInfo;
    public CopyPlayerInfo PlayerCopyInfo
    {
        get { return m_PlayerCopyInfo; }
        set { m_PlayerCopyInfo = value; }
    }

    /// <summary>
    /// MaxValue means no pending duel request. CleanUp sets it back to that value.
    /// </summary>
    UInt64 m_AskGuidForDuel = UInt64.MaxValue;
    public UInt64 AskGuidForDuel
    {
        get { return m_AskGuidForDuel; }
        set { m_AskGuidForDuel = value; }
    }

    /// <summary>
    /// The marry index, time and lover name are not reset by CleanUp, but LoverGuid and MarryDaily
    /// are.
    /// </summary>
    int m_MarryIndex = 0;
    public int MarryIndex
    {
        get { return m_MarryIndex; }
        set { m_MarryIndex = value; }
    }

    UInt64 m_MarryTime = 0;
    public UInt64 MarryTime
    {
        get { return m_MarryTime; }
        set { m_MarryTime = value; }
    }

    string m_LoverName = String.Empty;
    public string LoverName
    {
        get { return m_LoverName; }
        set { m_LoverName = value; }
    }

    UInt64 m_LoverGuid = UInt64.MaxValue;
    public UInt64 LoverGuid
    {
        get { return m_LoverGuid; }
        set { m_LoverGuid = value; }
    }

    int m_MarryDaily = 0;
    public int MarryDaily
    {
        get { return m_MarryDaily; }
        set { m_MarryDaily = value; }
    }

    /// <summary>
    /// The treasure window is refreshed only when the value actually changes, so setting the same
    /// tier again costs nothing.
    /// </summary>
    int m_nTier = 1;
    public int Tier
    {
        get { return m_nTier; }
        set
        {
            int nOld = m_nTier;
            m_nTier = value;
            if (nOld != m_nTier)
            {
                if (TianDiBaoKuWindow.Instance() != null)
                {
                    TianDiBaoKuWindow.Instance().UpdateInfo();
                }
            }
        }
    }
    /// <summary>
    /// True only when the tier equals exactly 138. Any other value, higher or lower, gives false.
    /// </summary>
    public bool TdbkOver()
    {
        return m_nTier == 138;
    }

    int m_nSweep;
    public int Sweep
    {
        get { return m_nSweep; }
        set { m_nSweep = value; }
    }

    int m_nSweepCD;
    public int SweepCD
    {
        get { return m_nSweepCD; }
        set { m_nSweepCD = value; }
    }

    int m_nSealUnLockCount;
    public int SealUnLockCount
    {
        get { return m_nSealUnLockCount; }
        set { m_nSealUnLockCount = value; }
    }

    /// <summary>
    /// As with Tier, the sweep window is refreshed only when the cost actually changes.
    /// </summary>
    int m_nSweepNeedCost;
    public int SweepNeedCost
    {
        get { return m_nSweepNeedCost; }
        set
        {
            int nOld = m_nSweepNeedCost;
            m_nSweepNeedCost = value;
            if (nOld != m_nSweepNeedCost)
            {
                if (TianDiBaoKuWindow.Instance() != null)
                {
                    TianDiBaoKuWindow.Instance().UpdateSweep();
                }
            }
        }
    }

    /// <summary>
    /// A public field, so callers can replace it directly. CleanUp creates a new one and calls Init
    /// on it.
    /// </summary>
    public DailyDrawData m_DailyDrawData;

    ///////////////////////////////////
    long m_VipCost = 0; //消费的元宝数量
    public long VipCost
    {
        get { return m_VipCost; }
        set { m_VipCost = value; }
    }
    /// <summary>
    /// GetVipLevel returns this field, so the VIP level is the spending level and nothing else.
    /// </summary>
    int m_VipCostLevel = 0;
    public int VipCostLevel
    {
        get { return m_VipCostLevel; }
        set { m_VipCostLevel = value; }
    }

    public int GetVipLevel()
    {
        return m_VipCostLevel;
    }
    int m_VipRankCombatValue = 0;
    public int VipRankCombatValue
    {
        get { return m_VipRankCombatValue; }
        set { m_VipRankCombatValue = value; }
    }
    ///////////////////////////////////

    Games.Present.BillRecord m_BillRecord = new Games.Present.BillRecord();
    /// <summary>
    /// Getter only. CleanUp replaces the instance, so cached references go stale after a reset.
    /// </summary>
    public Games.Present.BillRecord BillRecord
    {
        get { return m_BillRecord; }
    }

    /// <summary>
    /// Static delegate fired by OnBillRecordChange, which checks for null before invoking.
    /// </summary>
    public delegate void BillRecordChange();
    public static BillRecordChange delegateBillRecordChange;

    public void OnBillRecordChange()
    {
        if (delegateBillRecordChange != null)
        {
            delegateBillRecordChange();
        }
    }

    //传功
    ChuanGong m_ChuangongInfo;
    public ChuanGong ChuangongInfo
    {
        get { return m_ChuangongInfo; }
        set { m_ChuangongInfo = value; }
    }

    Games.OnLineAward.OnLineAwardData m_OnLineAwardData = new Games.OnLineAward.OnLineAwardData();
    public Games.OnLineAward.OnLineAwardData OnLineAwardData
    {
        get { return m_OnLineAwardData; }
    }

    /// <summary>
    /// All eight online-award packet overloads pass the packet to m_OnLineAwardData without reading
    /// it.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_KXJFAWARD_DATA packet)
    {
        m_OnLineAwardData.HandlePacket(packet);
    }

    public void HandlePacket(ProtobufPacket.GC_JXGZAWARD_DATA packet)
    {
        m_OnLineAwardData.HandlePacket(packet);
    }

    public void HandlePacket(ProtobufPacket.GC_TGCFAWARD_DATA packet)
    {
        m_OnLineAwardData.HandlePacket(packet);
    }

    public void HandlePacket(ProtobufPacket.GC_XCTJAWARD_DATA packet)
    {
        m_OnLineAwardData.HandlePacket(packet);
    }

    public void HandlePacket(ProtobufPacket.GC_SYNC_KXJFAWARDTABLE packet)
    {
        m_OnLineAwardData.HandlePacket(packet);
    }

    public void HandlePacket(ProtobufPacket.GC_SYNC_JXGZAWARDTABLE packet)
    {
        m_OnLineAwardData.HandlePacket(packet);
    }

    public void HandlePacket(ProtobufPacket.GC_SYNC_TGCFAWARDTABLE packet)
    {
        m_OnLineAwardData.HandlePacket(packet);
    }

    public void HandlePacket(ProtobufPacket.GC_SYNC_XCTJAWARDTABLE packet)
    {
        m_OnLineAwardData.HandlePacket(packet);
    }

    /// <summary>
    /// Its only work is one Tick_Award call on the online award data. Timing the calls is up to the
    /// caller.
    /// </summary>
    public void Tick_PerSecond()
    {
        m_OnLineAwardData.Tick_Award();
    }

    //活跃度
    int m_nActivenessValue;
    /// <summary>
    /// After storing the value, it refreshes the copy-scene activeness panel only if that panel is
    /// active. It always recomputes the compensation red dot, and it refreshes the compensation
    /// window if the window exists.
    /// </summary>
    public int ActivenessValue
    {
        get { return m_nActivenessValue; }
        set
        {
            m_nActivenessValue = value;
            if (CopySceneRootLogic.Instance() != null && CopySceneRootLogic.Instance().gameObject.activeInHierarchy)
            {
                CopySceneRootLogic.Instance().InitActicenessInfo();
            }
            // This red-dot update runs on every assignment, whether or not any window is open.
            ItemCompensateData.UpdateRedDotShow();
            if (null != ItemCompensateWindow.Instance())
            {
                ItemCompensateWindow.Instance().FreshWindow();
            }
        }
    }

    //活跃度已领取标志
    int m_nActivenessBoundFlag;
    /// <summary>
    /// Only the copy-scene activeness panel is refreshed here. The compensation data is not
    /// touched, unlike in ActivenessValue.
    /// </summary>
    public int ActivenessBoundFlag
    {
        get { return m_nActivenessBoundFlag; }
        set 
        { 
            m_nActivenessBoundFlag = value;
            if (CopySceneRootLogic.Instance() != null && CopySceneRootLogic.Instance().gameObject.activeInHierarchy)
            {
                CopySceneRootLogic.Instance().InitActicenessInfo();
            }
        }
    }

    //玩家当前可加倍活跃度
    List<int> m_ActivenessAddTimesList = new List<int>();
    public List<int> ActivenessAddTimesList
    {
        get { return m_ActivenessAddTimesList; }
        set { m_ActivenessAddTimesList = value; }
    }

    GlobeDefine.ExchangeCount[] m_ExcCounts;
    /// <summary>
    /// The caller chooses the slot. An out-of-range index is ignored, and a valid one overwrites
    /// both the data id and the count before the exchange window tips are refreshed.
    /// </summary>
    public void SetExchangeCount(int nIdx, int nExcDataId, int nCount)
    {
        if (nIdx < 0 || nIdx >= m_ExcCounts.Length)
        {
            return;
        }
        m_ExcCounts[nIdx].m_excdataid = nExcDataId;
        m_ExcCounts[nIdx].m_count = nCount;
        if (TokensExchangeWindow.Instance() != null)
        {
            TokensExchangeWindow.Instance().UpdateExchangeTips();
        }
    }
    /// <summary>
    /// Linear search that returns the count of the first slot with this data id, or -1 when no slot
    /// has it.
    /// </summary>
    public int GetExchangeCount(int nExcDataId)
    {
        for (int i = 0; i < m_ExcCounts.Length; ++i)
        {
            if (m_ExcCounts[i].m_excdataid == nExcDataId)
            {
                return m_ExcCounts[i].m_count;
            }
        }
        return -1;
    }

    Games.Gene.GeneInfo m_GeneInfo = new Games.Gene.GeneInfo();
    public Games.Gene.GeneInfo GeneInfo
    {
        get { return m_GeneInfo; }
    }

    public delegate void GeneLevelChanged();
    public static GeneLevelChanged delegateGeneLevelChanged;
    /// <summary>
    /// Static, so it can be called without an instance. It invokes all gene-level listeners if any
    /// are registered.
    /// </summary>
    public static void OnGeneLevelChange()
    {
        if (delegateGeneLevelChanged != null)
        {
            delegateGeneLevelChanged();
        }
    }

    /// <summary>
    /// Stores today's numeral day in preferences, which makes IsShowGeneRed return false for the
    /// rest of the day.
    /// </summary>
    public void SetGeneAlreadyTipToday()
    {
        PlayerPreferenceData.GeneTipDay = Utils.DateToNumeralDay(DateTime.Now);
    }

    /// <summary>
    /// Once today has been marked, this returns false whatever the data holds. Otherwise it returns
    /// whether any new gene exists.
    /// </summary>
    public bool IsShowGeneRed()
    {
        int nGeneTipDay = PlayerPreferenceData.GeneTipDay;
        int nToday = Utils.DateToNumeralDay(DateTime.Now);
        if (nGeneTipDay == nToday)
        {
            return false;
        }

        return m_GeneInfo.IsHaveNewGene();
    }

    List<ChatRoom> m_ChatRoomList = new List<ChatRoom>();
    public List<ChatRoom> ChatRoomList
    {
        get { return m_ChatRoomList; }
        set { m_ChatRoomList = value; }
    }
    public ChatRoomInfo m_ChatRoomInfo = null;
    public bool m_ChatRoomSentGift = false;
    /// <summary>
    /// The main player is host if the room host's guid matches. For room types 1 and 2, matching
    /// m_fHost also counts, but a missing m_fHost gives false.
    /// </summary>
    public bool IsChatRoomHost()
    {
        if (null == m_ChatRoomInfo || null == m_ChatRoomInfo.m_Host)
        {
            return false;
        }
        if (null == ObjManager.MainPlayer)
        {
            return false;
        }
        if (m_ChatRoomInfo.m_Host.m_Guid == ObjManager.MainPlayer.GUID)
        {
            return true;
        }
        if (m_ChatRoomInfo.m_nRoomType == 1
            || m_ChatRoomInfo.m_nRoomType == 2)
        {
            if (null == m_ChatRoomInfo.m_fHost)
            {
                return false;
            }
            if (m_ChatRoomInfo.m_fHost.m_Guid == ObjManager.MainPlayer.GUID)
            {
                return true;
            }
        }
        return false;
    }

    public delegate void NewFashionListChange();
    public static NewFashionListChange delegateNewFashionListChange;
    public void OnNewFashionListChange()
    {
        if (delegateNewFashionListChange != null)
        {
            delegateNewFashionListChange();
        }
    }

    /// <summary>
    /// The fashion info and level reward have getters only. CleanUp replaces them, so references
    /// cached before a reset are not updated.
    /// </summary>
    Games.Fashion.FashionInfo m_FashionInfo = new Games.Fashion.FashionInfo();
    public Games.Fashion.FashionInfo FashionInfo
    {
        get { return m_FashionInfo; }
    }

    LevelReward m_LevelReward = new LevelReward();
    public LevelReward LevelReward
    {
        get { return m_LevelReward; }
    }

    /// <summary>
    /// A talent id list with a setter. CleanUp gives it a new empty list.
    /// </summary>
    List<Int32> m_TalentIdList;
    public List<Int32> TalentIdList
    {
        get { return m_TalentIdList; }
        set { m_TalentIdList = value; }
    }

    /// <summary>
    /// The talent panel updates its top tips only while it is active. Otherwise the value is simply
    /// stored.
    /// </summary>
    int m_TalentLayer;
    public int TalentLayer
    {
        get { return m_TalentLayer; }
        set
        {
            m_TalentLayer = value;
            if(UIControllerBase<TalentInfoLogic>.Instance() != null && UIControllerBase<TalentInfoLogic>.Instance().gameObject.activeInHierarchy)
            {
                UIControllerBase<TalentInfoLogic>.Instance().UpdateTopTipsInfo();
            }
        }
    }

    int m_TalentAddPoint;
    public int TalentAddPoint
    {
        get { return m_TalentAddPoint; }
        set
        {
            m_TalentAddPoint = value;
            if (UIControllerBase<TalentInfoLogic>.Instance() != null && UIControllerBase<TalentInfoLogic>.Instance().gameObject.activeInHierarchy)
            {
                UIControllerBase<TalentInfoLogic>.Instance().UpdateAddPoint();
                UIControllerBase<TalentInfoLogic>.Instance().UpdateCurLayerShow();
            }
        }
    }

    /// <summary>
    /// The red dot follows the same rule as SkillRemaimPoint: it is raised when points increase and
    /// cleared when they reach zero or less. Spending from a positive balance also saves the
    /// current CombatValue and sets the power-up reminder. For example, 5 to 3 saves it, and 0 to 3
    /// does not.
    /// </summary>
    int m_TalentRemainPoint;
    public int TalentRemainPoint
    {
        get { return m_TalentRemainPoint; }
        set
        {
            if(value > m_TalentRemainPoint)
            {
                m_bNeedShowTalentRedDot = true;
            }
            else if(value <= 0)
            {
                m_bNeedShowTalentRedDot = false;
            }

            // This test needs the old value in the field, so it must run before the assignment
            // below.
            if(m_TalentRemainPoint > 0 && m_TalentRemainPoint > value)
            {
                PowerUpLogic.s_mOldCombatValue = this.CombatValue;
                PowerUpLogic.s_bShowRemind = true;
            }

            // After storing, three talent panel parts are redrawn if the talent panel is active,
            // and the talent red dot on the skill root is redrawn if that panel is active.
            m_TalentRemainPoint = value;
            if (UIControllerBase<TalentInfoLogic>.Instance() != null && UIControllerBase<TalentInfoLogic>.Instance().gameObject.activeInHierarchy)
            {
                UIControllerBase<TalentInfoLogic>.Instance().UpdateRemainPoint();
                UIControllerBase<TalentInfoLogic>.Instance().UpdateCurLayerShow();
				UIControllerBase<TalentInfoLogic>.Instance().UpdateSeriesSpriColor();
            }
            if (UIControllerBase<SkillRootLogic>.Instance() != null && UIControllerBase<SkillRootLogic>.Instance().gameObject.activeInHierarchy)
            {
                UIControllerBase<SkillRootLogic>.Instance().UpdateTalentRedHot();
            }
        }
    }

    int m_Honour; 
    public int Honour
    {
        get { return m_Honour; }
        set { m_Honour = value; }
    }

    PrayExpShowInfo m_PrayExpShowInfo;
    public PrayExpShowInfo PrayExpShowInfo
    {
        get { return m_PrayExpShowInfo; }
        set { m_PrayExpShowInfo = value; }
    }

    int m_PrayExp_Activity;
    public int PrayExp_Activity
    {
        get { return m_PrayExp_Activity; }
        set { m_PrayExp_Activity = value; }
    }

    /// <summary>
    /// True when either the normal offline exp or the normal activity exp waiting to be claimed is
    /// positive.
    /// </summary>
    public bool IsNeedShowPrayExpReceive()
    {
        return m_PrayExpShowInfo.m_OfflineExp_Normal > 0
            || m_PrayExpShowInfo.m_ActivityExp_Normal > 0;
    }

    /// <summary>
    /// Getter only. CleanUp empties this list in place instead of replacing it.
    /// </summary>
    List<LimitShopGoods> m_LimitShopInfo = new List<LimitShopGoods>();
    public List<LimitShopGoods> LimitShopInfo
    {
        get { return m_LimitShopInfo; }
    }

    /// <summary>
    /// -1 is the version before any shop data has arrived, and CleanUp sets it back to -1.
    /// </summary>
    int m_LimitShopVersion = -1;
    public int LimitShopVersion
    {
        get { return m_LimitShopVersion; }
        set { m_LimitShopVersion = value; }
    }

    /// <summary>
    /// LimitShopReqTime is not reset by CleanUp.
    /// </summary>
    int m_LimitShopReqTime = 0;
    public int LimitShopReqTime
    {
        get { return m_LimitShopReqTime; }
        set { m_LimitShopReqTime = value; }
    }

    public void SetLimitShopAlreadyTipToday()
    {
        PlayerPreferenceData.LimitShopTipDay = Utils.DateToNumeralDay(DateTime.Now);
    }

    /// <summary>
    /// Returns false once today has been marked. Otherwise it returns true if any item has
    /// PlayerRemain above 0 and server stock that is either positive or -1.
    /// </summary>
    public bool IsShowLimitShopRed()
    {
        int nTipDay = PlayerPreferenceData.LimitShopTipDay;
        int nToday = Utils.DateToNumeralDay(DateTime.Now);
        if (nTipDay == nToday)
        {
            return false;
        }

        for (int i = 0; i < m_LimitShopInfo.Count; i++)
        {
            if (m_LimitShopInfo[i].m_PlayerRemain > 0)
            {
                // For example, PlayerRemain 2 with ServerRemain 0 is skipped, while ServerRemain
                // -1 or 4 returns true.
                if (m_LimitShopInfo[i].m_ServerRemain <= 0 && m_LimitShopInfo[i].m_ServerRemain != (-1))
                {
                    continue;
                }
                return true;
            }
        }

        return false;
    }

    bool m_bIsVaildOldAccount = false;
    public bool IsVaildOldAccount
    {
        get { return m_bIsVaildOldAccount; }
        set { m_bIsVaildOldAccount = value; }
    }

    /// <summary>
    /// Every assignment refreshes both the welfare red dot and the function button welfare red dot,
    /// even if the value did not change.
    /// </summary>
    bool m_bIsHaveOldAccountBonus = false;
    public bool IsHaveOldAccountBonus
    {
        get { return m_bIsHaveOldAccountBonus; }
        set
        {
            m_bIsHaveOldAccountBonus = value;
            if (FuLiRootController.Instance() != null)
            {
                FuLiRootController.Instance().UpdateOldAccountRedDot();
            }
            if (FunctionButtonController.Instance() != null)
            {
                FunctionButtonController.Instance().UpdateFuLiRedDot();
            }
        }
    }

    /// <summary>
    /// The SNS lists have getters only. CleanUp replaces them, so callers should fetch them again
    /// after a reset.
    /// </summary>
    List<Games.SNS.SNSCodeUser> m_SNSCodeUser_Share = new List<Games.SNS.SNSCodeUser>();
    public List<Games.SNS.SNSCodeUser> SNSCodeUser_Share
    {
        get { return m_SNSCodeUser_Share; }
    }

    List<Games.SNS.SNSCodeUser> m_SNSCodeUser_Fashion = new List<Games.SNS.SNSCodeUser>();
    public List<Games.SNS.SNSCodeUser> SNSCodeUser_Fashion
    {
        get { return m_SNSCodeUser_Fashion; }
    }

    bool m_OpenSNSCode = false;
    public bool OpenSNSCode
    {
        get { return m_OpenSNSCode; }
        set { m_OpenSNSCode = value; }
    }

    bool m_IsSNSCodeSender_Share = false;
    public bool IsSNSCodeSender_Share
    {
        get { return m_IsSNSCodeSender_Share; }
        set { m_IsSNSCodeSender_Share = value; }
    }

    bool m_IsSNSCodeSender_Fashion = false;
    public bool IsSNSCodeSender_Fashion
    {
        get { return m_IsSNSCodeSender_Fashion; }
        set { m_IsSNSCodeSender_Fashion = value; }
    }

    List<bool> m_SNSFashion_MisComplete = new List<bool>();
    public List<bool> SNSFashion_MisComplete
    {
        get { return m_SNSFashion_MisComplete; }
    }

    bool m_FirstLogin_SNSShare = false;
    public bool FirstLogin_SNSShare
    {
        get { return m_FirstLogin_SNSShare; }
        set { m_FirstLogin_SNSShare = value; }
    }

    bool m_FirstLogin_SNSFashion = false;
    public bool FirstLogin_SNSFashion
    {
        get { return m_FirstLogin_SNSFashion; }
        set { m_FirstLogin_SNSFashion = value; }
    }

    /// <summary>
    /// Stores today's numeral day, which makes IsShowYuanBaoShopTimeFlag return false for the rest
    /// of the day.
    /// </summary>
    public void SetYuanBaoShopAlreadyTipToday()
    {
        PlayerPreferenceData.YuanBaoShopTipDay = Utils.DateToNumeralDay(DateTime.Now);
    } 

    /// <summary>
    /// Returns false once today has been marked. Otherwise it returns true if any shop entry's
    /// first record has SellStart or SellEnd different from -1.
    /// </summary>
    public bool IsShowYuanBaoShopTimeFlag()
    {
        int nTipDay = PlayerPreferenceData.YuanBaoShopTipDay;
        int nToday = Utils.DateToNumeralDay(DateTime.Now);
        if (nTipDay == nToday)
        {
            return false;
        }

        foreach (var pair in Table.TableManager.GetYuanBaoShop())
        {
            // Only the first record of each entry is checked. The loop skips it when it is null.
            Table.Tab_YuanBaoShop yuanbaoinfo = pair.Value[0];
            if (yuanbaoinfo == null)
            {
                continue;
            }
            if (yuanbaoinfo.SellStart != (-1) || yuanbaoinfo.SellEnd != (-1))
            {
                return true;
            }

        }

        return false;
    }

    bool m_ShowCDKEYPoint = false;
    public bool ShowCDKEYPoint
    {
        get { return m_ShowCDKEYPoint; }
        set { m_ShowCDKEYPoint = value; }
    }

    int m_EnergyValue = 0;
    public int EnergyValue
    {
        get { return m_EnergyValue; }
        set { m_EnergyValue = value; }
    }

    long m_HPStore = 0;
    public long HPStore
    {
        get { return m_HPStore; }
        set { m_HPStore = value; }
    }

    long m_MPStore = 0;
    public long MPStore
    {
        get { return m_MPStore; }
        set { m_MPStore = value; }
    }

    /// <summary>
    /// Starts true and goes back to true on CleanUp. Nothing in this class clears it.
    /// </summary>
    bool m_FirstSyncAttr = true;
    public bool FirstSyncAttr
    {
        get { return m_FirstSyncAttr; }
        set { m_FirstSyncAttr = value; }
    }

    /// <summary>
    /// Public fields holding the equip-intensity selection. CleanUp sets them back to null, the
    /// invalid tab and gem types, and -1 parameters.
    /// </summary>
    public Games.Item.Item mEIEquip;
    public Games.Item.Item mEIStuf;
    public EquipIntensityController.CUR_TAB_TYPE mEITabType = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_INVALID;
    public EquipIntensityController.TAB_GEM_TYPE mEIGemType;
    public int mEIParam1 = -1;
    public int mEIParam2 = -1;
    /// <summary>
    /// The pay activity packet, the level limit and the mask word list are public and are not
    /// touched by CleanUp.
    /// </summary>
    public ProtobufPacket.GC_SYNC_PAYACT_DATA mPayActData;
    public int MengJingHeYangLimitLevel = -1;
    public List<string> mMaskWord = new List<string>();
    
    /// <summary>
    /// The recharge-double fields that follow are plain stored values. CleanUp does not reset any
    /// of them.
    /// </summary>
    bool m_IsOpenRechargeDouble;
    public bool IsOpenRechargeDouble
    {
        get { return m_IsOpenRechargeDouble; }
        set { m_IsOpenRechargeDouble = value; }
    }
    int m_Rechargedouble_Base_Yuan1_LeftTime;
    public int Rechargedouble_Base_Yuan1_LeftTime
    {
        get { return m_Rechargedouble_Base_Yuan1_LeftTime; }
        set { m_Rechargedouble_Base_Yuan1_LeftTime = value; }
    }
    int m_Rechargedouble_Base_Yuan6_LeftTime;
    public int Rechargedouble_Base_Yuan6_LeftTime
    {
        get { return m_Rechargedouble_Base_Yuan6_LeftTime; }
        set { m_Rechargedouble_Base_Yuan6_LeftTime = value; }
    }
    int m_Rechargedouble_Base_Yuan30_LeftTime;
    public int Rechargedouble_Base_Yuan30_LeftTime
    {
        get { return m_Rechargedouble_Base_Yuan30_LeftTime; }
        set { m_Rechargedouble_Base_Yuan30_LeftTime = value; }
    }
    int m_Rechargedouble_Base_Yuan50_LeftTime;
    public int Rechargedouble_Base_Yuan50_LeftTime
    {
        get { return m_Rechargedouble_Base_Yuan50_LeftTime; }
        set { m_Rechargedouble_Base_Yuan50_LeftTime = value; }
    }
    int m_Rechargedouble_Base_Yuan98_LeftTime;
    public int Rechargedouble_Base_Yuan98_LeftTime
    {
        get { return m_Rechargedouble_Base_Yuan98_LeftTime; }
        set { m_Rechargedouble_Base_Yuan98_LeftTime = value; }
    }
    int m_Rechargedouble_Base_Yuan198_LeftTime;
    public int Rechargedouble_Base_Yuan198_LeftTime
    {
        get { return m_Rechargedouble_Base_Yuan198_LeftTime; }
        set { m_Rechargedouble_Base_Yuan198_LeftTime = value; }
    }
    int m_Rechargedouble_Base_Yuan328_LeftTime;
    public int Rechargedouble_Base_Yuan328_LeftTime
    {
        get { return m_Rechargedouble_Base_Yuan328_LeftTime; }
        set { m_Rechargedouble_Base_Yuan328_LeftTime = value; }
    }
    int m_Rechargedouble_Base_Yuan648_LeftTime;
    public int Rechargedouble_Base_Yuan648_LeftTime
    {
        get { return m_Rechargedouble_Base_Yuan648_LeftTime; }
        set { m_Rechargedouble_Base_Yuan648_LeftTime = value; }
    }
    int m_Rechargedouble_Base_Anynum_LeftValue;
    public int Rechargedouble_Base_Anynum_LeftValue
    {
        get { return m_Rechargedouble_Base_Anynum_LeftValue; }
        set { m_Rechargedouble_Base_Anynum_LeftValue = value; }
    }

    // 充值翻倍活动
    bool m_IsInRechargedoubleActivity;
    /// <summary>
    /// The activity flag, begin, end and per-amount counters are stored as given and are not reset
    /// by CleanUp.
    /// </summary>
    public bool IsInRechargedoubleActivity
    {
        get { return m_IsInRechargedoubleActivity; }
        set { m_IsInRechargedoubleActivity = value; }
    }
    int m_Rechargedouble_Activity_Begin;
    public int Rechargedouble_Activity_Begin
    {
        get { return m_Rechargedouble_Activity_Begin; }
        set { m_Rechargedouble_Activity_Begin = value; }
    }
    int m_Rechargedouble_Activity_End;
    public int Rechargedouble_Activity_End
    {
        get { return m_Rechargedouble_Activity_End; }
        set { m_Rechargedouble_Activity_End = value; }
    }
    int m_Rechargedouble_Activity_Yuan1_LeftTime;
    public int Rechargedouble_Activity_Yuan1_LeftTime
    {
        get { return m_Rechargedouble_Activity_Yuan1_LeftTime; }
        set { m_Rechargedouble_Activity_Yuan1_LeftTime = value; }
    }
    int m_Rechargedouble_Activity_Yuan6_LeftTime;
    public int Rechargedouble_Activity_Yuan6_LeftTime
    {
        get { return m_Rechargedouble_Activity_Yuan6_LeftTime; }
        set { m_Rechargedouble_Activity_Yuan6_LeftTime = value; }
    }
    int m_Rechargedouble_Activity_Yuan30_LeftTime;
    public int Rechargedouble_Activity_Yuan30_LeftTime
    {
        get { return m_Rechargedouble_Activity_Yuan30_LeftTime; }
        set { m_Rechargedouble_Activity_Yuan30_LeftTime = value; }
    }
    int m_Rechargedouble_Activity_Yuan50_LeftTime;
    public int Rechargedouble_Activity_Yuan50_LeftTime
    {
        get { return m_Rechargedouble_Activity_Yuan50_LeftTime; }
        set { m_Rechargedouble_Activity_Yuan50_LeftTime = value; }
    }
    int m_Rechargedouble_Activity_Yuan98_LeftTime;
    public int Rechargedouble_Activity_Yuan98_LeftTime
    {
        get { return m_Rechargedouble_Activity_Yuan98_LeftTime; }
        set { m_Rechargedouble_Activity_Yuan98_LeftTime = value; }
    }
    int m_Rechargedouble_Activity_Yuan198_LeftTime;
    public int Rechargedouble_Activity_Yuan198_LeftTime
    {
        get { return m_Rechargedouble_Activity_Yuan198_LeftTime; }
        set { m_Rechargedouble_Activity_Yuan198_LeftTime = value; }
    }
    int m_Rechargedouble_Activity_Yuan328_LeftTime;
    public int Rechargedouble_Activity_Yuan328_LeftTime
    {
        get { return m_Rechargedouble_Activity_Yuan328_LeftTime; }
        set { m_Rechargedouble_Activity_Yuan328_LeftTime = value; }
    }
    int m_Rechargedouble_Activity_Yuan648_LeftTime;
    public int Rechargedouble_Activity_Yuan648_LeftTime
    {
        get { return m_Rechargedouble_Activity_Yuan648_LeftTime; }
        set { m_Rechargedouble_Activity_Yuan648_LeftTime = value; }
    }

    //充值活动
    bool m_GetDayCardAward;
    public bool GetDayCardAward
    {
        get { return m_GetDayCardAward; }
        set { m_GetDayCardAward = value; }
    }
    bool m_GetDayCard2Award;
    public bool GetDayCard2Award
    {
        get { return m_GetDayCard2Award; }
        set { m_GetDayCard2Award = value; }
    }
    bool m_GetDayCard3Award;
    public bool GetDayCard3Award
    {
        get { return m_GetDayCard3Award; }
        set { m_GetDayCard3Award = value; }
    }
    int m_RechargeNumToday;
    public int RechargeNumToday
    {
        get { return m_RechargeNumToday; }
        set { m_RechargeNumToday = value; }
    }
    /// <summary>
    /// The click flags start true and OnTodayFirstLogin sets them to false. The flags with defaults
    /// start at true, and nothing in this class sets them back to true.
    /// </summary>
    bool m_ClickDayCard = true;
    public bool ClickDayCard
    {
        get { return m_ClickDayCard; }
        set { m_ClickDayCard = value; }
    }
    bool m_GetFirstChargeAward;
    public bool GetFirstChargeAward
    {
        get { return m_GetFirstChargeAward; }
        set { m_GetFirstChargeAward = value; }
    }
    bool m_ClickFirstCharge = true;
    public bool ClickFirstCharge
    {
        get { return m_ClickFirstCharge; }
        set { m_ClickFirstCharge = value; }
    }

    /// <summary>
    /// Sets all five click flags to false, marks both SNS first-login flags, and sets four static
    /// first-login flags on RebateData.
    /// </summary>
    public void OnTodayFirstLogin()
    {
        ClickDayCard = false;
        ClickFirstCharge = false;
        ClickMonsterNian = false;
        ClickLantern = false;
        ClickHongBao = false;
        m_FirstLogin_SNSShare = true;
        m_FirstLogin_SNSFashion = true;
        // These rebate flags are static, so they are shared beyond this instance.
        RebateData.RebateConsumeStep_FirstLoginFlag = true;
        RebateData.RebateConsumeStepDay_FirstLoginFlag = true;
        RebateData.RebateRechargeStep_FirstLoginFlag = true;
        RebateData.RebateRechargeStepDay_FirstLoginFlag = true;
    }

    /// <summary>
    /// -1 means no survey. HaveSurvey checks this before reading the time window.
    /// </summary>
    int m_surveyId = -1;
    long m_surveyStart = 0;
    long m_surveyEnd = 0;
    string m_surveyUrl = String.Empty;

    public int SurveyId
    {
        get { return m_surveyId; }
        set { m_surveyId = value; }
    }

    public long SurveyStart
    {
        get { return m_surveyStart; }
        set { m_surveyStart = value; }
    }

    public long SurveyEnd
    {
        get { return m_surveyEnd; }
        set { m_surveyEnd = value; }
    }

    public string SurveyUrl
    {
        get { return m_surveyUrl; }
        set { m_surveyUrl = value; }
    }

    /// <summary>
    /// Shown only while a survey is active and its id differs from the last survey id saved in
    /// preferences.
    /// </summary>
    public bool ShowSurveyRedDot()
    {
        if (HaveSurvey())
        {
            return PlayerPreferenceData.LastSurveyId != SurveyId;
        }
        return false;
    }

    /// <summary>
    /// Converts the stored start and end numbers with Utils.GetNumeralDateTime and compares them
    /// with server time. Both ends are included, so a survey is active exactly at its start and
    /// end.
    /// </summary>
    public bool HaveSurvey()
    {
        if (SurveyId != -1)
        {
            DateTime now = Utils.GetServerDateTime();
            DateTime nstart = Utils.GetNumeralDateTime(SurveyStart);
            DateTime nend = Utils.GetNumeralDateTime(SurveyEnd);
            if (now >= nstart && now <= nend)
            {
                return true;
            }
        }
        return false;
    }

    int m_ShenWuTier = -1;
    public int ShenWuTier
    {
        get { return m_ShenWuTier; }
        set { m_ShenWuTier = value; }
    }

    /// <summary>
    /// The psychic, pei-yuan and activity-multi data have getters only. CleanUp replaces them.
    /// </summary>
    Games.Psychic.PsychicData m_PlayerPsychic = new Games.Psychic.PsychicData();
    public Games.Psychic.PsychicData PlayerPsychic
    {
        get { return m_PlayerPsychic; }
    }
    bool m_bShowPsychicRed = false;
    public bool ShowPsychicRed
    {
        get { return m_bShowPsychicRed; }
        set { m_bShowPsychicRed = value; }
    }
    public bool IsShowPsychicRed()
    {
        return m_bShowPsychicRed;
    }
    /// <summary>
    /// The secondary password, soaring preheat and verify code data have setters, so callers can
    /// swap them out as well as CleanUp.
    /// </summary>
    SecPasswordData m_PlayerSecPassWordData = new SecPasswordData();
    public SecPasswordData PlayerSecPassWordData
    {
        get { return m_PlayerSecPassWordData; }
        set { m_PlayerSecPassWordData = value; }
    }

    SoaringPreheatData m_PlayerSoaringPreheatData;
    public SoaringPreheatData PlayerSoaringPreheatData
    {
        get { return m_PlayerSoaringPreheatData; }
        set { m_PlayerSoaringPreheatData = value; }
    }

    Games.ActivityMulti.ActivityMultiInfo m_TotalActivityMulti = new Games.ActivityMulti.ActivityMultiInfo();
    public Games.ActivityMulti.ActivityMultiInfo TotalActivityMulti
    {
        get { return m_TotalActivityMulti; }
    }


    PeiYuanData m_PlayerPeiYuan = new PeiYuanData();
    public PeiYuanData PlayerPeiYuan
    {
        get { return m_PlayerPeiYuan; }
    }
    bool m_bShowPeiYuanRed = false;
    public bool ShowPeiYuanRed
    {
        get { return m_bShowPeiYuanRed; }
        set { m_bShowPeiYuanRed = value; }
    }
    public bool IsShowPeiYuanRed()
    {
        return m_bShowPeiYuanRed;
    }

    List<StallData.StallReviewGM> m_PlayerStallReview = new List<StallData.StallReviewGM>();
    public List<StallData.StallReviewGM> PlayerStallReview
    {
        get { return m_PlayerStallReview; }
    }

    /// <summary>
    /// Getter only. CleanUp empties this list in place.
    /// </summary>
    List<RechargeScoreShopGoods> m_RechargeScoreShopInfo = new List<RechargeScoreShopGoods>();
    public List<RechargeScoreShopGoods> RechargeScoreShopInfo
    {
        get { return m_RechargeScoreShopInfo; }
    }

    int m_RechargeScoreShopReqTime = 0;
    public int RechargeScoreShopReqTime
    {
        get { return m_RechargeScoreShopReqTime; }
        set { m_RechargeScoreShopReqTime = value; }
    }

    public void SetRechargeScoreShopAlreadyTipToday()
    {
        PlayerPreferenceData.RechargeScoreShopTipDay = Utils.DateToNumeralDay(DateTime.Now);
    }

    /// <summary>
    /// Needs the config switch on and both configured times positive. It is true only strictly
    /// between start and end, so the exact start and end moments count as closed, unlike
    /// HaveSurvey.
    /// </summary>
    public bool IsShowRechargeScoreShop()
    {
        if (!GlobeVar._GameConfig.m_bOpenRechargeScoreShop)
        {
            return false;
        }

        if (GlobeVar._GameConfig.m_nRechargeScoreShopStartTime <= 0
            || GlobeVar._GameConfig.m_nRechargeScoreShopEndTime <= 0)
        {
            return false;
        }

        DateTime now = Utils.GetServerDateTime();
        DateTime nstart = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nRechargeScoreShopStartTime);
        DateTime nend = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nRechargeScoreShopEndTime);
        if (now <= nstart || now >= nend)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// False when the shop is not open or today has been marked. Otherwise it looks for the first
    /// item that is still buyable.
    /// </summary>
    public bool IsShowRechargeScoreShopRed()
    {
        if (!IsShowRechargeScoreShop())
        {
            return false;
        }

        int nTipDay = PlayerPreferenceData.RechargeScoreShopTipDay;
        int nToday = Utils.DateToNumeralDay(DateTime.Now);
        if (nTipDay == nToday)
        {
            return false;
        }

        for (int i = 0; i < m_RechargeScoreShopInfo.Count; i++)
        {
            // PlayerRemain -1 with ServerRemain positive or -1 returns true. An item with
            // PlayerRemain -1 and ServerRemain 0 moves on to the next item, because -1 also fails
            // the check below.
            if(m_RechargeScoreShopInfo[i].m_PlayerRemain == -1)
            {
                if(m_RechargeScoreShopInfo[i].m_ServerRemain > 0 || m_RechargeScoreShopInfo[i].m_ServerRemain == -1)
                {
                    return true;
                }
            }

            // PlayerRemain above 0 counts unless ServerRemain is 0 or less and not -1. For
            // example, 3 and 0 is skipped, and 3 and -1 returns true.
            if (m_RechargeScoreShopInfo[i].m_PlayerRemain > 0)
            {
                if (m_RechargeScoreShopInfo[i].m_ServerRemain <= 0 && m_RechargeScoreShopInfo[i].m_ServerRemain != (-1))
                {
                    continue;
                }
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Static delegate for trans-stone list changes. OnNewTransStoneListChange invokes it only when
    /// it is non-null.
    /// </summary>
    public delegate void NewTransStoneListChange();
    public static NewTransStoneListChange delegateNewTransStoneListChange;
    public void OnNewTransStoneListChange()
    {
        if (delegateNewTransStoneListChange != null)
        {
            delegateNewTransStoneListChange();
        }
    }

    Games.TransStone.TransStoneInfo m_PlayerTransStone = new Games.TransStone.TransStoneInfo();
    public Games.TransStone.TransStoneInfo PlayerTransStone
    {
        get { return m_PlayerTransStone; }
    }

    TalismanFiveElements m_TalismanFVElement = new TalismanFiveElements();
    public TalismanFiveElements TalismanFVElement
    {
        get { return m_TalismanFVElement; }
    }

    VerifyCodeData m_PlayerVerifyCodeData = new VerifyCodeData();
    public VerifyCodeData PlayerVerifyCodeData
    {
        get { return m_PlayerVerifyCodeData; }
        set { m_PlayerVerifyCodeData = value; }
    }

    /// <summary>
    /// These click flags start true and are set to false by OnTodayFirstLogin.
    /// </summary>
    bool m_ClickMonsterNian = true;
    public bool ClickMonsterNian
    {
        get { return m_ClickMonsterNian; }
        set { m_ClickMonsterNian = value; }
    }
    bool m_ClickLantern = true;
    public bool ClickLantern
    {
        get { return m_ClickLantern; }
        set { m_ClickLantern = value; }
    }
    bool m_ClickHongBao = true;
    public bool ClickHongBao
    {
        get { return m_ClickHongBao; }
        set { m_ClickHongBao = value; }
    }

    /// <summary>
    /// CleanUp creates a new instance and calls its CleanUp. The setter lets callers replace it.
    /// </summary>
    Games.JusticeOrEvil.JusticeOrEvilInfo m_sJusticeOrEvilInfo;
    public Games.JusticeOrEvil.JusticeOrEvilInfo JusticeOrEvilInfo
    {
        get { return m_sJusticeOrEvilInfo; }
        set { m_sJusticeOrEvilInfo = value; }
    }
    /// <summary>
    /// Both justice-or-evil packet overloads pass the packet to m_sJusticeOrEvilInfo without
    /// reading it.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_SYN_JUSTICEOREVIL_INFO packet)
    {
        m_sJusticeOrEvilInfo.HandlePacket(packet);
    }
    public void HandlePacket(ProtobufPacket.GC_RES_CLICK_JUSTICEOREVIL packet)
    {
        m_sJusticeOrEvilInfo.HandlePacket(packet);
    }

    /// <summary>
    /// Getter only. The two money-tree packet overloads pass their packets on to this object.
    /// </summary>
    Games.MoneyTree.MoneyTreeData m_pMoneyTreeInfo = new Games.MoneyTree.MoneyTreeData();
    public Games.MoneyTree.MoneyTreeData MoneyTreeInfo
    {
        get { return m_pMoneyTreeInfo; }
    }
    public void HandlePacket(ProtobufPacket.GC_SYNC_MONEYTREE_INFO packet)
    {
        m_pMoneyTreeInfo.HandlePacket(packet);
    }
    public void HandlePacket(ProtobufPacket.GC_RES_MONEYTREE_REWARD packet)
    {
        m_pMoneyTreeInfo.HandlePacket(packet);
    }

    /// <summary>
    /// Public fields left as they are by CleanUp. The scene title starts at -1, and the barrage
    /// list is created with the object.
    /// </summary>
    public int m_nLastSceneTitle = -1;
    public BarrageList m_BarrageList = new BarrageList();
};
