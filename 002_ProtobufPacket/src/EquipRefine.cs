/*
 * Drives the equipment refine panel. It lists refinable items from the equip pack and the
 * backpack, and lets the player pick one equip, a refine tool (bound or unbound) and an optional
 * bless item. A refine press runs an ordered chain: CheckRefineLevel, then RefineCheck, then
 * BindConfirm, then RefineProgress. Any confirmation dialog can stop the chain. The progress bar's
 * callback RefineItemStart sends the refine packet. The server reply reaches RefineResultRet, and
 * FixedUpdate then counts down the effects and the notice; in auto mode it starts the next round
 * through AutoRefineStat. Several boolean flags let each confirmation dialog appear only once, and
 * a live-show host gets the panel state mirrored to the server by BuildRefineData.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;
using GlobeDefine = Games.GlobeDefine;

public class EquipRefine : MonoBehaviour 
{

    public UIGrid m_LeftGrid;

    public UIScrollView m_LeftPanel;

    public GameObject m_RefineItem;

    public KnapsackItem m_SelectEquip;

    public KnapsackItem m_CurTool;

    public KnapsackItem m_CurBless;

    public GameObject m_ToolBind;

    public GameObject m_BlessUse;

    public UILabel m_CoinCost;

    public UILabel m_CoinOwn;

    public GameObject m_PopChooseList;

    public UIGrid m_ChooseList;

    public UILabel m_ToolName;

    public UILabel m_ToolExplain;

    public GameObject m_KnapsackItem;

    public UILabel m_BlessExplain;

    public UILabel m_CurToolName;

    public UILabel m_BlessName;

    public UIScrollView m_Panel;

    public UISprite m_AddSprite;

    public GameObject m_RefineTips;

    public UILabel m_EquipName;

    public UILabel m_EquipDescLabel;

    [SerializeField]
    public UILabel[] m_MainAttrLabel;

    [SerializeField]
    public GameObject[] m_MainAttrShow;

    [SerializeField]
    public UILabel[] m_AssistAttrLabel;

    public UIGrid m_RefineTipGrid;

    /// <summary>
    /// List entry whose equip is currently shown; most methods return early when it, its CurItem or
    /// CurItem.mItem is null.
    /// </summary>
    private RefineItem mSelectedEquip = null;

    /// <summary>
    /// Used as the auto-round progress duration and also as the minimum gap in seconds between two
    /// sends in OnPressRefine.
    /// </summary>
    private const float mAutoRefineProgressTime = 1.0f;

    /// <summary>
    /// A press released within this many seconds counts as a tap in OnReleaseRefine; the failure
    /// effect delay in RefineResultRet reuses the same value.
    /// </summary>
    private const float mMsgShowTime = 0.3f;

    /// <summary>
    /// Only used as the number shown in the VIP notice of AutoRefineClick.
    /// </summary>
    private const int mAutoRefineVipLevel = 3;

    /// <summary>
    /// Refine tool count and guid chosen by UpToolSelect; RefineCheck treats a count of zero or a
    /// guid equal to Utils.NativeLongValue as having no tool.
    /// </summary>
    private int mCurToolCount = 0;

    private ulong mCurToolGuid;

    private Games.Item.Item mSelectedBless = null;

    /// <summary>
    /// Countdown in FixedUpdate before mDicNotice is shown; it is set to 1.0 once the result effect
    /// has played.
    /// </summary>
    private float mDelayNoticeTime = 0.0f;

    /// <summary>
    /// Time of the last sent refine packet, compared against mAutoRefineProgressTime to reject
    /// presses that come too quickly.
    /// </summary>
    private float mLastRefineTime = 0.0f;

    /// <summary>
    /// Set to float.MinValue at each press and to Time.time only when RefineProgress starts a
    /// manual round, so the tap test in OnReleaseRefine only passes for presses that passed every
    /// check.
    /// </summary>
    private float mPressTime = 0.0f;

    /// <summary>
    /// Item data id the shop opens on; set by ClickBlessItem, RefineCheck and RefineToolDescShow,
    /// and reset to -1 on first enable.
    /// </summary>
    private int mShoppintToolId = -1;

    /// <summary>
    /// Award slot chosen in AwardItemClickByIndex, sent later by GetQLAwardOK.
    /// </summary>
    private int mGetQLAwardIndex = -1;

    [SerializeField]
    public UILabel m_DefEquipList;

    [SerializeField]
    public UILabel m_DefChooseList;

    /// <summary>
    /// RefineItem components created for m_EquipList, in the same order; cleared together with the
    /// grid in InitInfo.
    /// </summary>
    List<RefineItem> m_RefineItemObjects = new List<RefineItem>();

    List<EquipIntensityController.EquipPlayItem> m_EquipList = new List<EquipIntensityController.EquipPlayItem>();

    /// <summary>
    /// Bless candidates in the popup, keyed by item guid, so SetKnaspackItemSelectd can toggle
    /// highlights by guid.
    /// </summary>
    Dictionary<ulong, KnapsackItem> m_KnapsackBlessList = new Dictionary<ulong, KnapsackItem>();

    public UISprite m_RefineButtonDown;

    public GameObject m_ReffineEffect;

    public GameObject m_EffectSuc;

    public GameObject m_EffectFail;

    public RefineProgress m_Progress;

    public GameObject m_ButtonEffect;

    public AutoRefineSet m_AutoRefineSet;

    public UILabel m_AutoRefineButton;

    public GameObject m_ClickAtOnce;

    public UILabel m_RefineScore;

    /// <summary>
    /// Countdown in FixedUpdate until the scene effect and sound for the last result play; 0.5
    /// after success, mMsgShowTime after failure.
    /// </summary>
    private float mEffectPlayDiffTime = 0.0f;

    private string mDicNotice = string.Empty;

    /// <summary>
    /// Result of the last refine; FixedUpdate reads it to choose the success or the failure scene
    /// effect.
    /// </summary>
    private bool mCurResult = false;

    /// <summary>
    /// True from AutoRefineSetCallBack until StopAutoRefine or InitInfo; while set, most click
    /// handlers refuse input through IsInAutoRefine.
    /// </summary>
    private bool mIsInAutoRefine = false;

    /// <summary>
    /// While true, BindConfirm asks before an unbound equip is refined with a bound tool or bless;
    /// OpBindOk clears it, and a change of equip or InitRightInfo sets it again.
    /// </summary>
    private bool mIsCheckBind = true;

    /// <summary>
    /// While true, RefineCheck warns before refining at level 8 or higher without a bless; it is
    /// cleared by OpShowHighMsgOk and set again after every manual result.
    /// </summary>
    private bool mIsHighMsg = true;

    /// <summary>
    /// While true, RefineCheck warns once that the chosen bless has no effect;
    /// OpShowBlessEffectMsgOk clears it.
    /// </summary>
    private bool mIsBlessEffectMsg = true;

    /// <summary>
    /// While true, a manual refine with too little silver opens the conversion prompt; OkGoldUse or
    /// an auto round clears it, and a sent manual round or StopAutoRefine sets it again.
    /// </summary>
    private bool mIsG2SFlag = true;

    /// <summary>
    /// Set by UpBlessToolShow when the chosen bless does not apply at the current level; an invalid
    /// bless is grayed out and RefineItemStart does not send it.
    /// </summary>
    private bool mIsBlessInvalid = false;

    /// <summary>
    /// Lets the first auto round skip the minimum-level stop in CheckRefineLevel; StopAutoRefine
    /// sets it again.
    /// </summary>
    private bool mIsFirstAuto = true;

    /// <summary>
    /// Makes the full setup in OnEnable run only once per component; later enables only reset the
    /// list's scroll position.
    /// </summary>
    private bool mIsInit = false;

    public  UILabel m_BeforeCombat = null;
    public  GameObject m_BeforeDesc = null;
    public  UILabel m_AfterCombat = null;
    public  GameObject m_AfterDesc = null;

    //幸运转移石
    public GameObject m_RefineLuckyObj = null;
    public UISprite m_LuckyProgress = null;
    public UILabel m_LuckyVale = null;
    public UISprite m_LuckyToolQuality = null;
    public GameObject m_LuckyDescObj = null;
    public UILabel m_LuckyDesc = null;

    public MoonBoxUse m_MoonBoxObj = null;

    //奇灵印
    public GameObject m_QiLingObj = null;
    public UISprite[] m_AwardQuality = null;
    public UISprite[] m_AwardIcon = null;
    public GameObject[] m_AwardFlash = null;
    public UILabel[] m_AwardDesc = null;
    public UISlider m_AwardQiLingProgress = null;
    public UILabel m_AwardQiLingVal = null;

    /// <summary>
    /// Level value from the last result in RefineResultRet, used by BuildRefineData to compute the
    /// level reported after a failure.
    /// </summary>
    private int m_nDelLevel = 0;

    private LiveShowHostLogic m_LiveShowHostWnd = null;
    /// <summary>
    /// The first call loads the anchor window asynchronously and passes this gameObject as the
    /// parent; once the callback has stored the component, later calls only reactivate it.
    /// </summary>
    public void OpenLiveShowHostWnd()
    {
        if (null == m_LiveShowHostWnd)
        {
            UIManager.LoadItem(UIInfo.LiveShowAnchor, OnLoadLiveShowHostFinished, gameObject);
        }
        else
        {
            m_LiveShowHostWnd.gameObject.SetActive(true);
        }
    }
    public void CloseLiveShowHostWnd()
    {
        if (null != m_LiveShowHostWnd)
        {
            m_LiveShowHostWnd.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Load callback: instantiates the loaded asset under the GameObject passed as param and keeps
    /// its LiveShowHostLogic so the Open, Close and Update methods can reach it.
    /// </summary>
    void OnLoadLiveShowHostFinished(GameObject resObj, object param)
    {
        if (null == resObj || param == null)
        {
            return;
        }

        GameObject parent = param as GameObject;
        if (null == parent)
        {
            return;
        }

        GameObject go = AssetManager.InstantiateObjToParent(resObj, parent.transform);
        if (null != go)
        {
            m_LiveShowHostWnd = go.GetComponent<LiveShowHostLogic>();
        }
    }
    /// <summary>
    /// Refreshes the host window only while it exists and is active in the hierarchy.
    /// </summary>
    public void UpdateLiveShowHostInfo()
    {
        if (null != m_LiveShowHostWnd && m_LiveShowHostWnd.gameObject.activeInHierarchy)
        {
            m_LiveShowHostWnd.UpdateData();
        }
    }
    /// <summary>
    /// Mirrors the panel state to the server, but only for a live-show host in the yuanbao room
    /// type; otherwise it returns without sending. Empty slots are reported as id -1, and each
    /// toggle is sent as 1 when its marker object is active in the hierarchy.
    /// </summary>
    public void BuildRefineData(GlobeDefine.LIVESHOW_REFINE_ACTION action = GlobeDefine.LIVESHOW_REFINE_ACTION.INVALID)
    {
        if (GameManager.PlayerDataPool.m_LiveShowRoomInfo == null)
        {
            return;
        }

        if (!GameManager.PlayerDataPool.IsLiveShowHost())
        {
            return;
        }

        if (GlobeDefine.LIVESHOW_ROOM_TYPE.LIVESHOW_ROOM_YUANBAO != GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType())
        {
            return;
        }
        CG_LIVESHOW_REFINE_DATA_PAK Packet =  new CG_LIVESHOW_REFINE_DATA_PAK();

        if (m_SelectEquip.GetGameItem() != null)
        {
            Packet.data.refineItemID = m_SelectEquip.GetGameItem().DataID;
            // On success the reported level is the item's current RefineLevel plus one.
            if (action == LIVESHOW_REFINE_ACTION.REFINE_SUCCESS)
            {
                Packet.data.refineItemLevel = m_SelectEquip.GetGameItem().RefineLevel + 1;
            }
            else if (action == LIVESHOW_REFINE_ACTION.REFINE_FAIL)
            {
                // On failure the level drops by m_nDelLevel and is clamped: level 5 with 2 gives
                // 3; level 2 with 3 gives -1, which becomes 1 because the item was above 0; level
                // 0 stays 0.
                int refinelevel = m_SelectEquip.GetGameItem().RefineLevel - m_nDelLevel;
                if (refinelevel <= 0)
                {
                    if (m_SelectEquip.GetGameItem().RefineLevel > 0)
                    {
                        refinelevel = 1;
                    }
                    else
                    {
                        refinelevel = 0;
                    }
                }

                Packet.data.refineItemLevel = refinelevel;
            }
            else
            {
                Packet.data.refineItemLevel = m_SelectEquip.GetGameItem().RefineLevel;
            }
        }
        else
        {
            Packet.data.refineItemID = -1;
            Packet.data.refineItemLevel = 0;
        }

        if (m_CurTool.GetGameItem() != null)
        {
            Packet.data.toolItemID = m_CurTool.GetGameItem().DataID; 
        }
        else
        {
            Packet.data.toolItemID = -1; 
        }

        if (m_CurBless.GetGameItem() != null)
        {
            Packet.data.blessItemID = m_CurBless.GetGameItem().DataID;
        }
        else
        {
            Packet.data.blessItemID = -1;
        }

        Packet.data.blessToggle     = m_BlessUse.activeInHierarchy == true ? 1 : 0;
        Packet.data.tooltoggle      = m_ToolBind.activeInHierarchy == true ? 1 : 0;
        Packet.data.clickAtOnceToggle = m_ClickAtOnce.activeInHierarchy == true ? 1 : 0;
        Packet.data.action = (int)action;

        Packet.SendPacket();
    }

    /// <summary>
    /// Effects, the pressed-button sprite, the moon box and the award panel are reset on every
    /// enable, and this panel is registered with the controller before the init guard returns.
    /// </summary>
    void OnEnable()
    {
        m_ReffineEffect.SetActive(false);
        m_EffectSuc.SetActive(false);
        m_EffectFail.SetActive(false);
        m_RefineButtonDown.gameObject.SetActive(false);

        m_MoonBoxObj.gameObject.SetActive(false);
        m_QiLingObj.SetActive(false);

        if (EquipIntensityController.Instance() != null)
        {
            EquipIntensityController.Instance().Refine = this;
            EquipIntensityController.Instance().CurSelectTab = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_REFINE;
        }

        if (mIsInit)
        {
            m_LeftPanel.ResetPosition();
            return;
        }
        mIsInit = true;

        mShoppintToolId = -1;

        m_RefineLuckyObj.SetActive(false);

        // InitInfo selects the first list entry, and the code below then switches to the equip
        // handed over in mEIEquip, if any.
        InitInfo();
        m_LeftPanel.ResetPosition();

        if (GameManager.PlayerDataPool.mEIEquip != null)
        {
            SetCurSelectEquip(GameManager.PlayerDataPool.mEIEquip);
            // Cleared so the hand-over is used only once.
            GameManager.PlayerDataPool.mEIEquip = null;
        }

        //直播相关
        if (GameManager.PlayerDataPool.IsLiveShowHost() && GlobeDefine.LIVESHOW_ROOM_TYPE.LIVESHOW_ROOM_YUANBAO == GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType())
        {
            OpenLiveShowHostWnd();
            // The live-show host cannot use click-at-once, so the toggle is turned off here;
            // RefineAtOnceClick and RefineProgress enforce the same rule.
            m_ClickAtOnce.SetActive(false);
        }
        else
        {
            CloseLiveShowHostWnd();
        }

        // Reached only on the first enable, because later enables return at the mIsInit check
        // above.
        BuildRefineData(GlobeDefine.LIVESHOW_REFINE_ACTION.OPENUI);
    }

    /// <summary>
    /// Rebuilds the whole panel from the current packs. It cancels auto mode, restores the
    /// click-at-once toggle from user config, and then builds the list and the right side in that
    /// order, because InitRightInfo selects the first entry that InitEquipList created.
    /// </summary>
    public void InitInfo()
    {
        mCurToolCount = 0;
        m_PopChooseList.SetActive(false);

        m_RefineItemObjects.Clear();
        m_EquipList.Clear();
        m_AutoRefineSet.gameObject.SetActive(false);
        m_AutoRefineButton.text = StrDictionary.GetClientDictionaryString("#{3238}");
        mIsInAutoRefine = false;
        m_ClickAtOnce.SetActive(UserConfigData.IsRefineClickAtOnce());

        GetEquipList();
        InitEquipList();
        InitRightInfo();
    }

    /// <summary>
    /// Equipped items are added before backpack items, so equipped entries come first in the list;
    /// empty, invalid or non-refinable slots are skipped.
    /// </summary>
    void GetEquipList()
    {
        m_EquipList.Clear();

        ItemPack equippack = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_EQUIPPACK);
        for (int i = 0; i < equippack.ContainerSize; i++)
        {
            Games.Item.Item refine_equip = equippack.GetItem(i);
            if (refine_equip == null || !refine_equip.IsValid() || !refine_equip.CanRefine())
            {
                continue;
            }

            EquipIntensityController.EquipPlayItem item = new EquipIntensityController.EquipPlayItem();
            item.mItem = refine_equip;
            item.mIsEquiped = true;
            m_EquipList.Add(item);
        }

        ItemPack BackPackAddress = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
        for (int i = 0; i < BackPackAddress.ContainerSize; i++)
        {
            Games.Item.Item refine_equip = BackPackAddress.GetItem(i);
            if (refine_equip == null || !refine_equip.IsValid() || !refine_equip.CanRefine())
            {
                continue;
            }

            EquipIntensityController.EquipPlayItem item = new EquipIntensityController.EquipPlayItem();
            item.mItem = refine_equip;
            item.mIsEquiped = false;
            m_EquipList.Add(item);
        }
    }

    /// <summary>
    /// Creates one RefineItem per m_EquipList entry under the left grid and shows the placeholder
    /// label when the list is empty.
    /// </summary>
    void InitEquipList()
    {
        Utils.CleanGrid(m_LeftGrid.gameObject);

        //需要添加战士精英石 只能是战士 附言添加
        int propId = -1;
        if (ObjManager.MainPlayer != null)
        {
            // If there is no main player, propId stays -1, so every item with a profession
            // requirement counts as a mismatch.
            propId = ObjManager.MainPlayer.Profession;
        }

        for (int i = 0; i < m_EquipList.Count; ++i)
        {
            if (m_EquipList[i].mItem == null)
            {
                continue;
            }

            bool professionUse = false;
            int profesion_require = m_EquipList[i].mItem.GetProfessionRequire();
            if (profesion_require != -1)
            {
                if (profesion_require != propId)
                {
                    // professionUse is true when the item needs a different profession than the
                    // player's; items with requirement -1 are never marked.
                    professionUse = true;
                }
            }

            // Names are the index plus 1000, so the first 9000 entries have names of equal length
            // whose string order matches list order.
            GameObject obj = AssetManager.InstantiateObjToParent(m_RefineItem, m_LeftGrid.gameObject.transform, (i + 1000).ToString());
            if (obj != null)
            {
                RefineItem item = obj.GetComponent<RefineItem>();
                if (item != null)
                {
                    item.InitRefineItem(m_EquipList[i].mItem, EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_REFINE, m_EquipList[i].mIsEquiped, professionUse);

                    // Gives the entry a back reference so clicks on it can come back to
                    // OnRefineItemBeSelected.
                    item.SetRefineInstance(this);

                    m_RefineItemObjects.Add(item);
                }
            }
        }
        m_LeftGrid.Reposition();

        if (m_RefineItemObjects.Count <= 0)
        {
            m_DefEquipList.gameObject.SetActive(true);
        }
        else
        {
            m_DefEquipList.gameObject.SetActive(false);
        }
    }

	public void SetRefineScore()
	{
		if(ObjManager.MainPlayer != null)
		{
			m_RefineScore.text = StrDictionary.GetClientDictionaryString("#{4279}", ObjManager.MainPlayer.RefineScore);
		}
	}
	
    /// <summary>
    /// Sets up the right side: the bless and bind toggles from user config, the bless name, the
    /// coin labels, and a selection of the first entry, which in turn fills the tool, bless, cost
    /// and combat views. The three message flags are set to true after that selection.
    /// </summary>
    void InitRightInfo()
    {

        //优先级暂时这样处理：绑定 > 是否使用 > 默认选择
        //绑定 -打开时候默认为绑定。没有绑定的时候点一下切换出非绑定的数量。再点切换回绑定。提示语

        //是否使用 -默认情况下打开为不使用的状态。点一下就为使用。再点一下代表不使用。提示语*

        //默认选择 -如果绑定的为大于0，那么默认选择绑定的。

		m_BlessUse.SetActive(UserConfigData.IsRefineUseBless());
		m_ToolBind.SetActive(UserConfigData.IsRefineUseBind());

		m_CurToolName.gameObject.SetActive(false);

		SetRefineScore();
        
        if (mSelectedBless != null)
        {
            m_BlessName.text = mSelectedBless.GetName();
            m_BlessName.gameObject.SetActive(true);
        }
        else
        {
            m_BlessName.gameObject.SetActive(false);
        }

        m_RefineTips.SetActive(false);

        // With isShow false the cost label shows 0 and only the owned-currency label is refreshed.
        UpCoinCostDesc(false, -1);

        m_BlessExplain.text = StrDictionary.GetClientDictionaryString("#{465}");

        if (m_EquipList.Count > 0 && m_RefineItemObjects.Count > 0)
        {
            RefineItem item = m_RefineItemObjects[0];
            OnRefineItemBeSelected(item);
        }

        m_AddSprite.gameObject.SetActive(true);

        mIsCheckBind = true;
        mIsHighMsg = true;
        mIsBlessEffectMsg = true;

        m_Progress.gameObject.SetActive(false);
    }

    //选择精炼装备触发事件
    public void OnRefineItemBeSelected(RefineItem item)
    {
        // Selection changes are refused during auto refine, with a notice, so the equip under
        // refinement cannot change mid-loop.
        if (IsInAutoRefine(true))
        {
            return;
        }

        if (item == null || item.CurItem == null || item.CurItem.mItem == null)
        {
            return;
        }

        if (mSelectedEquip != null && mSelectedEquip != item)
        {
            mSelectedEquip.SetSelected(false);
            mIsCheckBind = true;
            mIsHighMsg = true;
            // Runs the release handling for the previous equip so its progress bar and effect are
            // stopped; it happens before mSelectedEquip is replaced.
            OnReleaseRefine();
        }

        mSelectedEquip = item;
        
        m_SelectEquip.Init_Item(item.CurItem.mItem, null, false, string.Empty, false, false, true);

        item.SetSelected(true);

        // Refresh order: the tool slot first, then bless validity for the new level, then cost,
        // combat preview, lucky panel and finally the live-show mirror.
        UpToolSelect();

        UpBlessToolShow(item.CurItem.mItem.RefineLevel, item.CurItem.mItem.GetMinLevelRequire());

        UpCoinCostDesc(true, item.CurItem.mItem.RefineLevel);

        UpCombatInfo();

        UpQiLingShow();

        BuildRefineData();
    }

    /// <summary>
    /// Shows the silver cost for the given refine level from Tab_RefineCoinCost. Missing cost rows
    /// leave the label unchanged, and the label shows 0 when hiding is asked, when the selected
    /// equip has no refine table row, or when the level has reached MaxLevel (for example level 10
    /// with MaxLevel 10).
    /// </summary>
    void UpCoinCostDesc(bool isShow, int refline_level)
    {
        if (isShow)
        {
            Tab_RefineCoinCost item = TableManager.GetRefineCoinCostByID(refline_level, 0);
            if (item != null)
            {
                m_CoinCost.text = item.NeedCoin.ToString();
            }
        }

        if (mSelectedEquip != null)
        {
            Tab_RefineLevel refine_item = TableManager.GetRefineLevelByID(mSelectedEquip.CurItem.mItem.GetRefineId(), 0);
            if (refine_item == null)
            {
                isShow = false;
            }
            else if (refline_level >= refine_item.MaxLevel)
            {
                isShow = false;
            }
        }

        if (!isShow)
        {
            m_CoinCost.text = 0.ToString();
        }

        m_CoinOwn.text = Utils.GetCurrencyStringForShow(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
    }

    //选择指定装备强化
    public void SetCurSelectEquip(Games.Item.Item equip)
    {
        // Finds the list entry by guid and selects it; an item not in the list is ignored.
        if (equip == null || !equip.IsValid())
        {
            return;
        }
        
        for (int i = 0; i < m_RefineItemObjects.Count; i++)
        {
            if (m_RefineItemObjects[i].CurItem != null && m_RefineItemObjects[i].CurItem.mItem != null && m_RefineItemObjects[i].CurItem.mItem.Guid == equip.Guid)
            {
                OnRefineItemBeSelected(m_RefineItemObjects[i]);
                break;
            }
        }
    }

    //工具栏切换绑定
    public void OnClickUseBind()
    {
        if (IsInAutoRefine(true))
        {
            return;
        }

        if (m_ToolBind.activeSelf)
        {
            m_ToolBind.SetActive(false);
        }
        else
        {
            m_ToolBind.SetActive(true);
        }

        UpToolSelect();

        UserConfigData.SetRefineIsUseBind(m_ToolBind.activeSelf);

        BuildRefineData();
    }

   //工具栏切换是否使用
    public void OnClickUseBlessSet()
    {
        if (IsInAutoRefine(true))
        {
            return;
        }

        if (m_BlessUse.activeSelf)
        {
            m_BlessUse.SetActive(false);
            m_ButtonEffect.SetActive(false);
        }
        else
        {
            m_BlessUse.SetActive(true);
            ShowButtonEffect();
        }

        UserConfigData.SetRefineIsUseBless(m_BlessUse.activeSelf);

        BuildRefineData();
    }

    /// <summary>
    /// Chooses the refine tool for the selected equip from its Tab_RefineLevel PropId and shows it
    /// with an "owned/1" count.
    /// </summary>
    void UpToolSelect()
    {
        if (mSelectedEquip == null || mSelectedEquip.CurItem == null || mSelectedEquip.CurItem.mItem == null)
        {
            return;
        }

        Tab_RefineLevel item = TableManager.GetRefineLevelByID(mSelectedEquip.CurItem.mItem.GetRefineId(), 0);
        if (item == null)
        {
            return;
        }

        //针对道具的展示。包含绑定符与非绑定符的数量的不同展示。
        if (m_ToolBind.activeSelf)
        {
            mCurToolCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(item.PropId);
            mCurToolGuid = GameManager.PlayerDataPool.BackPack.GetBindItemGuidByDataID(item.PropId);

            if (mCurToolGuid == Utils.NativeLongValue)
            {
                mCurToolGuid = GameManager.PlayerDataPool.BackPack.GetItemGuidByDataID(item.PropId);
            }
        }
        else
        {
            mCurToolCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(item.PropId);
            mCurToolGuid = GameManager.PlayerDataPool.BackPack.GetNoneBindItemGuidByDataID(item.PropId);
        }

        if (mCurToolCount > 0 && mCurToolGuid != Utils.NativeLongValue)
        {
            Games.Item.Item obj = GameManager.PlayerDataPool.BackPack.GetItemByGuid(mCurToolGuid);
            string str = "[7eff00]" + mCurToolCount.ToString() + "/1";
            m_CurTool.m_Count.effectStyle = UILabel.Effect.Outline;
            m_CurTool.m_Count.effectColor = EquipIntensityController.EnoughColor;
            m_CurTool.Init_Item(obj, null, true, str, false, false, false);

            if (obj != null)
            {
                m_CurToolName.text = obj.GetName();
            }

            m_CurToolName.gameObject.SetActive(true);
        }
        else
        {
            // No usable tool: a blank Item carrying only the tool's DataID supplies the icon and
            // name, with a 0/1 count in the not-enough color.
            Games.Item.Item arg = new Games.Item.Item();
            arg.DataID = item.PropId;
            string str = "[ffa8a8]0/1";
            m_CurTool.m_Count.effectStyle = UILabel.Effect.Outline;
            m_CurTool.m_Count.effectColor = EquipIntensityController.NotEnoughColor;
            m_CurTool.Init_Item(arg, null, true, str, false, false, false);
            m_CurToolName.text = arg.GetName();

            m_CurToolName.gameObject.SetActive(true);
        }
    }

    //点击出来选装备的界面
    public void OnClickUseBless()
    {
        if (IsInAutoRefine(true))
        {
            return;
        }

        m_ToolName.gameObject.SetActive(false);
        m_ToolExplain.gameObject.SetActive(false);
        m_PopChooseList.SetActive(true);

        InitBlessList();
    }

    /// <summary>
    /// Refills the bless popup from the backpack with tools that fit the selected equip, and
    /// re-selects the remembered bless.
    /// </summary>
    void InitBlessList()
    {
        // ulong.MaxValue is the starting value when no bless is chosen; the branches below compare
        // it with Utils.NativeLongValue.
        ulong  tempMsgGuid = ulong.MaxValue;
        if (mSelectedBless != null)
        {
            tempMsgGuid = mSelectedBless.Guid;
        }
        
        Utils.CleanGrid(m_ChooseList.gameObject);
        m_KnapsackBlessList.Clear();

        int refine_level = 0;
        int min_level = 0;
        if (mSelectedEquip != null && mSelectedEquip.CurItem != null && mSelectedEquip.CurItem.mItem != null)
        {
            refine_level = mSelectedEquip.CurItem.mItem.RefineLevel;
            // Without a selected equip both stay 0, so only the table filters below remain.
            min_level = mSelectedEquip.CurItem.mItem.GetMinLevelRequire();
        }

        ItemPack bag = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
        int index = 0;
        for (int i = 0; i < bag.ContainerSize; i++)
        {
            Games.Item.Item refine_item = bag.GetItem(i);
            if (refine_item == null || !refine_item.IsValid())
            {
                continue;
            }

            Tab_RefineBlessTool refine_tool = TableManager.GetRefineBlessToolByID(refine_item.DataID, 0);
            if (refine_tool == null)
            {
                continue;
            }

            //检测低等级装备是否可用
            if (refine_tool.LimitLevel != -1)
            {
                // A tool whose LimitLevel is below the equip's required level is not offered; -1
                // means no limit.
                if (refine_tool.LimitLevel < min_level)
                {
                    continue;
                }            
            }

            // Types 2, 3, 4 and 5 only work below level Param: with Param 8 the tool is hidden at
            // refine level 8 and offered at 7.
            if ((refine_tool.Type == 3 || refine_tool.Type == 4) && refine_tool.Param <= refine_level)
            {
                continue;
            }
            if (refine_tool.Type == 2 && refine_tool.Param <= refine_level)
            {
                continue;
            }

            // param=5 时为战士精英石。动态检测是否可使用
            if ( refine_tool.Type == 5  && refine_tool.Param <= refine_level )
            {
                continue;
            }

            GameObject obj = AssetManager.InstantiateObjToParent(m_KnapsackItem, m_ChooseList.gameObject.transform, (index + 2000).ToString());
            if (obj != null && obj.GetComponent<KnapsackItem>() != null)
            {
                obj.GetComponent<KnapsackItem>().Init_Item(refine_item, ClickBlessItem, true, refine_item.StackCount.ToString(), false, false, false);
                index++;
                // Dictionary.Add throws on a repeated key, so each backpack guid must be unique
                // here.
                m_KnapsackBlessList.Add(refine_item.Guid, obj.GetComponent<KnapsackItem>());

                // Re-selects the remembered bless; if the remembered guid equals
                // Utils.NativeLongValue, the first candidate is selected and remembered instead.
                if (tempMsgGuid != Utils.NativeLongValue && tempMsgGuid == refine_item.Guid)
                {
                    ClickBlessItem(refine_item);
                }
                else if (tempMsgGuid == Utils.NativeLongValue)
                {
                    ClickBlessItem(refine_item);
                    tempMsgGuid = refine_item.Guid;
                }
            }
        }
        m_ChooseList.Reposition();
        m_Panel.ResetPosition();

        if (m_KnapsackBlessList.Count <= 0)
        {
            m_DefChooseList.gameObject.SetActive(true);
        }
        else
        {
            m_DefChooseList.gameObject.SetActive(false);
        }
    }

    //选择添加的道具
    public void ClickBlessItem(Games.Item.Item item)
    {
        if (IsInAutoRefine(true))
        {
            return;
        }

        if (item == null)
        {
            return;
        }

        string actualname = item.GetName();
        if (item.Bind)
        {
            // Bound items get a dictionary suffix appended to their name.
            actualname += StrDictionary.GetClientDictionaryString("#{469}");
        }

        m_ToolName.gameObject.SetActive(true);
        m_ToolName.text = actualname;

        m_ToolExplain.gameObject.SetActive(true);
        m_ToolExplain.text = item.GetDesc();
        
        if (mSelectedBless != null && mSelectedBless.Guid != item.Guid)
        {
            SetKnaspackItemSelectd(false, mSelectedBless.Guid);
        }

        mSelectedBless = item;
        SetKnaspackItemSelectd(true, mSelectedBless.Guid);
        m_AddSprite.gameObject.SetActive(false);

        // Lets the shop open on this item if the player buys from here.
        mShoppintToolId = item.DataID;
    }

    /// <summary>
    /// Shows or hides the highlight of a popup entry; guids not in the current popup are ignored.
    /// </summary>
    void SetKnaspackItemSelectd(bool isSelect, ulong guid)
    {
        if (!m_KnapsackBlessList.ContainsKey(guid))
        {
            return;
        }
        if (isSelect)
        {
            if (m_KnapsackBlessList[guid].m_Selected != null)
            {
                m_KnapsackBlessList[guid].m_Selected.gameObject.SetActive(true);
            }
        }
        else
        {
            if (m_KnapsackBlessList[guid].m_Selected != null)
            {
                m_KnapsackBlessList[guid].m_Selected.gameObject.SetActive(false);
            }
        }
    }

    //确定
    public void OnClickBlessToolSure()
    {
        if (IsInAutoRefine(true))
        {
            return;
        }

        if (mSelectedBless != null)
        {
            string texts = "[7eff00]" + mSelectedBless.StackCount.ToString() + "/1";
            m_CurBless.m_Count.effectStyle = UILabel.Effect.Outline;
            m_CurBless.m_Count.effectColor = EquipIntensityController.EnoughColor;
            m_CurBless.Init_Item(mSelectedBless, null, true, texts, false, false, false);

            Tab_RefineBlessTool item = TableManager.GetRefineBlessToolByID(mSelectedBless.DataID, 0);
            if (item != null)
            {
                m_BlessExplain.text = item.DescShow;
            }
            else
            {
                m_BlessExplain.text = mSelectedBless.GetDesc();
            }

            m_BlessName.text = mSelectedBless.GetName();
            m_BlessName.gameObject.SetActive(true);
        }
        else
        {
            m_CurBless.m_Quality.gameObject.SetActive(false);
            m_CurBless.m_Icon.gameObject.SetActive(false);
            m_CurBless.m_Count.gameObject.SetActive(false);
            m_BlessExplain.text = StrDictionary.GetClientDictionaryString("#{465}");

            m_BlessName.gameObject.SetActive(false);
            m_AddSprite.gameObject.SetActive(true);
        }

        // Validity is cleared before UpBlessToolShow recomputes it, so the gray state always
        // follows the new choice.
        mIsBlessInvalid = false;
        Utils.FadeToGray(mIsBlessInvalid, m_CurBless.gameObject);

        m_PopChooseList.SetActive(false);
        if (mSelectedEquip != null && mSelectedEquip.CurItem != null && mSelectedEquip.CurItem.mItem != null)
        {
            UpBlessToolShow(mSelectedEquip.CurItem.mItem.RefineLevel, mSelectedEquip.CurItem.mItem.GetMinLevelRequire());
        }

        ShowButtonEffect();

        BuildRefineData();
    }

    //当前是否在自动强化中
    public bool IsInAutoRefine(bool isMsg)
    {
        if (mIsInAutoRefine)
        {
            if (isMsg)
            {
                Utils.CentreNotice("#{3593}");
            }
            return true;
        }
        return false;
    }

    //松开强化按钮
    public void OnReleaseRefine()
    {
        if (IsInAutoRefine(true))
        {
            return;
        }

        float refine_time = Time.time - mPressTime;
        if (refine_time < mMsgShowTime)
        {
            if (m_ClickAtOnce.activeSelf)
            {
                RefineItemStart();
            }
            else
            {
                Utils.CentreNotice("#{2134}");
            }
        }

        // A longer hold is ended here by fading the progress bar out and hiding the pressed sprite
        // and refine effect.
        m_Progress.OnFadeOutPlay();
        m_RefineButtonDown.gameObject.SetActive(false);

        m_ReffineEffect.SetActive(false);

        BuildRefineData(GlobeDefine.LIVESHOW_REFINE_ACTION.RELEASE_BUTTON);
    }
    
    /// <summary>
    /// Gate run before each manual or auto round; it needs mSelectedEquip and its item to be
    /// non-null. It checks the global refine switch, player level 7 or higher, a refine table row,
    /// the configured auto range, and the table MaxLevel.
    /// </summary>
    bool CheckRefineLevel()
    {
        if (!GlobeDefine.GlobeVar._GameConfig.m_bOpenRefine)
        {
            Utils.CentreNotice("#{4378}");
            return false;
        }

        //是否满足玩家7级以上，否则显示强化失败
        if (ObjManager.MainPlayer == null)
        {
            return false;
        }

        if (ObjManager.MainPlayer.Level < 7)
        {
            return false;
        }

        Tab_RefineLevel tabitem = TableManager.GetRefineLevelByID(mSelectedEquip.CurItem.mItem.GetRefineId(), 0);
        if (tabitem == null)
        {
            return false;
        }

        if (mIsInAutoRefine)
        {
            if (mIsFirstAuto)
            {
                mIsFirstAuto = false;
            }
            else
            {
                // Later auto rounds stop once a failure has dropped the level to or below the
                // configured minimum. With minimum 5, a drop to 5 stops the loop; starting at 5
                // does not, because the first round skips this test.
                if (mSelectedEquip.CurItem.mItem.RefineLevel <= UserConfigData.GetAutoRefineMinLevel())
                {
                    StopAutoRefine("#{3714}");
                    return false;
                }
            }

            // Auto mode also stops when the configured maximum is reached, even if the table
            // allows more levels.
            if(mSelectedEquip.CurItem.mItem.RefineLevel >= UserConfigData.GetAutoRefineMaxLevel())
            {
                StopAutoRefine("#{3590}");
                return false;
            }
        }

        if (mSelectedEquip.CurItem.mItem.RefineLevel >= tabitem.MaxLevel)
        {
            Utils.CentreNotice(387);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Picks a jade bless stack from the backpack for auto mode: bless_index 0 looks at unbound
    /// copies, 1 at bound copies, and any other index returns null.
    /// </summary>
    Games.Item.Item GetWanBiBlessId(int curLevel, int bless_index)
    {
        Games.Item.Item item = null;

        // Table ids 3100, 3101 and 3102 are tried in that order, each only if its Param is above
        // curLevel, and the first owned copy wins. With curLevel 9, if 3100 is not owned and 3101
        // has Param 8, the search moves on to 3102.
        if (bless_index == 0)
        {
            //玉璧精华
            Tab_RefineBlessTool refine_50 = TableManager.GetRefineBlessToolByID(3100, 0);

            //玉璧上品
            Tab_RefineBlessTool refine_40 = TableManager.GetRefineBlessToolByID(3101, 0);

            //玉璧良品
            Tab_RefineBlessTool refine_30 = TableManager.GetRefineBlessToolByID(3102, 0);

            //以上数据都定死如果加等级需要更换代码

            if (refine_50 != null && refine_50.Param > curLevel)
            {
                //满足等级需求优选使用50%成功玉璧精华
                item = GameManager.PlayerDataPool.BackPack.GetItemUnBindByDataId(refine_50.Id);

                if (item == null)
                {
                    //是否使用40%成功玉璧上品
                    if (refine_40 != null && refine_40.Param > curLevel)
                    {
                        //满足等级需求优选使用40%成功玉璧上品
                        item = GameManager.PlayerDataPool.BackPack.GetItemUnBindByDataId(refine_40.Id);

                        if (item == null)
                        {
                            if (refine_30 != null && refine_30.Param > curLevel)
                            {
                                //满足等级需求优选使用30%成功玉璧良品
                                item = GameManager.PlayerDataPool.BackPack.GetItemUnBindByDataId(refine_30.Id);
                            }
                        }
                    }
                    else
                    {
                        if (refine_30 != null && refine_30.Param > curLevel)
                        {
                            //满足等级需求优选使用30%成功玉璧良品
                            item = GameManager.PlayerDataPool.BackPack.GetItemUnBindByDataId(refine_30.Id);
                        }
                    }
                }
            }
            else
            {
                //满足等级需求优选使用40%成功玉璧上品
                if (refine_40 != null && refine_40.Param > curLevel)
                {
                    item = GameManager.PlayerDataPool.BackPack.GetItemUnBindByDataId(refine_40.Id);

                    if (item == null)
                    {
                        if (refine_30 != null && refine_30.Param > curLevel)
                        {
                            //满足等级需求优选使用30%成功玉璧良品
                            item = GameManager.PlayerDataPool.BackPack.GetItemUnBindByDataId(refine_30.Id);
                        }
                    }
                }
                else
                {
                    if (refine_30 != null && refine_30.Param > curLevel)
                    {
                        //满足等级需求优选使用30%成功玉璧良品
                        item = GameManager.PlayerDataPool.BackPack.GetItemUnBindByDataId(refine_30.Id);
                    }
                }
            }
        }
        else if (bless_index == 1)
        {            //玉璧精华
            Tab_RefineBlessTool refine_50_bind = TableManager.GetRefineBlessToolByID(3100, 0);

            //玉璧上品
            Tab_RefineBlessTool refine_40_bind = TableManager.GetRefineBlessToolByID(3101, 0);

            //玉璧良品
            Tab_RefineBlessTool refine_30_bind = TableManager.GetRefineBlessToolByID(3102, 0);

            //以上数据都定死如果加等级需要更换代码

            if (refine_50_bind != null && refine_50_bind.Param > curLevel)
            {
                //满足等级需求优选使用50%成功玉璧精华
                item = GameManager.PlayerDataPool.BackPack.GetItemBindByDataId(refine_50_bind.Id);

                if (item == null)
                {
                    //是否使用40%成功玉璧上品
                    if (refine_40_bind != null && refine_40_bind.Param > curLevel)
                    {
                        //满足等级需求优选使用40%成功玉璧上品
                        item = GameManager.PlayerDataPool.BackPack.GetItemBindByDataId(refine_40_bind.Id);

                        if (item == null)
                        {
                            if (refine_30_bind != null && refine_30_bind.Param > curLevel)
                            {
                                //满足等级需求优选使用30%成功玉璧良品
                                item = GameManager.PlayerDataPool.BackPack.GetItemBindByDataId(refine_30_bind.Id);
                            }
                        }
                    }
                    else
                    {
                        if (refine_30_bind != null && refine_30_bind.Param > curLevel)
                        {
                            //满足等级需求优选使用30%成功玉璧良品
                            item = GameManager.PlayerDataPool.BackPack.GetItemBindByDataId(refine_30_bind.Id);
                        }
                    }
                }
            }
            else
            {
                //满足等级需求优选使用40%成功玉璧上品
                if (refine_40_bind != null && refine_40_bind.Param > curLevel)
                {
                    item = GameManager.PlayerDataPool.BackPack.GetItemBindByDataId(refine_40_bind.Id);

                    if (item == null)
                    {
                        if (refine_30_bind != null && refine_30_bind.Param > curLevel)
                        {
                            //满足等级需求优选使用30%成功玉璧良品
                            item = GameManager.PlayerDataPool.BackPack.GetItemBindByDataId(refine_30_bind.Id);
                        }
                    }
                }
                else
                {
                    if (refine_30_bind != null && refine_30_bind.Param > curLevel)
                    {
                        //满足等级需求优选使用30%成功玉璧良品
                        item = GameManager.PlayerDataPool.BackPack.GetItemBindByDataId(refine_30_bind.Id);
                    }
                }
            }
        }

        return item;
    }

    /// <summary>
    /// Second stage of a round, checked in this order: tool, bless in auto mode, silver, high-level
    /// warning and invalid-bless warning. Each failing stage either stops auto mode with a notice
    /// or opens a dialog and returns; only a clean pass reaches BindConfirm.
    /// </summary>
    void RefineCheck()
    {
        //是否有身份精华
        if (mSelectedEquip == null || mSelectedEquip.CurItem == null || mSelectedEquip.CurItem.mItem == null)
        {
            return;
        }

        Tab_RefineLevel item = TableManager.GetRefineLevelByID(mSelectedEquip.CurItem.mItem.GetRefineId(), 0);
        if (item == null)
        {
            return;
        }

        // With no tool, auto mode stops; manual mode offers to buy the table's tool through
        // OnClickBuy.
        if (mCurToolGuid == Utils.NativeLongValue || mCurToolCount <= 0)
        {
            if (mIsInAutoRefine)
            {
                StopAutoRefine("#{3587}");
                return;
            }

            Tab_CommonItem toolitem = TableManager.GetCommonItemByID(item.PropId, 0);
            if (toolitem == null)
            {
                return;
            }
            mShoppintToolId = item.PropId;
            MessageBoxController.SetCustomButtonText(StrDictionary.GetDicByID(535), StrDictionary.GetDicByID(17));
            string str = StrDictionary.GetClientDictionaryString("#{389}", toolitem.Name);
            MessageBoxController.OpenOKCancelBox(str, string.Empty, OnClickBuy, OpCancel);
            return;
        }

        // In auto mode with bless use on, a missing, used-up or invalid bless ends the loop
        // instead of refining without it.
        if (mIsInAutoRefine && m_BlessUse.activeSelf)
        {
            if (mSelectedBless == null || mSelectedBless.StackCount <= 0 || mIsBlessInvalid)
            {
                StopAutoRefine("#{3586}");
                return;
            }
        }
        
        Tab_RefineCoinCost Pentagon = TableManager.GetRefineCoinCostByID(mSelectedEquip.CurItem.mItem.RefineLevel, 0);
        if (Pentagon == null)
        {
            return;
        }

        long curSilverCoin = GameManager.PlayerDataPool.GetMoney_SilverCoin();
        // Not enough silver: auto mode stops unless gold use is allowed and the total available
        // currency covers the cost; when it continues, the conversion prompt is switched off for
        // the run.
        if (Pentagon.NeedCoin > curSilverCoin)
        {
            if (mIsInAutoRefine)
            {
                if (!UserConfigData.IsAutoRefineUseGoldCoin())
                {
                    StopAutoRefine("#{3588}");
                    return;
                }
                else
                {
                    if (Pentagon.NeedCoin > GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin())
                    {
                        StopAutoRefine("#{3589}");
                        return;
                    }
                }
                mIsG2SFlag = false;
            }

            if (mIsG2SFlag)
            {
                // Shortfall rounded up to whole hundreds: a shortfall of 250 gives num 3, shown as
                // 3 and 300. OkGoldUse only clears mIsG2SFlag, so the refine goes ahead on the
                // next press.
                long curNeedSilverCoin = Pentagon.NeedCoin - curSilverCoin;

                long num = 0;
                if (curNeedSilverCoin % 100L == 0)
                {
                    num = curNeedSilverCoin / 100L;
                }
                else
                {
                    num = curNeedSilverCoin / 100L + 1L;
                }

                string dicsc = StrDictionary.GetClientDictionaryString("#{394}", num, num * 100);
                MessageBoxController.OpenOKCancelBox(dicsc, string.Empty, new MessageBoxController.OnOKClick(OkGoldUse), new MessageBoxController.OnCancelClick(OpCancel));
                return;
            }
        }

        // From level 8 up, refining without a bless in use asks for confirmation once while
        // mIsHighMsg is set.
        if (mSelectedEquip.CurItem.mItem.RefineLevel >= 8)
        {
            if (!m_BlessUse.activeSelf || mSelectedBless == null)
            {
                if (mIsHighMsg)
                {
                    MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{972}"), string.Empty, new MessageBoxController.OnOKClick(OpShowHighMsgOk), new MessageBoxController.OnCancelClick(OpCancel));
                    return;
                }
            }
            
            // An invalid bless is reported once per mIsBlessEffectMsg cycle, at any level, before
            // the refine goes on without it.
            if (mSelectedBless != null && mIsBlessInvalid  && mIsBlessEffectMsg)
            {
                MessageBoxController.OpenOKBox(StrDictionary.GetClientDictionaryString("#{2188}", mSelectedBless.GetName()), string.Empty, OpShowBlessEffectMsgOk);
                return;
            }
        }
        else if (mSelectedBless != null && mIsBlessInvalid && mIsBlessEffectMsg)
        {
            MessageBoxController.OpenOKBox(StrDictionary.GetClientDictionaryString("#{2188}", mSelectedBless.GetName()), string.Empty, OpShowBlessEffectMsgOk);
            return;
        }

        BindConfirm();
    }


    //按下强化按钮
    public void OnPressRefine()
    {

        if (IsInAutoRefine(true))
        {
            return;
        }

        m_RefineButtonDown.gameObject.SetActive(true);

        // Clearing the press time first means any early return below leaves the later release
        // unable to count as a tap.
        mPressTime = float.MinValue;

        if (mSelectedEquip == null || mSelectedEquip.CurItem == null || mSelectedEquip.CurItem.mItem == null)
        {
            return;
        }

        if (Time.time - mLastRefineTime < mAutoRefineProgressTime)
        {
            Utils.CentreNotice("#{1632}");
            return;
        }

        if (!CheckRefineLevel())
        {
            return;
        }

        RefineCheck();
    }

    //显示强化高级装备提示
    void OpShowHighMsgOk()
    {
        mIsHighMsg = false;
        if (mIsInAutoRefine)
        {
            AutoRefineStat();
        }
    }

    /// <summary>
    /// Same pattern for the invalid-bless warning.
    /// </summary>
    void OpShowBlessEffectMsgOk()
    {
        mIsBlessEffectMsg = false;
        if (mIsInAutoRefine)
        {
            AutoRefineStat();
        }
    }

    //点击跳转强化道具 已经废弃
    void RefineToolGetClick()
    {
        MessageBoxController.SetCustomButtonText(string.Empty, string.Empty);
    }

    /// <summary>
    /// Cancel handler shared by the dialogs; it restores the default button texts, and in auto mode
    /// a cancel ends the loop without a notice.
    /// </summary>
    void OpCancel()
    {
        MessageBoxController.SetCustomButtonText(string.Empty, string.Empty);
        if (mIsInAutoRefine)
        {
            StopAutoRefine(string.Empty);
        }
    }

    /// <summary>
    /// OK handler of the silver conversion prompt; it only clears mIsG2SFlag when the total
    /// available currency covers the cost, and otherwise notifies or stops auto mode.
    /// </summary>
    void OkGoldUse()
    {
        if (mSelectedEquip == null || mSelectedEquip.CurItem == null || mSelectedEquip.CurItem.mItem == null)
        {
            return;
        }

        Tab_RefineCoinCost Pentagon = TableManager.GetRefineCoinCostByID(mSelectedEquip.CurItem.mItem.RefineLevel, 0);
        if (Pentagon == null)
        {
            return;
        }

        if (Pentagon.NeedCoin > GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin())
        {
            if (mIsInAutoRefine)
            {
                StopAutoRefine("#{3589}");
                return;
            }
            Utils.CentreNotice(404);
        }
        else
        {
            mIsG2SFlag = false;
        }
    }

    void BuyGoldCoin()
    {
        //这个功能已经取消
    }

    /// <summary>
    /// Last check before the progress bar: when an unbound equip would be refined with a bound
    /// tool, or with a bound and valid bless in use, the player confirms once per mIsCheckBind
    /// cycle. It needs mSelectedEquip and its item to be non-null.
    /// </summary>
    void BindConfirm()
    {
        if (mSelectedEquip.CurItem.mItem.Bind == false && mIsCheckBind)
        {
            Games.Item.Item tool = GameManager.PlayerDataPool.BackPack.GetItemByGuid(mCurToolGuid);
            // A tool guid with no backpack item ends the round silently here.
            if (tool == null)
            {
                return;
            }

            //道具检查是否绑定
            if (tool.Bind)
            {
                string str = StrDictionary.GetClientDictionaryString("#{388}", tool.GetName());
                MessageBoxController.OpenOKCancelBox(str, string.Empty, OpBindOk, OpCancel);
                return;
            }
            else
            {
                //检查聚灵丹检查锁
                if (m_BlessUse.activeSelf && mSelectedBless != null && mSelectedBless.Bind && !mIsBlessInvalid)
                {
                    string str = StrDictionary.GetClientDictionaryString("#{388}", mSelectedBless.GetName());
                    MessageBoxController.OpenOKCancelBox(str, string.Empty, OpBindOk, OpCancel);
                    return;
                }
            }
        }

        RefineProgress();
    }

    /// <summary>
    /// Confirming the bind warning stops it for this equip; auto mode resumes immediately.
    /// </summary>
    void OpBindOk()
    {
        mIsCheckBind = false;
        if (mIsInAutoRefine)
        {
            AutoRefineStat();
        }
    }

    /// <summary>
    /// Starts the progress bar whose completion calls RefineItemStart: 1 second per auto round, or
    /// 2 seconds of holding in manual mode. A release before it ends goes through OnReleaseRefine.
    /// </summary>
    void RefineProgress()
    {
        if (mIsInAutoRefine)
        {
            if (null != m_Progress)
            {
                m_Progress.OnShow(mAutoRefineProgressTime, RefineItemStart);
            }
        }
        else
        {
            // A live-show host with click-at-once on is refused before anything is reported or
            // shown.
            if (null != m_ClickAtOnce && m_ClickAtOnce.activeSelf && GameManager.PlayerDataPool.IsLiveShowHost() && GlobeDefine.LIVESHOW_ROOM_TYPE.LIVESHOW_ROOM_YUANBAO == GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType())
            {
                Utils.CentreNotice("#{4265}");
                return;
            }

            BuildRefineData(GlobeDefine.LIVESHOW_REFINE_ACTION.PUSH_REFINE_BUTTON);

            if (null != m_Progress)
            {
                m_Progress.OnShow(2, RefineItemStart);
            }

            // The press time is recorded only after every check has passed. If a dialog
            // interrupted the press, mPressTime stays cleared, so the release in
            // OnReleaseRefine does not count as a tap.
            mPressTime = Time.time;
        }

        if (null != m_ReffineEffect)
        {
            m_ReffineEffect.SetActive(true);
        }
    }

    /// <summary>
    /// Builds and sends the refine request for the selected equip: its pack type and guid, the tool
    /// guid, and the bless guid when the bless is used and valid.
    /// </summary>
    void RefineItemStart()
    {
        if (mSelectedEquip == null || mSelectedEquip.CurItem == null || mSelectedEquip.CurItem.mItem == null)
        {
            return;
        }

        CG_EQUIP_REFINE_PAK pak =  new CG_EQUIP_REFINE_PAK();

        if (mSelectedEquip.CurItem.mIsEquiped)
        {
            pak.data.packtype = (int)Games.GlobeDefine.Packet_Pack_Type.TYPE_EQUIP_WEAPON;
        }
        else
        {
            pak.data.packtype = (int)Games.GlobeDefine.Packet_Pack_Type.TYPE_BACKPACK;
        }

        pak.data.equipguid = mSelectedEquip.CurItem.mItem.Guid;
        pak.data.refinetool = mCurToolGuid;

        if (m_BlessUse.activeSelf && mSelectedBless != null && !mIsBlessInvalid)
        {
            pak.data.blessingtool = mSelectedBless.Guid;
        }
        else
        {
            // Utils.NativeLongValue in the bless field means no bless is used for this round.
            pak.data.blessingtool = Utils.NativeLongValue;
        }

        pak.SendPacket();

        if (mSelectedEquip.CurItem.mIsEquiped)
        {
            // For an equipped item, the combat value before the refine is stored so the power-up
            // reminder can compare after the change.
            PowerUpLogic.s_mOldCombatValue = GameManager.PlayerDataPool.CombatValue;
            PowerUpLogic.s_bShowRemind = true;
        }

        mLastRefineTime = Time.time;

        if (!mIsInAutoRefine)
        {
            // Only manual rounds set the conversion prompt again; during auto mode the value set
            // in RefineCheck stays.
            mIsG2SFlag = true;
        }
    }

    /// <summary>
    /// Handles the server result: it plays the immediate sound, restarts the matching effect
    /// object, prepares the notice text, and schedules the delayed scene effect through
    /// mEffectPlayDiffTime for FixedUpdate.
    /// </summary>
    public void RefineResultRet(int result, int datlevel)
    {
        if (!mIsInAutoRefine)
        {
            mIsHighMsg = true;
        }

        m_ReffineEffect.SetActive(false);

        if (result == Packet_RefineResult.REFINE_RESULT_SUCCESS)
        {
            if (GameManager.SoundManager != null)
            {
                //通用特效
                GameManager.SoundManager.PlaySoundEffect(126);
            }

            if (null != EffectCameraLogic.Instance())
            {
                EffectCameraLogic.Instance().StopSceneEffect(91, false);
                EffectCameraLogic.Instance().StopSceneEffect(93, false);

                // Both effect objects are turned off before one is turned on again, so the chosen
                // one goes through a fresh OnEnable even if it was already active.
                m_EffectSuc.SetActive(false);
                m_EffectFail.SetActive(false);

                m_EffectSuc.SetActive(true);
            }
            mEffectPlayDiffTime = 0.5f;

            mCurResult = true;
            if (mSelectedEquip != null && mSelectedEquip.CurItem != null && mSelectedEquip.CurItem.mItem != null)
            {
                mDicNotice = StrDictionary.GetClientDictionaryString("#{391}", mSelectedEquip.CurItem.mItem.GetName(), datlevel);
            }

            // Stored so the live-show mirror can compute the reported level from it after a
            // failure.
            m_nDelLevel = datlevel;
            BuildRefineData(GlobeDefine.LIVESHOW_REFINE_ACTION.REFINE_SUCCESS);
        }
        else
        {
            if (GameManager.SoundManager != null)
            {
                //通用特效
                GameManager.SoundManager.PlaySoundEffect(125);
            }

            if (null != EffectCameraLogic.Instance())
            {
                EffectCameraLogic.Instance().StopSceneEffect(91, false);
                EffectCameraLogic.Instance().StopSceneEffect(93, false);
                m_EffectSuc.SetActive(false);
                m_EffectFail.SetActive(false);
                m_EffectFail.SetActive(true);
            }
            mEffectPlayDiffTime = mMsgShowTime;

            mCurResult = false;

            if (mSelectedEquip != null && mSelectedEquip.CurItem != null && mSelectedEquip.CurItem.mItem != null)
            {
                mDicNotice = StrDictionary.GetClientDictionaryString("#{392}", mSelectedEquip.CurItem.mItem.GetName(), datlevel);
            }

            m_nDelLevel = datlevel;
            BuildRefineData(GlobeDefine.LIVESHOW_REFINE_ACTION.REFINE_FAIL);
        }
    }

    /// <summary>
    /// Runs two countdowns in sequence, each reduced by 0.1 per FixedUpdate call rather than per
    /// second, so the real delay depends on the fixed timestep. 0.5 needs about five calls; the
    /// scene effect then plays, and 1.0 needs about ten more calls before the notice.
    /// </summary>
    void FixedUpdate()
    {
        if (mEffectPlayDiffTime > 0.0f)
        {
            mEffectPlayDiffTime -= 0.1f;

            if (mEffectPlayDiffTime <= 0.0f)
            {
                if (mCurResult)
                {
                    if (GameManager.SoundManager != null)
                    {
                        //通用特效
                        GameManager.SoundManager.PlaySoundEffect(40);
                    }

                    if (null != EffectCameraLogic.Instance())
                    {
                        EffectCameraLogic.Instance().PlaySceneEffect(91, null);
                    }
                }
                else
                {
                    if (GameManager.SoundManager != null)
                    {
                        //通用特效
                        GameManager.SoundManager.PlaySoundEffect(39);
                    }

                    if (null != EffectCameraLogic.Instance())
                    {
                        EffectCameraLogic.Instance().PlaySceneEffect(93, null);
                    }
                }

                mDelayNoticeTime = 1.0f;
            }
        }

        if (mDelayNoticeTime > 0.0f)
        {
            mDelayNoticeTime -= 0.1f;

            if (mDelayNoticeTime <= 0.0f)
            {
                Utils.CentreNotice(mDicNotice);
                mDicNotice = string.Empty;
		
                // This is how auto mode loops: each result, after its notice, starts the next
                // round.
                if (mIsInAutoRefine)
                {
                    AutoRefineStat();
                }
            }
        }
    }

	/// <summary>
	/// Checks whether the chosen bless still applies at curLevel and grays the slot when it does
	/// not; it does nothing while no bless is chosen.
	/// </summary>
	void UpBlessToolShow(int curLevel, int equip_level)
	{
        Games.Item.Item old_bless = mSelectedBless;
        if (mSelectedBless != null)
		{
            mIsBlessInvalid = false;
			if (mIsInAutoRefine)
			{
                int bless_index = UserConfigData.GetAutoRefineBlessIndex();
                
                //只有使用时才有效
                if (bless_index == 0 || bless_index == 1)
                {
                    //是否使用玉壁数据
                    if (UserConfigData.IsAutoRefineUseSupBless())
                    {
                        // With the jade option, the best owned jade for the current level replaces
                        // the choice; if none is found, the old bless is kept but marked invalid,
                        // so RefineCheck stops the loop.
                        mSelectedBless = GetWanBiBlessId(mSelectedEquip.CurItem.mItem.RefineLevel, bless_index);
                        if (mSelectedBless == null)
                        {
                            mSelectedBless = old_bless;
                            mIsBlessInvalid = true;
                        }
                        else if (mSelectedBless != old_bless)
                        {
                            string texts = "[7eff00]" + mSelectedBless.StackCount.ToString() + "/1";
                            m_CurBless.m_Count.effectStyle = UILabel.Effect.Outline;
                            m_CurBless.m_Count.effectColor = EquipIntensityController.EnoughColor;
                            m_CurBless.Init_Item(mSelectedBless, null, true, texts, false, false, false);
                        }
                    }
                    else
                    {
                        // Without the jade option, only Param is compared, whatever the type, and
                        // a bless that no longer applies is dropped entirely.
                        Tab_RefineBlessTool item = TableManager.GetRefineBlessToolByID(mSelectedBless.DataID, 0);
                        if (item != null && item.Param <= curLevel)
                        {
                            mSelectedBless = null;
                            mIsBlessInvalid = true;
                        }
                    }
                }
			}
			else
			{
                // Manual mode keeps the selection and only marks it invalid, using the same
                // LimitLevel and Param rules as the popup filter in InitBlessList.
                Tab_RefineBlessTool item = TableManager.GetRefineBlessToolByID(mSelectedBless.DataID, 0);
                if (item != null)
                {
                    //检测低等级装备是否可用
                    if (item.LimitLevel != -1)
                    {
                        if (item.LimitLevel < equip_level)
                        {
                            mIsBlessInvalid = true;
                        }
                    }           

                    // param=2时位百分比奸否需要玉璧
                    //小于此等级无法进行强化。成功率不变
                    //大于此等级可以进行强化。但是成功率不变。不需要消耗玉壁
                    if (item.Type == 2 && item.Param <= curLevel)
                    {
                        mIsBlessInvalid = true;
                    }

                    //param=5 时为战士精英石。动态检测是否可使用
                    else if( item.Type == 5  && item.Param <= curLevel )
                    {
                        mIsBlessInvalid = true;
                    }

                    // param = 3时 大于此数值。该材料无效。
                    //param = 4时 大于此数值。该材料有效。
                    // type 代表是是否是和成功率有关的
                    else if (item.Type == 3 || item.Type == 4)
                    {
                        if (item.Param <= curLevel)
                        {
                            mIsBlessInvalid = true;
                        }
                    }
                }
			}

			//置灰显示拓展

            Utils.FadeToGray(mIsBlessInvalid, m_CurBless.gameObject);
		}
	}

    /// <summary>
    /// Called when an item changes. isUpEquip rebuilds the whole panel. Otherwise a refinable item
    /// refreshes its list entry and the dependent views, an item with the current tool's data id
    /// recounts the tool, and a change to the chosen bless refreshes or clears the bless slot.
    /// </summary>
    public void UpdateItemInfo(Games.Item.Item item, bool IsEquiped, bool isUpEquip)
    {
        if (isUpEquip)
        {
            InitInfo();
            return;
        }

        if (item == null)
        {
            return;
        }

        if (item.CanRefine())
        {
            int propId = -1;
            if (ObjManager.MainPlayer != null)
            {
                propId = ObjManager.MainPlayer.Profession;
            }

            // Same profession-mismatch rule as in InitEquipList.
            bool professionUse = false;
            int profesion_require = item.GetProfessionRequire();
            if (profesion_require != -1)
            {
                if (profesion_require != propId)
                {
                    professionUse = true;
                }
            }

            //装备类型
            if (mSelectedEquip != null && mSelectedEquip.CurItem != null && mSelectedEquip.CurItem.mItem != null && item.Guid == mSelectedEquip.CurItem.mItem.Guid)
            {
                mSelectedEquip.InitRefineItem(item, EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_REFINE, IsEquiped, professionUse);                
            }
            else
            {
                for (int i = 0; i < m_RefineItemObjects.Count; ++i)
                {
                    if (m_RefineItemObjects[i] != null && m_RefineItemObjects[i].CurItem != null && m_RefineItemObjects[i].CurItem.mItem != null && m_RefineItemObjects[i].CurItem.mItem.Guid == item.Guid)
                    {
                        m_RefineItemObjects[i].InitRefineItem(item, EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_REFINE, IsEquiped, professionUse);
                    }
                }
            }

            UpBlessToolShow(item.RefineLevel, item.GetMinLevelRequire());

            UpCoinCostDesc(true, item.RefineLevel);

            UpCombatInfo();
        }
        //检测工具栏数量
        else if (m_CurTool != null && m_CurTool.GetDataId() == item.DataID)
        {
            UpToolSelect();
        }
        //检测聚灵石工具
        else if (mSelectedBless != null && mSelectedBless.Guid == item.Guid)
        {
            // A guid equal to Utils.NativeLongValue clears the bless slot, except in auto mode
            // with the jade option when a replacement jade is found.
            if (item.Guid == Utils.NativeLongValue)
            {
                if (mIsInAutoRefine)
                {
                    int bless_index = UserConfigData.GetAutoRefineBlessIndex();
                    if (bless_index == 0 || bless_index == 1)
                    {
                        //是否使用玉壁数据
                        if (UserConfigData.IsAutoRefineUseSupBless())
                        {
                            mSelectedBless = GetWanBiBlessId(mSelectedEquip.CurItem.mItem.RefineLevel, bless_index);
                            if (mSelectedBless != null)
                            {
                                //检测一下工具
                                string texts = "[7eff00]" + mSelectedBless.StackCount.ToString() + "/1";
                                m_CurBless.m_Count.effectStyle = UILabel.Effect.Outline;
                                m_CurBless.m_Count.effectColor = EquipIntensityController.EnoughColor;
                                m_CurBless.Init_Item(mSelectedBless, null, true, texts, false, false, false);
                                return;
                            }
                        }
                    }                    
                }

                m_CurBless.m_Quality.gameObject.SetActive(false);
                m_CurBless.m_Icon.gameObject.SetActive(false);
                m_CurBless.m_Count.gameObject.SetActive(false);
                Utils.FadeToGray(false, m_CurBless.gameObject);
                m_BlessName.gameObject.SetActive(false);
                m_AddSprite.gameObject.SetActive(true);
                m_ButtonEffect.SetActive(false);

                mSelectedBless = null;
                return;
            }

            //检测已有的物品信息
            if (mIsInAutoRefine)
            {
                int bless_index = UserConfigData.GetAutoRefineBlessIndex();
                //只有使用时才有效
                if (bless_index == 0 || bless_index == 1)
                {
                    Tab_RefineBlessTool refine_tool = TableManager.GetRefineBlessToolByID(mSelectedBless.DataID, 0);
                    if (refine_tool != null)
                    {
                        //检测是否时道具类型
                        if (refine_tool.Type == 2)
                        {
                            //是否使用玉壁数据
                            if (UserConfigData.IsAutoRefineUseSupBless())
                            {
                                // A jade (type 2) bless is re-picked for the current level in auto
                                // mode with the jade option; any other case keeps the changed
                                // item.
                                mSelectedBless = GetWanBiBlessId(mSelectedEquip.CurItem.mItem.RefineLevel, bless_index);
                            }
                            else
                            {
                                mSelectedBless = item;
                            }
                        }
                        else
                        {
                            mSelectedBless = item;
                        }
                    }
                    else
                    {
                        mSelectedBless = item;
                    }                    
                }
                else
                {
                    mSelectedBless = item;
                }
            }
            else
            {
                mSelectedBless = item;
            }

            if (mSelectedBless == null)
            {
                m_CurBless.m_Quality.gameObject.SetActive(false);
                m_CurBless.m_Icon.gameObject.SetActive(false);
                m_CurBless.m_Count.gameObject.SetActive(false);
                Utils.FadeToGray(false, m_CurBless.gameObject);
                m_BlessName.gameObject.SetActive(false);
                m_AddSprite.gameObject.SetActive(true);
                m_ButtonEffect.SetActive(false);
            }
            else
            {
                // The slot shows the changed item and its StackCount, and the validity check then
                // runs again for the selected equip.
                string texts = "[7eff00]" + item.StackCount.ToString() + "/1";
                m_CurBless.m_Count.effectStyle = UILabel.Effect.Outline;
                m_CurBless.m_Count.effectColor = EquipIntensityController.EnoughColor;
                m_CurBless.Init_Item(item, null, true, texts, false, false, false);

                if (mSelectedEquip != null && mSelectedEquip.CurItem != null && mSelectedEquip.CurItem.mItem != null)
                {
                    UpBlessToolShow(mSelectedEquip.CurItem.mItem.RefineLevel, mSelectedEquip.CurItem.mItem.GetMinLevelRequire());
                }
            }
        }
    }

    //点击购买自动跳转 去购买了的话默认选择的当前道具
    public void OnClickBuy()
    {
        m_PopChooseList.SetActive(false);
        MessageBoxController.SetCustomButtonText(string.Empty, string.Empty);

        if (mSelectedEquip != null && mSelectedEquip.CurItem != null)
        {
            // Hands the selected equip to mEIEquip, which OnEnable reads and clears during first
            // initialisation.
            GameManager.PlayerDataPool.mEIEquip = mSelectedEquip.CurItem.mItem;
        }

        GameManager.PlayerDataPool.mEITabType = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_REFINE;
        // A blank Item with only DataID set is used just to get the tool's name for the search
        // words.
        Games.Item.Item item = new Games.Item.Item();
        item.DataID = mShoppintToolId;
        YuanBaoShopWindow.SetDefaultGoodsId(YuanBaoShopTool.FindFirstGoodsIdByItemId(mShoppintToolId));
        YuanBaoShopWindow.SetDefaultSearchWords(item.GetName());
        ShoppingMallController.ShowShangCheng(YuanBaoShopWindow.GoodsTab.Refine);
        // The controller hook is stored so it runs after the shop UI starts.
        UIManager.m_delAfterStart = EquipIntensityController.OnAfterOpenTab;
    }

    //装备介绍


    public void OnPressEquip()
    {
        if (mSelectedEquip == null || mSelectedEquip.CurItem == null || mSelectedEquip.CurItem.mItem == null)
        {
            return;
        }

        string name = mSelectedEquip.CurItem.mItem.GetName();
        if (mSelectedEquip.CurItem.mItem.RefineLevel > 0)
        {
            name = name + mSelectedEquip.CurItem.mItem.GetRefineLevelColor() + "+" + mSelectedEquip.CurItem.mItem.RefineLevel.ToString();
        }
        m_EquipName.text = name;
        m_EquipDescLabel.text = mSelectedEquip.CurItem.mItem.GetDesc();

        for (int atr_index = 0; atr_index < m_MainAttrShow.Length; atr_index++)
        {
            m_MainAttrShow[atr_index].SetActive(false);
        }

        int main_attr_label_index = 0;

        for (int attr_index = 0; attr_index < (int) Attr.g_objAttr.ATTR_END; attr_index++)
        {
            int attr_val = mSelectedEquip.CurItem.mItem.GetMainAttr(attr_index);
            if (attr_val > 0)
            {
                // Rows fill in attribute order, and further positive attributes are dropped once
                // either row array runs out.
                if (main_attr_label_index < m_MainAttrLabel.Length && main_attr_label_index < m_MainAttrShow.Length)
                {
                    string attrname = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[attr_index]);
                    string texts = string.Format("{0} +{1}", attrname, attr_val);

                    if (mSelectedEquip.CurItem.mItem.RefineLevel > 0)
                    {
                        Tab_RefineLevel item = TableManager.GetRefineLevelByID(mSelectedEquip.CurItem.mItem.GetRefineId(), 0);
                        if (item != null)
                        {
                            // The bonus is the attribute times the add value of the current level
                            // (index level - 1), truncated: attribute 200 at level 3 with an add
                            // value of 0.15 at index 2 shows +30.
                            float effectValue = item.GetAddValuebyIndex(mSelectedEquip.CurItem.mItem.RefineLevel - 1);
                            if (effectValue > 0)
                            {
                                float value = attr_val * effectValue;
                                texts = texts + "[2aff00]+" + ((int)value).ToString();
                            }
                        }
                    }

                    m_MainAttrLabel[main_attr_label_index].text = texts;
                    m_MainAttrShow[main_attr_label_index].SetActive(true);

                    ++main_attr_label_index;                    
                }
            }
        }

        Tab_EquipAttr refineequipAttr = TableManager.GetEquipAttrByID(mSelectedEquip.CurItem.mItem.DataID, 0);
        if (refineequipAttr != null)
        {
            // Extra attributes come from the refine table referenced by the equip attribute row,
            // one label per level entry, up to the label count.
            Tab_RefineLevel refinelevel = TableManager.GetRefineLevelByID(refineequipAttr.RefineId, 0);
            if (refinelevel != null)
            {
                for (int i = 0; i < refinelevel.getLevelCount(); ++i)
                {
                    if (i < m_AssistAttrLabel.Length)
                    {
                        bool isShow = false;
                        int attr = refinelevel.GetAddAttrbyIndex(i);
                        if (attr >= 0 && attr < GlobeVar.CombatAttrDic.Length && refinelevel.GetLevelbyIndex(i) > 0)
                        {
                            string attrname = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[attr]);
                            // Entries not yet reached are shown grayed with their required level
                            // in brackets; reached ones show the plain value.
                            if (mSelectedEquip.CurItem.mItem.RefineLevel < refinelevel.GetLevelbyIndex(i))
                            {
                                m_AssistAttrLabel[i].text = string.Format("[8c8c8c](+{0}){1}+{2}", refinelevel.GetLevelbyIndex(i), attrname, refinelevel.GetAddAttrValbyIndex(i));
                            }
                            else
                            {
                                m_AssistAttrLabel[i].text = string.Format("{0} +{1}", attrname, refinelevel.GetAddAttrValbyIndex(i));
                            }
                            isShow = true;
                        }

                        m_AssistAttrLabel[i].gameObject.SetActive(isShow);
                    }
                }
            }
        }

        // repositionNow asks the tooltip grid to lay out the visible rows again.
        m_RefineTipGrid.repositionNow = true;
        m_RefineTips.SetActive(true);
    }

    /// <summary>
    /// Hides the tooltip on release.
    /// </summary>
    public void OnRelaseEquip()
    {
        m_RefineTips.SetActive(false);
    }

    //跳转商城购买道具 Tips
    public void RefineToolDescShow()
    {
        // GetDataId returning -1 means the tool slot has no item, and nothing is shown.
        int itemid = m_CurTool.GetDataId();
        if (itemid != -1)
        {
            Tab_CommonItem item = TableManager.GetCommonItemByID(itemid, 0);
            if (item != null)
            {
                mShoppintToolId = itemid;
                MessageBoxController.SetCustomButtonText(StrDictionary.GetDicByID(17), StrDictionary.GetDicByID(535));
                MessageBoxController.OpenOKCancelBox(item.Tips, string.Empty, OpCancel, OnClickBuy);
            }
        }
    }

    //自动强化
    public void AutoRefineClick()
    {
        // 从Vip等级获取到。用户是否可操作。当前Vip等级大于或者等于3
        if (!GlobeDefine.VipHelper.Vip_IsAutoRefine())
        {
            if (GlobeDefine.GlobeVar._GameConfig.m_bOpenVip)
            {

			    Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{3689}", mAutoRefineVipLevel));
            }
            else
            {
                Utils.CentreNotice(4205);
            }
            return;
        }

        // 直播房间模式不能使用自动强化
        if (GameManager.PlayerDataPool.IsLiveShowHost() && GlobeDefine.LIVESHOW_ROOM_TYPE.LIVESHOW_ROOM_YUANBAO == GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType())
        {
            Utils.CentreNotice(5610);
            return;
        }

        if (!mIsInAutoRefine)
        {
            int refinelevel = 0;
            if (mSelectedEquip != null && mSelectedEquip.CurItem != null && mSelectedEquip.CurItem.mItem != null)
            {
                refinelevel = mSelectedEquip.CurItem.mItem.RefineLevel;
            }

            if (refinelevel >= 15)
            {
                Utils.CentreNotice("#{387}");
                return;
            }

            m_AutoRefineSet.InitInfo(this, refinelevel);
            m_AutoRefineSet.gameObject.SetActive(true);
        }
        else
        {
            StopAutoRefine(string.Empty);
        }
    }

    /// <summary>
    /// Result of the AutoRefineSet dialog. On start it picks the bless by data id and bound flag,
    /// turns bless use on only when one was found and the config allows it, and then starts the
    /// first round.
    /// </summary>
    public void AutoRefineSetCallBack(bool isStart, int bless_id, bool bless_bind)
    {
        if (isStart && mSelectedEquip != null)
        {
            if(bless_id == -1)
            {
                mSelectedBless = null;
            }
            else if(bless_bind)
            {
                mSelectedBless = GameManager.PlayerDataPool.BackPack.GetItemBindByDataId(bless_id);
            }
            else
            {
                mSelectedBless = GameManager.PlayerDataPool.BackPack.GetItemUnBindByDataId(bless_id);
            }
            
            if (mSelectedBless == null)
            {
                m_BlessUse.SetActive(false);
            }
            else
            {
                m_BlessUse.SetActive(UserConfigData.IsAutoRefineUseBless());
            }
            
            // Runs before mIsInAutoRefine is set, because its auto-refine guard would otherwise
            // refuse it.
            OnClickBlessToolSure();

            m_AutoRefineButton.text = StrDictionary.GetClientDictionaryString("#{3581}");
            mIsInAutoRefine = true;

            AutoRefineStat();
        }
        else
        {
            mIsInAutoRefine = false;
        }

        m_AutoRefineSet.gameObject.SetActive(false);
    }

    /// <summary>
    /// Entry for each auto round; it does nothing once auto mode has ended, so pending callbacks
    /// after StopAutoRefine are harmless.
    /// </summary>
    void AutoRefineStat()
    {
        if (!mIsInAutoRefine)
        {
            return;
        }

        if (!CheckRefineLevel())
        {
            return;
        }

        RefineCheck();
    }

    /// <summary>
    /// Ends auto mode. An empty string skips the notice. The conversion prompt and the first-round
    /// exemption are set again for the next run.
    /// </summary>
    public void StopAutoRefine(string dicstr)
    {
        if (dicstr != string.Empty)
        {
            Utils.CentreNotice(dicstr);
        }

        m_AutoRefineButton.text = StrDictionary.GetClientDictionaryString("#{3238}");
        mIsInAutoRefine = false;
        m_Progress.OnFadeOutPlay();
        m_ReffineEffect.SetActive(false);
        mIsG2SFlag = true;
        mIsFirstAuto = true;
    }

    /// <summary>
    /// Toggles refine-on-tap and saves the choice; a live-show host is refused and the toggle is
    /// forced off.
    /// </summary>
    public void RefineAtOnceClick()
    {
        if (GameManager.PlayerDataPool.IsLiveShowHost() && GlobeDefine.LIVESHOW_ROOM_TYPE.LIVESHOW_ROOM_YUANBAO == GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType())
        {
            Utils.CentreNotice(4265);
            m_ClickAtOnce.SetActive(false);
            return;
        }

        if (m_ClickAtOnce.activeSelf)
        {
            m_ClickAtOnce.SetActive(false);
        }
        else
        {
            m_ClickAtOnce.SetActive(true);
        }

        UserConfigData.SetRefineClickAtOnce(m_ClickAtOnce.activeSelf);

        BuildRefineData();
    }

    /// <summary>
    /// The button effect is shown only when bless use is on and a bless is chosen.
    /// </summary>
    public void ShowButtonEffect()
    {
        if (m_BlessUse.activeSelf && mSelectedBless != null)
        {
            m_ButtonEffect.SetActive(true);
        }
        else
        {
            m_ButtonEffect.SetActive(false);
        }
    }

    public void ScoreHelClick()
    {
        Utils.HelpTips(4280);
    }

    //显示战斗力
    void UpCombatInfo()
    {
        if (mSelectedEquip == null || mSelectedEquip.CurItem == null || mSelectedEquip.CurItem.mItem == null)
        {
            return;
        }

        if (mSelectedEquip.CurItem.mItem.RefineLevel >= 15)
        {
            m_BeforeCombat.gameObject.SetActive(false);
            m_BeforeDesc.SetActive(false);
            m_AfterCombat.gameObject.SetActive(false);
            m_AfterDesc.SetActive(false);
            return;
        }
        else
        {
            m_BeforeCombat.gameObject.SetActive(true);
            m_BeforeDesc.SetActive(true);
            m_AfterCombat.gameObject.SetActive(true);
            m_AfterDesc.SetActive(true);
        }

        m_BeforeCombat.text = mSelectedEquip.CurItem.mItem.GetCombatValue().ToString();
        // The preview raises RefineLevel on a separate Item filled by CopyFrom, so the selected
        // item's own RefineLevel field is not changed.
        Games.Item.Item tempItem = new Games.Item.Item();
        tempItem.CopyFrom(mSelectedEquip.CurItem.mItem);
        tempItem.RefineLevel++;
        m_AfterCombat.text = tempItem.GetCombatValue().ToString();
    }

    //54幸运转移石
    public void ShowLuckyDesc()
    {
        m_LuckyDescObj.SetActive(true);
        m_LuckyDesc.text = StrDictionary.GetClientDictionaryString("#{6715}");
    }
    public void HideLuckyDesc()
    {
        m_LuckyDescObj.SetActive(false);
    }
    /// <summary>
    /// Updates the lucky bar from the new value when the feature is on. The percentage uses integer
    /// division: 37 out of 120 gives 3700 / 120 = 30%. A maximum of 0 skips the bar to avoid
    /// dividing by zero. If the award panel is open, it is refreshed as well.
    /// </summary>
    public void UpRefineLucky(int val)
    {
        if (GlobeDefine.GlobeVar._GameConfig.m_IsOpenRefineLucky)
        {
            if (GlobeDefine.GlobeVar._GameConfig.m_RefineMaxLuckyVal != 0)
            {
                m_LuckyProgress.fillAmount = (float)((float)val / GlobeDefine.GlobeVar._GameConfig.m_RefineMaxLuckyVal);
                int luckyval = (val * 100) / GlobeDefine.GlobeVar._GameConfig.m_RefineMaxLuckyVal;
                m_LuckyVale.text = luckyval.ToString() + "%";
            }

            if (m_QiLingObj.activeSelf)
            {
                UpQiLingAward();
            }
        }        
    }
    /// <summary>
    /// Closing the moon box restores the button effect that ShowMoonBox hid.
    /// </summary>
    public void CloseMoonBox()
    {
        m_MoonBoxObj.gameObject.SetActive(false);
        ShowButtonEffect();
    }
    /// <summary>
    /// Opens the moon box for the given entry; it is refused during auto refine.
    /// </summary>
    public void ShowMoonBox(RefineItem slitem)
    {
        if (IsInAutoRefine(true))
        {
            return;
        }

        m_ButtonEffect.SetActive(false);

        m_MoonBoxObj.gameObject.SetActive(true);
        m_MoonBoxObj.InitInfo(this, slitem);
    }
    /// <summary>
    /// Selections are forwarded to the moon box only when the revert feature is switched on.
    /// </summary>
    public void OnMoonBoxItemBeSelected(RefineItem item)
    {
        if (GlobeDefine.GlobeVar._GameConfig.m_IsOpenRevertRefine)
        {
            m_MoonBoxObj.EquipBeSelected(item);
        }
    }

    //55奇灵印
    public void OnQiLingGetClick()
    {
        if (!GlobeDefine.GlobeVar._GameConfig.m_IsOpenRefineLucky)
        {
            return;
        }

        m_QiLingObj.SetActive(true);
        UpQiLingAward();
    }
    /// <summary>
    /// Fills up to four award slots. Each slot is filled only if all four arrays have that index.
    /// Each slot shows its reward tool's color and icon through a blank Item, flashes when the
    /// lucky value has reached that slot's threshold, and shows its award percentage. The fourth
    /// slot's threshold is the maximum lucky value.
    /// </summary>
    void UpQiLingAward()
    {
        int luckyval = PlayerCommonData.GetCommonData(GlobeDefine.COMMONDATA.CD_REFINE_LUCKY_VALUE);
        if (GlobeDefine.GlobeVar._GameConfig.m_RefineMaxLuckyVal != 0)
        {
            m_AwardQiLingProgress.value = (float)((float)luckyval / GlobeDefine.GlobeVar._GameConfig.m_RefineMaxLuckyVal);
            int val = (luckyval * 100) / GlobeDefine.GlobeVar._GameConfig.m_RefineMaxLuckyVal;
            m_AwardQiLingVal.text = val.ToString() + "%";
        }        

        if (0 < m_AwardQuality.Length && 0 < m_AwardIcon.Length && 0 < m_AwardFlash.Length && 0 < m_AwardDesc.Length)
        {
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = GlobeDefine.GlobeVar._GameConfig.m_RefineLuckyTool1;

            m_AwardQuality[0].spriteName = item.GetColorStr();
            item.SetIcon(m_AwardIcon[0]);

            if (luckyval >= GlobeDefine.GlobeVar._GameConfig.m_RefineLuckyVal1)
            {
                m_AwardFlash[0].SetActive(true);
            }
            else
            {
                m_AwardFlash[0].SetActive(false);
            }

            m_AwardDesc[0].text = GlobeDefine.GlobeVar._GameConfig.m_RefineLuckyAwardVal1.ToString() + "%";
        }
        if (1 < m_AwardQuality.Length && 1 < m_AwardIcon.Length && 1 < m_AwardFlash.Length && 1 < m_AwardDesc.Length)
        {
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = GlobeDefine.GlobeVar._GameConfig.m_RefineLuckyTool2;

            m_AwardQuality[1].spriteName = item.GetColorStr();
            item.SetIcon(m_AwardIcon[1]);

            if (luckyval >= GlobeDefine.GlobeVar._GameConfig.m_RefineLuckyVal2)
            {
                m_AwardFlash[1].SetActive(true);
            }
            else
            {
                m_AwardFlash[1].SetActive(false);
            }

            m_AwardDesc[1].text = GlobeDefine.GlobeVar._GameConfig.m_RefineLuckyAwardVal2.ToString() + "%";
        }
        if (2 < m_AwardQuality.Length && 2 < m_AwardIcon.Length && 2 < m_AwardFlash.Length && 2 < m_AwardDesc.Length)
        {
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = GlobeDefine.GlobeVar._GameConfig.m_RefineLuckyTool3;

            m_AwardQuality[2].spriteName = item.GetColorStr();
            item.SetIcon(m_AwardIcon[2]);

            if (luckyval >= GlobeDefine.GlobeVar._GameConfig.m_RefineLuckyVal3)
            {
                m_AwardFlash[2].SetActive(true);
            }
            else
            {
                m_AwardFlash[2].SetActive(false);
            }

            m_AwardDesc[2].text = GlobeDefine.GlobeVar._GameConfig.m_RefineLuckyAwardVal3.ToString() + "%";
        }
        if (3 < m_AwardQuality.Length && 3 < m_AwardIcon.Length && 3 < m_AwardFlash.Length && 3 < m_AwardDesc.Length)
        {
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = GlobeDefine.GlobeVar._GameConfig.m_RefineLuckyTool4;

            m_AwardQuality[3].spriteName = item.GetColorStr();
            item.SetIcon(m_AwardIcon[3]);

            if (luckyval >= GlobeDefine.GlobeVar._GameConfig.m_RefineMaxLuckyVal)
            {
                m_AwardFlash[3].SetActive(true);
            }
            else
            {
                m_AwardFlash[3].SetActive(false);
            }

            m_AwardDesc[3].text = GlobeDefine.GlobeVar._GameConfig.m_RefineLuckyAwardVal4.ToString() + "%";
        }
    }

    public void CloseQiLingGet()
    {
        m_QiLingObj.SetActive(false);
    }
    /// <summary>
    /// Fixed-index wrappers for UI click events, which pass no argument.
    /// </summary>
    public void AwardItemClick0()
    {
        AwardItemClickByIndex(0);
    }
    public void AwardItemClick1()
    {
        AwardItemClickByIndex(1);
    }
    public void AwardItemClick2()
    {
        AwardItemClickByIndex(2);
    }
    public void AwardItemClick3()
    {
        AwardItemClickByIndex(3);
    }
    /// <summary>
    /// A flashing slot, meaning its threshold is reached, asks to claim the award at that index;
    /// any other slot only shows the reward tool's tooltip as a bound item.
    /// </summary>
    void AwardItemClickByIndex(int index)
    {
        if (index >= 0 && index < m_AwardFlash.Length)
        {
            if (m_AwardFlash[index].activeSelf)
            {
                mGetQLAwardIndex = index;
                MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{7467}"), string.Empty, GetQLAwardOK, null);
            }
            else
            {
                if (index == 0)
                {
                    Games.Item.Item item = new Games.Item.Item();
                    item.DataID = GlobeDefine.GlobeVar._GameConfig.m_RefineLuckyTool1;
                    item.Bind = true;
                    ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Info);
                }
                else if (index == 1)
                {
                    Games.Item.Item item = new Games.Item.Item();
                    item.DataID = GlobeDefine.GlobeVar._GameConfig.m_RefineLuckyTool2;
                    item.Bind = true;
                    ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Info);
                }
                else if (index == 2)
                {
                    Games.Item.Item item = new Games.Item.Item();
                    item.DataID = GlobeDefine.GlobeVar._GameConfig.m_RefineLuckyTool3;
                    item.Bind = true;
                    ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Info);
                }
                else if (index == 3)
                {
                    Games.Item.Item item = new Games.Item.Item();
                    item.DataID = GlobeDefine.GlobeVar._GameConfig.m_RefineLuckyTool4;
                    item.Bind = true;
                    ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Info);
                }
            }
        }
    }
    /// <summary>
    /// Sends the slot remembered by AwardItemClickByIndex.
    /// </summary>
    void GetQLAwardOK()
    {
        CG_GET_REFINE_QILING_AWARD_PAK pak = new CG_GET_REFINE_QILING_AWARD_PAK();
        pak.data.pos = mGetQLAwardIndex;
        pak.SendPacket();
    }

    /// <summary>
    /// Shows the lucky bar only when the feature is on, an equip is selected, the equip's required
    /// level reaches the configured equip level, and the player's level reaches the configured
    /// player level. Without a main player the panel is left as it was.
    /// </summary>
    void UpQiLingShow()
    {
        if (!GlobeDefine.GlobeVar._GameConfig.m_IsOpenRefineLucky)
        {
            m_RefineLuckyObj.SetActive(false);
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        if (mSelectedEquip != null && mSelectedEquip.CurItem != null && mSelectedEquip.CurItem.mItem != null)
        {
            if (mSelectedEquip.CurItem.mItem.GetMinLevelRequire() >= GlobeDefine.GlobeVar._GameConfig.m_RefineLuckyEquipLv && ObjManager.MainPlayer.Level >= GlobeDefine.GlobeVar._GameConfig.m_RefineLuckyPlayerLv)
            {
                m_RefineLuckyObj.SetActive(true);
                m_LuckyDescObj.SetActive(false);
                if (GlobeDefine.GlobeVar._GameConfig.m_RefineMaxLuckyVal != 0)
                {
                    // Same ratio and integer percentage as in UpRefineLucky, read from the
                    // player's common data.
                    int luckyval = PlayerCommonData.GetCommonData(GlobeDefine.COMMONDATA.CD_REFINE_LUCKY_VALUE);
                    m_LuckyProgress.fillAmount = (float)((float)luckyval / GlobeDefine.GlobeVar._GameConfig.m_RefineMaxLuckyVal);
                    int val = (luckyval * 100) / GlobeDefine.GlobeVar._GameConfig.m_RefineMaxLuckyVal;
                    m_LuckyVale.text = val.ToString() + "%";
                }
            }
            else
            {
                m_RefineLuckyObj.SetActive(false);
            }
        }
        else
        {
            m_RefineLuckyObj.SetActive(false);
        }
    }
}
