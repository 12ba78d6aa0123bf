/*
 * Runs the treasure window with two tabs, the open treasure list and the player's own entries.
 * OnEnable registers the instance, subscribes to TreasureData update delegates and selects the
 * default tab; OnDisable unsubscribes and clears both. Tab switches go through the TabController
 * callback into EnableTreasureUI or EnableMyTreasureUI. Each one hides the other panel, clears the
 * matching tip flag and rebuilds its list. A rebuild hides all slots, fills them from the data
 * list, scrolls to the entry matching the static last guid and turn, and opens the menu for it.
 * Static helpers decide whether the feature and its red dot show.
 */
using System;
using UnityEngine;

using Games.GlobeDefine;
using Games.Item;

public class TreasureController : MonoBehaviour
{
    private static TreasureController m_Instance;

    public enum TreasureTab
    {
         BackTab_Treasure = 0					// 返回-夺宝
        ,BackTab_MyTreasure						// 返回-我的夺宝信息
    }

    // 记录上一次点击的夺宝信息
    public static ulong m_LastGuid = ulong.MaxValue;
    /// <summary>
    /// ulong.MaxValue with turn -1 matches no entry; both are reset on enable and on every tab
    /// switch.
    /// </summary>
    public static int m_LastTurn = -1;

    /// <summary>
    /// Private and otherwise only reset to the treasure tab in OnDisable, so each enable opens that
    /// tab.
    /// </summary>
    private static TreasureTab m_DefaultTab = TreasureTab.BackTab_Treasure;	// 用于返回时，默认的Tab

    // 各种UI对象
    public TabController m_TabController;							// Tab控制器
    public GameObject m_TreasureObj;								// 夺宝UI对象
    public GameObject m_MyTreasureObj;								// 我的夺宝UI对象
    public GameObject m_Skip;										// 结果直接展开

    public TreasureMenu m_Menu;										// 下拉菜单

    // 夺宝
    public TreasureItem[] m_TreasureItems;							// 夺宝信息
    public UIScrollView m_TreasureScrollView;						// 夺宝滚动条

    // 我的夺宝
    public OwnTreasureItem[] m_OwnTreasureItems;					// 我的夺宝信息
    public UIScrollView m_MyTreasureScrollView;						// 我的夺宝滚动条

    // 标记
    public GameObject m_TreasureDot;
    public GameObject m_MyTreasureDot;
    //-------------------------
    public static TreasureController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;

        // 当标签页切换时的回调函数
        if (m_TabController)
        {
            // Tab changes reach OnTabChanged, which reads the highlighted tab's object name rather
            // than the passed button.
            m_TabController.delTabChanged = OnTabChanged;
        }
    }

    void OnEnable()
    {
        m_Instance = this;
        m_LastGuid = ulong.MaxValue;
        m_LastTurn = -1;

        // Paired with the removals in OnDisable so repeated enable and disable cycles do not stack
        // handlers.
        TreasureData.delUpdateTreasure		+= UpdateTreasureWin;
        TreasureData.delUpdateMyTreasure	+= UpdateMyTreasureWin;
        
        UpdateTreasureResultSkip();

        ChangeBackTab(m_DefaultTab);
    }

    void OnDisable()
    {
        TreasureData.delUpdateTreasure		-= UpdateTreasureWin;
        TreasureData.delUpdateMyTreasure	-= UpdateMyTreasureWin;

        m_Instance = null;
        m_DefaultTab = TreasureTab.BackTab_Treasure;
    }

    void ChangeBackTab(TreasureTab Tab)
    {
        if (m_TabController == null)
            return;

        switch (Tab)
        {
            // These names must match the tab object names compared in OnTabChanged.
            case TreasureTab.BackTab_Treasure: { m_TabController.ChangeTab("duobao"); } break;
            case TreasureTab.BackTab_MyTreasure: { m_TabController.ChangeTab("wode"); } break;
            default: break;
        }
    }

    void OnTabChanged(TabButton curButton)
    {
        if (m_TabController == null || m_TabController.GetHighlightTab() == null)
            return;

        GameObject obj = m_TabController.GetHighlightTab().gameObject;

        if (null == obj)
            return;

        if (obj.name == "duobao")
        {
            // The other panel is hidden first, then this one is rebuilt and shown.
            EnableMyTreasureUI(false);
            EnableTreasureUI(true);
        }
        else if (obj.name == "wode")
        {
            EnableTreasureUI(false);
            EnableMyTreasureUI(true);
        }
    }

    // 隐藏/显示标记
    public void UpdateRedDot()
    {
        if (m_TreasureDot)
        {
            m_TreasureDot.SetActive(PlayerPreferenceData.TreasureTip);
        }

        if (m_MyTreasureDot)
        {
            m_MyTreasureDot.SetActive(PlayerPreferenceData.MyTreasureTip);
        }
    }

    // 夺宝结果直接展开开关状态
    public void UpdateTreasureResultSkip()
    {
        if (m_Skip)
        {
            m_Skip.SetActive(PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_TREASURE_RESULT_SKIP));
        }
    }

    public void SetTresureResultSkip()
    {
        CG_SET_TREASURE_RESULT_IS_SEND_PAK pak = new CG_SET_TREASURE_RESULT_IS_SEND_PAK();
        // Sends the opposite of the current flag, 0 when it is set and 1 when it is clear; the
        // skip object itself changes only on a later UpdateTreasureResultSkip.
        pak.data.isskip = PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_TREASURE_RESULT_SKIP) ? 0 : 1;
        pak.SendPacket();
    }

    //夺宝界面--------------------------------------------------
    // 显示/隐藏 夺宝界面
    void EnableTreasureUI(bool bShow)
    {
        m_LastGuid = ulong.MaxValue;
        m_LastTurn = -1;

        if (bShow)
        {
            // Closes any open menu before the list is rebuilt.
            if (m_Menu)		{ m_Menu.OnCancel(); }

            // 隐藏标记
            if (PlayerPreferenceData.TreasureTip)
            {
                // Clearing the tip flag also refreshes FuLiRootController's red dot when that
                // window exists.
                PlayerPreferenceData.TreasureTip = false;
                if (FuLiRootController.Instance() != null)
                {
                    FuLiRootController.Instance().UpdateRedDot();
                }
            }

            UpdateRedDot();

            InitTreasureWin();
        }

        if (m_TreasureObj)	{ m_TreasureObj.SetActive(bShow); }
    }

    void InitTreasureWin()
    {
        // Slots are hidden and the view reset before refilling, then the scroll step works on the
        // refilled list.
        CleanUpTreasureItem();
        InitTreasureItem();
        MoverelaiveTreasureItem();
    }

    void CleanUpTreasureItem()
    {
        if (m_TreasureScrollView)	{ m_TreasureScrollView.ResetPosition(); }

        // Hides every slot, so slots past the current list length stay hidden after refilling.
        for (int i = 0; i < m_TreasureItems.Length; ++i)
        {
            if (m_TreasureItems[i] == null || m_TreasureItems[i].gameObject == null)
                continue;

            m_TreasureItems[i].gameObject.SetActive(false);
        }
    }

    int GetCurSelTreasureItemIndex()
    {
        // Linear search for the entry whose guid and turn both match; -1 when none does.
        for (int i = 0; i < TreasureData.TreasureList.Count; ++i)
        {
            if (TreasureData.TreasureList[i].guid == m_LastGuid)
            if (TreasureData.TreasureList[i].turn == m_LastTurn)
            {
                return i;
            }
        }

        return -1;
    }

    void MoverelaiveTreasureItem()
    {
        if (m_TreasureScrollView == null)
            return;

        int idx = GetCurSelTreasureItemIndex();
        // The index must also name an existing slot. Integer division groups indices in pairs:
        // index 5 gives y = 2 * 175 = 350, the same as index 4.
        if (idx < 0 || idx >= m_TreasureItems.Length)
            return;

        m_TreasureScrollView.ResetPosition();

        Vector3 curPos = new Vector3();
        curPos.y = (idx / 2) * 175;
        m_TreasureScrollView.MoveRelative(curPos);
    }

    void InitTreasureItem()
    {
        TreasureItem curSelTreasure = null;
        for (int i = 0; i < TreasureData.TreasureList.Count; ++i)
        {
            // Entries beyond the slot count are dropped; a null slot is skipped but still uses its
            // index, so that entry is not shown.
            if (i >= m_TreasureItems.Length)
                break;

            if (m_TreasureItems[i] == null || m_TreasureItems[i].gameObject == null)
                continue;

            m_TreasureItems[i].SetData(TreasureData.TreasureList[i]);
            m_TreasureItems[i].gameObject.SetActive(true);

            // 寻找上一次打开的夺宝界面
            if (TreasureData.TreasureList[i].guid == m_LastGuid)
            if (TreasureData.TreasureList[i].turn == m_LastTurn)
            {
                curSelTreasure = m_TreasureItems[i];
            }
        }

        // Null when nothing matched, which makes ClickTreasureItem return at once.
        ClickTreasureItem(curSelTreasure);
    }

    public void UpdateTreasureWin()
    {
        if (m_TreasureObj == null)
            return;

        // Data updates rebuild only while the panel is visible; a hidden panel is rebuilt when its
        // tab is next selected.
        if (!m_TreasureObj.activeSelf)
            return;

        InitTreasureWin();
    }

    // 我的夺宝界面------------------------------------------------
    // 显示/隐藏 我的夺宝界面
    void EnableMyTreasureUI(bool bShow)
    {
        m_LastGuid = ulong.MaxValue;
        m_LastTurn = -1;

        if (bShow)
        {
            if (m_Menu)	{ m_Menu.OnCancel(); }

            // 隐藏标记
            if (PlayerPreferenceData.MyTreasureTip)
            {
                PlayerPreferenceData.MyTreasureTip = false;
                if (FuLiRootController.Instance() != null)
                {
                    FuLiRootController.Instance().UpdateRedDot();
                }
            }

            UpdateRedDot();

            InitMyTreasureWin();
        }

        if (m_MyTreasureObj)
        {
            m_MyTreasureObj.SetActive(bShow);
        }
    }

    public void UpdateMyTreasureWin()
    {
        if (m_MyTreasureObj == null)
            return;

        if (!m_MyTreasureObj.activeSelf)
            return;

        InitMyTreasureWin();
    }

    void InitMyTreasureWin()
    {
        CleanUpMyTreasureItem();
        InitMyTreasureItem();
        MoverelaiveMyTreasureItem();
    }

    void CleanUpMyTreasureItem()
    {
        if (m_MyTreasureScrollView) { m_MyTreasureScrollView.ResetPosition(); }

        for (int i = 0; i < m_OwnTreasureItems.Length; ++i)
        {
            if (m_OwnTreasureItems[i] == null || m_OwnTreasureItems[i].gameObject == null)
                continue;

            m_OwnTreasureItems[i].gameObject.SetActive(false);
        }
    }

    int GetCurSelOwnTreasureItemIndex()
    {
        for (int i = 0; i < TreasureData.MyTreasureList.Count; ++i)
        {
            if (TreasureData.MyTreasureList[i].guid == m_LastGuid)
            if (TreasureData.MyTreasureList[i].turn == m_LastTurn)
            {
                return i;
            }
        }

        return -1;
    }

    void MoverelaiveMyTreasureItem()
    {
        if (m_MyTreasureScrollView == null)
            return;

        int idx = GetCurSelOwnTreasureItemIndex();
        if (idx < 0 || idx >= m_OwnTreasureItems.Length)
            return;

        m_MyTreasureScrollView.ResetPosition();

        Vector3 curPos = new Vector3();
        // One step per entry here: index 3 gives y = 3 * 140 = 420.
        curPos.y = idx * 140;
        m_MyTreasureScrollView.MoveRelative(curPos);
    }

    void InitMyTreasureItem()
    {
        OwnTreasureItem curSelTreasure = null;
        for (int i = 0; i < TreasureData.MyTreasureList.Count; ++i)
        {
            if (i >= m_OwnTreasureItems.Length)
                break;

            if (m_OwnTreasureItems[i] == null || m_OwnTreasureItems[i].gameObject == null)
                continue;

            m_OwnTreasureItems[i].SetData(TreasureData.MyTreasureList[i]);
            m_OwnTreasureItems[i].gameObject.SetActive(true);

            // 寻找上一次打开的夺宝界面
            if (TreasureData.MyTreasureList[i].guid == m_LastGuid)
            if (TreasureData.MyTreasureList[i].turn == m_LastTurn)
            {
                curSelTreasure = m_OwnTreasureItems[i];
            }
        }

        ClickOwnTreasureItem(curSelTreasure);
    }

    public void ClickTreasureItem(TreasureItem item)
    {
        // The menu opens only for a valid entry with remaining times above zero and status 0; its
        // fields are copied into the menu before OnShow.
        if (item == null)
            return;

        if (m_Menu)
        {
            if (item.Data.IsValid())
            {
                if (item.Data.remainTimes > 0)
                {
                    if (item.Data.status == 0)
                    {
                        m_Menu.guid = item.Data.guid;
                        m_Menu.itemId = item.Data.itemId;
                        m_Menu.moneyType = item.Data.moneyType;
                        m_Menu.moneyCount = item.Data.moneyCount;
                        m_Menu.turn = item.Data.turn;
                        m_Menu.remainTimes = item.Data.remainTimes;

                        m_Menu.OnShow();
                    }
                }
            }
        }
    }

    public void ClickOwnTreasureItem(OwnTreasureItem item)
    {
        // Same conditions as ClickTreasureItem, for a row of the own list; reached from
        // OwnTreasureItem clicks and from InitMyTreasureItem.
        if (item == null)
            return;

        if (m_Menu)
        {
            if (item.Data.IsValid())
            {
                if (item.Data.remainTimes > 0)
                {
                    if (item.Data.status == 0)
                    {
                        m_Menu.guid = item.Data.guid;
                        m_Menu.itemId = item.Data.itemId;
                        m_Menu.moneyType = item.Data.moneyType;
                        m_Menu.moneyCount = item.Data.moneyCount;
                        m_Menu.turn = item.Data.turn;
                        m_Menu.remainTimes = item.Data.remainTimes;

                        m_Menu.OnShow();
                    }
                }
            }
        }
    }

    // 静态===============================================
    // 是否显示夺宝系统
    public static bool IsShowTreasure()
    {
        // 等级检查
        if (ObjManager.MainPlayer == null || ObjManager.MainPlayer.Level < 50)
        {
            // No main player or a level below 50 hides the feature.
            return false;
        }

		// 开关检查
		if (!GlobeVar._GameConfig.m_bOpenTreasure)
		{
			return false;
		}

        // 时间检查
        if (GlobeVar._GameConfig.m_TreasureStartTime <= 0 || GlobeVar._GameConfig.m_TreasureEndTime <= 0)
        {
            return false;
        }

        // Server time must lie strictly between start and end, so the exact start or end moment
        // counts as closed.
        DateTime curTime = Utils.GetServerDateTime();
        DateTime startTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_TreasureStartTime);
        DateTime endTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_TreasureEndTime);
        if (curTime <= startTime || curTime >= endTime)
        {
            return false;
        }

        return true;
    }

    public static bool IsShowTreasureRedDot()
    {
        // True only while the feature is shown and at least one of the two tip flags is set.
        if (IsShowTreasure())
        {
            if (PlayerPreferenceData.TreasureTip)
            {
                return true;
            }

            if (PlayerPreferenceData.MyTreasureTip)
            {
                return true;
            }
        }

        return false;
    }

    // 等级发生变化了
    public static void OnLevelChange()
    {
        // Calls UpdateFuLiRedDot only when the new level makes the feature visible; nothing
        // happens while it stays hidden.
        if (IsShowTreasure())
        {
            if (FunctionButtonController.Instance() != null)
            {
                FunctionButtonController.Instance().UpdateFuLiRedDot();
            }
        }
    }

    // 帮助信息
    public void OnHelpClick()
    {
        // Opens help with two dictionary entries looked up by id.
        Utils.HelpTips(StrDictionary.GetDicByID(7936), StrDictionary.GetDicByID(7935));
    }
};
