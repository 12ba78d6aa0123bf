/*
 * Drives a tabbed shop window. Static entry points store a tab index, plus any preset data (an
 * item ID, shop ID, exchange type, default goods tab or caller origin), and ask UIManager to show
 * the window. The show callback maps that index to a tab name and switches tab on the live
 * instance. While enabled, the component registers itself as the instance, refreshes three red-dot
 * markers and hooks tab changes so that visiting a tab marks its tip as seen today. Close reopens
 * the first window named by a chain of return flags; only when none applies does it close the
 * shop.
 */
using UnityEngine;

public class ShoppingMallController : MonoBehaviour
{
    public enum ShoppingMallTabType : int
    {
        Tab_ShangCheng,             //   商城
        Tab_Stall,                  //   摊位
        Tab_Charge,                 //   充值
        Tab_Limit,                  //   限时大礼
        Tab_SystemShop,             //   系统商店
        Tab_Exchange,				//	 兑换
        /// <summary>
        /// Tab_Num counts the tabs above it and sizes m_TabButton; the other values are the indexes
        /// passed to OpenShoppingMall and used into m_TabButton.
        /// </summary>
        Tab_Num,
    };

    public enum FromType
    {
        NONE,
        Charge, //充值界面
        Skill,  // 技能
        Talent, // 天赋
    }

    private const int TabPosionDiff = 135;

    public UIGrid m_ShoppingMallGrid;
    public TabController m_ShoppingMallTabController;

    /// <summary>
    /// Indexed by ShoppingMallTabType; null slots are skipped by SetOtherTabVisualable.
    /// </summary>
    public TabButton[] m_TabButton = new TabButton[(int)ShoppingMallTabType.Tab_Num];

    public GameObject m_YuanBaoShopRed;
    public GameObject m_RechargeRed;
    public GameObject m_LimitShopRed;

    public UILabel m_SystemShopTitleLabel;

    static ShoppingMallController m_Instance = null;
    public static ShoppingMallController Instance() { return m_Instance; }

    /// <summary>
    /// Static so it outlives the call to OpenShoppingMall, which runs before the window is shown,
    /// until Close or OnDisable resets it.
    /// </summary>
    private static FromType m_fromType = FromType.NONE;

    void OnEnable()
    {
        // The static show callback reaches this component through Instance(); OnDisable clears it,
        // so Instance() returns null while the window is disabled.
        m_Instance = this;
        StallWindowBuy.m_bOpenFirstTime = true;
        StallWindowPublic.m_bOpenFirstTime = true;

        UpdateYuanBaoShopRed();
        UpdateRechareRed();
        UpdateLimitShopRed();

        Init();
    }

    void OnDisable()
    {
        m_fromType = FromType.NONE;
        m_Instance = null;
    }

    void Init()
    {
        m_ShoppingMallTabController.delTabChanged = OnShopTabChanged;

        // A non-empty My3dTouchEnvent sends the window straight to the stall tab; nulling it stops
        // later openings from doing the same.
        if (!string.IsNullOrEmpty(GameManager.My3dTouchEnvent))
        {
            m_ShoppingMallTabController.ChangeTab("tabStall");
            GameManager.My3dTouchEnvent = null;
        }
    }

    public void Close()
    {
        if (null != StallRootLogic.Instance())
            StallRootLogic.Instance().gameObject.SetActive(false);

        // Only the first matching branch runs and clears its own flag; any other flags stay set.
        // Only the final else calls CloseUI, so every other branch shows its target window
        // instead.
        if (AutoPlayerData.NeedToBackToSystemset)
        {
            UIManager.ShowUI(UIInfo.SystemSet);
            AutoPlayerData.NeedToBackToSystemset = false;
        }
        else if (AutoPlayerData.NeedToBackToFVE)
        {
            // The stored talisman selection travels as the param that OnJingJinOpened receives.
            UIManager.ShowUI(UIInfo.TalismanFVElement, OnJingJinOpened, AutoPlayerData.CurSelectedTalismanForFVE);
            AutoPlayerData.NeedToBackToFVE = false;
        }
        else if (AutoPlayerData.NeedToBackToTalisman)
        {
            UIManager.ShowUI(UIInfo.MagicWeapon);
            AutoPlayerData.NeedToBackToTalisman = false;
        }
        else if (AutoPlayerData.NeedToBackToPKOffLine)
        {
            UIManager.ShowUI(UIInfo.PKOffline);
            AutoPlayerData.NeedToBackToPKOffLine = false;
        }
        else if (AutoPlayerData.NeedToBackToPKOnline)
        {
            UIManager.ShowUI(UIInfo.PKOnline);
            AutoPlayerData.NeedToBackToPKOnline = false;
        }
        else if (m_fromType == FromType.Charge)
        {
            m_fromType = FromType.NONE;
            UIManager.ShowUI(UIInfo.Charge);
        }
        else if (m_fromType == FromType.Skill || m_fromType == FromType.Talent)
        {
            // The enum is passed as its int value, so Skill arrives as 2 and Talent as 3; it is
            // reset only after the call.
            SkillRootLogic.OpenFromShop((int)m_fromType);
            m_fromType = FromType.NONE;
        }
        else if (AutoPlayerData.NeedToBackToShenWu)
        {
            UIManager.ShowUI(UIInfo.ShenWuTianJiTaRoot);
            AutoPlayerData.NeedToBackToShenWu = false;
        }
        else if (AutoPlayerData.NeedToBackToBWPP)
        {
            UIManager.ShowUI(UIInfo.BWPPRoot);
            AutoPlayerData.NeedToBackToBWPP = false;
        }
        else
        {
            UIManager.CloseUI(UIInfo.ShoppingMall);
        }
    }

    public void OnShopTabChanged(TabButton tab)
    {
        // Tabs are matched by GameObject name, so renaming a tab object breaks these branches.
        if (tab.name == "tabShangCheng")
        {
            GameManager.PlayerDataPool.SetYuanBaoShopAlreadyTipToday();
            UpdateYuanBaoShopRed();
        }
        else if (tab.name == "tabCharge")
        {
            RechargeData.SetAlreadyTipToday();
            UpdateRechareRed();
        }
        else if (tab.name == "tabLimit")
        {
            GameManager.PlayerDataPool.SetLimitShopAlreadyTipToday();
            UpdateLimitShopRed();
        }
    }

    /// <summary>
    /// The tab at nExceptIndex is always activated; -1 matches no index, so (-1, true) shows every
    /// tab.
    /// </summary>
    public void SetOtherTabVisualable(int nExceptIndex, bool bVisual)
    {
        for (int i = 0; i < (int)ShoppingMallTabType.Tab_Num; ++i)
        {
            if (null != m_TabButton[i] && null != m_TabButton[i].gameObject)
            {
                if (nExceptIndex != i)
                    m_TabButton[i].gameObject.SetActive(bVisual);
                else
                    m_TabButton[i].gameObject.SetActive(true);
            }
        }

        // The grid is re-laid out so the tabs left visible close up the gaps.
        m_ShoppingMallGrid.Reposition();
    }

    public void OnShopTabShow(string tabname)
    {
        if (tabname == "tabSystemShop")
        {
            // When the current system shop ID is 2, only the system shop tab stays visible, e.g.
            // index 4 is kept active and every other tab is hidden.
            if (SystemShopWindow.GetCurShopID() == 2)
            {
                SetOtherTabVisualable((int)ShoppingMallTabType.Tab_SystemShop, false);
            }
            else
            {
                SetOtherTabVisualable(-1, true);
            }
        }
        else
        {
            SetOtherTabVisualable(-1, true);
        }

        m_ShoppingMallTabController.ChangeTab(tabname);
    }

    public static void OpenStallByItemID(int nItemID)
    {
        // IDs of zero or below are ignored and the mall is not opened.
        if (nItemID > 0)
        {
            StallWindowBuy.m_OpenForItemID = nItemID;
            OpenShoppingMall((int)ShoppingMallTabType.Tab_Stall);
        }
    }

    public static void OpenStallSearchByItemID(int nItemID)
    {
        if (nItemID > 0)
        {
            StallWindowBuy.m_OpenSearchForItemID = nItemID;
            OpenShoppingMall((int)ShoppingMallTabType.Tab_Stall);
        }
    }

    public static void OpenShoppingMall(int nTabID, FromType fromType = FromType.NONE)
    {
        // Overwritten on each call, so callers that omit fromType reset it to NONE.
        m_fromType = fromType;
        UIManager.ShowUI(UIInfo.ShoppingMall, OnShoppingMallShow, nTabID);
    }

    public static void OnShoppingMallShow(bool bSuccess, object param)
    {
        if (!bSuccess)
            return;

        // The tab index arrives boxed; ToString and TryParse turn it back, e.g. 4 becomes "4",
        // then 4, then "tabSystemShop". An index with no branch, such as Tab_Num, leaves tabname
        // empty, so no tab changes.
        string tabID = param.ToString();
        int index = -1;
        if (int.TryParse(tabID, out index))
        {
            string tabname = string.Empty;
            if (index == (int)ShoppingMallTabType.Tab_ShangCheng)
            {
                tabname = "tabShangCheng";
            }
            else if (index == (int)ShoppingMallTabType.Tab_Stall)
            {
                tabname = "tabStall";
            }
            else if (index == (int)ShoppingMallTabType.Tab_Limit)
            {
                tabname = "tabLimit";
            }
            else if (index == (int)ShoppingMallTabType.Tab_SystemShop)
            {
                tabname = "tabSystemShop";
            }
            else if (index == (int)ShoppingMallTabType.Tab_Exchange)
            {
                tabname = "tabExchange";
            }
            else if (index == (int)ShoppingMallTabType.Tab_Charge)
            {
                tabname = "tabCharge";
            }

            // Unity's bool conversion is false for a null or destroyed instance, so the switch is
            // skipped if the window is not live.
            if (Instance() && tabname.Length > 0)
                Instance().OnShopTabShow(tabname);
        }
    }

    public static void ShowSystemShop(int nShopID, int nSelectImteID = -1)
    {
        if (nShopID <= 0)
            return;

        SystemShopWindow.SetCurShopData(nShopID, nSelectImteID);
        // This path leaves m_fromType untouched, so a previous origin is kept.
        UIManager.ShowUI(UIInfo.ShoppingMall, OnShoppingMallShow, (int)ShoppingMallTabType.Tab_SystemShop);
    }

    public static void ShowShangCheng(YuanBaoShopWindow.GoodsTab deftab)
    {
        YuanBaoShopWindow.SetDefaultTab(deftab);
        OpenShoppingMall((int)ShoppingMallTabType.Tab_ShangCheng);
    }

    public static void ShowShangCheng()
    {
        OpenShoppingMall((int)ShoppingMallTabType.Tab_ShangCheng);
    }

    public static void ShowLimitShop()
    {
        OpenShoppingMall((int)ShoppingMallTabType.Tab_Limit);
    }

    /// <summary>
    /// Each marker is shown exactly when its data source reports a pending tip, and hidden
    /// otherwise.
    /// </summary>
    public void UpdateYuanBaoShopRed()
    {
        m_YuanBaoShopRed.SetActive(GameManager.PlayerDataPool.IsShowYuanBaoShopTimeFlag());
    }

    public void UpdateRechareRed()
    {
        m_RechargeRed.SetActive(RechargeData.IsNeedShowRechargeTipToday());
    }

    public void UpdateLimitShopRed()
    {
        m_LimitShopRed.SetActive(GameManager.PlayerDataPool.IsShowLimitShopRed());
    }

    public static void ShowExchange(int nExcType)
    {
        // Only exchange types 1 through 6 open the window; anything else returns without effect.
        if (nExcType <= 0 || nExcType >= 7)
            return;

        TokensExchangeWindow.SetCurExcType(nExcType);
        UIManager.ShowUI(UIInfo.ShoppingMall, OnShoppingMallShow, (int)ShoppingMallTabType.Tab_Exchange);
    }

    void OnJingJinOpened(bool bSuccess, object param)
    {
        if (TalismanFVElementsLogic.Instance() != null)
        {
            // The param is unboxed as an int, so it must be the index passed in Close.
            int index = (int)param;
            TalismanFVElementsLogic.Instance().InitPanelInfo(index);
        }
    }

}
