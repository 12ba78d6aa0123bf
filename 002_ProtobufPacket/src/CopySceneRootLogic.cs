/*
 * Builds and drives the activity list window. When enabled, it sends a request packet, switches to
 * the first tab and fills a grid with one CopySceneItem per row of the activity table that belongs
 * to the current page. Each row's state comes from a chain of static checks (level, remaining
 * count, master points, time window), and ShouldCopySceneItemShowRedPot reuses the same checks, so
 * a page's red dot follows the rows that page would show. Clicking a row either opens its own
 * window or shows the shared sub-view, and the choice is kept in the static
 * m_CachedSelectCopySceneID. A second panel pages through server-group names delivered in a
 * GC_RET_WORLD_GROUPINFO packet.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Table;
using Games.Mission;
using Games.ActivityMulti;
using ProtobufPacket;
using System.Linq;

public class CopySceneRootLogic : MonoBehaviour {

	/// <summary>
	/// Id of the activity picked in this window, or -1 for none. Init and OnCloseOneCopyScene reset
	/// it, and OnClickOneActivity sets it even when the click opens a different window instead of
	/// the sub-view.
	/// </summary>
	public static int m_CachedSelectCopySceneID = -1;
    /// <summary>
    /// One-shot request. If it is not -1 when Init runs, Init copies it into
    /// m_CachedSelectCopySceneID, shows the sub-view and sets it back to -1, so it takes effect on
    /// a single opening only.
    /// </summary>
    public static int m_DirectOpenACopyScene = -1;

	/// <summary>
	/// Components of the rows currently under m_DataGrid. InitCopySceneData clears it and refills
	/// it through InitSubItem.
	/// </summary>
	private List<CopySceneItem> m_CopySceneItemList = new List<CopySceneItem>();

	public UIProgressBar m_ActivenessProgress;
	public UILabel       m_curAcitvenessLabel;
	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so Instance() returns null whenever no window object
	/// exists.
	/// </summary>
	private static CopySceneRootLogic m_Instance;
	public TabController m_Tabs;
	public GameObject m_SubView;

	public UIGrid m_DataGrid;
	/// <summary>
	/// Template that InitSubItem clones once per visible activity, parenting each clone to
	/// m_DataGrid.
	/// </summary>
	public CopySceneItem m_StandardItem;
	/// <summary>
	/// Each slot receives its own array index in InitActicenessInfo. Null slots are skipped.
	/// </summary>
	public ActivenessBonusItem[] m_ActivenessBonusItemList;

	public UIScrollView m_ScrollView;

	/// <summary>
	/// Slot 0 shows the red dot for page 1 and slot 1 for page 2. UpdateCurPageRedPot only hides
	/// any further slots.
	/// </summary>
	public GameObject[] m_RedPot;
	/// <summary>
	/// Compared with Tab_ActivityInfo.Page. OnTabChanged sets 1, 2 or 3 for tabs "01_Button",
	/// "02_Button" and "05_Button".
	/// </summary>
	int m_CurPage = 1;

    public GameObject m_Bg;
    public GameObject m_Activeness;
    public GameObject m_SurveyInfo;
    public GameObject m_SurveyTab;
    public GameObject m_surveyRed;

    public GameObject m_BWActive;

    public GameObject m_TransportButton;
    public UILabel m_TransportLabel;

    public GameObject m_BWActiveServerGroup;
    public UILabel m_BigWorldNameLabel;
    public UIGrid m_BWActiveServerGrid;
    /// <summary>
    /// The length of this array is the page size for the server-name list. Paging divides by it, so
    /// an empty array disables paging.
    /// </summary>
    public CopySceneBWServerItem[] m_CopySceneBWServerItem;
    public UIButton m_BWServerUpPage;
    public UIButton m_BWServerDownPage;
    /// <summary>
    /// Zero-based page index into m_OriginWorldNameList. HandleServerGroupInfo resets it to 0, and
    /// the two page buttons keep it between 0 and the last page.
    /// </summary>
    int m_BWServerCurPageIndex;
    List<string> m_OriginWorldNameList = new List<string>();

	public static CopySceneRootLogic Instance()
	{
		return m_Instance;
	}

    /// <summary>
    /// Tab to switch to once Init has run. Init applies it after its own switch to "01_Button", so
    /// this value wins, and then clears it so the next opening starts on the first tab again.
    /// </summary>
    public static string strStartTabName = string.Empty;

	/// <summary>
	/// Registers this instance for the static Instance() accessor.
	/// </summary>
	void Awake() {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void OnEnable()
    {
        // Runs on every enable, not just the first, so the list, the activeness bar and the
        // transport button are rebuilt each time the window is shown.
        Init();
    }

    void Init() 
    {
        if (m_SurveyTab)
        {
            // The survey tab is shown only when the player has a survey. The tab grid is flagged
            // for re-layout so the remaining tabs close up around a hidden tab.
            m_SurveyTab.SetActive(GameManager.PlayerDataPool.HaveSurvey());

            if (m_surveyRed)
            {
                m_surveyRed.SetActive(GameManager.PlayerDataPool.ShowSurveyRedDot());
            }
           
            if(m_Tabs && m_Tabs.GetComponent<UIGrid>() != null)
            {
                m_Tabs.GetComponent<UIGrid>().repositionNow = true;
            }
        }

        // The survey panel always starts hidden. Only choosing "03_Button" reveals it.
        SetSurvey(false);

        // A fresh request packet is sent on every enable. Nothing here waits for its reply.
        CG_CHUANGONG_INFO_PAK pak = new CG_CHUANGONG_INFO_PAK();
        pak.SendPacket();

        // The handler is hooked up before the first ChangeTab so that the switch to "01_Button"
        // goes through OnTabChanged.
        m_Tabs.delTabChanged = OnTabChanged;
        m_Tabs.ChangeTab("01_Button");
        
		// The page is reset and the list rebuilt here directly, whether or not the tab switch
		// above already rebuilt it.
		m_CurPage = 1;
        InitCopySceneData();

		// The sub-view is closed and the selection cleared on every opening. The
		// m_DirectOpenACopyScene check below may reopen it at once.
		m_SubView.SetActive(false);
        m_CachedSelectCopySceneID = -1;

		InitActicenessInfo();
        // Any non-empty value is replaced with null. An empty string is left as it is.
        if (string.IsNullOrEmpty(GameManager.My3dTouchEnvent) == false)
        {
            GameManager.My3dTouchEnvent = null;
        }
        
        if (m_DirectOpenACopyScene != -1)
        {
            m_CachedSelectCopySceneID = m_DirectOpenACopyScene;
            m_SubView.SetActive(true);
            m_DirectOpenACopyScene = -1;
        }

        UpdateBWButton();

        // Applied last so it overrides the "01_Button" switch made earlier in Init.
        if (strStartTabName != string.Empty)
        {
            m_Tabs.ChangeTab(strStartTabName);
            strStartTabName = string.Empty;
        }
    }
	
	/// <summary>
	/// Label and visibility follow IsInBigWorld. Inside, the button is always shown. Outside, it
	/// appears only when m_bOpenManualChangeToBigWorld is set, which matches the two branches
	/// OnClickTransport acts on.
	/// </summary>
	public void UpdateBWButton()
	{
		if (GameManager.IsInBigWorld)
		{
			m_TransportLabel.text = StrDictionary.GetClientDictionaryString("#{6980}");
			m_TransportButton.SetActive(true);
		}
		else
		{
			m_TransportLabel.text = StrDictionary.GetClientDictionaryString("#{6979}");
			m_TransportButton.SetActive(GlobeVar._GameConfig.m_bOpenManualChangeToBigWorld);
		}
	}

	public void InitActicenessInfo() 
	{
		// Every bonus slot receives its index, the bonus flags and the current activeness value,
		// and works out its own state from them.
		for (int i = 0; i < m_ActivenessBonusItemList.Length; i++) 
		{
			if (m_ActivenessBonusItemList[i] != null)
				m_ActivenessBonusItemList[i].InitItemInfo(i, GameManager.PlayerDataPool.ActivenessBoundFlag, GameManager.PlayerDataPool.ActivenessValue);
		}

		// The bar fills in proportion to the value over 140. For example, an activeness of 70
		// gives 70 / 140.0f = 0.5.
		m_ActivenessProgress.value = GameManager.PlayerDataPool.ActivenessValue / 140.0f;
		m_curAcitvenessLabel.text = GameManager.PlayerDataPool.ActivenessValue.ToString();
	}

	public void OnCopySceneCountChange()
	{
		// Rebuilds the whole list for the current page, so every row's count text and state is
		// recomputed.
		InitCopySceneData();
	}

	public void OnClickClose() 
	{
        // Closing goes through UIManager rather than deactivating this object directly.
        UIManager.CloseUI(UIInfo.CopySceneRoot);
	}

    /// <summary>
    /// SetBg, SetActiveness, SetSurvey and SetBWActive each toggle an optional panel and do nothing
    /// when it is not assigned.
    /// </summary>
    public void SetBg(bool bShow)
    {
        if (m_Bg)
        {
            m_Bg.SetActive(bShow);
        }
    }

    public void SetActiveness(bool bShow)
    {
        if (m_Activeness)
        {
            m_Activeness.SetActive(bShow);
        }
    }

    public void SetSurvey(bool bShow)
    {
        if (m_SurveyInfo)
        {
            m_SurveyInfo.SetActive(bShow);
        }
    }
    
    public void SetBWActive(bool bShow)
    {
        if (m_BWActive)
        {
            m_BWActive.SetActive(bShow);
        }
    }

    /// <summary>
    /// Tabs 01 and 02 rebuild pages 1 and 2 and then refresh the page red dots. Tab 03 only swaps
    /// to the survey panel, and tab 05 rebuilds page 3. Both return early, so the red dots are not
    /// refreshed for them. Any other tab name changes no panel but still refreshes the red dots.
    /// </summary>
    public void OnTabChanged(TabButton tab)
    {
        if (tab.name == "01_Button")
        {
            SetBg(true);
            SetActiveness(true);
            SetSurvey(false);
            SetBWActive(false);

            m_CurPage = 1;
            InitCopySceneData();
        }

        else if (tab.name == "02_Button")
        {
            SetBg(true);
            SetActiveness(true);
            SetSurvey(false);
            SetBWActive(false);

            m_CurPage = 2;
            InitCopySceneData();
        }

        else if (tab.name == "03_Button")
        {
			SetBg(false);
            SetActiveness(false);
            SetSurvey(true);
            SetBWActive(false);
            return;
        }

        else if (tab.name == "05_Button")
        {
            SetBg(true);
            SetActiveness(false);
            SetSurvey(false);
            SetBWActive(true);

            m_CurPage = 3;
            InitCopySceneData();
            return;
        }

        UpdateCurPageRedPot();
    }

	/// <summary>
	/// Does a linear scan over the scene table, looking only at the first row under each key. It
	/// returns the Id of the first row whose Type is 2 and whose CopySceneID matches, or -1 when
	/// there is none. The -1 is then passed on to the count lookups.
	/// </summary>
	public static int GetSceneIDByCopySceneID(int nCopySceneID)
	{
		// Scene Type 中有个对副本具体SceneID定义的字段, 不过已经好久不用了. 所以这里要遍历一遍
		Dictionary<int, List<Tab_SceneClass> > rTab = TableManager.GetSceneClass() as Dictionary<int, List<Tab_SceneClass> >;
		foreach (KeyValuePair<int, List<Tab_SceneClass>> kvp in rTab) {
			if (kvp.Value.Count > 0) {
				Tab_SceneClass rVal = kvp.Value[0];
				if (null != rVal
				    && rVal.Type == 2		// 副本类型
				    && nCopySceneID == rVal.CopySceneID) {		// 副本 ID 相同
					return rVal.Id;
				}
			}
		}
		return -1;
	}


	/// <summary>
	/// Finds the copy-scene row, then its opening row. No copy-scene row means closed. A copy-scene
	/// row without an opening row means open every day. Otherwise the current server time must fall
	/// inside that weekday's begin and end times.
	/// </summary>
	public static bool IsCopySceneOpenNow(int nCopySceneID)
	{
		// 任务副本的时间限制
		Tab_CopyScene rTabCopy = TableManager.GetCopySceneByID(nCopySceneID, 0);
		if (null != rTabCopy)
		{
			Tab_CopySceneOpen rTabOpen = TableManager.GetCopySceneOpenByID(rTabCopy.OpenID, 0);
			if (null != rTabOpen)
			{
                DateTime dt = Utils.GetServerDateTime();
                // DayOfWeek converts with Sunday = 0 through Saturday = 6, and that number selects
                // the weekday column of the opening table.
                int wkday = Convert.ToInt32(dt.DayOfWeek);

                // The time is packed as HHMM. For example, 14:35 becomes 14 * 100 + 35 = 1435.
                int nCurTimeHHMM = dt.Hour * 100 + dt.Minute;

				int nBeginTime = rTabOpen.GetWeekBeginbyIndex(wkday);
				int nEndTime   = rTabOpen.GetWeekEndbyIndex(wkday);

                if (nCopySceneID == (int)ActivityID.BWMoShenChengZhan) // 大世界魔神城战开启时间
				{
                    if (GameManager.IsInBigWorld == true)                                               // 在大世界
                        return false;

                    if (nBeginTime >= 0)
                        nBeginTime = Utils.HHMM_Offset(nBeginTime, -5);                                // 提前5分钟给提示
				}

				// Both bounds must be non-negative, and the window is inclusive on both ends
				// within one day. For example, begin 1400 and end 1500 give true at 1435 and at
				// 1500, and false at 1501. A negative value for the day means closed on that day.
				if (nBeginTime >= 0 && nCurTimeHHMM >= nBeginTime && nEndTime >= 0 && nCurTimeHHMM <= nEndTime)
					return true;

				return false;
			}

			// 没有限时的天天开放
			return true;
		}

		return false;
	}
	
	/// <summary>
	/// nMode 0 reads the solo rule and 1 the team rule for grade nGrade, which must be 0 to 5. Any
	/// other mode keeps the rule id at -1. A MinLv or MaxLv of 0 or less means no bound (0 or 999).
	/// Without a rule row the result is false. For example, MinLv 30 and MaxLv 0 give the range 30
	/// to 999, so level 45 passes.
	/// </summary>
	public static bool IsCopySceneLevelOK(int nCopySceneID, int nMode, int nGrade)
	{
		// 玩家等级
		if (null == ObjManager.MainPlayer)
			return false;

		Tab_CopyScene rTabCopy = TableManager.GetCopySceneByID(nCopySceneID, 0);
		if (null != rTabCopy && nGrade >= 0 && nGrade < 6)
		{
			int nPlayerLevel = ObjManager.MainPlayer.Level;

			int nLVLimitMin = 0;
			int nLVLimitMax = 999;
			
			int nRuleID = -1;
			if (nMode == 0) {
				nRuleID = rTabCopy.GetSoloRulebyIndex(nGrade);
			}
			else if (nMode == 1) {
				nRuleID = rTabCopy.GetTeamRulebyIndex(nGrade);
			}

			Tab_CopySceneRule rLVLimit = TableManager.GetCopySceneRuleByID(nRuleID, 0);		// 等级限制
			if (null != rLVLimit)
			{
				if (rLVLimit.MinLv > 0)
					nLVLimitMin = rLVLimit.MinLv;
				
				if (rLVLimit.MaxLv > 0)
					nLVLimitMax = rLVLimit.MaxLv;
	
				if (nPlayerLevel >= nLVLimitMin && nPlayerLevel <= nLVLimitMax)
					return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Walks grades 0 to 5 and stops at the first grade that has any rule row, checking the team
	/// rule before the solo rule, and returns that rule's MinLv, or 0 if it is 0 or less. For
	/// example, if grade 0 has no team rule but a solo rule with MinLv 20, the result is 20. An id
	/// with no rows gives 0, which means any level.
	/// </summary>
	public static int GetCopySceneNeedLevel(int nCopySceneID)
	{
		Tab_CopyScene rTabCopy = TableManager.GetCopySceneByID(nCopySceneID, 0);
		if (null != rTabCopy)
		{
			for (int i = 0; i < 6; i++)
			{
				int nSoloRuleID = rTabCopy.GetSoloRulebyIndex(i);
				int nTeamRuleID = rTabCopy.GetTeamRulebyIndex(i);
				
				Tab_CopySceneRule rMinTeamRule = TableManager.GetCopySceneRuleByID(nTeamRuleID, 0);
				if (null != rMinTeamRule)
				{
					if (rMinTeamRule.MinLv > 0)
						return rMinTeamRule.MinLv;
					return 0;

				}

				Tab_CopySceneRule rMinSoloRule = TableManager.GetCopySceneRuleByID(nSoloRuleID, 0);
				if (null != rMinSoloRule)
				{
					if (rMinSoloRule.MinLv > 0)
						return rMinSoloRule.MinLv;
					return 0;
				}
			}
		}

		return 0;
	}

	// 以下试下创建一个活动条目

	void SortSubItem() 
	{
		// Gives each row's GameObject a sort key as its name,
		// "ShowOrder-TypeOrder-needLevel-oldName" with two-digit padding, so that name order
		// follows show order, then type order, then level. For example, ShowOrder 3, TypeOrder 1,
		// level 35 and name "1002" give "03-01-35-1002".
		if (m_CopySceneItemList == null)
			return;
		
		for (int i = 0; i < m_CopySceneItemList.Count; i++) 
		{
			CopySceneItem
				copyitem = m_CopySceneItemList[i];

			int    order1 =  copyitem.ShowOrder;
			int    order2 = copyitem.TypeOrder;
            // The level part uses the same GetActivityNeedLevel value that IsActivityCanJoin
            // compares against.
            int    order3 = GetActivityNeedLevel(copyitem.ActivityID);

			string
				realname;
			
			if (copyitem.gameObject != null) 
			{
				realname = copyitem.gameObject.name;
                copyitem.gameObject.name = string.Format("{0:D2}-{1:D2}-{2:D2}-{3}", order1, order2, order3, realname);
			}
		}
	}

	/// <summary>
	/// Clones the template, named by the activity id, and records its component before deciding the
	/// state. If the clone or its component is missing, nothing is added to the list.
	/// </summary>
	void InitSubItem(int nActivityID)
	{
		GameObject obj = AssetManager.InstantiateObjToParent(m_StandardItem.gameObject, m_DataGrid.gameObject.transform, nActivityID.ToString()) as GameObject;
		if (null == obj)
			return;

		CopySceneItem item = obj.GetComponent<CopySceneItem>();
		if (null == item)
			return;

		m_CopySceneItemList.Add(item);
		// All the checks run before any branch, but they are applied in priority order: level
		// first, then remaining count (showing master points if any are left, otherwise finished),
		// then the time window. Only a fully open row receives the double-award and multiplier
		// markers.
		bool bActivityCanJoin = IsActivityCanJoin(nActivityID);
		bool bActivityHaveCount = IsActivityHaveCount(nActivityID);
		bool bMasterPointCount = IsActivityHaveMasterCount(nActivityID);
		bool bActivityOpenNow = IsActivityOpenNow(nActivityID);
		string strName = GetActivityName(nActivityID);
        bool bDoubleAward = IsOpenDoubleAward(nActivityID);

		if (!bActivityCanJoin)
		{
			int LVMin = GetActivityNeedLevel(nActivityID);
            item.SetCloseState(this, nActivityID, strName, LVMin);
		}
		else
		{
			if (!bActivityHaveCount)
			{
				if (bMasterPointCount) {
					item.SetMasterPointState(this, nActivityID, strName);
				}
				else {
					item.SetFinishState(this, nActivityID, strName);
				}
			}
			else
			{
				if (!bActivityOpenNow)
				{
					item.SetNoAtTimeState(this, nActivityID, strName);
				}
				else
				{
					item.SetOpenState(this, nActivityID, strName);
                    item.SetDoubleAward(bDoubleAward);

                    ActivityMulti.MultiType type = GetActivityMultiType(nActivityID);
                    item.SetActivityMulti(type);
				}
			}
		}
	}

    /// <summary>
    /// True when there is a main player and their level is at least GetActivityNeedLevel(nID).
    /// Unknown ids fall back to the table's minimum, which is 0 when no rule exists.
    /// </summary>
    public static bool IsActivityCanJoin(int nID)
    {
		// 玩家等级
		if (null == ObjManager.MainPlayer)
			return false;
		int nPlayerLevel = ObjManager.MainPlayer.Level;

		if (nPlayerLevel >= GetActivityNeedLevel(nID))
			return true;

		return false;
    }

    /// <summary>
    /// Only activity id 3 can have a double award. Every other id returns false.
    /// </summary>
    public static bool IsOpenDoubleAward(int nID)
    {
        switch(nID)
        {
            case 3:
                DateTime dt = Utils.GetServerDateTime();
                // && binds tighter than ||, so this is true from Saturday 04:00 through all of
                // Sunday until Monday 03:59. For example, Monday 03:30 gives true and Monday 04:00
                // gives false.
                if (dt.DayOfWeek == DayOfWeek.Saturday && dt.Hour >= 4 || 
                    (dt.DayOfWeek == DayOfWeek.Sunday || dt.DayOfWeek == DayOfWeek.Monday && dt.Hour < 4))
                {
                    return true;
                }
                return false;

            default:
                break;
        }

        return false;
    }


	/// <summary>
	/// Returns None when the player has no multiplier data yet. Otherwise it defers to that data.
	/// </summary>
	public static ActivityMulti.MultiType GetActivityMultiType(int nID)
	{
		if (GameManager.PlayerDataPool.TotalActivityMulti == null)
			return ActivityMulti.MultiType.None;
		
		return GameManager.PlayerDataPool.TotalActivityMulti.GetActivityMultiType(nID);
	}

	/// <summary>
	/// Answers whether any attempts are left. The first group is always counted as available. The
	/// other listed ids read their own counters, and table copy scenes compare the stored join
	/// count. An id that is neither listed nor in the copy-scene table returns false.
	/// </summary>
	public static bool IsActivityHaveCount(int nID)
	{
		switch (nID)
		{
		case (int)ActivityID.ExamActive000:		
        case (int)ActivityID.GuildWar:
		case (int)ActivityID.PoXiongZhou:
		case (int)ActivityID.GuildNeedFire:
		case (int)ActivityID.GuildDragon:
        case (int)ActivityID.BWPVP:
        case (int)ActivityID.BWBoss:
        case (int)ActivityID.BWDragon:
            return true;
		case (int)ActivityID.MasterMission: {
            int nCount = 0, nMax = 0;
            MasterData.GetMasterMissionCount(ref nCount, ref nMax);
            // Remaining = max − done. For example, max 3 and done 3 gives 0, so the result is
            // false.
            return (nMax - nCount) > 0;
		}
		case (int)ActivityID.PreMasterMission: {
			if (ObjManager.MainPlayer != null)
            {
                int nMax = GlobeVar._GameConfig.m_PremasterMissionMax;
                return (nMax - MasterData.MyMasterData.m_PremasterMissionCount) > 0;
            }
            
            return false;
		}
		case (int)ActivityID.KuaFuLeiTai: {
				
			long lToday = GameManager.PlayerDataPool.ChuangongInfo.TodayWildExp;
			long lTotal = GameManager.PlayerDataPool.ChuangongInfo.TotalChuanGongWildExp;
			// Available until today's value reaches twice the total. For example, 200 / 100 = 2.0
			// gives false and 150 / 100 gives true. A total of 0 counts as available, which also
			// avoids dividing by zero.
			if (lTotal > 0)
				return ((float)lToday / (float)lTotal) >= 2f? false: true;
			
			return true;
			}
			
		case (int)ActivityID.YaoShouTuXi: {
			int pc =	PlayerCommonData.GetCommonData(COMMONDATA.CD_YAOSHOUTUXI_PLAYCOUNT);
			return pc < 20? true: false;
			}
		case (int)ActivityID.ChallBoss: {
			return PVEData.CurChallTimes < 15? true: false;
			}
		case (int)ActivityID.Arena: 
			if (GameManager.IsInBigWorld)
				return false;
			return PKOnlineController.GetFitCount();
        case (int)ActivityID.Continuance:
            // Unavailable only when a circle scene is set (id > 0) and its circle id is 0 or less.
            // With no circle scene it is available. IsActivityOpenNow and OnClickOneActivity use
            // the same test.
            if(MissionManager.GetSceneCircleSceneID() > 0 && MissionManager.GetSceneCircleID(MissionManager.GetSceneCircleSceneID()) <= 0 )
            {
                return false;
            }
            return true;
        case (int)ActivityID.GuildMis:
            return MissionManager.GetGuildCircleID() > 0;
        case (int)ActivityID.ActivityMis:
            return MissionManager.GetActivityCircleID() > 0;
        case (int)ActivityID.MarryDaily:
            return GameManager.PlayerDataPool.MarryDaily < 5;
        default:
                
            Tab_CopyScene rTabCopy = TableManager.GetCopySceneByID(nID, 0);
            if (null != rTabCopy)
            {
                bool bSoloUser = true;
                // A single team rule id above 0 switches the count lookup to the team count.
                // Otherwise the solo count is used.
                for (int i = 0; i < rTabCopy.getTeamRuleCount(); i++)
                {
                    if (rTabCopy.GetTeamRulebyIndex(i) > 0)
                    {
                        bSoloUser = false;
                        break;
                    }
                }

				int LeftCount = GameManager.PlayerDataPool.GetCopySceneJoinCount(GetSceneIDByCopySceneID(nID), bSoloUser);

                // Only a count of exactly 0 means none left. A negative count is treated as
                // available, and GetCountInfo shows it as a full count.
                if (LeftCount < 0 || LeftCount > 0)
                    return true;

                return false;
            }

            break;
		}

		return false;
	}
	
	/// <summary>
	/// Checked when no normal attempts are left, to decide between the master-point state and the
	/// finished state. The whole feature is off unless m_bOpenCopySceneMasterPoint is set.
	/// </summary>
	public static bool IsActivityHaveMasterCount(int nID) {
		// 历练的功绩，完成一次副本，功绩会+1，最多5次
		// 大师的功绩，是副本内得到功绩
		
		if (GlobeVar._GameConfig.m_bOpenCopySceneMasterPoint == false)  {
			return false;
		}
		
		if (nID ==  (int)ActivityID.YaoShouTuXi) {	// 特殊处理
			int pc =	PlayerCommonData.GetCommonData(COMMONDATA.CD_YAOSHOUTUXI_PLAYCOUNT);
			// Extra plays fill the range right after the 20 normal plays. For example, with
			// m_nMasterPointYaoShouTimes = 3, play counts 20, 21 and 22 give true and 23 gives
			// false.
			if (pc >= 20 && pc < (20 + GlobeVar._GameConfig.m_nMasterPointYaoShouTimes)) {
				return true;
			}
			return false;
		}
		
		// Other activities look up their master-point count by scene id, and any positive count
		// qualifies.
		int nSceneID = GetSceneIDByCopySceneID(nID);
		int nCount = GameManager.PlayerDataPool.GetCopySceneMasterPointCount(nSceneID);
		if (nCount > 0) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Listed ids use their own rule. Ids that break out of the switch, or are not listed, use the
	/// copy-scene opening table through IsCopySceneOpenNow, which returns false for ids missing
	/// from the table.
	/// </summary>
	public static bool IsActivityOpenNow(int nID)
	{
		switch(nID)
		{
		case (int)ActivityID.ExamActive000:
			return ExamData.IsExamActive();

        case (int)ActivityID.BWPVP:
            return BigWorldPVPData.IsBigWorldPVPOpenDay();

        case (int)ActivityID.BWBoss:
            return GlobeVar._GameConfig.m_bOpenBigWorldSceneBoss;

		case (int)ActivityID.YaoShouTuXi:
            return true;
		case (int)ActivityID.KuaFuLeiTai:
            return true;
		case (int)ActivityID.PreMasterMission:
		case (int)ActivityID.MasterMission:
            return true;

        case (int)ActivityID.GuildWar:
            if (GameManager.PlayerDataPool.IsHaveGuild()
                && GameManager.PlayerDataPool.GuildInfo.GuildWarClashInfo.IsValid() == true)
                return true;

            return false;

			// 以下是需要判断活动是否开启的
		case (int)ActivityID.GuildDeviateFromTheTrack:
		// Both guild activities require a guild. With one they fall through to the table's opening
		// hours instead of returning here.
		case (int)ActivityID.GuildEscort:
			if(GameManager.PlayerDataPool.IsHaveGuild() == false)
			    return false;
				break;
            case (int)ActivityID.TaoTaHuaShen:
            {
			    DateTime dt = Utils.GetServerDateTime();

			    // Open during the first half of every hour and its last five minutes. For example,
			    // 10:20 and 10:57 give true, and 10:31 gives false.
			    if (0 <= dt.Minute && dt.Minute <= 30 ||
				    55 <= dt.Minute)
			    {
				    return true;
			    }

			    return false;
            }

        case (int)ActivityID.Continuance:
            {
                if (MissionManager.GetSceneCircleSceneID() > 0 && MissionManager.GetSceneCircleID(MissionManager.GetSceneCircleSceneID()) <= 0)
                {
                    return false;
                }
                return true;
            }
        case (int)ActivityID.GuildMis:
            {
                if (GameManager.PlayerDataPool.IsHaveGuild()
                    && MissionManager.GetGuildCircleID() > 0)
                {
                    return true;
                }
                return false;
            }
        case (int)ActivityID.ActivityMis:
            {
                if (GlobeVar._GameConfig.m_OpenActivityMis
                    && MissionManager.IsInActivityMisTime()
                    && MissionManager.GetActivityCircleID() > 0)
                {
                    return true;
                }
                return false;
            }
		case (int)ActivityID.ZhanMengDongKengFu:
			if(GameManager.PlayerDataPool.IsHaveFamily() == true)
				return true;
			return false;
			
		case (int)ActivityID.MarryDaily:
			if (GameManager.PlayerDataPool.LoverGuid != 0)
				{
					return true;
				}
			return false;
        case (int)ActivityID.PoXiongZhou:
            return true;

        case (int)ActivityID.GuildNeedFire:
            if (!GameManager.PlayerDataPool.IsHaveGuild())
            {
                return false;
            }
            DateTime nowTime = Utils.GetServerDateTime();
            if (nowTime.DayOfWeek == System.DayOfWeek.Saturday || nowTime.DayOfWeek == System.DayOfWeek.Sunday)
            {
                return false;
            }
            int hhmm = nowTime.Hour * 100 + nowTime.Minute;
            // Weekdays only, from 20:40 up to but not including 21:00, in server time.
            if (hhmm >= 2040 && hhmm < 2100)
            {
                return true;
            }
            return false;

        case (int)ActivityID.GuildDragon:
            {
                if (!GameManager.PlayerDataPool.IsHaveGuild())
                {
                    return false;
                }

                DateTime dt = Utils.GetServerDateTime();
                if (dt.DayOfWeek == DayOfWeek.Friday)
                {
                    int hourmin = dt.Hour * 100 + dt.Minute;
                    // Fridays only, from 21:00 up to but not including 21:20, in server time.
                    if (hourmin >= 2100 && hourmin < 2120)
                    {
                        return true;
                    }
                }

                return false;
            }

        case (int)ActivityID.BWDragon:
            return BWDragonController.IsActivityOpen();

        default:
			break;
		}
		
		// The fallback for every id without its own rule.
		return IsCopySceneOpenNow(nID);
	}

    /// <summary>
    /// Decides whether a row appears at all. InitCopySceneData and ShouldPageShowRedPot both skip
    /// hidden rows. Ids that are not listed are always shown.
    /// </summary>
    public static bool IsActivityShowNow(int nID)
    {
        switch (nID)
        {
            case (int)ActivityID.ExamActive000:
                return ExamData.IsShowExamItem();
            case (int)ActivityID.BWPVP:
                return true;
            case (int)ActivityID.BWBoss:
                return true;
            case (int)ActivityID.MogudongActive:
                return GlobeVar._GameConfig.m_bOpenZhenMoGuDong;
            case (int)ActivityID.MasterMission:
                return MasterData.HasMasterOrApprentice();
            case (int)ActivityID.ActivityMis:
                return GlobeVar._GameConfig.m_OpenActivityMis
                    && MissionManager.IsInActivityMisTime();
            case (int)ActivityID.Ency:
                return GlobeVar._GameConfig.m_bOpenMoShenJiangLin;
            default:
                return true;
        }
    }

    /// <summary>
    /// Picks a dictionary string for listed ids, but any id that also has a copy-scene table row
    /// takes the table's Name instead. An id in neither place yields an empty string.
    /// </summary>
    public static string GetActivityName(int nID)
    {
        string strName = string.Empty;

        switch (nID)
        {
            case (int)ActivityID.ExamActive000:
			strName = StrDictionary.GetDicByID(3429);
			break;

            case (int)ActivityID.BWPVP:
                strName = BigWorldPVPData.GetActiveIconName();
                break;

            case (int)ActivityID.BWBoss:
                strName = StrDictionary.GetDicByID(7797);
                break;

        case (int)ActivityID.KuaFuLeiTai:
			strName = StrDictionary.GetDicByID(3431);
			break;
			
		case (int)ActivityID.Continuance:
			strName = StrDictionary.GetDicByID(5082);
			break;

        case (int)ActivityID.GuildMis:
			strName = StrDictionary.GetDicByID(5083);
			break;

            case (int)ActivityID.ActivityMis:
                strName = StrDictionary.GetDicByID(6614);
                break;

		case (int)ActivityID.GuildWar:
			strName = StrDictionary.GetDicByID(5160);
			break;
			
		case (int)ActivityID.MarryDaily:
			strName = StrDictionary.GetDicByID(5362);
			break;

        case (int)ActivityID.PoXiongZhou:
			strName = StrDictionary.GetDicByID(5657);
			break;
			
		case (int)ActivityID.GuildNeedFire:
			strName = StrDictionary.GetDicByID(5775);
			break;

        case (int)ActivityID.MasterMission:
            strName = StrDictionary.GetDicByID(4912);
            break;
        case (int)ActivityID.PreMasterMission:
            strName = StrDictionary.GetDicByID(4911);
            break;
		case (int)ActivityID.GuildDragon:
			strName = StrDictionary.GetDicByID(6137);
			break;
        case (int)ActivityID.BWDragon:
            strName = StrDictionary.GetDicByID(7721);
            break;
		default:
			break;
		}

		Tab_CopyScene rTabCopy = TableManager.GetCopySceneByID(nID, 0);
		if (null != rTabCopy)
		{
			strName = rTabCopy.Name;
		}

		return strName;
	}

	/// <summary>
	/// All three outputs are zeroed first, so every early return leaves unset values at 0, 0 and
	/// false. bRealCopyScene is set only for table copy scenes and for Arena, GuildNeedFire,
	/// GuildDragon and BWDragon. The default red-dot rule requires it.
	/// </summary>
	public static void GetCountInfo(int nID, out int CurValue, out int MaxValue, out bool bRealCopyScene)
	{
		CurValue = 0;
		MaxValue = 0;
		bRealCopyScene = false;
		
		switch(nID)
		{
		// 以下固定只能玩一次
		case (int)ActivityID.ExamActive000:
		case (int)ActivityID.GuildWar:
        case (int)ActivityID.BWPVP:
		{
			// Shown as 1 of 1 no matter how often it has been played.
			CurValue = MaxValue = 1;
			return;
		}
        case (int)ActivityID.MasterMission:
        {
            int nCount = 0, nMax = 0;
            MasterData.GetMasterMissionCount(ref  nCount, ref nMax);
            CurValue = nMax - nCount;
            MaxValue = nMax;
            return;
        }
        case (int)ActivityID.PreMasterMission:
        {
            if (ObjManager.MainPlayer != null)
            {

                MaxValue = GlobeVar._GameConfig.m_PremasterMissionMax;
                CurValue = MaxValue - MasterData.MyMasterData.m_PremasterMissionCount;
                CurValue = CurValue < 0 ? 0 : CurValue;
            }
            else
            {
                MaxValue = CurValue = 0;
            }
            
            return;
        }
        case (int)ActivityID.Arena:
			{
					// With IsInBigWorld set, the arena returns 0 of 0 and is not marked as a real
					// copy scene.
					if (GameManager.IsInBigWorld) //大世界无pk
							return;
                CurValue = MaxValue = 1;

                bRealCopyScene = true;
				
			}
			return;
			
		case (int)ActivityID.KuaFuLeiTai:
			{
				long lToday = GameManager.PlayerDataPool.ChuangongInfo.TodayWildExp;
				long lTotal = GameManager.PlayerDataPool.ChuangongInfo.TotalChuanGongWildExp;

				// Mirrors IsActivityHaveCount: 0 of 1 once today's value reaches twice the total,
				// otherwise 1 of 1.
				if (lTotal > 0)
					CurValue = (((float)lToday/(float)lTotal) >= 2f)? 0:1;
				else
					CurValue = 1;
				
				MaxValue = 1;
			}
			return;
			
		case (int)ActivityID.YaoShouTuXi:
			int pc = PlayerCommonData.GetCommonData(COMMONDATA.CD_YAOSHOUTUXI_PLAYCOUNT);
			// Remaining = 20 − played. For example, 5 plays shows 15 of 20.
			CurValue = 20 - pc;
			MaxValue = 20;
			return ;
			
		case (int)ActivityID.ChallBoss:
			{
				CurValue = PVEData.LeftFightTime;
				MaxValue = 10;
			}
			return ;
        case (int)ActivityID.GuildMis:
			{
				MaxValue = 20;
                CurValue = MissionManager.GetGuildCircleID();
			}
			return;
        case (int)ActivityID.ActivityMis:
            {
                MaxValue = GlobeVar._GameConfig.m_nActivityMaxCircleNum;
                CurValue = MissionManager.GetActivityCircleID();
            }
			return;
        case (int)ActivityID.Continuance:
			{
                int iSceneID = MissionManager.GetSceneCircleSceneID();
                // With no circle scene (id 0 or less), both values show 20. Otherwise the scene's
                // own circle id and its maximum are used.
                MaxValue = iSceneID <= 0 ? 20 : MissionManager.GetSceneMaxCircleID(iSceneID);
                CurValue = iSceneID <= 0 ? 20 : MissionManager.GetSceneCircleID(iSceneID);
			}
			return;
        case (int)ActivityID.MarryDaily:
            {
				CurValue = 5 - GameManager.PlayerDataPool.MarryDaily;
				MaxValue = 5;
			}
			return;
        case (int)ActivityID.GuildNeedFire:
        case (int)ActivityID.GuildDragon:
        case (int)ActivityID.BWDragon:
            CurValue = MaxValue = 1;

            bRealCopyScene = true;
            return;
		default:
			break;
		}

		// Table copy scenes: the team or solo choice follows the same rule as IsActivityHaveCount,
		// and that choice also selects the reset row's limit.
		Tab_CopyScene rTabCopy = TableManager.GetCopySceneByID(nID, 0);
		if (null != rTabCopy)
		{
			bool bSoloUser = true;
			for (int i = 0; i < rTabCopy.getTeamRuleCount(); i++)
			{
				if (rTabCopy.GetTeamRulebyIndex(i) > 0)
				{
					bSoloUser = false;
					break;
				}
			}

			int nMaxVal = 0;
			
			// 重置次数跟着走
			Tab_CopySceneReset rCopyScneneReset = TableManager.GetCopySceneResetByID(rTabCopy.ResetID,0);
			// Without a reset row the maximum stays 0.
			if (rCopyScneneReset != null) 
			{
				if (bSoloUser)
					nMaxVal = rCopyScneneReset.ResetSolo;
				else
					nMaxVal = rCopyScneneReset.ResetTeam;
			}
			
			MaxValue = nMaxVal;

			int LeftCount = GameManager.PlayerDataPool.GetCopySceneJoinCount(GetSceneIDByCopySceneID(nID), bSoloUser);

            // A negative stored count shows as full. For example, ResetSolo 3 and count −1 give 3
            // of 3. A stored 1 gives 1 of 3.
            if (LeftCount < 0)
            {
                CurValue = nMaxVal;
            }
            else
            {
                CurValue = LeftCount;
            }

			bRealCopyScene = true;
		}
	}

	/// <summary>
	/// Level required per activity. Listed ids use fixed values or config values. Unlisted ids, and
	/// MengJingHeYang when its stored limit is negative, fall back to the copy-scene rule table.
	/// </summary>
	private static int GetActivityNeedLevel(int nID)
	{
		switch(nID)
		{
            case (int)ActivityID.BWPVP:
                return GlobeVar._GameConfig.m_BWPVPNeedLevel;
		case (int)ActivityID.ExamActive000:
			return ExamData.m_openLevel;
			
		case (int)ActivityID.YaoShouTuXi:
			return 35;
			
		case (int)ActivityID.KuaFuLeiTai:
            return 0;

        case (int)ActivityID.GuildWar:
            return 35;

        case (int)ActivityID.Continuance:
            return 22;
            
        case (int)ActivityID.GuildMis:
            return 27;

        case (int)ActivityID.MengJingHeYang:
			if (GameManager.PlayerDataPool.MengJingHeYangLimitLevel >= 0)
				return GameManager.PlayerDataPool.MengJingHeYangLimitLevel;
			break;
			
		case (int)ActivityID.MarryDaily:
			return 45;

        case (int)ActivityID.PoXiongZhou:
        case (int)ActivityID.BWBoss:
            return 0;
        case (int)ActivityID.GuildNeedFire:
            return 10;
        case (int)ActivityID.GuildDragon:
            return 35;
        //大世界
        case (int)ActivityID.BWDragon:
            return GlobeVar._GameConfig.m_nBWDragonMinLevel;
        case (int)ActivityID.PreMasterMission:
        case (int)ActivityID.MasterMission:
            return 10;
        default:
            break;
		}
		
		return GetCopySceneNeedLevel(nID);
	}

    /// <summary>
    /// Resolves an activeness row index, from the switch or from the copy-scene table, then returns
    /// current = ValueEachTime × recorded times at that index and max = ValueEachTime × MaxTimes.
    /// For example, 5 per time, 2 recorded and MaxTimes 4 give 10 of 20.
    /// </summary>
    public static void GetActivenessInfo(int nID, out int CurValue, out int MaxValue)
    {
        CurValue = 0;
        MaxValue = 0;

        int nActivenessIndex = -1;
        switch (nID)
        {
            case (int)ActivityID.ExamActive000:
                nActivenessIndex = 15;
                break;

            case (int)ActivityID.KuaFuLeiTai:
                nActivenessIndex = 16;
                break;

            case (int)ActivityID.Continuance:
                nActivenessIndex = 0;
                break;

            case (int)ActivityID.GuildMis:
                nActivenessIndex = 17;
                break;

            case (int)ActivityID.MarryDaily:
                nActivenessIndex = 19;
                break;
            case (int)ActivityID.MasterMission:
            case (int)ActivityID.PreMasterMission:
                nActivenessIndex = 21;
                break;
            case (int)ActivityID.BWPVP:
                nActivenessIndex = 23;
                break;
            default:
                break;
        }

        // -1 marks "no index" because 0 is a real index (Continuance uses it). A table row whose
        // ActivenessIndex is -1 is therefore also skipped.
        if (nActivenessIndex == -1)
        {
            Tab_CopyScene rTabCopy = TableManager.GetCopySceneByID(nID, 0);
            if (null != rTabCopy)
            {
                nActivenessIndex = rTabCopy.ActivenessIndex;
            }
        }
        if (nActivenessIndex != -1)
        {
            Tab_ActivenessInfo rTabAinfo = TableManager.GetActivenessInfoByID(nActivenessIndex, 0);

            if (null != rTabAinfo)
            {
                // The recorded-times list is bounds-checked, so a missing entry leaves the current
                // value at 0 while the maximum is still filled in.
                if (GameManager.PlayerDataPool.ActivenessAddTimesList != null
                    && nActivenessIndex >= 0
                    && nActivenessIndex < GameManager.PlayerDataPool.ActivenessAddTimesList.Count)
                {
                    CurValue = rTabAinfo.ValueEachTime * GameManager.PlayerDataPool.ActivenessAddTimesList[nActivenessIndex];
                }

                MaxValue = rTabAinfo.ValueEachTime * rTabAinfo.MaxTimes;
            }
        }
    }

	/// <summary>
	/// Without a main player it returns before clearing, so the previous rows stay. Otherwise it
	/// empties the list and grid, then adds a row for the first table entry under each key that is
	/// on m_CurPage and passes IsActivityShowNow.
	/// </summary>
	void InitCopySceneData()
	{
		if (null == ObjManager.MainPlayer)
			return;
		
		m_CopySceneItemList.Clear();
		Utils.CleanGrid( m_DataGrid.gameObject );

		// 现在创建副本列表
		Dictionary<int, List<Tab_ActivityInfo> > ActivityInfo = TableManager.GetActivityInfo();
		foreach(KeyValuePair<int, List<Tab_ActivityInfo>> Info in ActivityInfo)
		{
			Tab_ActivityInfo tabCopy = Info.Value[0];
			
			if (tabCopy.Page != m_CurPage)
				continue;

            if (IsActivityShowNow(tabCopy.Id) == false)
                continue;

			InitSubItem(tabCopy.Id);
		}
		
		// 最重要 加到空物体上的元素排序，要手动排列咯
		SortSubItem();
		// The grid is laid out only after SortSubItem has renamed the rows, and the scroll view is
		// then moved back to its start so a rebuilt list does not keep the old offset.
		m_DataGrid.Reposition();
        m_ScrollView.DisableSpring();
		m_ScrollView.ResetPosition();
	}
	
	//求出某页是否需要显示小红点
	public static bool ShouldPageShowRedPot(int nPage)
	{
		// Uses the same page and visibility filters as InitCopySceneData, so the badge reflects
		// the rows the page would show. It stops at the first row that qualifies.
		Dictionary<int, List<Tab_ActivityInfo> > ActivityInfo = TableManager.GetActivityInfo();
		foreach(KeyValuePair<int, List<Tab_ActivityInfo>> Info in ActivityInfo)
		{
			Tab_ActivityInfo tabCopy = Info.Value[0];
			
			if (tabCopy.Page != nPage)
				continue;

            if (IsActivityShowNow(tabCopy.Id) == false)
                continue;

			if (ShouldCopySceneItemShowRedPot(tabCopy.Id))
			{
				return true;
			}
				
			
		}
		
		return false;
	}
	
	/// <summary>
	/// All slots are hidden first, then the first two are set for pages 1 and 2. Page 3 has no
	/// badge slot here.
	/// </summary>
	void UpdateCurPageRedPot()
	{
		
		foreach(GameObject obj in m_RedPot)
		{
			obj.SetActive(false);
		}
		
		if (m_RedPot.Length > 0)
		{
			m_RedPot[0].SetActive(ShouldPageShowRedPot(1));
		}
		
		if (m_RedPot.Length > 1)
		{
			m_RedPot[1].SetActive(ShouldPageShowRedPot(2));
		}
		
	}
	
	//求出副本条目是否显示小红点
	public static bool ShouldCopySceneItemShowRedPot(int nActivityID)
	{
		// A row qualifies only if it passes the level, count and time checks used for its display
		// state. After that, each special id has its own rule, and everything else needs remaining
		// uses on a real copy scene.
		if (null == ObjManager.MainPlayer)
			return false;
		//是否满足基本要求

		int nPlayerLevel = ObjManager.MainPlayer.Level;
		
		bool bActivityCanJoin = IsActivityCanJoin(nActivityID);

		bool bActivityHaveCount = IsActivityHaveCount(nActivityID);
		
		bool bActivityOpenNow = IsActivityOpenNow(nActivityID);
		
		if (bActivityCanJoin == false) {
			return false;
		}
		
		if (bActivityHaveCount == false) {
			return false;
		}
		
		if (bActivityOpenNow == false) {
			return false;
		}		
		
		// 特殊副本
		int CurValue = 0;
		// The counts are gathered for every id, but only the ids that test CurValue, plus the
		// default case, use them.
		int MaxValue = 0;
		bool bRealCopyScene = false;
		GetCountInfo(nActivityID, out CurValue, out MaxValue, out bRealCopyScene);
		// TianDiZuiFeng, tested below, reads as Sweep < 1 || (Tier < 137 && CurValue == MaxValue)
		// because && binds tighter than ||.
		if (nActivityID == (int)ActivityID.KuaFuLeiTai)
		{
			long lToday = GameManager.PlayerDataPool.ChuangongInfo.TodayWildExp;
			long lTotal = GameManager.PlayerDataPool.ChuangongInfo.TotalChuanGongWildExp;
		 	// KuaFuLeiTai ignores the counts. It needs level 25 or higher and today's value not
		 	// above the total.
		 	return (nPlayerLevel >= 25) && !(lToday > lTotal);
		}
        else if (nActivityID == (int)ActivityID.ExamActive000)
        {
            return ExamData.IsExamTipRed();
        }
		else if (nActivityID == (int)ActivityID.TianDiZuiFeng)
			return GameManager.PlayerDataPool.Sweep < 1 || GameManager.PlayerDataPool.Tier < 137 && CurValue == MaxValue;
		else if (nActivityID == (int)ActivityID.GuildDeviateFromTheTrack)
			return false;
		else if(nActivityID == (int)ActivityID.PKOffline)
			return CurValue > 0;
		else if (nActivityID == (int)ActivityID.GuildMis)
			return CurValue > 0;
		else if (nActivityID == (int)ActivityID.ActivityMis)
			return CurValue > 0;
		else if (nActivityID == (int)ActivityID.Continuance)
			return CurValue > 0;
        else if (nActivityID == (int)ActivityID.MarryDaily)
        {
            // A row qualifies when fewer than 5 daily runs are done or the couple copy scene still
            // has uses.
            return GameManager.PlayerDataPool.MarryDaily < 5 || IsHaveCoupleCopySceneTime();
        }
		else if(nActivityID == (int)ActivityID.YaoShouTuXi)
			return CurValue > 0;
        else if (nActivityID == (int)ActivityID.MryUtTime)
        {
            return ShenWuTianJiTaWindow.IsNeedShowShenWuTipToday();
        }
        else if (nActivityID == (int)ActivityID.MasterMission)
        {
            return false;
        }
        else if (nActivityID == (int)ActivityID.PreMasterMission)
        {
            return false;
        }
        // Default rule. For example, a table copy scene with 2 of 3 left gives true. Ids that are
        // not real copy scenes never qualify here, even with uses left.
        return CurValue > 0 && bRealCopyScene;
    }

    /// <summary>
    /// Requires the couple feature to be enabled and LoverGuid not equal to ulong.MaxValue. The
    /// count then comes through GetCountInfo's table path, so it needs a table row and either a
    /// positive left count or a negative one with a maximum above 0.
    /// </summary>
    public static bool IsHaveCoupleCopySceneTime()
    {
        if (!GlobeVar._GameConfig.m_IsOpenCoupleCopyScene)
            return false;

        if (GameManager.PlayerDataPool.LoverGuid == ulong.MaxValue)
            return false;

        int CurValue = 0;
        int MaxValue = 0;
        bool bRealCopyScene = false;
        GetCountInfo((int)ActivityID.Couple_CopyScene, out CurValue, out MaxValue, out bRealCopyScene);

        bool bHaveTime = CurValue > 0;
        return bHaveTime && bRealCopyScene;
    }

    /// <summary>
    /// Aggregates pages 1 and 2 and the survey flag. Page 3 is not part of this result.
    /// </summary>
    public static bool ShouldShowRetPot()
	{
        if (ShouldPageShowRedPot(1) || ShouldPageShowRedPot(2) || GameManager.PlayerDataPool.ShowSurveyRedDot())
            return true;
		return false;
	}

	/// <summary>
	/// The id is stored first, then dispatched. Most branches open another window or show a notice
	/// and return. GuildDeviateFromTheTrack and GuildEscort with a guild, ZhanMengDongKengFu with a
	/// family, and every id not listed fall through to showing the sub-view.
	/// </summary>
	public void OnClickOneActivity(CopySceneItem oneItem)
	{
		m_CachedSelectCopySceneID = oneItem.ActivityID;
			
		if(m_CachedSelectCopySceneID == (int)ActivityID.PKOffline)     //六神单机
		{
            UIManager.ShowUI(UIInfo.PKOffline);
            return;
		}

        else if (m_CachedSelectCopySceneID == (int)ActivityID.PKOnline) //六神排位
        {
            if (GameManager.IsInBigWorld == true)
            {
                Utils.CentreNotice("#{6793}");
                return;
            }
            PKOnlineController.SetReturnToCopySceneRoot(true);
            UIManager.ShowUI(UIInfo.PKOnline);
            return;
        }
		else if(m_CachedSelectCopySceneID == (int)ActivityID.TianDiZuiFeng) //天帝最风
		{
                UIManager.ShowUI(UIInfo.TianDiRoot);            
			return;
		}
		else if (m_CachedSelectCopySceneID == (int)ActivityID.YaoShouTuXi) //逐鹿妖兽
		{
			UIManager.ShowUI(UIInfo.YaoShouTuXi);
			return;
		}
		else if(m_CachedSelectCopySceneID == (int)ActivityID.ExamActive000)
		{
			ExamController.ShowWindow(ExamController.OpenType.TYPE_UI);
			return;
		}
		else if (m_CachedSelectCopySceneID == (int)ActivityID.ShouShen)
		{
			UIManager.ShowUI(UIInfo.ShouShenZhiTan);
			return;
		}
		else if (m_CachedSelectCopySceneID == (int)ActivityID.ChuanGong)
		{
			ChuanGongRootLogic.ShowChuanGongUI();
			return;
		}
        else if (m_CachedSelectCopySceneID == (int)ActivityID.Continuance) //连续任务
        {

            // 22 matches the level GetActivityNeedLevel gives this activity, and the circle test
            // matches IsActivityHaveCount.
            if (ObjManager.MainPlayer.Level < 22)
            {
                Utils.CentreNotice("#{5225}");
                return;
            }
            int iSceneID = MissionManager.GetSceneCircleSceneID();
            if (iSceneID > 0 && MissionManager.GetSceneCircleID(iSceneID) <= 0)
            {
                Utils.CentreNotice("#{5220}");
                return;
            }
            MisInfoController.IsShowCopySceneUI = true;
            MisInfoController.ShowMisInfoUI(MisInfoController.TabIndex.Tab_Circle);
			return;
        }
        else if (m_CachedSelectCopySceneID == (int)ActivityID.GuildMis) //公会任务
        {
            if (!GameManager.PlayerDataPool.IsHaveGuild())
            {
                Utils.CentreNotice(5167);
                return;
            }

			// 27 matches the level GetActivityNeedLevel gives this activity.
			if (ObjManager.MainPlayer.Level < 27)
			{
				Utils.CentreNotice("#{5234}");
				return;
			}
            if (MissionManager.GetGuildCircleID() <= 0)
            {
                Utils.CentreNotice("#{5220}");
                return;
            }
            MisInfoController.IsShowCopySceneUI = true;
            MisInfoController.ShowMisInfoUI(MisInfoController.TabIndex.Tab_Guild);
			return;
        }
        else if (m_CachedSelectCopySceneID == (int)ActivityID.ActivityMis) //活动任务
        {
  
            if (MissionManager.GetActivityCircleID() <= 0)
            {
                Utils.CentreNotice("#{5220}");
                return;
            }
            UIManager.ShowUI(UIInfo.JieRiMisRoot);
            return;
        }
		else if (m_CachedSelectCopySceneID == (int)ActivityID.PoXiongZhou)
		{
			if (GameManager.IsInBigWorld)
			{
				Utils.CentreNotice("#{6793}");
				return;
			}
			UIManager.ShowUI(UIInfo.PoXiongZhou);
			return;
		}
		else if (m_CachedSelectCopySceneID == (int)ActivityID.BWBoss)
		{
			UIManager.ShowUI(UIInfo.BWSceneBossRoot);
			return;
		}
		else if(m_CachedSelectCopySceneID == (int)ActivityID.GuildWar)
		{
			if(GameManager.PlayerDataPool.IsHaveGuild())
			{
				// The guild window is opened only when no GuildController exists. Otherwise the
				// click does nothing. "tabGuildWar" is handed to OnGuildInfoOpen, which switches
				// to that tab once the window is open.
				if(null==GuildController.Instance())
				{
					UIManager.ShowUI(UIInfo.GuildRoot, OnGuildInfoOpen,"tabGuildWar");
					if (UIManager.Instance()!=null)
					{
						UIManager.Instance().HideCopySceneRoot = true;
					}
				}
			}
			else
			{
				Utils.CentreNotice(5167);
			}
			return;
		}
		else if ((m_CachedSelectCopySceneID == (int)ActivityID.GuildDeviateFromTheTrack) 
			||(m_CachedSelectCopySceneID == (int)ActivityID.GuildEscort))
		{
			if (!GameManager.PlayerDataPool.IsHaveGuild())
			{
				Utils.CentreNotice(5167);
				return;
			}
		}
		else if(m_CachedSelectCopySceneID==(int)ActivityID.ZhanMengDongKengFu)
		{
			if(!GameManager.PlayerDataPool.IsHaveFamily())
			{
				Utils.CentreNotice(5210);
				return;
			}
		}
		else if (m_CachedSelectCopySceneID == (int)ActivityID.BWDragon
            || m_CachedSelectCopySceneID == (int)ActivityID.GuildDragon
            || m_CachedSelectCopySceneID == (int)ActivityID.GuildNeedFire)
		{
			if (!GameManager.PlayerDataPool.IsHaveGuild())
			{
				Utils.CentreNotice(5167);
				return;
            }
            // All three ids return inside this block after the guild check, so none of them
            // reaches the sub-view.
            if (m_CachedSelectCopySceneID == (int)ActivityID.GuildNeedFire)
            {
                UIManager.ShowUI(UIInfo.GuildNeedfire);
                return;
            }
            if (m_CachedSelectCopySceneID == (int)ActivityID.GuildDragon)
            {
                UIManager.ShowUI(UIInfo.GuildDragon);

                if (UIManager.Instance() != null)
                {
                    UIManager.Instance().HideCopySceneRoot = true;
                }

                return;
            }
            if (m_CachedSelectCopySceneID == (int)ActivityID.BWDragon)
            {
                UIManager.ShowUI(UIInfo.BWDragonRoot);

                if (UIManager.Instance() != null)
                {
                    UIManager.Instance().HideCopySceneRoot = true;
                }

                return;
		    }
		}
		else if (m_CachedSelectCopySceneID == (int)ActivityID.MarryDaily)
		{
			if (GameManager.PlayerDataPool.LoverGuid == 0)
			{
				Utils.CentreNotice(5862);
				return;
			}
			
			UIManager.ShowUI(UIInfo.MarriageCommonMissionRoot);
			return;
		}
		else if(m_CachedSelectCopySceneID == (int)ActivityID.MryUtTime)
		{
			ShenWuTianJiTaWindow.SetAlreadyTipToday();
			UIManager.ShowUI(UIInfo.ShenWuTianJiTaRoot);
			return;
		}
        else if (m_CachedSelectCopySceneID == (int)ActivityID.BWPVP)
        {
            if (BigWorldPVPData.IsShowBWPvPFinalUI())
            {
                UIManager.ShowUI(UIInfo.BWPvPFinalInfoRoot);
            }
            else
            {
                BWPPController.s_bOpenFromCopyScene = true;
                UIManager.ShowUI(UIInfo.BWPPRoot);
            }
            return;
        }
		else if (m_CachedSelectCopySceneID == (int)ActivityID.MasterMission)
		{
			if (!MasterData.IsMasterShow())
			{
				Utils.CentreNotice(3762);
				return ;
			}
			
			// Without a master or apprentice the click returns with no window and no notice.
			if (MasterData.HasMasterOrApprentice())
			{
				MasterRootLogic.bOpenCopySceneRoot = true;
				MasterRootLogic.SavedTabName = "MyMaster";
				UIManager.ShowUI(UIInfo.MasterRoot);
			}
			return ;
		}
		else if (m_CachedSelectCopySceneID == (int)ActivityID.PreMasterMission)
		{
            if (!MasterData.IsMasterShow())
            {
                Utils.CentreNotice(3762);
                return;
            }

			MasterRootLogic.bOpenCopySceneRoot = true;
			MasterRootLogic.SavedTabName = "ReservedMaster";
			UIManager.ShowUI(UIInfo.MasterRoot);
			return ;
		}
        // Reached only by ids that no branch above returned for. The sub-view then uses
        // m_CachedSelectCopySceneID.
        m_SubView.SetActive(true);
    }

    /// <summary>
    /// Callback for the guild window. It acts only when opening succeeded, the parameter is a
    /// string and the controller exists, and then switches to the tab that the string names.
    /// </summary>
    public void OnGuildInfoOpen(bool bSuccess, object param)
    {
        if (bSuccess == false)
            return;
        if (typeof(string) != param.GetType())
            return;
        if (GuildController.Instance() == null)
            return;

        GuildController.Instance().m_TabGuildController.ChangeTab(param as string);
    }

	/// <summary>
	/// Undoes the sub-view opening from OnClickOneActivity and clears the selection to -1.
	/// </summary>
	public void OnCloseOneCopyScene()
	{
		m_SubView.SetActive(false);
		m_CachedSelectCopySceneID = -1;
	}

	/// <summary>
	/// Forwards to each row currently in the list.
	/// </summary>
	public void UpdateAutoTeamSpr()
	{
		if (m_CopySceneItemList != null)
		{
			for (int i = 0; i < m_CopySceneItemList.Count; i++)
			{
				m_CopySceneItemList[i].UpdateAutoTeamSpr();
			}
		}
	}

    public void OnClickSurvey()
    {
        // Stores the current survey id as the last one seen.
        if(PlayerPreferenceData.LastSurveyId != GameManager.PlayerDataPool.SurveyId)
        {
            PlayerPreferenceData.LastSurveyId = GameManager.PlayerDataPool.SurveyId;
        }

        // The red dot is hidden before the player and URL checks, so it disappears even if no
        // survey page opens.
        if(m_surveyRed && m_surveyRed.activeSelf)
        {
            m_surveyRed.SetActive(false);
        }

        if(ObjManager.MainPlayer == null)
            return;

        if (string.IsNullOrEmpty(GameManager.PlayerDataPool.SurveyUrl))
            return;

        // The parameters are appended starting with '&', so SurveyUrl must already carry a query
        // part. For example, "base?id=1" becomes "base?id=1&Guid=…&Lv=…".
        string url = string.Format("{0}&Guid={1}&Lv={2}&Pro={3}&Com={4}&VipLv={5}",
            GameManager.PlayerDataPool.SurveyUrl,
            ObjManager.MainPlayer.GUID,
            ObjManager.MainPlayer.Level,
            ObjManager.MainPlayer.Profession,
            ObjManager.MainPlayer.CombatValue,
            ObjManager.MainPlayer.VipLevel);
        PlatformHelper.OpenSurvey(url);
    }

    /// <summary>
    /// Shows the panel and copies the group names from the packet. The view restarts at page 0 each
    /// time, then the slots are drawn. A null packet changes nothing.
    /// </summary>
    public void HandleServerGroupInfo(ProtobufPacket.GC_RET_WORLD_GROUPINFO pak)
    {
        if (pak == null)
            return;

        m_BWActiveServerGroup.SetActive(true);
        m_BigWorldNameLabel.text = pak.bigworldname;
        
        m_OriginWorldNameList.Clear();
        for (int i = 0; i < pak.originworldname.Count; i++)
        {
            m_OriginWorldNameList.Add(pak.originworldname[i]);
        }

        m_BWServerCurPageIndex = 0;

        UpdateBWServerGroupInfo();
    }

    public void OnClickBWServerUpPage()
    {
        // Page 0 is the floor, so further clicks do nothing.
        if (m_BWServerCurPageIndex <= 0)
            return;

        --m_BWServerCurPageIndex;

        UpdateBWServerGroupInfo();
    }

    public void OnClickBWServerDownPage()
    {
        if (m_OriginWorldNameList.Count <= 0 || m_CopySceneBWServerItem.Length <= 0)
            return;

        // Last page index = (count − 1) / page size. For example, 7 names and 3 slots give 6 / 3 =
        // 2, so pages 0, 1 and 2. The guard above stops both an empty list and division by zero.
        int nMaxIndex = ((m_OriginWorldNameList.Count - 1) / m_CopySceneBWServerItem.Length);

        if (m_BWServerCurPageIndex >= nMaxIndex)
            return;

        ++m_BWServerCurPageIndex;

        UpdateBWServerGroupInfo();
    }

    public void UpdateBWServerGroupInfo()
    {
        // The first name on the page sits at page × page size. For example, page 2 with 3 slots
        // starts at name 6.
        int nVectorIndex = m_BWServerCurPageIndex * m_CopySceneBWServerItem.Length;

        for (int i = 0; i < m_CopySceneBWServerItem.Length; i++)
        {
            // Slots past the end of the list show the placeholder text. For example, page 2 of 7
            // names shows name 6 and then two placeholders.
            if (nVectorIndex >= 0 && nVectorIndex < m_OriginWorldNameList.Count)
            {
                m_CopySceneBWServerItem[i].SetServerName(m_OriginWorldNameList[nVectorIndex]);

                ++nVectorIndex;
            }
            else
            {
                m_CopySceneBWServerItem[i].SetServerName("#{7546}");
            }
        }

        // Each button is disabled and greyed at its end of the range. When the list or the slot
        // array is empty, the buttons keep their previous state.
        if (m_OriginWorldNameList.Count > 0 && m_CopySceneBWServerItem.Length > 0)
        {
            int nMaxIndex = ((m_OriginWorldNameList.Count - 1) / m_CopySceneBWServerItem.Length);

            if (m_BWServerCurPageIndex <= 0)
            {
                m_BWServerUpPage.enabled = false;
                Utils.FadeToGray(true, m_BWServerUpPage.gameObject);
            }
            else
            {
                m_BWServerUpPage.enabled = true;
                Utils.FadeToGray(false, m_BWServerUpPage.gameObject);
            }

            if (m_BWServerCurPageIndex >= nMaxIndex)
            {
                m_BWServerDownPage.enabled = false;
                Utils.FadeToGray(true, m_BWServerDownPage.gameObject);
            }
            else
            {
                m_BWServerDownPage.enabled = true;
                Utils.FadeToGray(false, m_BWServerDownPage.gameObject);
            }
        }
    }

    public void OnClickCloseServerGroupInfo()
    {
        // Only hides the panel. The names and the page index stay as they were until the next
        // packet arrives.
        m_BWActiveServerGroup.SetActive(false);
    }

    public void OnClickServerGroupInfo()
    {
        // The panel opens only later, when HandleServerGroupInfo receives the group-info packet.
        CG_REQ_WORLD_GROUPINFO_PAK pak = new CG_REQ_WORLD_GROUPINFO_PAK();
        pak.SendPacket();
    }

    public void OnClickTransport()
    {
        // Inside the big world it always goes back. Outside, it moves only when manual transfer is
        // enabled, matching the button's visibility in UpdateBWButton. The window closes only when
        // a move was requested.
        if (GameManager.IsInBigWorld)
        {
            GameManager.ChangeBackOriginWorld();
            UIManager.CloseUI(UIInfo.CopySceneRoot);
        }
		else if (GlobeVar._GameConfig.m_bOpenManualChangeToBigWorld)
        {
            GameManager.ChangeToBigWorldMainCity();
            UIManager.CloseUI(UIInfo.CopySceneRoot);
        }

    }

    public void OnClickBWActiveHelp()
    {
        // The help text is looked up from the client dictionary at click time.
        HelpTipsController.ShowTips(StrDictionary.GetClientDictionaryString("#{6796}"));
    }


    public void OnOpenSwordTeam()
    {
        // The open type passed here tells the team window that it was opened from this screen.
        SwordTeamController.OpenSwordTeamUI(SwordTeamController.OPEN_TYPE.TYPE_COPYSCENEBWUI);
    }
}
