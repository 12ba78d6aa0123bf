/*
 * A Unity panel for a returning-player event with four tabs: award, login, recharge and discount.
 * Each enable sets the static instance, fills the date-range label, refreshes the red dots,
 * selects the default tab and starts a one-second timer that counts down the exp cooldown. Tab
 * switches arrive through the TabController delegate in OnTabChanged, which hides the other three
 * panels and calls the chosen panel's Enable method; that method rebuilds the panel from
 * PlayerCommonData and GlobeVar._GameConfig before activating its GameObject. Public Update*Win
 * methods refresh a panel only while it is active. The static checks report whether the event is
 * running and whether any reward is still unclaimed.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games;
using Games.Item;
using Games.OnLineAward;
using Games.LogicObj;
using System;

public class PullBackController : MonoBehaviour
{
    /// <summary>
    /// Each value maps to one tab object name in ChangeBackTab, and those names must match the
    /// strings compared in OnTabChanged.
    /// </summary>
    public enum BackTab
    {
        BackTab_Award = 0,
        BackTab_Login,
        BackTab_Recharge,
        BackTab_DisCount,
    }

    /// <summary>
    /// Tab selected on each enable; OnDisable sets it back to BackTab_Award, so the panel reopens
    /// on the award tab unless it is changed in between.
    /// </summary>
    static BackTab	m_DefaultTab;

    public TabController m_TabController;
    public UILabel m_DateText;

    [HideInInspector]
    public GameObject 	m_AwardObj;
    [HideInInspector]
    public GameObject 	m_LoginObj;
    [HideInInspector]
    public GameObject 	m_RechargeObj;
    [HideInInspector]
    public GameObject 	m_DisCountObj;
    [HideInInspector]
    public GameObject 	m_AwardDot;
    [HideInInspector]
    public GameObject 	m_LoginDot;
    [HideInInspector]
    public GameObject 	m_RechargeDot;

    [HideInInspector]
    public UILabel	m_AwardLabel;
    [HideInInspector]
    public KnapsackItem[] m_AwardItems;
    [HideInInspector]
    public UIButton m_GetAwardBtn;
    [HideInInspector]
    public UILabel m_GetAwardLabel;
    [HideInInspector]
    public UILabel m_ExpCDLabel;
    /// <summary>
    /// Seconds left on the exp cooldown. It is -1 while the bonus is unclaimed and 0 when no time
    /// applies. It drops by one per second in Tick_ExpCD, and the label is blank whenever it is not
    /// positive.
    /// </summary>
    int	m_CD = 0;

    [HideInInspector]
    public UILabel	m_LoginLabel;
    [HideInInspector]
    public UIGrid m_LoginItemGrid;
    [HideInInspector]
    public QiRiRewardItem[] m_LoginItems;
    [HideInInspector]
    public UIScrollView m_LoginScrollView;

    [HideInInspector]
    public UIButton m_GetRechargeBtn;
    [HideInInspector]
    public UILabel m_GetRechargeLabel;

    static PullBackController m_Instance = null;
    /// <summary>
    /// Returns the panel only while it is enabled, because OnEnable sets the reference and
    /// OnDisable clears it, so callers must check for null.
    /// </summary>
    public static PullBackController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;

        if(m_TabController)
        {
            // Registered once in Awake, so every later tab switch on this controller is routed to
            // OnTabChanged.
            m_TabController.delTabChanged = OnTabChanged;
        }
    }

    void OnEnable()
    {
        m_Instance = this;

        // Date text and red dots are refreshed on every enable, since the player's event data may
        // have changed while the panel was hidden.
        Init();
        UpdateRedDot();

		// Only selects the tab on the controller; which panel is visible is decided in
		// OnTabChanged from the highlighted tab's name.
		ChangeBackTab(m_DefaultTab);

        // Each enable starts a one-second repeat; OnDisable cancels it.
        InvokeRepeating("UpdateSecond", 1f, 1f);
    }

    void OnDisable()
    {
        // Cleared so outside code using Instance() cannot refresh a panel that is hidden.
        m_Instance = null;

        m_DefaultTab = BackTab.BackTab_Award;

        CancelInvoke("UpdateSecond");
    }

    void ChangeBackTab(BackTab Tab)
    {
		// Without a tab controller nothing is selected and all four panels keep their current
		// active state.
		if(null == m_TabController)
			return;
		
        switch(Tab)
        {
            case BackTab.BackTab_Award:
                m_TabController.ChangeTab("HuiGuilingjiang");
                break;

            case BackTab.BackTab_Login:
                m_TabController.ChangeTab("HuiGuidenglu");
                break;

            case BackTab.BackTab_Recharge:
                m_TabController.ChangeTab("HuiGuifanli");
                break;

            case BackTab.BackTab_DisCount:
                m_TabController.ChangeTab("HuiGuizhekou");
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Ignores curButton and reads the highlighted tab from the controller instead. The other three
    /// panels are hidden before the chosen one is built and shown. An unknown tab name leaves every
    /// panel unchanged.
    /// </summary>
    void OnTabChanged(TabButton curButton)
    {
        if (m_TabController == null || m_TabController.GetHighlightTab() == null)
        {
            return;
        }

        GameObject hightlightObj = m_TabController.GetHighlightTab().gameObject;
        if (null == hightlightObj)
        {
            return;
        }

        if (hightlightObj.name == "HuiGuilingjiang")
        {
            EnableLoginUI(false);
            EnableRechargeUI(false);
            EnableDisCountUI(false);
            
            EnableAwardUI(true);

        }
        else if (hightlightObj.name == "HuiGuidenglu")
        {
            EnableRechargeUI(false);
            EnableAwardUI(false);
            EnableDisCountUI(false);

            EnableLoginUI(true);

        }
        else if (hightlightObj.name == "HuiGuifanli")
        {
            EnableLoginUI(false);
            EnableAwardUI(false);
            EnableDisCountUI(false);

            EnableRechargeUI(true);

        }
        else if (hightlightObj.name == "HuiGuizhekou")
        {
            EnableLoginUI(false);
            EnableAwardUI(false);
            EnableRechargeUI(false);

            EnableDisCountUI(true);

        }
    }

    void Init()
    {
        if(null == m_DateText)
            return;
        string str = string.Empty;
        // A start time of zero or less means the player has no event, and the label ends up empty.
        long starttime = PlayerCommonData.GetCommonData64(COMMONDATA64.CD64_BACK_TIEM);
        if (GlobeVar._GameConfig.m_IsOpenPullBack && starttime > 0)
        {
            DateTime begintime = Utils.GetNumeralDateTime(starttime);
            // The range is inclusive, so the end is start plus m_BackActiveDay minus one days; a
            // 7-day event starting on the 3rd shows the 3rd through the 9th.
            DateTime endtime = begintime.AddDays(GlobeVar._GameConfig.m_BackActiveDay - 1);
            str = StrDictionary.GetClientDictionaryString("#{6983}", begintime.Year, begintime.Month, begintime.Day, endtime.Year, endtime.Month, endtime.Day);
        }
        m_DateText.text = str;
    }
    
    public void UpdateRedDot()
    {
        if(m_AwardDot)//显示奖励按钮红点
        {
            // Each dot is shown while its reward flag is unset, meaning the reward has not been
            // claimed yet.
            m_AwardDot.SetActive(!PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_BACK_BONUS_GET));
        }
        if(m_LoginDot)//显示登录奖励红点
        {
            int iLoginId = PlayerCommonData.GetCommonData(COMMONDATA.CD_BACK_LOGIN_ID);
            // The login dot also needs the login index in the range 0 to m_BackLoginDay-1; with 5
            // login days, an index of 5 hides it.
            m_LoginDot.SetActive(!PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_BACK_LOGIN_GET) && iLoginId >= 0 && iLoginId < GlobeVar._GameConfig.m_BackLoginDay);
        }
        if(m_RechargeDot)//显示充值奖励红点
        {
            m_RechargeDot.SetActive(!PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_BACK_RECHARGE_GET));
        }
    }

    /// <summary>
    /// Called by name through InvokeRepeating in OnEnable, so renaming it silently stops the
    /// countdown.
    /// </summary>
    void UpdateSecond()
    {
        Tick_ExpCD();
    }

    // 奖励封装
    void EnableAwardUI(bool bShow)
    {
        if(bShow)
            InitAwardWin();
        if (m_AwardObj)
            m_AwardObj.SetActive(bShow);
    }

    /// <summary>
    /// m_CD must be computed before UpdateAwardExpCDLabel runs, or the label would show the
    /// previous panel's countdown.
    /// </summary>
    void InitAwardWin()
    {
        if(m_AwardLabel)
        {
            m_AwardLabel.text = StrDictionary.GetClientDictionaryString("#{6970}", PlayerCommonData.GetCommonData(COMMONDATA.CD_LEAVE_DAY));
        }
        InitAwardItem();
        bool bGot = PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_BACK_BONUS_GET);
        m_CD = GetExpCD(bGot);
        UpdateAwardExpCDLabel();
        UpdateAwardBtn(bGot);
        UpdateAwardBtnLabel(bGot);
    }

    /// <summary>
    /// Clears and hides every slot, then fills slots from the left: exp if positive, then the
    /// configured item, then a fixed item. The index advances even when a slot is null, so a
    /// missing slot leaves a gap instead of shifting later rewards.
    /// </summary>
    void InitAwardItem()
    {
        int i = 0;
        for (i = 0; i < m_AwardItems.Length; i++)
        {
            if (m_AwardItems[i] != null)
            {
                m_AwardItems[i].Init_Empty(null);
                m_AwardItems[i].gameObject.SetActive(false);
            }
        }
		i = 0;
        long exp = PlayerCommonData.GetCommonData64(COMMONDATA64.CD64_BACK_EXP);
        if (i < m_AwardItems.Length && exp > 0)
        {
            if (m_AwardItems[i] != null)
            {
                m_AwardItems[i].Init_Exp(exp);
                m_AwardItems[i].gameObject.SetActive(true);
            }
            i++;
        }

        // itemCount holds the item's DataID and itemId holds the leave-day value shown as the
        // item's text; both must be positive for this slot to fill.
        int itemCount = GlobeVar._GameConfig.m_BackItemId;
        int itemId = PlayerCommonData.GetCommonData(COMMONDATA.CD_LEAVE_DAY);
        if (itemCount > 0 && itemId > 0 && i < m_AwardItems.Length)
        {
            if (m_AwardItems[i] != null)
            {
                Item kItem = new Item();
                kItem.DataID = itemCount;
                kItem.Bind = true;//强绑 
                m_AwardItems[i].Init_Item(kItem, KnapsackItem.ClickOpenInfoTips, true, itemId.ToString(), false, false, false);
                m_AwardItems[i].gameObject.SetActive(true);
            }
            i++;
        }

        // Whenever a slot remains after the earlier rewards, it gets this fixed bound item with no
        // text.
        if (i < m_AwardItems.Length)
        {
            if (m_AwardItems[i] != null)
            {
                Item kItem = new Item();
                kItem.DataID = 25027;
                kItem.Bind = true;//强绑 
                m_AwardItems[i].Init_Item(kItem, KnapsackItem.ClickOpenInfoTips, true, string.Empty, false, false, false);
                m_AwardItems[i].gameObject.SetActive(true);
            }
            i++;
        }
    }

    void UpdateAwardBtnLabel(bool bGot)
    {
        if (m_GetAwardLabel == null)
        {
            return;
        }

        // The text switches between two dictionary entries by the claimed flag; entry 5553 is the
        // same one the recharge button uses once claimed.
        string lable = StrDictionary.GetDicByID(6971);
        if (bGot)
        {
            lable = StrDictionary.GetDicByID(5553);
        }

        m_GetAwardLabel.text = lable;
    }

    void UpdateAwardBtn(bool bGot)
    {
        if (m_GetAwardBtn == null)
        {
            return;
        }
        // Disabling the UIButton component and greying the object together make a claimed reward
        // look and act inactive.
        m_GetAwardBtn.enabled = !bGot;
        Utils.FadeToGray(bGot, m_GetAwardBtn.gameObject);
    }

    /// <summary>
    /// Returns -1 if unclaimed, and 0 if there is no timestamp or the server clock is behind it.
    /// Otherwise it returns the seconds left until m_BackActiveDay days have passed since midnight
    /// of the claim day.
    /// </summary>
    int GetExpCD(bool bGot)
    {
        if (bGot)
        {
            long lastTime = PlayerCommonData.GetCommonData64(COMMONDATA64.CD64_BACK_ADD_EXP_TIME);
            if (lastTime <= 0)
                return 0;
            DateTime serverDateTime = Utils.GetServerDateTime();
            DateTime targetTime = Utils.GetNumeralDateTime(lastTime);
			TimeSpan cut = serverDateTime - targetTime;
            int already = (int)cut.TotalSeconds;
            if (already < 0)
                return 0;
            // Elapsed seconds plus the claim's time of day gives the seconds since midnight of the
            // claim day. For a claim at 10:00 seen two hours later with 3 active days: 7200 +
            // 36000 = 43200, and 259200 − 43200 = 216000 seconds, which is 60 hours.
            int surplus = already + targetTime.Hour * 60 * 60 + targetTime.Minute * 60 + targetTime.Second;
            int totalSecond = GlobeVar._GameConfig.m_BackActiveDay * 24 * 60 * 60;
            // The result can be zero or negative once the window has passed; the label then stays
            // blank and Tick_ExpCD does nothing.
            return totalSecond - surplus;
        }
        else
        {
            return -1;
        }
    }

    void UpdateAwardExpCDLabel()
    {
        if (m_ExpCDLabel == null)
        {
            return;
        }

        string label = string.Empty;
        if (m_CD > 0)
        {
            label = Utils.GetTimeDiffFormatString(m_CD);
        }

        m_ExpCDLabel.text = label;
    }

    /// <summary>
    /// Counts down only while the award panel is active and time remains, and stops at zero. While
    /// the panel is hidden the value does not move; it is recomputed the next time the panel is
    /// built.
    /// </summary>
    public void Tick_ExpCD()
    {
        if (m_AwardObj == null)
        {
            return;
        }
        if (!m_AwardObj.activeSelf)
        {
            return;
        }
        if (m_CD <= 0)
        {
            return;
        }

        m_CD--;
        UpdateAwardExpCDLabel();
    }

    /// <summary>
    /// Public refresh that rebuilds the award panel, including the cooldown, but only while it is
    /// visible.
    /// </summary>
    public void UpdateAwardWin()
    {
        if (m_AwardObj == null)
        {
            return;
        }
        if (!m_AwardObj.activeSelf)
        {
            return;
        }
        InitAwardWin();
    }

    // 登录封装
    void EnableLoginUI(bool bShow)
    {
        // The panel is built before it is activated, so it never appears with stale contents.
        if(bShow)
            InitLoginWin();
        if (m_LoginObj)
            m_LoginObj.SetActive(bShow);
    }

    public void UpdateLoginWin()
    {
        if (m_LoginObj == null)
        {
            return;
        }
        if (!m_LoginObj.activeSelf)
        {
            return;
        }
        InitLoginWin();
    }

    void InitLoginWin()
    {
        // Order matters: old entries are cleared, new rewards are filled in, and only then is the
        // list scrolled to the current day.
        CleanUp_Login();
        InitLoginAward();
        moverelaive_login();
    }

    void CleanUp_Login()
    {
        if (m_LoginItemGrid != null)
        {
            // Asks the grid to lay out its children again, since entries may change size after the
            // rebuild.
            m_LoginItemGrid.repositionNow = true;
        }
        for (int i = 0; i < m_LoginItems.Length; i++)
        {
            if (m_LoginItems[i] != null)
            {
                m_LoginItems[i].CleanUp();
            }
        }
    }

    void InitLoginAward()
    {
        if(m_LoginLabel)
        {
            m_LoginLabel.text = StrDictionary.GetClientDictionaryString("#{6996}", GlobeVar._GameConfig.m_BackLoginDay);
        }
        // Walks m_BackLoginDay days and skips any index beyond the array or with a null slot.
        for (int i = 0; i < GlobeVar._GameConfig.m_BackLoginDay; i++)
        {
            if (i >= m_LoginItems.Length || m_LoginItems[i] == null)
                continue;
            int nGold = -1;
            int nSilver = -1;
            int nBindYb = -1;
            int nItemId1 = -1;
            int nItemCount1 = -1;
            int nItemId2 = -1;
            int nItemCount2 = -1;
            // GetLoginAward fills values only for days 0 to 4; for later days the -1 defaults
            // remain, so the entry is initialized with no rewards.
            GetLoginAward(i, ref nGold, ref nSilver, ref nBindYb, ref nItemId1, ref nItemCount1, ref nItemId2, ref nItemCount2);
            // Each entry gets its own index, the current login index, the day count and the
            // claimed flag, so it can show its own state.
            m_LoginItems[i].InitItem(i, PlayerCommonData.GetCommonData(COMMONDATA.CD_BACK_LOGIN_ID), GlobeVar._GameConfig.m_BackLoginDay, PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_BACK_LOGIN_GET), OnLineAwardType.AWARD_BACK);
            if (nGold > 0)
            {
                m_LoginItems[i].AddItem(OnLineAwardData.ItemType.ITEM_GOLD, -1, nGold, -1);
            }
            if (nSilver > 0)
            {
                m_LoginItems[i].AddItem(OnLineAwardData.ItemType.ITEM_SILVER, -1, nSilver, -1);
            }
            if (nBindYb > 0)
            {
                m_LoginItems[i].AddItem(OnLineAwardData.ItemType.ITEM_BINYB, -1, nBindYb, -1);
            }
            // An item id of 0 is accepted, but counts must be positive; gold, silver and bound
            // currency likewise appear only when positive.
            if (nItemId1 >= 0 && nItemCount1 > 0)
            {
                m_LoginItems[i].AddItem(OnLineAwardData.ItemType.ITEM_ITEM, nItemId1, nItemCount1, -1);
            }
            if (nItemId2 >= 0 && nItemCount2 > 0)
            {
                m_LoginItems[i].AddItem(OnLineAwardData.ItemType.ITEM_ITEM, nItemId2, nItemCount2, -1);
            }
            m_LoginItems[i].AcitveItem();
        }
    }

// ConfigData
    void GetLoginAward(int i, ref int nGold, ref int nSilver, ref int nBindYb, ref int nItemId1, ref int nItemCount1, ref int nItemId2, ref int nItemCount2)
    {
        // Maps day indices 0 to 4 to the matching config fields; any other index leaves all the
        // ref values unchanged.
        switch (i)
        {
            case 0:
                nGold = GlobeVar._GameConfig.m_BackLogin1_Gold;
                nSilver = GlobeVar._GameConfig.m_BackLogin1_Silver;
                nBindYb = GlobeVar._GameConfig.m_BackLogin1_BindYB;
                nItemId1 = GlobeVar._GameConfig.m_BackLogin1_ItemId1;
                nItemCount1 = GlobeVar._GameConfig.m_BackLogin1_ItemCount1;
                nItemId2 = GlobeVar._GameConfig.m_BackLogin1_ItemId2;
                nItemCount2 = GlobeVar._GameConfig.m_BackLogin1_ItemCount2;
                break;
            case 1:
                nGold = GlobeVar._GameConfig.m_BackLogin2_Gold;
                nSilver = GlobeVar._GameConfig.m_BackLogin2_Silver;
                nBindYb = GlobeVar._GameConfig.m_BackLogin2_BindYB;
                nItemId1 = GlobeVar._GameConfig.m_BackLogin2_ItemId1;
                nItemCount1 = GlobeVar._GameConfig.m_BackLogin2_ItemCount1;
                nItemId2 = GlobeVar._GameConfig.m_BackLogin2_ItemId2;
                nItemCount2 = GlobeVar._GameConfig.m_BackLogin2_ItemCount2;
                break;
            case 2:
                nGold = GlobeVar._GameConfig.m_BackLogin3_Gold;
                nSilver = GlobeVar._GameConfig.m_BackLogin3_Silver;
                nBindYb = GlobeVar._GameConfig.m_BackLogin3_BindYB;
                nItemId1 = GlobeVar._GameConfig.m_BackLogin3_ItemId1;
                nItemCount1 = GlobeVar._GameConfig.m_BackLogin3_ItemCount1;
                nItemId2 = GlobeVar._GameConfig.m_BackLogin3_ItemId2;
                nItemCount2 = GlobeVar._GameConfig.m_BackLogin3_ItemCount2;
                break;
            case 3:
                nGold = GlobeVar._GameConfig.m_BackLogin4_Gold;
                nSilver = GlobeVar._GameConfig.m_BackLogin4_Silver;
                nBindYb = GlobeVar._GameConfig.m_BackLogin4_BindYB;
                nItemId1 = GlobeVar._GameConfig.m_BackLogin4_ItemId1;
                nItemCount1 = GlobeVar._GameConfig.m_BackLogin4_ItemCount1;
                nItemId2 = GlobeVar._GameConfig.m_BackLogin4_ItemId2;
                nItemCount2 = GlobeVar._GameConfig.m_BackLogin4_ItemCount2;
                break;
            case 4:
                nGold = GlobeVar._GameConfig.m_BackLogin5_Gold;
                nSilver = GlobeVar._GameConfig.m_BackLogin5_Silver;
                nBindYb = GlobeVar._GameConfig.m_BackLogin5_BindYB;
                nItemId1 = GlobeVar._GameConfig.m_BackLogin5_ItemId1;
                nItemCount1 = GlobeVar._GameConfig.m_BackLogin5_ItemCount1;
                nItemId2 = GlobeVar._GameConfig.m_BackLogin5_ItemId2;
                nItemCount2 = GlobeVar._GameConfig.m_BackLogin5_ItemCount2;
                break;

        }
    }

    void moverelaive_login()
    {
        // The list is scrolled only while today's login reward is unclaimed; once it is claimed
        // the scroll position is left as it is.
        if (m_LoginScrollView == null || PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_BACK_LOGIN_GET))
        {
            return;
        }
        m_LoginScrollView.ResetPosition();

        Vector3 pos = new Vector3();
        // Moves down 90 units per login index after the reset; for example, index 3 scrolls by 270
        // so that day's entry comes into view.
        pos.y = PlayerCommonData.GetCommonData(COMMONDATA.CD_BACK_LOGIN_ID) * 90;

        m_LoginScrollView.MoveRelative(pos);
    }
    
    // 充值封装
    void EnableRechargeUI(bool bShow)
    {
        if (bShow)
            InitRechargeWin();
        if (m_RechargeObj)
            m_RechargeObj.SetActive(bShow);
    }

    void InitRechargeWin()
    {
        // The recharge panel has only a button, whose state and label both follow the recharge
        // claimed flag.
        bool bGot = PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_BACK_RECHARGE_GET);
        UpdateRechargeBtn(bGot);
        UpdateRechargeBtnLabel(bGot);
    }

    void UpdateRechargeBtnLabel(bool bGot)
    {
        if (m_GetRechargeLabel == null)
        {
            return;
        }

        string lable = StrDictionary.GetDicByID(6976);
        if (bGot)
        {
            lable = StrDictionary.GetDicByID(5553);
        }

        m_GetRechargeLabel.text = lable;
    }

    void UpdateRechargeBtn(bool bGot)
    {
        if (m_GetRechargeBtn == null)
        {
            return;
        }
        m_GetRechargeBtn.enabled = !bGot;
        Utils.FadeToGray(bGot, m_GetRechargeBtn.gameObject);
    }

    /// <summary>
    /// Public refresh that rebuilds the recharge panel's button state, but only while the panel is
    /// visible.
    /// </summary>
    public void UpdateRechargeWin()
    {
        if (m_RechargeObj == null)
        {
            return;
        }
        if (!m_RechargeObj.activeSelf)
        {
            return;
        }
        InitRechargeWin();
    }

    // 折扣封装
    void EnableDisCountUI(bool bShow)
    {
        if (bShow)
            InitDisCountWin();
        if (m_DisCountObj)
            m_DisCountObj.SetActive(bShow);
    }

    void InitDisCountWin()
    {

    }

    public void ClickBackWard()
    {
        // Sends the request with no fields set; nothing here changes the panel, which keeps its
        // state until a refresh method is called.
        CG_ASK_BACK_AWARD_PAK sendpak = new CG_ASK_BACK_AWARD_PAK();
        sendpak.SendPacket();
    }
    public void ClickRecharge()
    {
        // Opens the shopping mall through ShoppingMallController, passing 2 and FromType.NONE.
        ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.NONE);
    }

    // 找回系统是否已经开启显示
    public static bool IsShowPullBack()
    {
        // The event is visible only if it is enabled in config, a start time is set, server time
        // is not before that start, and the calendar-day difference is less than m_BackActiveDay.
        if (!GlobeVar._GameConfig.m_IsOpenPullBack)
        {
            return false;
        }
        long backTime = PlayerCommonData.GetCommonData64(COMMONDATA64.CD64_BACK_TIEM);
        if (backTime <= 0)
        {
            return false;
        }
        DateTime dateNow = Utils.GetServerDateTime();
        DateTime dateBack = Utils.GetNumeralDateTime(backTime);
        if (dateNow < dateBack)
        {
            return false;
        }

        // Only dates are compared, so the time of day doesn't count. With 7 active days and a
        // start on the 1st at 20:00, the 7th gives 6 and is shown; the 8th gives 7 and is not.
        // This matches the end date computed in Init.
        TimeSpan tsBack = dateNow.Date - dateBack.Date;
        int iBackDay = (int)tsBack.TotalDays;
        return iBackDay >= 0 && iBackDay < GlobeVar._GameConfig.m_BackActiveDay;
    }

    // 找回系统是否显示红点
    public static bool IsShowPullBackRedDot()
    {
        // No red dot outside the event window, even if rewards remain unclaimed.
        if (!IsShowPullBack())
        {
            return false;
        }
        // 未领取回归奖励则显示
        if (!PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_BACK_BONUS_GET))
        {
            return true;
        }
        // 未领取充值奖励则显示
        if (!PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_BACK_RECHARGE_GET))
        {
            return true;
        }
        // 未领取登陆奖励则显示
        int iLoginId = PlayerCommonData.GetCommonData(COMMONDATA.CD_BACK_LOGIN_ID);
        // Uses the same login rule as UpdateRedDot: unclaimed, with the login index in the range 0
        // to m_BackLoginDay-1.
        if (!PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_BACK_LOGIN_GET) && iLoginId >= 0 && iLoginId < GlobeVar._GameConfig.m_BackLoginDay)
        {
            return true;
        }
        return false;
    }
}
