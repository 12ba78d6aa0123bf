/*
 * Drives the equipment-strengthening window: it decides which feature tabs are visible, picks the
 * starting tab, and routes server results and item updates to the matching feature panel. OnEnable
 * publishes the component through a static instance, builds the tab bar through ShowWindow and
 * ShowTab, then sets the polish red mark. OnDisable clears the instance, so Instance() returns
 * null whenever the window is not enabled. Feature panels are held in fields assigned through the
 * public properties, and every forwarding method checks its target for null before calling it.
 * Which panel receives item updates and stop requests depends on m_curSelectedTab, which this
 * class only changes through the CurSelectTab setter.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.Item;
using Games.GlobeDefine;

/// <summary>
/// Used for Equipment-Fortify-UI.
/// </summary>
public class EquipIntensityController : MonoBehaviour
{
    /// <summary>
    /// Switches tabs by the button's GameObject name, and also carries the UIGrid whose children
    /// SelecFirstVisualTab scans.
    /// </summary>
    public TabController        m_tabBtnController;
    /// <summary>
    /// Each feature panel stays null until assigned through its property, and the forwarding
    /// methods skip any panel that is still null.
    /// </summary>
    private EquipRefine         m_EquipRefine = null;
    private EquipPerfusion      m_EquipPurfusion = null;
    private EquipInherit        m_EquipInherit = null;
    private GemLogic            m_GemLogic = null;
    private EquipLevelUp        m_EquipLevelUp = null;
    private EquipPolish         m_EquipPolish = null;

    public TabButton            m_RefinTabButton = null;
    public TabButton            m_GemTabButton = null;
    public TabButton            m_InheritTabButton = null;
    public TabButton            m_PerfusionTabButton = null;
    public TabButton            m_LevelUpTabButton = null;
    public TabButton            m_PolishTabButton = null;
    public UIGrid               m_TabGrid = null;
    public GameObject           m_PolishRed = null;
    public UISprite             m_GemTabRed = null;
    
    /// <summary>
    /// Starts invalid, so UpdateInterfaceInfo and StopAutoOp do nothing until a tab is set through
    /// CurSelectTab.
    /// </summary>
    private CUR_TAB_TYPE        m_curSelectedTab = CUR_TAB_TYPE.CUR_TAB_INVALID;
    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so it is non-null only while the window is
    /// enabled.
    /// </summary>
    private static EquipIntensityController m_Instance = null;

    private static Color        mEnoughColor = new Color(0.035f, 0.165f, 0.0f, 1.0f);          // #092A00FF
    private static Color        mNotEnoughColor = new Color(0.545f, 0.0f, 0.0f, 1.0f);         // #8B0000FF

    /// <summary>
    /// Color is a struct, so callers get a copy and cannot change the shared colours through these
    /// accessors.
    /// </summary>
    public static Color EnoughColor { get { return mEnoughColor; } }
    public static Color NotEnoughColor { get { return mNotEnoughColor; } }

    /// <summary>
    /// Values are compared with GameManager.PlayerDataPool.mEITabType in ShowTab. ShowTab treats
    /// both -1 and 0 as a request for the refine tab.
    /// </summary>
    public enum CUR_TAB_TYPE : int
    {
        CUR_TAB_INVALID = -1,     // Invalid Tab Type
        CUR_TAB_REFINE = 0,     // Refine Tab Type
        CUR_TAB_PERFUSION = 1,     // Perfusion Tab Type
        CUR_TAB_GEM = 2,     // Gem Tab Type
        CUR_TAB_INHERIT = 3,     // Inherit Tab Type
        CUR_TAB_LEVELUP = 4,     // LevelUp Tab Type
        CUR_TAB_POLISH = 5,     // Polish Tab Type
    };
    public enum TAB_GEM_TYPE : int
    {
        GEM_INVALID = 0,
        GEM_MAIN = 1,
        GEM_LEVELUP = 2,
        GEM_COMPOUND = 3,
    };

    /// <summary>
    /// Pairs an item with a flag recording whether it is equipped.
    /// </summary>
    public class EquipPlayItem
    {
        public Item mItem;
        public bool mIsEquiped;
    };

    public static EquipIntensityController Instance()
    {
        return m_Instance;
    }
    public EquipRefine Refine
    {
        get { return m_EquipRefine; }
        set { m_EquipRefine = value; }
    }
    public EquipPerfusion Purfusion
    {
        get { return m_EquipPurfusion; }
        set { m_EquipPurfusion = value; }
    }
    public EquipInherit EInherit
    {
        get { return m_EquipInherit; }
        set { m_EquipInherit = value; }
    }

    public GemLogic Gem
    {
        get { return m_GemLogic; }
        set { m_GemLogic = value; }
    }
    public EquipLevelUp LevelUp
    {
        get { return m_EquipLevelUp; }
        set { m_EquipLevelUp = value; }
    }
    public EquipPolish Polish
    {
        get { return m_EquipPolish; }
        set { m_EquipPolish = value; }
    }

    public CUR_TAB_TYPE CurSelectTab
    {
        get { return m_curSelectedTab; }
        set { m_curSelectedTab = value; }
    }
    public static TAB_GEM_TYPE mGemType = TAB_GEM_TYPE.GEM_MAIN;

	void OnEnable() 
	{
	    m_Instance = this;

        UserConfigData.ReadEquipPlayLocalData();

        ShowWindow();

        // The polish red mark depends on the server state value only at level 166 or above, the
        // same threshold ShowTab uses for the polish tab. Below that level, or with no main
        // player, the mark is hidden.
        if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.Level >= 166)
        {
            int resultcode = PlayerCommonData.GetCommonData(COMMONDATA.CD_POLISHEQUIP_GETSTATE);
            // State 1 shows the mark and asks the server to change the state to 2, so later
            // openings still show it through the next branch. Any value other than 1 or 2 hides
            // the mark, and HidePolishRed later sends 3.
            if (1 == resultcode)
            {
                m_PolishRed.SetActive(true);
                PlayerCommonData.AskSetCommonCmand(E_COMMON_COMMAND.E_COMMAND_POLISH_EQUIP_GET_STATE, 2);
            }
            else if (2 == resultcode)
            {
                m_PolishRed.SetActive(true);
            }
            else
            {
                m_PolishRed.SetActive(false);
            }
        }
        else
        {
            m_PolishRed.SetActive(false);
        }
    }
	
    void OnDisable() 
	{
        m_Instance = null;
	}

    private void ShowWindow()
    {
        ShowTab();
    }

    // set first visual toggle as default
    public void SelecFirstVisualTab()
    {
        // Walks the grid's children in GetChildList order and switches to the first one active in
        // the hierarchy, using its object name. With no grid, no children or none active, the
        // current tab is left unchanged.
        if (null != m_tabBtnController
            && null != m_tabBtnController.GetComponent<UIGrid>())
        {
            List<Transform> listTrans = m_tabBtnController.GetComponent<UIGrid>().GetChildList();
            if (null != listTrans && listTrans.Count > 0)
            {
                foreach (Transform child in listTrans)
                {
                    if (child.gameObject.activeInHierarchy)
                    {
                        m_tabBtnController.ChangeTab(child.name);
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Show All Tab Buttons
    /// </summary>
    private void ShowTab()
    {
        // The refine button is always activated and selected when no tab was requested. Each later
        // block calls ChangeTab only when mEITabType names its own tab, so at most one switch
        // happens. If the requested tab is hidden, no switch happens at all.
        if (null != m_RefinTabButton)
        {
            m_RefinTabButton.gameObject.SetActive(true);
            if (CUR_TAB_TYPE.CUR_TAB_INVALID == GameManager.PlayerDataPool.mEITabType || 0 == (int)GameManager.PlayerDataPool.mEITabType)
            {
                m_tabBtnController.ChangeTab("tabRefine");
            }
        }

        // With no main player the level checks cannot run, so the remaining buttons keep whatever
        // active state they already had.
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        // Becomes true as soon as any button is hidden, so the grid is only re-laid out when a
        // button has been removed from view.
        bool bNeedRePosition = false;

        if (null != m_PerfusionTabButton)
        {
            // Each optional tab needs its config switch and a minimum level: perfusion 10, inherit
            // 15, level-up 40 and polish 166. The gem tab instead depends on
            // GemData.IsGemIndexLevelOpen(6, 0) and its config switch.
            if (GlobeVar._GameConfig.m_bOpenPerfusion && ObjManager.MainPlayer.Level >= 10)
            {
                m_PerfusionTabButton.gameObject.SetActive(true);
                if (GameManager.PlayerDataPool.mEITabType == CUR_TAB_TYPE.CUR_TAB_PERFUSION)
                {
                    m_tabBtnController.ChangeTab("tabPurfusion");
                }
            }
            else
            {
                m_PerfusionTabButton.gameObject.SetActive(false);
                bNeedRePosition = true;
            }
        }
        
        if (null != m_InheritTabButton)
        {
            if (GlobeVar._GameConfig.m_bOpenInherit && ObjManager.MainPlayer.Level >= 15)
            {
                m_InheritTabButton.gameObject.SetActive(true);
                if (GameManager.PlayerDataPool.mEITabType == CUR_TAB_TYPE.CUR_TAB_INHERIT)
                {
                    m_tabBtnController.ChangeTab("tabInherit");
                }
            }
            else
            {
                m_InheritTabButton.gameObject.SetActive(false);
                bNeedRePosition = true;
            }
        }

        if (null != m_LevelUpTabButton)
        {
            if (GlobeVar._GameConfig.m_bOpenEquipLevelUp && ObjManager.MainPlayer.Level >= 40)
            {
                m_LevelUpTabButton.gameObject.SetActive(true);
                if (GameManager.PlayerDataPool.mEITabType == CUR_TAB_TYPE.CUR_TAB_LEVELUP)
                {
                    m_tabBtnController.ChangeTab("tabLevelUp");
                }
            }
            else
            {
                m_LevelUpTabButton.gameObject.SetActive(false);
                bNeedRePosition = true;
            }
        }
        
        if (null != m_GemTabButton)
        {
            if (GemData.IsGemIndexLevelOpen(6, 0) && GlobeVar._GameConfig.m_bOpenGem)
            {
                m_GemTabButton.gameObject.SetActive(true);
                if (GameManager.PlayerDataPool.mEITabType == CUR_TAB_TYPE.CUR_TAB_GEM)
                {
                    m_tabBtnController.ChangeTab("tabGem");
                }
                // The gem red mark is refreshed only while the gem tab is shown.
                UpdateGemTabRed();
            }
            else
            {
                m_GemTabButton.gameObject.SetActive(false);
                bNeedRePosition = true;
            }
        }
        if (null != m_PolishTabButton)
        {
            if (GlobeVar._GameConfig.m_bOpenSamsara && ObjManager.MainPlayer.Level >= 166)
            {
                m_PolishTabButton.gameObject.SetActive(true);

                if (GameManager.PlayerDataPool.mEITabType == CUR_TAB_TYPE.CUR_TAB_POLISH)
                {
                    m_tabBtnController.ChangeTab("tabPolish");
                }
            }
            else
            {
                m_PolishTabButton.gameObject.SetActive(false);
                bNeedRePosition = true;
            }
        }

        if (bNeedRePosition)
        {
            // Lays the grid out again so the buttons that remain visible are rearranged after
            // others were deactivated.
            m_TabGrid.Reposition();
        }
    }

    public void OnClickClooseWindow()
    {
        UIManager.CloseUI(UIInfo.EquipIntensity);
    }

    /// <summary>
    /// Server Return Result
    /// </summary>
    public void EquipPolishResult(bool issuc, bool isdec, int new_level)
    {
        // Each server result is handed to its panel unchanged and is silently dropped when that
        // panel is not registered.
        if (null != Polish)
        {
            Polish.PolishResultRet(issuc, isdec, new_level);
        }
    }

    public void EquipRefineResult(int result, int datlevel)
    {
        if ( null != Refine )
        {
            Refine.RefineResultRet(result, datlevel);
        }
    }

    /// <summary>
    /// Server Return Result
    /// </summary>
    /// <param name="result"></param>
    /// <param name="datlevel"></param>
    public void EquipPerfusionResult(int result, int datlevel)
    {
        if ( null != Purfusion )
        {
            Purfusion.PerfusionResultRet(result, datlevel);
        }
    }
    /// <summary>
    /// item information from PlayerData.cs
    /// </summary>
    /// <param name="item"></param>
    /// <param name="isEquiped"></param>
    /// <param name="itemid"></param>
    public void UpdateInterfaceInfo(Item item, bool isEquiped, int itemid, bool isUpEquip, UInt64 oldguid)
    {
        // Routes the item change only to the panel of the current tab. The gem tab ignores it, and
        // an invalid or unknown tab does nothing.
        switch (m_curSelectedTab)
        {
            case CUR_TAB_TYPE.CUR_TAB_REFINE:
                if (null != Refine)
                {
                    Refine.UpdateItemInfo( item, isEquiped, isUpEquip );
                }
                break;
            case CUR_TAB_TYPE.CUR_TAB_PERFUSION:
                if (null != Purfusion)
                {
                    Purfusion.UpdateItemInfo(item, isEquiped, itemid, isUpEquip);
                }
                break;
            case CUR_TAB_TYPE.CUR_TAB_GEM:
                break;
            case CUR_TAB_TYPE.CUR_TAB_INHERIT:
                if ( null != EInherit )
                {
                    EInherit.UpdateItemInfo( item, isEquiped, isUpEquip );
                }
                // After an inherit change, the refine and polish panels are also re-initialised
                // through InitInfo, whichever of them is registered.
                if (null != Refine)
                {
                    Refine.InitInfo();
                }
                if (null != Polish)
                {
                    Polish.InitInfo();
                }
                break;
            case CUR_TAB_TYPE.CUR_TAB_LEVELUP:
                if (null != LevelUp)
                {
                    LevelUp.UpdateItemInfo(item, oldguid, isEquiped, isUpEquip);
                }
                // As with inherit, a level-up change re-initialises the refine and polish panels
                // as well.
                if (null != Refine)
                {
                    Refine.InitInfo();
                }
                if (null != Polish)
                {
                    Polish.InitInfo();
                }
                break;
            case CUR_TAB_TYPE.CUR_TAB_POLISH:
                if (null != Polish)
                {
                    Polish.UpdateItemInfo(item, isEquiped, isUpEquip);
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// POLISH and INVALID fall through to default and switch nothing. Choosing level-up also clears
    /// the polish red mark.
    /// </summary>
    public void SwitchTabBySelectItem(CUR_TAB_TYPE tabtype)
    {
        switch (tabtype)
        {
            case CUR_TAB_TYPE.CUR_TAB_REFINE:
                m_tabBtnController.ChangeTab("tabRefine");
                break;
            case CUR_TAB_TYPE.CUR_TAB_PERFUSION:
                m_tabBtnController.ChangeTab("tabPurfusion");
                break;
            case CUR_TAB_TYPE.CUR_TAB_GEM:
                m_tabBtnController.ChangeTab("tabGem");
                break;
            case CUR_TAB_TYPE.CUR_TAB_INHERIT:
                m_tabBtnController.ChangeTab("tabInherit");
                break;
            case CUR_TAB_TYPE.CUR_TAB_LEVELUP:
                m_tabBtnController.ChangeTab("tabLevelUp");
                HidePolishRed();
                break;
            default:
                break;
        }
    }

    public void HidePolishRed()
    {
        // Acts only while the mark is visible, so the server is sent state 3 once for each time
        // the mark is shown.
        if (m_PolishRed.activeSelf)
        {
            m_PolishRed.SetActive(false);
            PlayerCommonData.AskSetCommonCmand(E_COMMON_COMMAND.E_COMMAND_POLISH_EQUIP_GET_STATE, 3);
        }
    }

    public static void OnAfterOpenTab()
    {
        // Opens the window with ShowTabByType as the callback, and that callback clears the
        // requested tab type.
        UIManager.ShowUI(UIInfo.EquipIntensity, ShowTabByType);
    }

    /// <summary>
    /// reset mEITabType to CUR_TAB_INVALID after the window is opened
    /// </summary>
    /// <param name="bSuccess"></param>
    private static void ShowTabByType(bool bSuccess, object param)
    {
        // Because the request is cleared, the next ShowTab with no new request falls back to the
        // refine tab.
        GameManager.PlayerDataPool.mEITabType = CUR_TAB_TYPE.CUR_TAB_INVALID;
    }

    /// <summary>
    /// Update Refine Information For InteractiveRipcord
    /// </summary>
    public void UpdateEquipRefineHostData()
    {
        if (null == Refine)
            return;
        // Skips the update while the refine panel is inactive in the hierarchy.
        if (Refine.gameObject.activeInHierarchy)
        {
            Refine.UpdateLiveShowHostInfo();
        }
    }
    /// <summary>
    /// Set Refine Score For Refine Item
    /// </summary>
    public void UpRefineScore()
    {
        if (null != Refine)
        {
            Refine.SetRefineScore();
        }
    }
    /// <summary>
    /// Refine Lucky Var
    /// </summary>
    /// <param name="val"></param>
    public void UpRefineLuckyVal(int val)
    {
        if (null != Refine)
        {
            Refine.UpRefineLucky(val);
        }
    }
    /// <summary>
    /// Polish Exp
    /// </summary>
    public void UpPolishExp()
    {
        if (null != Polish)
        {
            Polish.UpExp();
        }
    }
    /// <summary>
    /// update red mark on main ui for gem
    /// </summary>
    public void UpdateGemTabRed()
    {
        // Shows or hides the gem tab mark using IsNeedGemTabRed. ShowTab calls this only when the
        // gem tab is visible.
        m_GemTabRed.gameObject.SetActive(IsNeedGemTabRed());
    }
    /// <summary>
    /// is need display red mark
    /// </summary>
    /// <returns></returns>
    public bool IsNeedGemTabRed()
    {
        // first logon game
        if (!PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_GEMSET_FIRST_CLICK))
        {
            return true;
        }
        // if open four slot result and not eat any gem
        // and not click the four slot yet
        if(GemData.IsGemIndexLevelOpen(6, 3) &&
            GemData.IsGemIndexAllEmpty(3) &&
            !PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_FIRST_CLICK_4SLOT_GEM))
        {
            // Also shows the mark when IsGemIndexLevelOpen(6, 3) is true, index 3 has no gems, and
            // the 4-slot first-click flag is still unset.
            return true;
        }

        // Reached once the first-click flag is set and the 4-slot condition fails, which hides the
        // mark.
        return false;
    }
    /// <summary>
    /// stop auto if flash
    /// </summary>
    public void StopAutoOp()
    {
        // Only the refine, perfusion and polish tabs have an auto mode stopped here, and each stop
        // call gets an empty string. Every other tab does nothing.
        switch (m_curSelectedTab)
        {
            case CUR_TAB_TYPE.CUR_TAB_REFINE:
                if ( null != Refine )
                {
                    Refine.StopAutoRefine(string.Empty);
                }
                break;
            case CUR_TAB_TYPE.CUR_TAB_PERFUSION:
                if ( null != Purfusion )
                {
                    Purfusion.StopAutoPerfusion(string.Empty);
                }
                break;
            case CUR_TAB_TYPE.CUR_TAB_POLISH:
                if (null != Polish)
                {
                    Polish.StopAutoPolish(string.Empty);
                }
                break;
            default:
                break;
        }
    }
}
