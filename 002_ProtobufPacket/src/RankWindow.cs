/*
 * Drives the ranking window. ShowRankWindow opens the UI through UIManager, and the open callback
 * runs Init, which resets all state, builds a collapsible left-hand tree of rank categories from
 * the rank table, and clicks the entry for the requested type. Selecting an entry stores its type
 * in m_nRankType, resets the page to zero, sends a CG_ASK_RANK_PAK request and shows that type's
 * panel. Panels, grids and scroll views are picked from parallel arrays at index rankType - 1. The
 * public LoadRankItemList fills the player's own row from RankData.MeRankData and the list from
 * RankData.RankDataList, and the public SetTotalPage updates paging.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;

/// <summary>
/// Unity component on the rank window object; the static m_Instance below makes the live window
/// reachable from the static open callback.
/// </summary>
public class RankWindow : MonoBehaviour 
{
	/// <summary>
	/// Page buttons; SetTotalPage enables PrevImageButton only above page 0 and NextImageButton
	/// only while another page follows the current one.
	/// </summary>
	public  UIButton NextImageButton;
	public  UIButton PrevImageButton;
	/// <summary>
	/// Shows the page as one-based current over total and is written only by SetPageText.
	/// </summary>
	public  UILabel m_Page;
	/// <summary>
	/// Zero-based page index sent with every request; CleanUp and ClickSubClassItem reset it to 0,
	/// the page buttons move it by one, and SetTotalPage overwrites it.
	/// </summary>
	int m_nPage = 0;
	/// <summary>
	/// Page count, set to 1 by CleanUp and otherwise only by SetTotalPage; OnDownClick never moves
	/// m_nPage to this value or beyond.
	/// </summary>
	int m_nTotalPage = 1;
	/// <summary>
	/// Currently selected rank type. It is 0 after CleanUp, which means none is selected, and 0
	/// makes the rankType - 1 lookups in ClearRankData fall outside every array.
	/// </summary>
	int m_nRankType = 0;
	/// <summary>
	/// Counts requests sent since the last CleanUp; SendRankPack shows its wait notice for every
	/// request except the first one after a reset.
	/// </summary>
	int m_nTipWaitWindow = 0;

	/// <summary>
	/// One panel root per rank type at index rankType - 1. RankDataListGrid and
	/// RankDataListScrollView use the same index, so the three arrays must be laid out in the order
	/// of the type values; a type whose index falls past an array simply gets no panel.
	/// </summary>
	public GameObject[] RankRootList;

	/// <summary>
	/// Grid holding the row objects of each rank type at index rankType - 1; each Load method below
	/// empties and refills exactly one of these.
	/// </summary>
	public UIGrid[] RankDataListGrid;
	/// <summary>
	/// Scroll view of each rank type at the same index; it is rewound on every type switch and page
	/// change so a new list starts at the top.
	/// </summary>
	public UIScrollView[] RankDataListScrollView;

	#region 开服赏金
	/// <summary>
	/// Own-row labels for RANK_YANHUADIE. The list rows of this type are built from m_ResComItem,
	/// but the player's own entry goes to these labels, not to the m_Com ones.
	/// </summary>
	public UILabel m_YanHua_Rank;
	public UILabel m_YanHua_Name;
	public UILabel m_YanHua_Score;
	public UILabel m_YanHua_Reward;
	/// <summary>
	/// Each reward sprite in these groups is hidden by ClearMyRankData and shown again by
	/// SetMyRankData only when the player's Reward is above zero.
	/// </summary>
	public GameObject m_YanHua_RewardSpr;
	#endregion

	#region 神武试炼

	/// <summary>
	/// Row prefab for RANK_SHENWU; CreateShenWuRankItem reads a RefineRankItem component from each
	/// instance.
	/// </summary>
	public GameObject m_ResShenWuItem;

	public UILabel m_ShenWu_Rank;
	public UILabel m_ShenWu_Name;
	public UILabel m_ShenWu_Lv;
	public UILabel m_ShenWu_Score;
	#endregion


	#region 等级

	/// <summary>
	/// Row prefab for RANK_LV, whose rows are read as LvRankItem.
	/// </summary>
	public GameObject m_ResLvItem;

	public UILabel m_Lv_Rank;
	public UILabel m_Lv_Name;
	public UILabel m_Lv_Lv;
	public UILabel m_Lv_Reward;
	public GameObject m_Lv_RewardSpr;
	#endregion

	#region 排行榜综合
	
	/// <summary>
	/// Row prefab shared by RANK_COM, RANK_VIPAPTITUDE, RANK_VIPATK, RANK_VIPSPIRIT, RANK_VIPHARM
	/// and RANK_YANHUADIE; the first five of these also share the m_Com own-row labels below.
	/// </summary>
	public GameObject m_ResComItem;
	
	public UILabel m_Com_Rank;
	public UILabel m_Com_Name;
	public UILabel m_Com_Com;
	public UILabel m_Com_Reward;
	public GameObject m_Com_RewardSpr;
	#endregion

	#region 宠物综合

	/// <summary>
	/// Row prefab for RANK_PET; its rows are PetComRankItem, whose PetGuid OnClickItem copies into
	/// the row menu.
	/// </summary>
	public GameObject m_ResPetComItem;

	public UILabel m_PetCom_Rank;
	public UILabel m_PetCom_Name;
	/// <summary>
	/// Filled from Name2 of the player's own entry on the pet list.
	/// </summary>
	public UILabel m_PetCom_PetName;
	public UILabel m_PetCom_PetCom;
	public UILabel m_PetCom_Reward;
	public GameObject m_PetCom_RewardSpr;
	#endregion

	#region 攻击
	
	public GameObject m_ResAtkItem;
	
	public UILabel m_Atk_Rank;
	public UILabel m_Atk_Name;
	public UILabel m_Atk_Atk;
	public UILabel m_Atk_Reward;
	public GameObject m_Atk_RewardSpr;
	#endregion

	#region 生命
	
	public GameObject m_ResLifeItem;
	
	public UILabel m_Life_Rank;
	public UILabel m_Life_Name;
	public UILabel m_Life_Life;
	public UILabel m_Life_Reward;
	public GameObject m_Life_RewardSpr;
	#endregion

	#region 防御
	
	public GameObject m_ResDefItem;
	
	public UILabel m_Def_Rank;
	public UILabel	m_Def_Name;
	/// <summary>
	/// Profession label, filled through GlobeVar.PROFESSION_DICNUM and the client string
	/// dictionary; the charm and speaker groups use the same lookup.
	/// </summary>
	public UILabel	m_Def_Pro;
	public UILabel	m_Def_Def;
	public UILabel	m_Def_Reward;
	public GameObject m_Def_RewardSpr;
	#endregion

	#region 财富
	
	public GameObject m_ResGoldItem;
	
	public UILabel m_Gold_Rank;
	public UILabel	m_Gold_Name;
	public UILabel	m_Gold_Gold;
	public UILabel	m_Gold_Reward;
	public GameObject m_Gold_RewardSpr;
	#endregion

	#region 精炼
	
	public GameObject m_ResRefineItem;
	
	public UILabel m_Refine_Rank;
	public UILabel m_Refine_Name;
	public UILabel m_Refine_LV;
	/// <summary>
	/// The refine group has a level and a score label but no reward label or sprite.
	/// </summary>
	public UILabel m_Refine_Score;
	#endregion

	#region 魅力
	
	public GameObject m_ResCharmItem;
	
	public UILabel m_Charm_Rank;
	public UILabel	m_Charm_Name;
	/// <summary>
	/// Profession label of the charm list, filled the same way as m_Def_Pro.
	/// </summary>
	public UILabel	m_Charm_Pro;
	public UILabel	m_Charm_Charm;
	public UILabel	m_Charm_Reward;
	public GameObject m_Charm_RewardSpr;
	#endregion

	#region 扩音
	
	public GameObject m_ResSpeakerItem;
	
	public UILabel m_Speaker_Rank;
	public UILabel m_Speaker_Name;
	public UILabel m_Speaker_Pro;
	public UILabel m_Speaker_Speaker;
	public UILabel m_Speaker_Reward;
	public GameObject m_Speaker_RewardSpr;
	#endregion

	#region 坐骑
	
	public GameObject m_ResMountItem;
	
	public UILabel m_Mount_Rank;
	public UILabel	m_Mount_Name;
	/// <summary>
	/// Mount and fashion groups carry only rank, name and value labels.
	/// </summary>
	public UILabel	m_Mount_Mount;
	#endregion

	#region 时装
	
	public GameObject m_ResFashionItem;
	
	public UILabel m_Fashion_Rank;
	public UILabel	m_Fashion_Name;
	public UILabel	m_Fashion_Fashion;
	#endregion

	#region 天地棋盘
	
	public GameObject m_ResTdbkItem;
	
	public UILabel m_TDBK_Rank;
	public UILabel	m_TDBK_Name;
	public UILabel	m_TDBK_LV;
	public UILabel	m_TDBK_Tier;
	/// <summary>
	/// Shows Val2 of the player's own entry, taken as seconds and written as minutes:seconds.
	/// </summary>
	public UILabel	m_TDBK_Time;
	#endregion

	#region 怒符魔窟
	
	/// <summary>
	/// Row prefab and labels shared by RANK_MAGICHOLE and the five RANK_VIPATK element types.
	/// </summary>
	public GameObject m_ResMagicHoleItem;
	
	public UILabel m_MagicHole_Rank;
	public UILabel m_MagicHole_Name;
	public UILabel	m_MagicHole_LV;
	/// <summary>
	/// Shows Val of the player's own entry, taken as seconds and written as minutes:seconds.
	/// </summary>
	public UILabel	m_MagicHole_Time;
	#endregion

	#region 帮派
	
	public GameObject m_ResGuildComItem;
	
	public UILabel m_GuildCom_Rank;
	public UILabel m_GuildCom_Name;
	/// <summary>
	/// Value label of the guild list; the family group below is built the same way.
	/// </summary>
	public UILabel m_GuildCom;
	#endregion

	#region 家族
	
	public GameObject m_ResFamilyComItem;
	
	public UILabel m_FamilyCom_Rank;
	public UILabel m_FamilyCom_Name;
	public UILabel m_FamilyCom;
	#endregion

	#region 七擂台
	
	public GameObject m_ResHeptaItem;
	
	public UILabel m_Hepta_Rank;
	public UILabel	m_Hepta_Name;
	public UILabel	m_Hepta_Score;
	
	/// <summary>
	/// Grade sprites of the hepta lists: InitGroup is set from Val2, and Change with FinalGroup are
	/// enabled only when Lv differs from Val2.
	/// </summary>
	public UISprite m_Hepta_InitGroup;
	public UISprite m_Hepta_Change;
	public UISprite m_Hepta_FinalGroup;
	#endregion

	#region 贵族20
	
	/// <summary>
	/// Row prefab for all nineteen TYPE_VIP rank types listed in GetRankType; the rows are read as
	/// RefineRankItem.
	/// </summary>
	public GameObject m_ResVipComItem;
	
	public UILabel m_VipCom_Rank;
	public UILabel	m_VipCom_Name;
	public UILabel	m_VipCom_LV;
	public UILabel	m_VipCom_Com;
	#endregion

	#region 魔神大作战20
	
	/// <summary>
	/// Row prefab for the six RANK_FAIRMATCH_MOSHEN types; m_MoShen_Time shows Val as
	/// minutes:seconds.
	/// </summary>
	public GameObject m_ResMoShenItem;
	
	public UILabel m_MoShen_Rank;
	public UILabel	m_MoShen_Name;
	public UILabel	m_MoShen_LV;
	public UILabel	m_MoShen_Time;
	#endregion
	#region BigPvpFinal
	
	/// <summary>
	/// Row prefab and own-row labels for RANK_ONEVONE_GROUP; the world label is filled from Name2.
	/// </summary>
	public GameObject m_ResBWPvPFinalItem;
	
	public UILabel m_BWPvPFinal_Rank;
	public UILabel m_BWPvPFinal_teamName;
	public UILabel m_BWPvPFinal_WorldName;
	#endregion
	#region BigPvp
	
	/// <summary>
	/// Row prefab and own-row labels for the six RANK_BW_SELF types; these also have a score label
	/// filled from Val.
	/// </summary>
	public GameObject m_ResBWPvPItem;
	
	public UILabel m_BWPvP_Rank;
	public UILabel m_BWPvP_teamName;
	public UILabel m_BWPvP_WorldName;
	public UILabel m_BWPvP_Score;

    #endregion
    // 当前点击项
    public RankItemMenu m_MenuWindow;
	/// <summary>
	/// Row highlighted by the last OnClickItem. Every panel switch, page change and CleanUp removes
	/// its highlight and drops the reference.
	/// </summary>
	public RankItem m_CurSelectItem;

	//奖励说明
	public GameObject m_RankRewardDescRoot;
	/// <summary>
	/// Filled with the AwardDic string of the current rank type by OnRankRewardButtonClick.
	/// </summary>
	public UILabel m_RankRewardDescLabel;
	/// <summary>
	/// Button whose visibility SetRewardBtnShow sets for the current type.
	/// </summary>
	public GameObject m_RankRewardDescBtn;

    //左侧分类
    public GameObject m_ResClassItem;
    /// <summary>
    /// Prefab for one sub-entry under a category; each instance is named by its row index inside
    /// that category's table list.
    /// </summary>
    public GameObject m_ResSubClassItem;
    /// <summary>
    /// Parent of all category items; it is repositioned after the tree is built and after every
    /// category toggle.
    /// </summary>
    public UITable    m_NodeTable;

    /// <summary>
    /// Expanded category, null while none is open; ClickSubClassItem relies on the null to open a
    /// sub-entry's parent first.
    /// </summary>
    private RankClassItem m_CurClassItem;
    /// <summary>
    /// Highlighted sub-entry, compared against new clicks so a repeat click on the same entry does
    /// nothing.
    /// </summary>
    private RankSubClassItem m_CurSubClassItem;
    /// <summary>
    /// Every sub-entry built by CreateLeftList, searched by UpdateLeftList and emptied by CleanUp.
    /// </summary>
    private List<RankSubClassItem> m_RankSubClassList = new List<RankSubClassItem>();

	#region 单例

	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so Instance() returns null while no window object
	/// exists.
	/// </summary>
	static RankWindow m_Instance = null;

	/// <summary>
	/// 获取唯一实例  
	/// </summary>
	/// <returns></returns>
	public static RankWindow Instance()
	{
		return m_Instance;
	}
	#endregion

	public void OnCloseClick () 
	{
		// Closes through UIManager with the same RankRoot key that ShowRankWindow opens.
		UIManager.CloseUI(UIInfo.RankRoot);
	}

    // 显示排行榜
    public static void ShowRankWindow(int nRankType)
    {
        // Opening is asynchronous: the rank type travels as the callback parameter and reaches
        // Init only through OnOpenRankWindow.
        UIManager.ShowUI(UIInfo.RankRoot, OnOpenRankWindow, nRankType);
    }

    /// <summary>
    /// Callback for UIManager.ShowUI: a failed load is logged and ends here, a null parameter ends
    /// here silently, and otherwise the rank type is unboxed and passed to Init on the live
    /// instance.
    /// </summary>
    static void OnOpenRankWindow(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            LogModule.ErrorLog("load RankRoot error");
            return;
        }
        if (param == null)
        {
            return;
        }
        // The parameter is the boxed int handed over by ShowRankWindow; a value of any other type
        // would make this unboxing cast throw.
        int nRankType = (int)param;
        // If no instance is registered, the request is dropped without starting Init.
        if (Instance() != null)
        {
            Instance().Init(nRankType);
        }
    }

    void Awake()
    {
        // Registers this window as the single reachable instance.
        m_Instance = this;
    }

    void OnDestroy()
    {
        // Clears the registration so the static callback does not reach a destroyed window.
        m_Instance = null;
    }

    /// <summary>
    /// Order matters: CleanUp empties the tree and panels, CreateLeftList rebuilds the tree and
    /// preselects the category holding rankType, and UpdateLeftList then clicks the matching
    /// sub-entry, which sends the first request.
    /// </summary>
    void Init(int rankType)
    {
        CleanUp();
        CreateLeftList(rankType);
        UpdateLeftList(rankType);
    }

    /// <summary>
    /// Returns the window to its empty state: destroys the tree's children, forgets the current
    /// category and entry, resets the type, page and wait counters, hides every panel, rewinds
    /// every scroll view, empties every grid, drops the selected row and hides both the row menu
    /// and the reward description.
    /// </summary>
    void CleanUp()
    {
        if (m_NodeTable != null)
        {
            // Destroys all category and sub-entry objects under the table through Utils.CleanGrid.
            Utils.CleanGrid(m_NodeTable.gameObject);
        }
        if (m_RankSubClassList != null)
        {
            // The list only holds references to objects destroyed just above, so it is emptied as
            // well.
            m_RankSubClassList.Clear();
        }
        m_CurClassItem = null;
        m_CurSubClassItem = null;

        m_nRankType = 0;
        m_nTipWaitWindow = 0;

        m_nPage = 0;
        m_nTotalPage = 1;
        // After the reset above the label reads 1/1.
        SetPageText();

        // Every panel is hidden here; only SetRankData shows one again.
        for (int i = 0; i < RankRootList.Length; ++i)
        {
            if (RankRootList[i] == null)
            {
                continue;
            }
            RankRootList[i].SetActive(false);
        }
        for (int i = 0; i < RankDataListScrollView.Length; ++i)
        {
            if (RankDataListScrollView[i] == null)
            {
                continue;
            }
            RankDataListScrollView[i].ResetPosition();
        }
        for (int i = 0; i < RankDataListGrid.Length; ++i)
        {
            if (RankDataListGrid[i] == null)
            {
                continue;
            }
            Utils.CleanGrid(RankDataListGrid[i].gameObject);
        }

        if (m_CurSelectItem != null)
        {
            m_CurSelectItem.EnableSelect(false);
            m_CurSelectItem = null;
        }

        if (m_MenuWindow != null)
        {
            m_MenuWindow.gameObject.SetActive(false);
        }

        // Reuses the hide handler so the reward description box starts closed.
        OnRankRewardHideButtonClick();
    }

    /// <summary>
    /// Builds one category per table group i from 0 up to TableManager.GetRank().Count - 1, with
    /// one sub-entry for each row whose IsShow flag is 1 and that IsShow accepts for the requested
    /// type. A category is created only once its first visible row is found, so a group without
    /// visible rows leaves no header.
    /// </summary>
    void CreateLeftList(int rankType)
    {
        if (m_NodeTable == null)
        {
            return;
        }
        for (int i = 0; i < TableManager.GetRank().Count; ++i)
        {
            // Row list of group i; a null list is skipped.
            List<Games.Table.Tab_Rank> rankList = TableManager.GetRankByID(i);
            if (rankList == null)
            {
                continue;
            }
            RankClassItem classItem = null;
            RankSubClassItem firstItem = null;
            for (int j = 0; j < rankList.Count; ++j)
            {
                // Rows hidden by the table flag, outside the requested type's group, or belonging
                // to a special list outside its show window get no entry.
                if (rankList[j].IsShow != 1 || !IsShow(rankList[j].RankType, rankType))
                {
                    continue;
                }
                if (classItem == null)
                {
                    // The category object is named by the group index i.
                    classItem = CreateRankClassItem(m_ResClassItem, i);
                    // If the category or its child grid cannot be made, the rest of this group is
                    // abandoned.
                    if (classItem == null || classItem.ChildGrid == null)
                    {
                        break;
                    }
                }
                // Sub-entries go under the category's child grid and are named by row index j, so
                // hidden rows leave gaps in the names.
                RankSubClassItem subItem = CreateRankSubClassItem(m_ResSubClassItem, j, classItem.ChildGrid.gameObject);
                if (subItem == null)
                {
                    continue;
                }
                // The sub-entry keeps its label, its rank type and its parent category;
                // ClickSubClassItem reads the type and the parent later.
                subItem.InitUI(rankList[j].SubName, rankList[j].RankType, classItem);
                // Only entries that were created are tracked for UpdateLeftList.
                if (m_RankSubClassList != null)
                {
                    m_RankSubClassList.Add(subItem);
                }
                // The first visible row becomes the entry ClickClassItem selects when this
                // category is opened.
                if (firstItem == null)
                {
                    firstItem = subItem;
                }

                // The category containing the requested type becomes current; only the first match
                // across all groups counts.
                if (m_CurClassItem == null && rankType == rankList[j].RankType)
                {
                    m_CurClassItem = classItem;
                }
            }

            if (classItem != null)
            {
                // The header text comes from row 0 of the group even when that row itself is
                // hidden.
                classItem.InitUI(rankList[0].Name, firstItem);
            }
        }//end of for i

        // Expands the preselected category, if any; when the requested type matched nothing, no
        // category is opened.
        if (m_CurClassItem)
        {
            m_CurClassItem.EnableSelect(true);
        }

        // Repositioning of the table is deferred to the end of the frame by Delay.
        StartCoroutine(Delay());
    }

    // 开放特殊榜单时间段
    bool IsShow(int showRankType, int selRankType)
    {
        // Decides whether table row type showRankType belongs in the tree opened for selRankType.
        // RANK_YANHUADIE rows first need both configured show times positive and the server time
        // strictly between them. Then both types must fall in the same GetRankType group, and in
        // the VIP group only the selected type and the next value pass. Example: opening with a
        // normal type shows every visible normal row, while opening with VIP type n shows rows n
        // and n+1 only.
        if (showRankType == (int)ZHUXIANRANK_TYPE.RANK_YANHUADIE)
        {
            // A show time of zero or below disables the list entirely, whatever the current time.
            if (GlobeVar._GameConfig.m_YanHuaRankShowStartTime <= 0 || GlobeVar._GameConfig.m_YanHuaRankShowEndTime <= 0)
            {
                return false;
            }
            DateTime nowTime = Utils.GetServerDateTime();
            // The configured times are numbers turned into DateTime by Utils.GetNumeralDateTime;
            // both bounds are exclusive, so a server time equal to either one hides the list.
            DateTime showStartTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_YanHuaRankShowStartTime);
            DateTime showEndTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_YanHuaRankShowEndTime);
            if (nowTime <= showStartTime || nowTime >= showEndTime)
            {
                return false;
            }
        }
        //判断类型
        ZHUXIANRANK_TYPE rankType = GetRankType(showRankType);
        ZHUXIANRANK_TYPE selectType = GetRankType(selRankType);
        // A normal row never appears in a VIP tree, and a VIP row never appears in a normal tree.
        if (rankType != selectType)
        {
            return false;
        }
        //贵族榜单
        if (selectType == ZHUXIANRANK_TYPE.TYPE_VIP)
        {
            // Example: with selRankType n, row n and row n+1 pass, while rows n-1 and n+2 are
            // rejected even though they are in the same group.
            if (showRankType != selRankType && showRankType != selRankType + 1)
            {
                return false;
            }
        }
        return true;
    }

    //获取榜单类型
    public static ZHUXIANRANK_TYPE GetRankType(int type)
    {
        // Maps a rank type to its group: the nineteen VIP types listed here give TYPE_VIP, and
        // every other value, unknown ones included, gives TYPE_NOMAL.
        switch (type)
        {
            // 贵族榜单最后一个大类
            case (int)ZHUXIANRANK_TYPE.RANK_VIPLV:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPHIT:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPMISS:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPLIFE:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_PHY:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_MAGIC:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_EXT:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_WOOD:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_WATER:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_FIRE:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_SOIL:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPAPTITUDE_WUXING:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_SPH:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_EXT:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_WOOD:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_WATER:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_FIRE:
            case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_SOIL:

                return ZHUXIANRANK_TYPE.TYPE_VIP;

            default:
                return ZHUXIANRANK_TYPE.TYPE_NOMAL;
        }
    }

    /// <summary>
    /// Coroutine that waits for the end of the current frame and then asks the table to reposition.
    /// </summary>
    IEnumerator Delay()
    {
        yield return new WaitForEndOfFrame();
        m_NodeTable.repositionNow = true;
    }

    /// <summary>
    /// Instantiates the category prefab under m_NodeTable, named by the class id, and returns its
    /// RankClassItem; it returns null when the prefab, the table, the instance or the component is
    /// missing.
    /// </summary>
    RankClassItem CreateRankClassItem(GameObject resClass, int nClassID)
    {
        if (resClass != null && m_NodeTable != null)
        {
            GameObject child = AssetManager.InstantiateObjToParent(resClass, m_NodeTable.gameObject.transform, nClassID.ToString());
            if (child != null)
            {
                RankClassItem script = child.GetComponent<RankClassItem>();
                if (script != null)
                {
                    return script;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Instantiates the sub-entry prefab under the given parent, named by its index, and returns
    /// its RankSubClassItem, or null under the same conditions as CreateRankClassItem.
    /// </summary>
    RankSubClassItem CreateRankSubClassItem(GameObject resSubClass, int nIndex, GameObject parentClass)
    {
        if (resSubClass != null && parentClass != null)
        {
            GameObject child = AssetManager.InstantiateObjToParent(resSubClass, parentClass.transform, nIndex.ToString());
            if (child != null)
            {
                RankSubClassItem script = child.GetComponent<RankSubClassItem>();
                if (script != null)
                {
                    return script;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Toggles a category. A different current category first gets EnableSelect with the negation
    /// of its Open flag, then the clicked one gets the negation of its own. Example: with A current
    /// and Open true, clicking B calls A.EnableSelect(false), then B.EnableSelect(!B.Open). A null
    /// item is ignored.
    /// </summary>
    public void ClickClassItem(RankClassItem item)
    {
        if (item == null)
        {
            return;
        }
        if (m_CurClassItem != null && item != m_CurClassItem)
        {
            m_CurClassItem.EnableSelect(!m_CurClassItem.Open);
        }
        m_CurClassItem = item;
        m_CurClassItem.EnableSelect(!m_CurClassItem.Open);
        // If the clicked category is now closed, no category is current, which later lets
        // ClickSubClassItem open a parent again.
        if (!m_CurClassItem.Open)
        {
            m_CurClassItem = null;
        }
        else
        {
            // Opening a category loads its first visible sub-entry; a null FirstItem makes
            // ClickSubClassItem return at once.
            ClickSubClassItem(m_CurClassItem.FirstItem);
        }

        if (m_NodeTable)
        {
            m_NodeTable.repositionNow = true;
        }
    }

    /// <summary>
    /// Switches the shown list to the sub-entry's rank type and requests page 0 of it.
    /// </summary>
    public void ClickSubClassItem(RankSubClassItem item)
    {
        if (item == null)
        {
            return;
        }
        // A repeat click on the highlighted entry does nothing, so it sends no second request.
        if (m_CurSubClassItem == item)
        {
            return;
        }
        if (m_CurSubClassItem != null)
        {
            // Only one sub-entry is highlighted at a time.
            m_CurSubClassItem.EnableHight(false);
        }
        m_CurSubClassItem = item;
        m_CurSubClassItem.EnableHight(true);
        // When no category is open, the entry's parent category is clicked too.
        if (m_CurClassItem == null && m_CurSubClassItem.Parent != null)
        {
            m_CurSubClassItem.Parent.ClickClass();
        }

        // The old type's panel is hidden and emptied before m_nRankType changes, because
        // ClearRankData indexes by the type it is given.
        ClearRankData(m_nRankType);
        m_nRankType = m_CurSubClassItem.RanType;
        // Every newly selected type starts at page 0, whatever page the previous type showed.
        m_nPage = 0;
       
        // The request carries the new type and page 0, read from the fields just set.
        SendRankPack();
        RankData.ClearRankData();

        // Reward button visibility depends on the new m_nRankType, so it runs after the
        // assignment.
        SetRewardBtnShow();
        // Shows the new type's panel with blank own-row labels and an empty grid until
        // LoadRankItemList fills them.
        SetRankData(m_nRankType);
    }

    /// <summary>
    /// Clicks the first active sub-entry whose type equals rankType; if none matches, this method
    /// clicks nothing.
    /// </summary>
    void UpdateLeftList(int rankType)
    {
        if (m_RankSubClassList == null)
        {
            return;
        }
        for (int i = 0; i < m_RankSubClassList.Count; ++i)
        {
            if (null == m_RankSubClassList[i])
            {
                continue;
            }
            // Entries whose own object is inactive are passed over even when their type matches.
            if (m_RankSubClassList[i].gameObject != null && !m_RankSubClassList[i].gameObject.activeSelf)
            {
                continue;
            }
            if (m_RankSubClassList[i].RanType == rankType)
            {
                // Only the first match is clicked.
                m_RankSubClassList[i].ClickSubClassBt();
                break;
            }
        }
    }

    // 判断是否是该类型的排行榜
    public bool IsRankType(int type)
	{
		// True only for the type currently selected; after CleanUp only type 0 matches.
		return m_nRankType == type;
	}
	
	// 设置总页数
	public void SetTotalPage(int total, int curPage)
	{
		// Takes the page index and count from its caller and updates buttons and label. Example:
		// total 5 with curPage 4 enables Prev and disables Next because 4 + 1 < 5 is false, and
		// the label reads 5/5; total 0 with curPage 0 disables both and reads 1/0.
		m_nPage = curPage;
		m_nTotalPage = total;
		if (PrevImageButton != null)
		{
			PrevImageButton.isEnabled = (m_nPage > 0);
		}
		if (NextImageButton != null)
		{
			NextImageButton.isEnabled = (m_nPage +1) < m_nTotalPage;
		}
		SetPageText();
	}

	void SetPageText()
	{
		if(m_Page)
		{
			// Shows the page one-based: m_nPage 0 with m_nTotalPage 3 gives 1/3.
			m_Page.text = (m_nPage+1) +"/"+ m_nTotalPage;
		}
	}

	//上一页
	public void OnUpClick()
	{
		// At page 0 nothing happens. Otherwise the page drops by one, the label updates,
		// SetRankData blanks the own row and empties and shows the panel, the RankData store is
		// cleared and the new page is requested.
		if (m_nPage > 0)
		{
			--m_nPage;
			SetPageText();
			SetRankData(m_nRankType);
			RankData.ClearRankData();
			SendRankPack();
		}
	}
	//下一页
	public void OnDownClick()
	{
		// Moves only when another page exists. Example: with 3 pages, index 1 goes to 2 and the
		// label reads 3/3, while index 2 stays where it is.
		if ((m_nPage +1) < m_nTotalPage)
		{
			++m_nPage;
			if (m_nPage >= m_nTotalPage)
			{
				m_nPage = (m_nTotalPage - 1);
			}
			SetPageText();
			SetRankData(m_nRankType);
			RankData.ClearRankData();
			SendRankPack();
		}
	}

	// 发排行榜请求包
	public void SendRankPack()
	{
		// Requests one page of one list, built from the current m_nRankType and the zero-based
		// m_nPage.
		CG_ASK_RANK_PAK pak = new CG_ASK_RANK_PAK();
		pak.data.nType = m_nRankType;
		pak.data.nPage = m_nPage;
		pak.SendPacket();

		// Every request after the first since CleanUp shows notice 112 from the string dictionary.
		// The counter is private and only CleanUp resets it, so within one session it only grows.
		if (0 != m_nTipWaitWindow)
		{
			//提示换页中，请稍后
			Utils.CentreNotice(112, false);
		}
		++m_nTipWaitWindow;
	}

	/// <summary>
	/// Handles a click on a list row: closes any open menu, highlights the clicked row, and reopens
	/// the menu beside it when the row belongs to another player.
	/// </summary>
	public void OnClickItem(RankItem oItem)
	{
		if (m_MenuWindow == null)
		{
			return;
		}

		// The menu is closed before any of the early returns below, so a rejected click still
		// leaves it hidden.
		if(m_MenuWindow.gameObject.activeSelf)
		{
			m_MenuWindow.gameObject.SetActive(false);
		}
		// Without a main player no row is highlighted either.
		if(ObjManager.MainPlayer == null)
		{
			return;
		}

		if(oItem == null)
		{
			return;
		}

		// Only one row is highlighted at a time.
		if (m_CurSelectItem != null)
		{
			m_CurSelectItem.EnableSelect(false);
		}
		m_CurSelectItem = oItem;
		m_CurSelectItem.EnableSelect(true);

		// The player's own row and rows whose Guid is ulong.MaxValue stay highlighted but get no
		// menu.
		if(oItem.Guid == ObjManager.MainPlayer.GUID || oItem.Guid == ulong.MaxValue)
		{
			return;
		}

		// The menu receives the row's Guid and the current type before it is shown.
		m_MenuWindow.Guid = oItem.Guid;
		m_MenuWindow.RankType = m_nRankType;

        // Only the pet list copies a pet Guid into the menu, and only from rows that are
        // PetComRankItem.
        if (m_nRankType == (int)(ZHUXIANRANK_TYPE.RANK_PET))
        {
            if (oItem is PetComRankItem)
            {
                PetComRankItem petItem = oItem as PetComRankItem;
                if (petItem != null)
                {
                    m_MenuWindow.PetGuid = petItem.PetGuid;
                }
            }
        }

        // 屏蔽战斗堂买东西菜单
        if (m_nRankType == (int)(ZHUXIANRANK_TYPE.RANK_BW_SELF_1V1)
        || m_nRankType == (int)(ZHUXIANRANK_TYPE.RANK_BW_SELF_2V2)
        || m_nRankType == (int)(ZHUXIANRANK_TYPE.RANK_BW_SELF_3V3)
        || m_nRankType == (int)(ZHUXIANRANK_TYPE.RANK_BW_SELF_4V4)
        || m_nRankType == (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_5V5
        || m_nRankType == (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_6V6
        || m_nRankType == (int)ZHUXIANRANK_TYPE.RANK_ONEVONE_GROUP)

        {
            // The six RANK_BW_SELF lists and RANK_ONEVONE_GROUP swap the menu's other root and
            // background for the team root and background; every other type shows the other pair.
            m_MenuWindow.m_OtherBk.SetActive(false);
            m_MenuWindow.m_OtherRoot.SetActive(false);
            m_MenuWindow.m_SwordTeamBk.SetActive(true);
            m_MenuWindow.m_SwordTeamRoot.SetActive(true);
        }
        else
        {
            m_MenuWindow.m_SwordTeamBk.SetActive(false);
            m_MenuWindow.m_SwordTeamRoot.SetActive(false);
            m_MenuWindow.m_OtherBk.SetActive(true);
            m_MenuWindow.m_OtherRoot.SetActive(true);
        }

		int MenuItemHeight = 40;

		//点击位置
		Vector3 pos = m_CurSelectItem.gameObject.transform.position;
		// The menu is first placed on the row's world position.
		m_MenuWindow.gameObject.transform.position = pos;

		// It is then moved 600 units right and 40 up in its parent's local space, so it opens
		// beside the row rather than over it.
		m_MenuWindow.gameObject.transform.localPosition += new Vector3(600.0f, MenuItemHeight, 0);

		m_MenuWindow.gameObject.SetActive(true);
	}

	//切换排行榜类型
	public void ClearRankData(int rankType)
	{
		//滚动视图重置
		int index = rankType - 1;

		// rankType - 1 picks the panel. Type 0 or a type past the arrays leaves panels untouched
		// but still clears the selection and hides the menu. Example: after CleanUp m_nRankType is
		// 0, so the first ClickSubClassItem passes index -1 here.
		if(index >= 0 && index < RankDataListScrollView.Length)
		{
			if (RankDataListScrollView[index] != null)
			{
				   RankDataListScrollView[index].ResetPosition();
			}
		}
		
		//清除网格
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			if (RankDataListGrid[index] != null)
			{
				// Destroys the old rows so a later switch back to this type starts from an empty
				// grid.
				Utils.CleanGrid(RankDataListGrid[index].gameObject);
			}
		}

		//隐藏界面
		if(index >= 0 && index < RankRootList.Length)
		{
			if(RankRootList[index] != null)
			{
				// Hides the old panel; SetRankData shows the new one.
				RankRootList[index].SetActive(false);
			}
		}

		//清除选择
		if(m_CurSelectItem != null)
		{
			m_CurSelectItem.EnableSelect(false);
			m_CurSelectItem = null;
		}

		if(m_MenuWindow != null)
		{
			m_MenuWindow.gameObject.SetActive(false);
		}
	}

    //切换排行榜类型
    void SetRankData(int rankType)
    {
        // Blanks the own-row labels first, then rewinds, empties and shows the panel for rankType
        // and drops any row selection; it runs both on a type switch and on every page change.
        ClearMyRankData(rankType);

        //滚动视图重置
		int index = rankType - 1;

		if(index >= 0 && index < RankDataListScrollView.Length)
		{
			if (RankDataListScrollView[index] != null)
			{
				   RankDataListScrollView[index].ResetPosition();
			}
		}
		
		//清除网格
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			if (RankDataListGrid[index] != null)
			{
				Utils.CleanGrid(RankDataListGrid[index].gameObject);
			}
		}

		//显示界面
		if(index >= 0 && index < RankRootList.Length)
		{
			if(RankRootList[index] != null)
			{
				// Unlike ClearRankData, this activates the panel.
				RankRootList[index].SetActive(true);
			}
		}

        //清除选择
        if (m_CurSelectItem != null)
        {
            m_CurSelectItem.EnableSelect(false);
            m_CurSelectItem = null;
        }

        if (m_MenuWindow != null)
        {
            m_MenuWindow.gameObject.SetActive(false);
        }
    }

    //清除自己名次和信息
	void ClearMyRankData(int rankType)
	{

		// Blanks the own-row labels of the panel group that rankType uses and hides its reward
		// sprite; types sharing a panel share a case, and unknown types fall to default and clear
		// nothing.
		switch(rankType)
		{
		case (int)(ZHUXIANRANK_TYPE.RANK_LV):
			{
				if(m_Lv_Rank) 
                {
                    m_Lv_Rank.text = string.Empty;
                }

                if(m_Lv_Name) 
                {
                    m_Lv_Name.text = string.Empty;
                }

                if(m_Lv_Lv) 
                {
                    m_Lv_Lv.text = string.Empty;
                }

                if(m_Lv_Reward) 
                {
                    m_Lv_Reward.text = string.Empty;
                }
                
                if(m_Lv_RewardSpr) 
                {
                    m_Lv_RewardSpr.SetActive(false);
                }
			}
			break;
		// RANK_COM and the four VIP aggregate types share the m_Com labels.
		case (int)(ZHUXIANRANK_TYPE.RANK_COM):
		case (int)(ZHUXIANRANK_TYPE.RANK_VIPAPTITUDE):
		case (int)(ZHUXIANRANK_TYPE.RANK_VIPATK):
		case (int)(ZHUXIANRANK_TYPE.RANK_VIPSPIRIT):
		case (int)(ZHUXIANRANK_TYPE.RANK_VIPHARM):

			{
				if(m_Com_Rank) 
                {
                    m_Com_Rank.text = string.Empty;
                }
                if(m_Com_Name) 
                {
                    m_Com_Name.text = string.Empty;
                }
                if(m_Com_Com) 
                {
                    m_Com_Com.text = string.Empty;
                }
                if(m_Com_Reward) 
                {
                    m_Com_Reward.text = string.Empty;
                }
                if(m_Com_RewardSpr) 
                {
                    m_Com_RewardSpr.SetActive(false);
                }
			}
			break;
		case (int)(ZHUXIANRANK_TYPE.RANK_PET):
			{
				if(m_PetCom_Rank) 
                {
                    m_PetCom_Rank.text = string.Empty;
                }
                if(m_PetCom_Name) 
                {
                    m_PetCom_Name.text = string.Empty;
                }
                if(m_PetCom_PetName) 
                {
                    m_PetCom_PetName.text = string.Empty;
                }
                if(m_PetCom_PetCom) 
                {
                    m_PetCom_PetCom.text = string.Empty;
                }
                if(m_PetCom_Reward) 
                {
                    m_PetCom_Reward.text = string.Empty;
                }
                if(m_PetCom_RewardSpr) 
                {
                    m_PetCom_RewardSpr.SetActive(false);
                }
			}
			break;
		case (int)(ZHUXIANRANK_TYPE.RANK_LIFE):
			{
				if(m_Life_Rank) 
                {
                    m_Life_Rank.text = string.Empty;
                }
                if(m_Life_Name) 
                {
                    m_Life_Name.text = string.Empty;
                }
                if(m_Life_Life) 
                {
                    m_Life_Life.text = string.Empty;
                }
                if(m_Life_Reward) 
                {
                    m_Life_Reward.text = string.Empty;
                }
                if(m_Life_RewardSpr) 
                {
                    m_Life_RewardSpr.SetActive(false);
                }
			}
			break;
		case (int)(ZHUXIANRANK_TYPE.RANK_ATK):
			{
				if(m_Atk_Rank) 
                {
                    m_Atk_Rank.text = string.Empty;
                }
                if(m_Atk_Name) 
                {
                    m_Atk_Name.text = string.Empty;
                }
                if(m_Atk_Atk) 
                {
                    m_Atk_Atk.text = string.Empty;
                }
                if(m_Atk_Reward) 
                {
                    m_Atk_Reward.text = string.Empty;
                }
                if(m_Atk_RewardSpr) 
                {
                    m_Atk_RewardSpr.SetActive(false);
                }
			}
			break;
		case (int)(ZHUXIANRANK_TYPE.RANK_DEF):
			{
				if(m_Def_Rank) 
                {
                    m_Def_Rank.text = string.Empty;
                }
                if(m_Def_Name) 
                {
                    m_Def_Name.text = string.Empty;
                }
                if(m_Def_Pro) 
                {
                    m_Def_Pro.text = string.Empty;
                }
                if(m_Def_Def) 
                {
                    m_Def_Def.text = string.Empty;
                }
                if(m_Def_Reward) 
                {
                    m_Def_Reward.text = string.Empty;
                }
                if(m_Def_RewardSpr) 
                {
                    m_Def_RewardSpr.SetActive(false);
                }
			}
			break;
		case (int)(ZHUXIANRANK_TYPE.RANK_GOLD):
			{
				if(m_Gold_Rank) 
                {
                    m_Gold_Rank.text = string.Empty;
                }
                if(m_Gold_Name) 
                {
                    m_Gold_Name.text = string.Empty;
                }
                if(m_Gold_Gold) 
                {
                    m_Gold_Gold.text = string.Empty;
                }
                if(m_Gold_Reward) 
                {
                    m_Gold_Reward.text = string.Empty;
                }
                if(m_Gold_RewardSpr) 
                {
                    m_Gold_RewardSpr.SetActive(false);
                }
			}
			break;
		// Refine clears four labels; it has no reward sprite to hide.
		case (int)(ZHUXIANRANK_TYPE.RANK_REFINE):
			{
				if(m_Refine_Rank) 
                {
                    m_Refine_Rank.text = string.Empty;
                }
                if(m_Refine_Name) 
                {
                    m_Refine_Name.text = string.Empty;
                }
                if(m_Refine_LV) 
                {
                    m_Refine_LV.text = string.Empty;
                }
                if(m_Refine_Score) 
                {
                    m_Refine_Score.text = string.Empty;
                }
			}
			break;
		case (int)(ZHUXIANRANK_TYPE.RANK_CHARM):
			{
				if(m_Charm_Rank) 
                {
                    m_Charm_Rank.text = string.Empty;
                }
                if(m_Charm_Name) 
                {
                    m_Charm_Name.text = string.Empty;
                }
                if(m_Charm_Pro) 
                {
                    m_Charm_Pro.text = string.Empty;
                }
                if(m_Charm_Charm) 
                {
                    m_Charm_Charm.text = string.Empty;
                }
                if(m_Charm_Reward) 
                {
                    m_Charm_Reward.text = string.Empty;
                }
                if(m_Charm_RewardSpr) 
                {
                    m_Charm_RewardSpr.SetActive(false);
                }
			}
			break;
		case (int)(ZHUXIANRANK_TYPE.RANK_SPEAKER):
			{
				if(m_Speaker_Rank) 
                {
                    m_Speaker_Rank.text = string.Empty;
                }
                if(m_Speaker_Name) 
                {
                    m_Speaker_Name.text = string.Empty;
                }
                if(m_Speaker_Pro) 
                {
                    m_Speaker_Pro.text = string.Empty;
                }
                if(m_Speaker_Speaker) 
                {
                    m_Speaker_Speaker.text = string.Empty;
                }
                if(m_Speaker_Reward) 
                {
                    m_Speaker_Reward.text = string.Empty;
                }
                if(m_Speaker_RewardSpr) 
                {
                    m_Speaker_RewardSpr.SetActive(false);
                }
			}
			break;
		case (int)(ZHUXIANRANK_TYPE.RANK_MOUNT):
			{
				if(m_Mount_Rank) 
                {
                    m_Mount_Rank.text = string.Empty;
                }
                if(m_Mount_Name) 
                {
                    m_Mount_Name.text = string.Empty;
                }
                if(m_Mount_Mount) 
                {
                    m_Mount_Mount.text = string.Empty;
                }
			}
			break;
		case (int)(ZHUXIANRANK_TYPE.RANK_FASHION):
			{
				if(m_Fashion_Rank) 
                {
                    m_Fashion_Rank.text = string.Empty;
                }
                if(m_Fashion_Name) 
                {
                    m_Fashion_Name.text = string.Empty;
                }
                if(m_Fashion_Fashion) 
                {
                    m_Fashion_Fashion.text = string.Empty;
                }
			}
			break;
		case (int)(ZHUXIANRANK_TYPE.RANK_TDBK):
			{
				if(m_TDBK_Rank) 
                {
                    m_TDBK_Rank.text = string.Empty;
                }
                if(m_TDBK_Name) 
                {
                    m_TDBK_Name.text = string.Empty;
                }
                if(m_TDBK_LV) 
                {
                    m_TDBK_LV.text = string.Empty;
                }
                if(m_TDBK_Tier) 
                {
                    m_TDBK_Tier.text = string.Empty;
                }
                if(m_TDBK_Time) 
                {
                    m_TDBK_Time.text = string.Empty;
                }
			}
			break;
		// RANK_MAGICHOLE and the five RANK_VIPATK element types share the m_MagicHole labels.
		case (int)(ZHUXIANRANK_TYPE.RANK_MAGICHOLE):

		case (int)ZHUXIANRANK_TYPE.RANK_VIPATK_EXT:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPATK_WOOD:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPATK_WATER:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPATK_FIRE:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPATK_SOIL:
			{
				if(m_MagicHole_Rank) 
                {
                    m_MagicHole_Rank.text = string.Empty;
                }
                if(m_MagicHole_Name) 
                {
                    m_MagicHole_Name.text = string.Empty;
                }
                if(m_MagicHole_LV) 
                {
                    m_MagicHole_LV.text = string.Empty;
                }
                if(m_MagicHole_Time) 
                {
                    m_MagicHole_Time.text = string.Empty;
                }
			}
			break;
		case (int)ZHUXIANRANK_TYPE.RANK_GUILDCOM:
			{
				if(m_GuildCom_Rank) 
                {
                    m_GuildCom_Rank.text = string.Empty;
                }
                if(m_GuildCom_Name) 
                {
                    m_GuildCom_Name.text = string.Empty;
                }
                if(m_GuildCom) 
                {
                    m_GuildCom.text = string.Empty;
                }
			}
			break;
		case (int)(ZHUXIANRANK_TYPE.RANK_FAMILYCOM):
			{
				if(m_FamilyCom_Rank) 
                {
                    m_FamilyCom_Rank.text = string.Empty;
                }
                if(m_FamilyCom_Name) 
                {
                    m_FamilyCom_Name.text = string.Empty;
                }
                if(m_FamilyCom) 
                {
                    m_FamilyCom.text = string.Empty;
                }
			}
			break;
		case (int)ZHUXIANRANK_TYPE.RANK_SHENWU:
			{
				if(m_ShenWu_Rank) 
                {
                    m_ShenWu_Rank.text = string.Empty;
                }
                if(m_ShenWu_Name) 
                {
                    m_ShenWu_Name.text = string.Empty;
                }
                if(m_ShenWu_Lv) 
                {
                    m_ShenWu_Lv.text = string.Empty;
                }
                if(m_ShenWu_Score) 
                {
                    m_ShenWu_Score.text = string.Empty;
                }
			}
			break;
		case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_COM:
		case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_WATER:
		case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_EARTH:
		case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_WOOD:
		case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_GOLD:
		case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_FIRE:
			{
				if(m_Hepta_Rank) m_Hepta_Rank.text = string.Empty;
				if(m_Hepta_Name) m_Hepta_Name.text = string.Empty;
				if(m_Hepta_Score) m_Hepta_Score.text = string.Empty;

				// Grade sprites are disabled rather than blanked; SetMyRankData enables only those
				// it sets.
				if(m_Hepta_InitGroup) m_Hepta_InitGroup.enabled = false;
				if(m_Hepta_Change) m_Hepta_Change.enabled = false;
				if(m_Hepta_FinalGroup) m_Hepta_FinalGroup.enabled = false;
			}
			break;

        // RANK_YANHUADIE clears its own labels, not the m_Com ones its list rows share a prefab
        // with.
        case (int)ZHUXIANRANK_TYPE.RANK_YANHUADIE:
            {
                if (m_YanHua_Rank) m_YanHua_Rank.text = string.Empty;
                if (m_YanHua_Name) m_YanHua_Name.text = string.Empty;
                if (m_YanHua_Score) m_YanHua_Score.text = string.Empty;
                if (m_YanHua_Reward) m_YanHua_Reward.text = string.Empty;
                if (m_YanHua_RewardSpr) m_YanHua_RewardSpr.SetActive(false);
            }
            break;

		// All nineteen TYPE_VIP types share the m_VipCom labels.
		case (int)ZHUXIANRANK_TYPE.RANK_VIPLV:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPHIT:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPMISS:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPLIFE:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_PHY:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_MAGIC:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_EXT:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_WOOD:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_WATER:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_FIRE:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_SOIL:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPAPTITUDE_WUXING:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_SPH:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_EXT:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_WOOD:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_WATER:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_FIRE:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_SOIL:
			{
				if(m_VipCom_Rank) 
                {
                    m_VipCom_Rank.text = string.Empty;
                }
                if(m_VipCom_Name) 
                {
                    m_VipCom_Name.text = string.Empty;
                }
                if(m_VipCom_LV) 
                {
                    m_VipCom_LV.text = string.Empty;
                }
                if(m_VipCom_Com) 
                {
                    m_VipCom_Com.text = string.Empty;
                }
			}
			break;
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_HUMAN:
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_DUST:
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_EARTH:
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_FIRE:
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_WATER:
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_WOOD:
			{
				if(m_MoShen_Rank) 
                {
                    m_MoShen_Rank.text = string.Empty;
                }
                if(m_MoShen_Name) 
                {
                    m_MoShen_Name.text = string.Empty;
                }
                if(m_MoShen_LV) 
                {
                    m_MoShen_LV.text = string.Empty;
                }
                if(m_MoShen_Time) 
                {
                    m_MoShen_Time.text = string.Empty;
                }
				
			}break;
		// The group final list clears three labels; it has no score label.
		case (int)ZHUXIANRANK_TYPE.RANK_ONEVONE_GROUP:
			{
				if (m_BWPvPFinal_Rank) 
					m_BWPvPFinal_Rank.text = string.Empty;
				if (m_BWPvPFinal_teamName) 
					m_BWPvPFinal_teamName.text = string.Empty;
				if (m_BWPvPFinal_WorldName) 
					m_BWPvPFinal_WorldName.text = string.Empty;
				
				
			}
			break;

        // The six RANK_BW_SELF types share one set of four labels.
        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_1V1:
        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_2V2:
        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_3V3:
        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_4V4:
        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_5V5:
        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_6V6:
			{
				if (m_BWPvP_Rank) 
					m_BWPvP_Rank.text = string.Empty;
				if (m_BWPvP_teamName) 
					m_BWPvP_teamName.text = string.Empty;
				if (m_BWPvP_WorldName) 
					m_BWPvP_WorldName.text = string.Empty;
				if (m_BWPvP_Score) 
					m_BWPvP_Score.text = string.Empty;
                
			}
			break;

		default:
			break;
		}
	}

	//切换排行榜类型
	void SetMyRankData(int rankType)
	{
		// Writes the player's own entry from RankData.MeRankData into the labels ClearMyRankData
		// blanked for the same type. In most cases RankPos -1 means unranked: the rank label shows
		// dictionary text 119 and the method returns, so the other labels stay blank.
		// RANK_YANHUADIE fills the rest anyway. The check sits inside the rank label test, so a
		// missing rank label means everything else is filled regardless of RankPos.
		switch(rankType)
		{
		case (int)(ZHUXIANRANK_TYPE.RANK_LV):
			{
				if(m_Lv_Rank) 
                {
                    // Unranked: only the rank label gets text, and the rest keeps the blanks set
                    // by ClearMyRankData.
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_Lv_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_Lv_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_Lv_Name) 
                {
                    m_Lv_Name.text = RankData.MeRankData.Name;
                }

                if(m_Lv_Lv) 
                {
                    // The level is shown through Utils.GetLevelName, not as a plain number.
                    m_Lv_Lv.text = Utils.GetLevelName(RankData.MeRankData.Lv);
                }

                // Reward text and sprite appear only for a positive reward; zero or less leaves
                // the text blank and the sprite hidden.
                if(m_Lv_Reward && RankData.MeRankData.Reward > 0) 
                {
                    m_Lv_Reward.text = RankData.MeRankData.Reward.ToString();

                    if(m_Lv_RewardSpr) 
                    {
                        m_Lv_RewardSpr.SetActive(true);
                    }
                }

			}
			break;

		case (int)(ZHUXIANRANK_TYPE.RANK_COM):
		case (int)(ZHUXIANRANK_TYPE.RANK_VIPAPTITUDE):
		case (int)(ZHUXIANRANK_TYPE.RANK_VIPATK):
		case (int)(ZHUXIANRANK_TYPE.RANK_VIPSPIRIT):
		case (int)(ZHUXIANRANK_TYPE.RANK_VIPHARM):
			{
				if(m_Com_Rank) 
                {
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_Com_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_Com_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_Com_Name) 
                {
                    m_Com_Name.text = RankData.MeRankData.Name;
                }

                if(m_Com_Com) 
                {
                    // Val is the ranked value of this list.
                    m_Com_Com.text = RankData.MeRankData.Val.ToString();
                }
				
                if(m_Com_Reward && RankData.MeRankData.Reward > 0) 
                {
                    m_Com_Reward.text = RankData.MeRankData.Reward.ToString();

                    if(m_Com_RewardSpr) 
                    {
                        m_Com_RewardSpr.SetActive(true);
                    }
                }
			}
			break;

		case (int)(ZHUXIANRANK_TYPE.RANK_PET):
			{
				if(m_PetCom_Rank) 
                {
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_PetCom_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_PetCom_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_PetCom_Name) 
                {
                    m_PetCom_Name.text = RankData.MeRankData.Name;
                }

                if(m_PetCom_PetName) 
                {
                    // Name2 holds the pet name on the pet list.
                    m_PetCom_PetName.text = RankData.MeRankData.Name2;
                }

                if(m_PetCom_PetCom) 
                {
                    m_PetCom_PetCom.text = RankData.MeRankData.Val.ToString();
                }

                if(m_PetCom_Reward && RankData.MeRankData.Reward > 0) 
                {
                    m_PetCom_Reward.text = RankData.MeRankData.Reward.ToString();

                    if(m_PetCom_RewardSpr) 
                    {
                        m_PetCom_RewardSpr.SetActive(true);
                    }
                }
			}
			break;

		case (int)(ZHUXIANRANK_TYPE.RANK_LIFE):
			{
				if(m_Life_Rank) 
                {
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_Life_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_Life_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_Life_Name) 
                {
                    m_Life_Name.text = RankData.MeRankData.Name;
                }

                if(m_Life_Life) 
                {
                    m_Life_Life.text = RankData.MeRankData.Val.ToString();
                }

                if(m_Life_Reward && RankData.MeRankData.Reward > 0) 
                {
                    m_Life_Reward.text = RankData.MeRankData.Reward.ToString();

                    if(m_Life_RewardSpr) 
                    {
                        m_Life_RewardSpr.SetActive(true);
                    }
                }
			}
			break;

		case (int)(ZHUXIANRANK_TYPE.RANK_ATK):
			{
				if(m_Atk_Rank) 
                {
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_Atk_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_Atk_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_Atk_Name) 
                {
                    m_Atk_Name.text = RankData.MeRankData.Name;
                }

                if(m_Atk_Atk) 
                {
                    m_Atk_Atk.text = RankData.MeRankData.Val.ToString();
                }

                if(m_Atk_Reward && RankData.MeRankData.Reward > 0) 
                {
                    m_Atk_Reward.text = RankData.MeRankData.Reward.ToString();

                    if(m_Atk_RewardSpr) 
                    {
                        m_Atk_RewardSpr.SetActive(true);
                    }
                }

			}
			break;

		case (int)(ZHUXIANRANK_TYPE.RANK_DEF):
			{
				if(m_Def_Rank) 
                {
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_Def_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_Def_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_Def_Name) 
                {
                    m_Def_Name.text = RankData.MeRankData.Name;
                }

                if(m_Def_Pro) 
                {
                    // Pro indexes GlobeVar.PROFESSION_DICNUM; the id found there is wrapped in #{
                    // and } and resolved by StrDictionary.GetClientDictionaryString.
                    m_Def_Pro.text = StrDictionary.GetClientDictionaryString("#{" + GlobeVar.PROFESSION_DICNUM[RankData.MeRankData.Pro] + "}");
                }

                if(m_Def_Def) 
                {
                    m_Def_Def.text = RankData.MeRankData.Val.ToString();
                }

                if(m_Def_Reward && RankData.MeRankData.Reward > 0) 
                {
                    m_Def_Reward.text = RankData.MeRankData.Reward.ToString();

                    if(m_Def_RewardSpr) 
                    {
                        m_Def_RewardSpr.SetActive(true);
                    }
                }

			}
			break;

		case (int)(ZHUXIANRANK_TYPE.RANK_GOLD):
			{
				if(m_Gold_Rank) 
                {
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_Gold_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_Gold_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_Gold_Name) 
                {
                    m_Gold_Name.text = RankData.MeRankData.Name;
                }

                if(m_Gold_Gold) 
                {
                    m_Gold_Gold.text = RankData.MeRankData.Val.ToString();
                }

                if(m_Gold_Reward && RankData.MeRankData.Reward > 0) 
                {
                    m_Gold_Reward.text = RankData.MeRankData.Reward.ToString();

                    if(m_Gold_RewardSpr) 
                    {
                        m_Gold_RewardSpr.SetActive(true);
                    }
                }
			}
			break;

		case (int)(ZHUXIANRANK_TYPE.RANK_REFINE):
			{
				if(m_Refine_Rank) 
                {
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_Refine_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_Refine_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_Refine_Name) 
                {
                    m_Refine_Name.text = RankData.MeRankData.Name;
                }

                if(m_Refine_LV) 
                {
                    // Refine shows level and score only; no reward is displayed for it.
                    m_Refine_LV.text = Utils.GetLevelName(RankData.MeRankData.Lv);
                }

                if(m_Refine_Score) 
                {
                    m_Refine_Score.text = RankData.MeRankData.Val.ToString();
                }
			}
			break;

		case (int)(ZHUXIANRANK_TYPE.RANK_CHARM):
			{
				if(m_Charm_Rank) 
                {
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_Charm_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_Charm_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_Charm_Name) 
                {
                    m_Charm_Name.text = RankData.MeRankData.Name;
                }

                if(m_Charm_Pro) 
                {
                    m_Charm_Pro.text = StrDictionary.GetClientDictionaryString("#{" + GlobeVar.PROFESSION_DICNUM[RankData.MeRankData.Pro] + "}");
                }

                if(m_Charm_Charm) 
                {
                    m_Charm_Charm.text = RankData.MeRankData.Val.ToString();
                }

                if(m_Charm_Reward && RankData.MeRankData.Reward > 0) 
                {
                    m_Charm_Reward.text = RankData.MeRankData.Reward.ToString();

                    if(m_Charm_RewardSpr) 
                    {
                        m_Charm_RewardSpr.SetActive(true);
                    }
                }
			}
			break;

        case (int)(ZHUXIANRANK_TYPE.RANK_SPEAKER):
			{
				if(m_Speaker_Rank) 
                {
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_Speaker_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_Speaker_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_Speaker_Name) 
                {
                    m_Speaker_Name.text = RankData.MeRankData.Name;
                }

                if(m_Speaker_Pro) 
                {
                    m_Speaker_Pro.text = StrDictionary.GetClientDictionaryString("#{" + GlobeVar.PROFESSION_DICNUM[RankData.MeRankData.Pro] + "}");
                }

                if(m_Speaker_Speaker) 
                {
                    m_Speaker_Speaker.text = RankData.MeRankData.Val.ToString();
                }

                if(m_Speaker_Reward && RankData.MeRankData.Reward > 0) 
                {
                    m_Speaker_Reward.text = RankData.MeRankData.Reward.ToString();

                    if (m_Speaker_RewardSpr)
                    {
                        m_Speaker_RewardSpr.SetActive(true);
                    }
                }

			}
			break;

			case (int)(ZHUXIANRANK_TYPE.RANK_MOUNT):
			{
			    if(m_Mount_Rank) 
                {
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_Mount_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_Mount_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_Mount_Name) 
                {
                    m_Mount_Name.text = RankData.MeRankData.Name;
                }

                if(m_Mount_Mount) 
                {
                    // Mount and fashion show only rank, name and value.
                    m_Mount_Mount.text = RankData.MeRankData.Val.ToString();
                }

			}
			break;

		case (int)(ZHUXIANRANK_TYPE.RANK_FASHION):
			{
			    if(m_Fashion_Rank) 
                {
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_Fashion_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_Fashion_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_Fashion_Name) 
                {
                    m_Fashion_Name.text = RankData.MeRankData.Name;
                }

                if(m_Fashion_Fashion) 
                {
                    m_Fashion_Fashion.text = RankData.MeRankData.Val.ToString();
                }

			}
			break;

		case (int)(ZHUXIANRANK_TYPE.RANK_TDBK):
			{
				if(m_TDBK_Rank) 
                {
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_TDBK_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_TDBK_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_TDBK_Name) 
                {
                    m_TDBK_Name.text = RankData.MeRankData.Name;
                }

                if(m_TDBK_LV) 
                {
                    m_TDBK_LV.text = Utils.GetLevelName(RankData.MeRankData.Lv);
                }

                if(m_TDBK_Tier) 
                {
                    m_TDBK_Tier.text = RankData.MeRankData.Val.ToString();
                }

                if(m_TDBK_Time) 
                {
                    // Val2 is a duration in seconds, written as minutes:seconds with the seconds
                    // padded to two digits. Val2 125 gives 2:05 and 600 gives 10:00; minutes are
                    // not split into hours, so 3725 gives 62:05.
                    string strSecond = (RankData.MeRankData.Val2 % 60).ToString();
                    if ((RankData.MeRankData.Val2 % 60) < 10)
                    {
                        strSecond = "0" + (RankData.MeRankData.Val2 % 60).ToString();
                    }
                    string strTime = (RankData.MeRankData.Val2 / 60).ToString() + ":" + strSecond;
                    m_TDBK_Time.text = strTime;
                }
			}
			break;

		case (int)(ZHUXIANRANK_TYPE.RANK_MAGICHOLE):
		case (int)ZHUXIANRANK_TYPE.RANK_VIPATK_EXT:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPATK_WOOD:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPATK_WATER:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPATK_FIRE:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPATK_SOIL:
			{
				if(m_MagicHole_Rank) 
                {
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_MagicHole_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_MagicHole_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_MagicHole_Name) 
                {
                    m_MagicHole_Name.text = RankData.MeRankData.Name;
                }

                if(m_MagicHole_LV) 
                {
                    m_MagicHole_LV.text = Utils.GetLevelName(RankData.MeRankData.Lv);
                }

                // Same minutes:seconds conversion as the TDBK list, but on Val: 59 gives 0:59 and
                // 61 gives 1:01.
                if(m_MagicHole_Time) 
                {
                    //生存时间转换为时间显示
				    string strSecond = (RankData.MeRankData.Val%60).ToString();
                    if((RankData.MeRankData.Val%60)<10)
                    {
                        strSecond = "0" + (RankData.MeRankData.Val%60).ToString();
                    }
                    string strTime = (RankData.MeRankData.Val/60).ToString() + ":" + strSecond;
                    m_MagicHole_Time.text = strTime;
                }
			}
			break;

		case (int)(ZHUXIANRANK_TYPE.RANK_GUILDCOM):
			{
				if(m_GuildCom_Rank)
                {
                    // Guild and family lists show only rank, name and value.
                    if(RankData.MeRankData.RankPos == -1)
                    {
                        m_GuildCom_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    m_GuildCom_Rank.text = RankData.MeRankData.RankPos.ToString();
                }
                if(m_GuildCom_Name) m_GuildCom_Name.text = RankData.MeRankData.Name;
                if(m_GuildCom) m_GuildCom.text = RankData.MeRankData.Val.ToString();
			}
			break;
		case (int)(ZHUXIANRANK_TYPE.RANK_FAMILYCOM):
			{
				if(m_FamilyCom_Rank)
                {
                    if(RankData.MeRankData.RankPos == -1)
                    {
                        m_FamilyCom_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    m_FamilyCom_Rank.text = RankData.MeRankData.RankPos.ToString();
                }
                if(m_FamilyCom_Name) m_FamilyCom_Name.text = RankData.MeRankData.Name;
                if(m_FamilyCom) m_FamilyCom.text = RankData.MeRankData.Val.ToString();
			}break;

		case (int)ZHUXIANRANK_TYPE.RANK_SHENWU:
			{
				if(m_ShenWu_Rank) 
                {
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_ShenWu_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_ShenWu_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_ShenWu_Name) 
                {
                    m_ShenWu_Name.text = RankData.MeRankData.Name;
                }

                if(m_ShenWu_Lv) 
                {
                    m_ShenWu_Lv.text = Utils.GetLevelName(RankData.MeRankData.Lv);
                }

                if(m_ShenWu_Score) 
                {
                    m_ShenWu_Score.text = RankData.MeRankData.Val.ToString();
                }
			}
			break;

		case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_COM:
		case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_WATER:
		case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_EARTH:
		case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_WOOD:
		case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_GOLD:
		case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_FIRE:
			{
				if(m_Hepta_Rank) 
                {
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_Hepta_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_Hepta_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_Hepta_Name) 
                {
                    m_Hepta_Name.text = RankData.MeRankData.Name;
                }

                if(m_Hepta_Score) 
                {
                    m_Hepta_Score.text = RankData.MeRankData.Val.ToString();
                }
		
				if(m_Hepta_InitGroup)
				{
					m_Hepta_InitGroup.enabled = true;
					// The initial grade sprite comes from Val2 through
					// PKOnlineController.GetGradeName.
					m_Hepta_InitGroup.spriteName = PKOnlineController.GetGradeName(RankData.MeRankData.Val2);
				}

				// When Lv differs from Val2, the change sprite is set to "11" if Lv is lower or
				// "12" if higher, and the final grade sprite shows Lv. When they are equal, both
				// stay disabled from ClearMyRankData. Example: Val2 3 and Lv 5 give "12" and the
				// grade name for 5.
				if(RankData.MeRankData.Lv < RankData.MeRankData.Val2)
				{
					m_Hepta_Change.enabled = true;
					m_Hepta_Change.spriteName = "11";

					m_Hepta_FinalGroup.enabled = true;
					m_Hepta_FinalGroup.spriteName = PKOnlineController.GetGradeName(RankData.MeRankData.Lv);
				}
				else if(RankData.MeRankData.Lv > RankData.MeRankData.Val2)
				{
					m_Hepta_Change.enabled = true;
					m_Hepta_Change.spriteName = "12";

					m_Hepta_FinalGroup.enabled = true;
					m_Hepta_FinalGroup.spriteName = PKOnlineController.GetGradeName(RankData.MeRankData.Lv);
				}
						
			}
			break;

        case (int)ZHUXIANRANK_TYPE.RANK_YANHUADIE:
            {
                if (m_YanHua_Rank)
                {
                    // This list fills name, score and reward even when unranked; it has no early
                    // return.
                    if (RankData.MeRankData.RankPos == -1)
                    {
                        m_YanHua_Rank.text = StrDictionary.GetDicByID(119);
                    }
                    else
                    {
                        m_YanHua_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if (m_YanHua_Name)
                {
                    m_YanHua_Name.text = RankData.MeRankData.Name;
                }

                if (m_YanHua_Score)
                {
                    m_YanHua_Score.text = RankData.MeRankData.Val.ToString();
                }

                if (m_YanHua_Reward && RankData.MeRankData.Reward > 0)
                {
                    m_YanHua_Reward.text = RankData.MeRankData.Reward.ToString();

                    if (m_YanHua_RewardSpr)
                    {
                        m_YanHua_RewardSpr.SetActive(true);
                    }
                }
            }
            break;

		case (int)ZHUXIANRANK_TYPE.RANK_VIPLV:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPHIT:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPMISS:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPLIFE:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_PHY:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_MAGIC:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_EXT:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_WOOD:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_WATER:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_FIRE:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_SOIL:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPAPTITUDE_WUXING:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_SPH:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_EXT:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_WOOD:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_WATER:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_FIRE:
		case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_SOIL:
			{
				if(m_VipCom_Rank) 
                {
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_VipCom_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_VipCom_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_VipCom_Name) 
                {
                    m_VipCom_Name.text = RankData.MeRankData.Name;
                }

                if(m_VipCom_LV) 
                {
                    m_VipCom_LV.text = Utils.GetLevelName(RankData.MeRankData.Lv);
                }

                if(m_VipCom_Com) 
                {
                    m_VipCom_Com.text = RankData.MeRankData.Val.ToString();
                }
			}
			break;
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_HUMAN:
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_DUST:
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_EARTH:
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_FIRE:
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_WATER:
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_WOOD:
			{
				if(m_MoShen_Rank) 
                {
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_MoShen_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_MoShen_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
                }

                if(m_MoShen_Name) 
                {
                    m_MoShen_Name.text = RankData.MeRankData.Name;
                }

                if(m_MoShen_LV) 
                {
                    m_MoShen_LV.text = Utils.GetLevelName(RankData.MeRankData.Lv);
                }
				
                // Val in seconds, written as minutes:seconds exactly as in the MagicHole case.
                if(m_MoShen_Time) 
                {
                    //生存时间转换为时间显示
				    string strSecond = (RankData.MeRankData.Val%60).ToString();
                    if((RankData.MeRankData.Val%60)<10)
                    {
                        strSecond = "0" + (RankData.MeRankData.Val%60).ToString();
                    }
                    string strTime = (RankData.MeRankData.Val/60).ToString() + ":" + strSecond;
                    m_MoShen_Time.text = strTime;
                }
				
			}break;

		case (int)ZHUXIANRANK_TYPE.RANK_ONEVONE_GROUP:
			{
				if (m_BWPvPFinal_Rank) 
				{
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_BWPvPFinal_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_BWPvPFinal_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
				}
				if (m_BWPvPFinal_teamName) 
				{
					// In both PvP lists Name fills the team label and Name2 the world label.
					m_BWPvPFinal_teamName.text = RankData.MeRankData.Name;
				}
				if (m_BWPvPFinal_WorldName) 
				{
					m_BWPvPFinal_WorldName.text = RankData.MeRankData.Name2;
				}
			}break;

        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_1V1:
        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_2V2:
        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_3V3:
        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_4V4:
        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_5V5:
        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_6V6:
			{
				if (m_BWPvP_Rank) 
				{
                    if(RankData.MeRankData.RankPos == -1) 
                    {
                        m_BWPvP_Rank.text = StrDictionary.GetDicByID(119);
                        return;
                    }
                    else
                    {
                        m_BWPvP_Rank.text = RankData.MeRankData.RankPos.ToString();
                    }
				}
				if (m_BWPvP_teamName) 
				{
					m_BWPvP_teamName.text = RankData.MeRankData.Name;
				}
				if (m_BWPvP_WorldName) 
				{
					m_BWPvP_WorldName.text = RankData.MeRankData.Name2;
				}
				if (m_BWPvP_Score) 
				{
					m_BWPvP_Score.text = RankData.MeRankData.Val.ToString();
				}
			}
			break;

		default:
			break;
		}
	}

    /// <summary>
    /// Public entry that shows the current data: the own row first, then the list rebuilt from
    /// RankData.RankDataList for rankType. Types with a fixed panel use a loader with a hard-coded
    /// index, and shared loaders get rankType so each type fills its own grid. Unknown types change
    /// nothing.
    /// </summary>
    public void LoadRankItemList(int rankType)
    {
        SetMyRankData(rankType);

        switch (rankType)
        {
        case (int)(ZHUXIANRANK_TYPE.RANK_LV):
                {
                    LoadLvRankItemList();
                }
                break;
        case (int)(ZHUXIANRANK_TYPE.RANK_COM):

        case (int)(ZHUXIANRANK_TYPE.RANK_VIPAPTITUDE):
        case (int)(ZHUXIANRANK_TYPE.RANK_VIPATK):
        case (int)(ZHUXIANRANK_TYPE.RANK_VIPSPIRIT):
        case (int)(ZHUXIANRANK_TYPE.RANK_VIPHARM):

        // RANK_YANHUADIE reuses the com loader and com row prefab, while its own row went to the
        // m_YanHua labels.
        case (int)ZHUXIANRANK_TYPE.RANK_YANHUADIE:
            {
                LoadComRankItemList(rankType);
            }
                break;
        case (int)(ZHUXIANRANK_TYPE.RANK_PET):
                {
                    LoadPetComRankItemList();
                }
                break;

        case (int)(ZHUXIANRANK_TYPE.RANK_LIFE):
                {
                    LoadLifeRankItemList();
                }
                break;

        case (int)(ZHUXIANRANK_TYPE.RANK_ATK):
                {
                    LoadAtkRankItemList();
                }
                break;

        case (int)(ZHUXIANRANK_TYPE.RANK_DEF):
                {
                    LoadDefRankItemList();
                }
                break;

        case (int)(ZHUXIANRANK_TYPE.RANK_GOLD):
                {
                    LoadGoldRankItemList();
                }
                break;

        case (int)(ZHUXIANRANK_TYPE.RANK_REFINE):
                {
                    LoadRefineRankItemList();
                }
                break;

        case (int)(ZHUXIANRANK_TYPE.RANK_CHARM):
                {
                    LoadCharmRankItemList();
                }
                break;

        case (int)(ZHUXIANRANK_TYPE.RANK_SPEAKER):
                {
                    LoadSpeakerRankItemList();
                }
                break;

        case (int)(ZHUXIANRANK_TYPE.RANK_MOUNT):
                {
                    LoadMountRankItemList();
                }
                break;

        case (int)(ZHUXIANRANK_TYPE.RANK_FASHION):
                {
                    LoadFashionRankItemList();
                }
                break;

        case (int)(ZHUXIANRANK_TYPE.RANK_TDBK):
                {
                    LoadTDBKRankItemList();
                }
                break;

        case (int)(ZHUXIANRANK_TYPE.RANK_MAGICHOLE):
        
        case (int)ZHUXIANRANK_TYPE.RANK_VIPATK_EXT:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPATK_WOOD:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPATK_WATER:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPATK_FIRE:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPATK_SOIL:
                {
                    // The passed type decides the grid, so each of these six types keeps its own
                    // list.
                    LoadMagicHoleRankItemList(rankType);
                }
                break;

        case (int)ZHUXIANRANK_TYPE.RANK_GUILDCOM:
                {
                    LoadGuildComRankItemList();
                }
                break;

        case (int)(ZHUXIANRANK_TYPE.RANK_FAMILYCOM):
                {
                    LoadFamilyComRankItemList();
                }
                break;


        case (int)ZHUXIANRANK_TYPE.RANK_SHENWU:
                {
                    LoadShenWuRankItemList();
                }
                break;

        case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_COM:
        case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_WATER:
        case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_EARTH:
        case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_WOOD:
        case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_GOLD:
        case (int)ZHUXIANRANK_TYPE.RANK_PLAYOFF_HEPTA_FIRE:
                {
                    LoadHeptaRankItemList(rankType);
                }
                break;
        case (int)ZHUXIANRANK_TYPE.RANK_VIPLV:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPHIT:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPMISS:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPLIFE:
		
		
        case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_PHY:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_MAGIC:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_EXT:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_WOOD:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_WATER:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_FIRE:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPSPIRIT_SOIL:
	
		case (int)ZHUXIANRANK_TYPE.RANK_VIPAPTITUDE_WUXING:

        case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_SPH:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_EXT:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_WOOD:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_WATER:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_FIRE:
        case (int)ZHUXIANRANK_TYPE.RANK_VIPDEF_SOIL:

            {
                // All nineteen VIP types go through one loader, each into the grid at its own
                // index.
                LoadVipComRankItemList(rankType);
            }
                break;
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_HUMAN:
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_DUST:
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_EARTH:
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_FIRE:
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_WATER:
		case (int)ZHUXIANRANK_TYPE.RANK_FAIRMATCH_MOSHEN_WOOD:
			{
				LoadMoShenRankItemList(rankType);

			}break;
        case (int)ZHUXIANRANK_TYPE.RANK_ONEVONE_GROUP:
            {
                LoadBigPvPFinalItem(rankType);
            }
            break;
        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_1V1:
        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_2V2:
        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_3V3:
        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_4V4:
        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_5V5:
        case (int)ZHUXIANRANK_TYPE.RANK_BW_SELF_6V6:
            {
                LoadBigPvPItem(rankType);
            }
            break;
            default:
            break;
        }
    }


	#region 神武试炼
    /// <summary>
    /// Same pattern as every loader below: pick the grid at the type's index, stop if the grid or
    /// the row prefab is missing, destroy the old rows, create one row per entry of
    /// RankData.RankDataList in list order and reposition the grid once at the end.
    /// </summary>
    void LoadShenWuRankItemList()
    {// 一个界面一个Grid，最后刷新
        int index = (int)ZHUXIANRANK_TYPE.RANK_SHENWU - 1;


        UIGrid destGrid = null;
        if (index >= 0 && index < RankDataListGrid.Length)
        {
            destGrid = RankDataListGrid[index];
        }

        if (null == m_ResShenWuItem || null == destGrid)
        {
            return;
        }
        // The grid is emptied here as well as in SetRankData, so a second load of the same page
        // replaces rows instead of adding to them.
        Utils.CleanGrid(destGrid.gameObject);
        List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
        while (it.MoveNext())
        {
            CreateShenWuRankItem(destGrid.gameObject, m_ResShenWuItem, it.Current);
        }
        // A single Reposition after all rows are created lays the grid out once.
        destGrid.Reposition();
    }

   /// <summary>
   /// Instantiates one row under grid and hands it the data; it returns null for a missing grid or
   /// prefab or a failed instantiation, and otherwise returns the component, which may itself be
   /// null. Shen Wu rows are read as RefineRankItem.
   /// </summary>
   static public RefineRankItem CreateShenWuRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
    {
        if (grid == null || resObj == null)
        {
            return null;
        }

        // The row object is named by the entry's RankPos, so rank 7 becomes "7".
        GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
        if (null != newItem)
        {
            RefineRankItem tmpScript = newItem.GetComponent<RefineRankItem>();
            if (null != tmpScript)
            {
                tmpScript.SetData(data);
            }
            return tmpScript;
        }

        return null;
    }
	#endregion


	#region 等级
	//加载等级排行
	void LoadLvRankItemList()
	{// 一个界面一个Grid，最后刷新
		// The level panel is fixed at index RANK_LV - 1.
		int index = (int)ZHUXIANRANK_TYPE.RANK_LV - 1;
	
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResLvItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreateLvRankItem(destGrid.gameObject, m_ResLvItem, it.Current);
		}
		destGrid.Reposition();
	}
	
	/// <summary>
	/// Same factory as CreateShenWuRankItem, reading LvRankItem; static, so it needs no window
	/// instance.
	/// </summary>
	static public LvRankItem CreateLvRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			LvRankItem tmpScript = newItem.GetComponent<LvRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	#endregion

	#region 排行榜综合

    //加载综合排行
    void LoadComRankItemList(int rankType)
    {
        // 一个界面一个Grid，最后刷新
        int index = rankType - 1;

        // The index comes from the passed type, so RANK_COM, the four VIP aggregate types and
        // RANK_YANHUADIE each fill their own grid with the same prefab.
        UIGrid destGrid = null;
        if (index >= 0 && index < RankDataListGrid.Length)
        {
            destGrid = RankDataListGrid[index];
        }

        if (null == m_ResComItem || null == destGrid)
        {
            return;
        }
        Utils.CleanGrid(destGrid.gameObject);
        List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
        while (it.MoveNext())
        {
            CreateComRankItem(destGrid.gameObject, m_ResComItem, it.Current);
        }
        destGrid.Reposition();
    }

    /// <summary>
    /// Factory for com rows, reading ComRankItem, with the same null rules as the other factories.
    /// </summary>
    static public ComRankItem CreateComRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
    {
        if (grid == null || resObj == null)
        {
            return null;
        }

        GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
        if (null != newItem)
        {
            ComRankItem tmpScript = newItem.GetComponent<ComRankItem>();
            if (null != tmpScript)
            {
                tmpScript.SetData(data);
            }
            return tmpScript;
        }

        return null;
    }
	#endregion

    #region 宠物综合
    void LoadPetComRankItemList()
    {// 一个界面一个Grid，最后刷新
        // The pet panel is fixed at index RANK_PET - 1.
        int index = (int)ZHUXIANRANK_TYPE.RANK_PET - 1;


        UIGrid destGrid = null;
        if (index >= 0 && index < RankDataListGrid.Length)
        {
            destGrid = RankDataListGrid[index];
        }

        if (null == m_ResPetComItem || null == destGrid)
        {
            return;
        }
        Utils.CleanGrid(destGrid.gameObject);
        List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
        while (it.MoveNext())
        {
            CreatePetComRankItem(destGrid.gameObject, m_ResPetComItem, it.Current);
        }
        destGrid.Reposition();
    }

    /// <summary>
    /// Factory for pet rows, reading PetComRankItem; these are the rows OnClickItem takes a PetGuid
    /// from.
    /// </summary>
    static public PetComRankItem CreatePetComRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
    {
        if (grid == null || resObj == null)
        {
            return null;
        }

        GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
        if (null != newItem)
        {
            PetComRankItem tmpScript = newItem.GetComponent<PetComRankItem>();
            if (null != tmpScript)
            {
                tmpScript.SetData(data);
            }
            return tmpScript;
        }

        return null;
    }
	#endregion

	#region 攻击
	void LoadAtkRankItemList()
	{// 一个界面一个Grid，最后刷新
		// The attack panel is fixed at index RANK_ATK - 1.
		int index = (int)ZHUXIANRANK_TYPE.RANK_ATK - 1; 
		
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResAtkItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreateAtkRankItem(destGrid.gameObject, m_ResAtkItem, it.Current);
		}
		destGrid.Reposition();
	}
	
	/// <summary>
	/// Factory for attack rows, reading AtkRankItem.
	/// </summary>
	static public AtkRankItem CreateAtkRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			AtkRankItem tmpScript = newItem.GetComponent<AtkRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	#endregion
	
	#region 生命
	void LoadLifeRankItemList()
	{// 一个界面一个Grid，最后刷新
		// The life panel is fixed at index RANK_LIFE - 1.
		int index = (int)ZHUXIANRANK_TYPE.RANK_LIFE - 1; 
		
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResLifeItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreateLifeRankItem(destGrid.gameObject, m_ResLifeItem, it.Current);
		}
		destGrid.Reposition();
	}
	
	/// <summary>
	/// Factory for life rows, reading LifeRankItem.
	/// </summary>
	static public LifeRankItem CreateLifeRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			LifeRankItem tmpScript = newItem.GetComponent<LifeRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	#endregion

	#region 防御
	void LoadDefRankItemList()
	{// 一个界面一个Grid，最后刷新
		// The defence panel is fixed at index RANK_DEF - 1.
		int index = (int)ZHUXIANRANK_TYPE.RANK_DEF - 1; 
		
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResDefItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreateDefRankItem(destGrid.gameObject, m_ResDefItem, it.Current);
		}
		destGrid.Reposition();
	}
	
	/// <summary>
	/// Factory for defence rows, reading DefRankItem.
	/// </summary>
	static public DefRankItem CreateDefRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			DefRankItem tmpScript = newItem.GetComponent<DefRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	#endregion

	#region 财富
	void LoadGoldRankItemList()
	{// 一个界面一个Grid，最后刷新
		// The gold panel is fixed at index RANK_GOLD - 1.
		int index = (int)ZHUXIANRANK_TYPE.RANK_GOLD - 1; 
		
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResGoldItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreateGoldRankItem(destGrid.gameObject, m_ResGoldItem, it.Current);
		}
		destGrid.Reposition();
	}
	
	/// <summary>
	/// Factory for gold rows, reading GoldRankItem.
	/// </summary>
	static public GoldRankItem CreateGoldRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			GoldRankItem tmpScript = newItem.GetComponent<GoldRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	#endregion

	#region 精炼
	void LoadRefineRankItemList()
	{// 一个界面一个Grid，最后刷新
		// The refine panel is fixed at index RANK_REFINE - 1.
		int index = (int)ZHUXIANRANK_TYPE.RANK_REFINE - 1; 
		
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResRefineItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreateRefineRankItem(destGrid.gameObject, m_ResRefineItem, it.Current);
		}
		destGrid.Reposition();
	}
	
	/// <summary>
	/// Factory for refine rows, reading RefineRankItem, the same component the Shen Wu and VIP
	/// factories read.
	/// </summary>
	static public RefineRankItem CreateRefineRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			RefineRankItem tmpScript = newItem.GetComponent<RefineRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	#endregion

	#region 魅力
	void LoadCharmRankItemList()
	{// 一个界面一个Grid，最后刷新
		// The charm panel is fixed at index RANK_CHARM - 1.
		int index = (int)ZHUXIANRANK_TYPE.RANK_CHARM - 1; 
		
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResCharmItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreateCharmRankItem(destGrid.gameObject, m_ResCharmItem, it.Current);
		}
		destGrid.Reposition();
	}
	
	/// <summary>
	/// Factory for charm rows, reading CharmRankItem.
	/// </summary>
	static public CharmRankItem CreateCharmRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			CharmRankItem tmpScript = newItem.GetComponent<CharmRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	#endregion
	
	#region 扩音
	void LoadSpeakerRankItemList()
	{// 一个界面一个Grid，最后刷新
		// The speaker panel is fixed at index RANK_SPEAKER - 1.
		int index = (int)ZHUXIANRANK_TYPE.RANK_SPEAKER - 1; 
		
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResSpeakerItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreateSpeakerRankItem(destGrid.gameObject, m_ResSpeakerItem, it.Current);
		}
		destGrid.Reposition();
	}
	
	/// <summary>
	/// Factory for speaker rows, reading SpeakerRankItem.
	/// </summary>
	static public SpeakerRankItem CreateSpeakerRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			SpeakerRankItem tmpScript = newItem.GetComponent<SpeakerRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	#endregion

	#region 坐骑
	void LoadMountRankItemList()
	{// 一个界面一个Grid，最后刷新
		// The mount panel is fixed at index RANK_MOUNT - 1.
		int index = (int)ZHUXIANRANK_TYPE.RANK_MOUNT - 1; 
		
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResMountItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreateMountRankItem(destGrid.gameObject, m_ResMountItem, it.Current);
		}
		destGrid.Reposition();
	}
	
	/// <summary>
	/// Factory for mount rows, reading MountRankItem.
	/// </summary>
	static public MountRankItem CreateMountRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			MountRankItem tmpScript = newItem.GetComponent<MountRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	#endregion

	#region 时装
	void LoadFashionRankItemList()
	{// 一个界面一个Grid，最后刷新
		// The fashion panel is fixed at index RANK_FASHION - 1.
		int index = (int)ZHUXIANRANK_TYPE.RANK_FASHION - 1; 
		
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResFashionItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreateFashionRankItem(destGrid.gameObject, m_ResFashionItem, it.Current);
		}
		destGrid.Reposition();
	}
	
	/// <summary>
	/// Factory for fashion rows, reading FashionRankItem.
	/// </summary>
	static public FashionRankItem CreateFashionRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			FashionRankItem tmpScript = newItem.GetComponent<FashionRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	#endregion

	#region 天地棋盘
	void LoadTDBKRankItemList()
	{// 一个界面一个Grid，最后刷新
		// The TDBK panel is fixed at index RANK_TDBK - 1.
		int index = (int)ZHUXIANRANK_TYPE.RANK_TDBK - 1; 
		
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResTdbkItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreateTDBKRankItem(destGrid.gameObject, m_ResTdbkItem, it.Current);
		}
		destGrid.Reposition();
	}
	
	/// <summary>
	/// Factory for TDBK rows, reading TdbkRankItem.
	/// </summary>
	static public TdbkRankItem CreateTDBKRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			TdbkRankItem tmpScript = newItem.GetComponent<TdbkRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	#endregion

	#region 怒符魔窟
	/// <summary>
	/// The passed type decides the grid, so RANK_MAGICHOLE and the five VIPATK element lists each
	/// use their own grid with the MagicHole prefab.
	/// </summary>
	void LoadMagicHoleRankItemList(int rankType)
	{// 一个界面一个Grid，最后刷新

        int index = rankType - 1;
		
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResMagicHoleItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreatMagicHoleRankItem(destGrid.gameObject, m_ResMagicHoleItem, it.Current);
		}
		destGrid.Reposition();
	}

	/// <summary>
	/// The passed type decides the grid, so each of the six MoShen lists fills its own grid with
	/// one shared prefab.
	/// </summary>
	void LoadMoShenRankItemList(int rankType)
	{// 一个界面一个Grid，最后刷新
		
        int index = rankType - 1;
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResMoShenItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreatMoShenRankItem(destGrid.gameObject, m_ResMoShenItem, it.Current);
		}
		destGrid.Reposition();
	}
	
	/// <summary>
	/// Factory for MagicHole rows, reading MagicHoleRankItem.
	/// </summary>
	static public MagicHoleRankItem CreatMagicHoleRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			MagicHoleRankItem tmpScript = newItem.GetComponent<MagicHoleRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}

	/// <summary>
	/// Factory for MoShen rows, reading MoShenRankItem.
	/// </summary>
	static public MoShenRankItem CreatMoShenRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			MoShenRankItem tmpScript = newItem.GetComponent<MoShenRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	#endregion

	#region 七擂台
	/// <summary>
	/// The passed type decides the grid, so each of the six hepta lists fills its own grid.
	/// </summary>
	void LoadHeptaRankItemList(int rankType)
	{// 一个界面一个Grid，最后刷新

        int index = rankType - 1;
		
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResHeptaItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreateHeptaRankItem(destGrid.gameObject, m_ResHeptaItem, it.Current);
		}
		destGrid.Reposition();
	}
	
	/// <summary>
	/// Factory for hepta rows, reading HeptaRankItem.
	/// </summary>
	static public HeptaRankItem CreateHeptaRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			HeptaRankItem tmpScript = newItem.GetComponent<HeptaRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	#endregion

	#region 帮派
	void LoadGuildComRankItemList()
	{// 一个界面一个Grid，最后刷新
		// The guild panel is fixed at index RANK_GUILDCOM - 1.
		int index = (int)ZHUXIANRANK_TYPE.RANK_GUILDCOM - 1; 
		
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResGuildComItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreateGuildComRankItem(destGrid.gameObject, m_ResGuildComItem, it.Current);
		}
		destGrid.Reposition();
	}
	
	/// <summary>
	/// Factory for guild rows, reading GuildComRankItem.
	/// </summary>
	static public GuildComRankItem CreateGuildComRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			GuildComRankItem tmpScript = newItem.GetComponent<GuildComRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	#endregion

	#region 家族
	void LoadFamilyComRankItemList()
	{// 一个界面一个Grid，最后刷新
		// The family panel is fixed at index RANK_FAMILYCOM - 1.
		int index = (int)ZHUXIANRANK_TYPE.RANK_FAMILYCOM - 1; 
		
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResFamilyComItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreateFamilyComRankItem(destGrid.gameObject, m_ResFamilyComItem, it.Current);
		}
		destGrid.Reposition();
	}
	
	/// <summary>
	/// Factory for family rows, reading FamilyComRankItem.
	/// </summary>
	static public FamilyComRankItem CreateFamilyComRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			FamilyComRankItem tmpScript = newItem.GetComponent<FamilyComRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	#endregion

	#region 贵族20
	/// <summary>
	/// The passed type decides the grid, so each of the nineteen VIP lists fills its own grid with
	/// the shared VIP prefab.
	/// </summary>
	void LoadVipComRankItemList(int rankType)
	{// 一个界面一个Grid，最后刷新

        int index = rankType - 1;
		
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResVipComItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreateVipComRankItem(destGrid.gameObject, m_ResVipComItem, it.Current);
		}
		destGrid.Reposition();
	}
	
	/// <summary>
	/// VIP rows are read as RefineRankItem, the same component as refine and Shen Wu rows.
	/// </summary>
	static public RefineRankItem CreateVipComRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			RefineRankItem tmpScript = newItem.GetComponent<RefineRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	#endregion

	#region pvp
	/// <summary>
	/// Loader for RANK_ONEVONE_GROUP, indexed by the passed type.
	/// </summary>
	void LoadBigPvPFinalItem(int rankType)
	{// 一个界面一个Grid，最后刷新

        int index = rankType - 1;
		
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResBWPvPFinalItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreateBigPvPFinalItem(destGrid.gameObject, m_ResBWPvPFinalItem, it.Current);
		}
		destGrid.Reposition();
	}
	/// <summary>
	/// Factory for group final rows, reading BigWorldPvPFinalRankItem.
	/// </summary>
	static public BigWorldPvPFinalRankItem CreateBigPvPFinalItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			BigWorldPvPFinalRankItem tmpScript = newItem.GetComponent<BigWorldPvPFinalRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	/// <summary>
	/// Loader for the six RANK_BW_SELF lists, each in the grid at its own index.
	/// </summary>
	void LoadBigPvPItem(int rankType)
	{// 一个界面一个Grid，最后刷新

        int index = rankType - 1;
		
		UIGrid destGrid = null;
		if(index >= 0 && index < RankDataListGrid.Length)
		{
			destGrid = RankDataListGrid[index];
		}
		
		if(null == m_ResBWPvPItem || null == destGrid)
		{
			return;
		}
		Utils.CleanGrid(destGrid.gameObject);
		List<RankData.RankDataItem>.Enumerator it = RankData.RankDataList.GetEnumerator();
		while(it.MoveNext())
		{
			CreateBigPvPItem(destGrid.gameObject, m_ResBWPvPItem, it.Current);
		}
		destGrid.Reposition();
	}
	/// <summary>
	/// Factory for PvP rows, reading BigWorldPVPRankItem.
	/// </summary>
	static public BigWorldPVPRankItem CreateBigPvPItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
	{
		if (grid == null || resObj == null)
		{
			return null;
		}
		
		GameObject newItem = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
		if(null != newItem)
		{
			BigWorldPVPRankItem tmpScript = newItem.GetComponent<BigWorldPVPRankItem>();
			if (null != tmpScript)
			{
				tmpScript.SetData(data);
			}
			return tmpScript;
		}
		
		return null;
	}
	#endregion

	/// <summary>
	/// Opens the reward description and shows the AwardDic text of the current type. The label is
	/// blanked first, so a type with no table row or with an id below 1 leaves it empty.
	/// </summary>
	public void OnRankRewardButtonClick()
	{
        if (m_RankRewardDescRoot != null)
        {
            m_RankRewardDescRoot.SetActive(true);
        }
		if (m_RankRewardDescLabel != null)
		{
			m_RankRewardDescLabel.text = string.Empty;
			int dicId = GetRankRewardDic(m_nRankType);
			if (dicId >= 1)
			{
				m_RankRewardDescLabel.text = StrDictionary.GetDicByID(dicId);
			}
		}
	}

	/// <summary>
	/// Returns the AwardDic of the first table row with this type, scanning groups and rows in
	/// index order. It returns -1 for types at or below RANK_INVID, at or above RANK_MAX, or with
	/// no row. Rows that IsShow would hide still count here.
	/// </summary>
	int GetRankRewardDic(int rankType)
	{
		if (rankType <= (int)ZHUXIANRANK_TYPE.RANK_INVID || rankType >= (int)ZHUXIANRANK_TYPE.RANK_MAX)
		{
			return -1;
		}
		for (int i = 0; i < TableManager.GetRank().Count; ++i)
		{
			List<Games.Table.Tab_Rank> rankList = TableManager.GetRankByID(i);
			if (rankList == null)
			{
				continue;
			}
			for (int j = 0; j < rankList.Count; ++j)
			{
				if (rankList[j].RankType == rankType)
				{
					return rankList[j].AwardDic;
				}
			}
		}
		return -1;
	}

	/// <summary>
	/// Hides the description box; CleanUp runs it as well.
	/// </summary>
	public void OnRankRewardHideButtonClick()
	{
		if (m_RankRewardDescRoot != null)
		{
			m_RankRewardDescRoot.SetActive(false);
		}
	}

	/// <summary>
	/// Shows the reward button only for the ten types listed; every other type hides it, even when
	/// its table row has an AwardDic.
	/// </summary>
	void SetRewardBtnShow()
	{
		if (m_RankRewardDescBtn != null)
		{
			switch (m_nRankType)
			{
			// 有奖励发的排行榜要加在这里，如果策划在表里加了奖励，代码上不加，则说明客户端不支持
			case (int)ZHUXIANRANK_TYPE.RANK_LV:
			case (int)ZHUXIANRANK_TYPE.RANK_COM:
			case (int)ZHUXIANRANK_TYPE.RANK_PET:
			case (int)ZHUXIANRANK_TYPE.RANK_ATK:
			case (int)ZHUXIANRANK_TYPE.RANK_LIFE:
			case (int)ZHUXIANRANK_TYPE.RANK_DEF:
			case (int)ZHUXIANRANK_TYPE.RANK_GOLD:
			case (int)ZHUXIANRANK_TYPE.RANK_CHARM:
			case (int)ZHUXIANRANK_TYPE.RANK_SPEAKER:
			case (int)ZHUXIANRANK_TYPE.RANK_YANHUADIE:
                //是否显示奖励
                m_RankRewardDescBtn.SetActive(true);
				break;
			default:
				m_RankRewardDescBtn.SetActive(false);
				break;
			}
		}
	}
}
