/*
 * Runs the talisman window's tab strip. On Start it shows or hides tab buttons by the main
 * player's level and a config flag. It then wires the tab controller's change callback and opens a
 * starting tab taken from StartTabName or AutoPlayerData.BackTalismanPageIndex. Each tab change
 * maps the button name to MAGICWEAPON_TAB_TYPE and reapplies the two red-dot badges from
 * AutoPlayerData. A static instance, live between Awake and OnDestroy, lets other code reach the
 * open window: its handlers take result packets or codes, show centre notices for a zero code and
 * ask the per-page controllers to reload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Games.Item;
using Games.Chat;
using Games.LogicObj;
using Games.GlobeDefine;
using UnityEngine;

public class MagicWeaponController : MonoBehaviour
{
    public class MySort : IComparer
    {
        /// <summary>
        /// Unboxes both arguments as int and returns x minus y, e.g. 5 and 3 give 2, but 7 and 7
        /// give -1 rather than 0, so this comparer never reports two values as equal.
        /// </summary>
        public int Compare(System.Object x, System.Object y)
        {
            int result;

            result = (int)x - (int)y;

            if (result == 0)
            {
                result = -1;
            }

            return result;
        }
    }

    public enum MAGICWEAPON_TAB_TYPE
    {
        MAGIC_TAB_INVALID = -1,
        MAGIC_TAB_COLLECT = 0,
        MAGIC_TAB_JUQI = 1,
        MAGIC_TAB_MAKETOGETHER = 2,
        MAGIC_TAB_GUANMO = 3,
        MAGIC_TAB_BLOODREFINE = 4,
        MAGIC_TAB_INHERIT = 5,
        MAGIC_TAB_CASTVIGOUR = 6,
    }
    public TabController m_tabBtnController;

    private static MagicWeaponController m_instance;

    public UIGrid m_TabsGrid;

    public GameObject[] m_TabItems;
    public GameObject m_talismancastTab;

    public GameObject m_ZhuyuanRed;
    public GameObject m_JingjinRed;

    /// <summary>
    /// Caps the level-gating loop at six entries even when m_TabItems holds more objects.
    /// </summary>
    private const int TabItemsCount = 6;

    private MAGICWEAPON_TAB_TYPE m_curSelectedTab;
    /// <summary>
    /// Names a tab to open on the next start; InitMagicWeaponInfo reads it and clears it, so it
    /// affects only one opening.
    /// </summary>
    private static string m_StartTabName = string.Empty;
    public static string StartTabName
    {
        get
        {
            return MagicWeaponController.m_StartTabName;
        }
        set
        {
            MagicWeaponController.m_StartTabName = value;
        }
    }

    void Awake()
    {
        // Registers the live window so Instance() can return it.
        m_instance = this;
    }

    void OnDestroy()
    {
        // Clears the static reference, so Instance() returns null once the window is destroyed.
        m_instance = null;
    }

    void Start()
    {
        DealWithTabsGridItems();
        InitMagicWeaponInfo();
    }

    private void DealWithTabsGridItems()
    {
        int index = 0;
        // Without a main player no tab is touched and the grid is not repositioned.
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        // Stops at the smallest of three limits: six, the button count and the level table length;
        // buttons past that limit keep their current active state. Example: player level 30 with
        // an open level of 40 at index 2 hides that button.
        for (; (index < TabItemsCount) && (index < m_TabItems.Length) && (index < GlobeVar.TalismanTabsOpenLevel.Length); index++)
        {
            if (ObjManager.MainPlayer.Level >= GlobeVar.TalismanTabsOpenLevel[index])
            {
                m_TabItems[index].SetActive(true);
            }
            else
            {
                m_TabItems[index].SetActive(false);
            }
        }
        // The config flag hides the cast tab whatever the player's level is.
        if (GlobeVar._GameConfig.m_OpenTalismanCastVigour == false)
        {
            m_talismancastTab.SetActive(false);
        }
        // Lays the grid out again after the active states change.
        m_TabsGrid.Reposition();
    }
    /// <summary>
    /// 开一个可以在另一个脚本里调用到这个界面的方法
    /// </summary>
    public static MagicWeaponController Instance()
    {
        // Returns null before Awake and after OnDestroy, so callers must check it.
        return m_instance;
    }
    //---------------------界面初始化-----------------------------
    public void InitMagicWeaponInfo()
    {
        // Assigned before any ChangeTab call below, so a change that fires the delegate reaches
        // OnTabChanged.
        m_tabBtnController.delTabChanged = OnTabChanged;

        if (StartTabName != String.Empty)
        {
            m_tabBtnController.ChangeTab(StartTabName);

            // Cleared so a later opening is not forced to the same tab.
            m_StartTabName = String.Empty;
        }
        else
        {
            if (AutoPlayerData.BackTalismanPageIndex != -1)
            {
                // The numbers match MAGICWEAPON_TAB_TYPE values, e.g. 3 opens tabMagicGuanmo
                // (MAGIC_TAB_GUANMO = 3). A value of 0 or any unlisted value falls to default and
                // leaves the controller's current tab.
                switch (AutoPlayerData.BackTalismanPageIndex)
                {
                    case 3:
                        m_tabBtnController.ChangeTab("tabMagicGuanmo");
                        break;
                    case 5:
                        m_tabBtnController.ChangeTab("tabInherit");
                        break;
                    case 2:
                        m_tabBtnController.ChangeTab("tabMakeTogether");
                        break;
                    case 1:
                        m_tabBtnController.ChangeTab("tabJuqi");
                        break;
                    case 4:
                        m_tabBtnController.ChangeTab("tabBloodRefine");
                        break;
                    case 6:
                        m_tabBtnController.ChangeTab("tabCast");
                        break;
                    default:
                        break;
                }
            }
            // Reset whether or not a tab was opened, so a stale index cannot redirect a later
            // opening.
            AutoPlayerData.BackTalismanPageIndex = -1;
        }

        // Badges are applied here too, for the case where no tab change fires during setup.
        SetZhuyuanRed(AutoPlayerData.IsNeedShowZhuYuanRed);
        SetJingjinRed(AutoPlayerData.NeedShowJingJinRed);

    }

    public void OnRefreshOutlookList()
    {
        if (m_curSelectedTab == MAGICWEAPON_TAB_TYPE.MAGIC_TAB_COLLECT)
        {
        }
    }
    //---------------------Tab页切换-----------------------------
    public void OnTabChanged(TabButton tab)
    {
        // A name not listed below leaves m_curSelectedTab at its previous value but still
        // refreshes the badges.
        if (tab.name == "tabTuqian")
        {
            m_curSelectedTab = MAGICWEAPON_TAB_TYPE.MAGIC_TAB_COLLECT;
        }
        else if (tab.name == "tabJuqi")
        {
            m_curSelectedTab = MAGICWEAPON_TAB_TYPE.MAGIC_TAB_JUQI;
        }
        else if (tab.name == "tabMakeTogether")
        {
            m_curSelectedTab = MAGICWEAPON_TAB_TYPE.MAGIC_TAB_MAKETOGETHER;
        }
        else if (tab.name == "tabMagicGuanmo")
        {
            m_curSelectedTab = MAGICWEAPON_TAB_TYPE.MAGIC_TAB_GUANMO;
        }
        else if (tab.name == "tabBloodRefine")
        {
            m_curSelectedTab = MAGICWEAPON_TAB_TYPE.MAGIC_TAB_BLOODREFINE;
        }
        else if (tab.name == "tabInherit")
        {
            m_curSelectedTab = MAGICWEAPON_TAB_TYPE.MAGIC_TAB_INHERIT;
        }
        else if (tab.name == "tabCast")
        {
            m_curSelectedTab = MAGICWEAPON_TAB_TYPE.MAGIC_TAB_CASTVIGOUR;
            // Cleared before UpdateTabContent runs, so the badge hides as soon as the cast tab
            // opens.
            AutoPlayerData.IsNeedShowZhuYuanRed = false;
        }
        UpdateTabContent();
    }

    private void UpdateTabContent()
    {
        switch (m_curSelectedTab)
        {
            case MAGICWEAPON_TAB_TYPE.MAGIC_TAB_COLLECT:
                {

                }
                break;
            case MAGICWEAPON_TAB_TYPE.MAGIC_TAB_JUQI:
                {

                }
                break;
            case MAGICWEAPON_TAB_TYPE.MAGIC_TAB_MAKETOGETHER:
                {
                }
                break;
            case MAGICWEAPON_TAB_TYPE.MAGIC_TAB_GUANMO:
                {

                }
                break;
            case MAGICWEAPON_TAB_TYPE.MAGIC_TAB_BLOODREFINE:
                {

                }
                break;
            case MAGICWEAPON_TAB_TYPE.MAGIC_TAB_INHERIT:
                {

                }
                break;
            case MAGICWEAPON_TAB_TYPE.MAGIC_TAB_CASTVIGOUR:
                {

                }
                break;
            default:
                break;

        }
        // Runs after every tab change, so badge flags changed elsewhere show on the next switch.
        SetZhuyuanRed(AutoPlayerData.IsNeedShowZhuYuanRed);
        SetJingjinRed(AutoPlayerData.NeedShowJingJinRed);
    }
    public void OnClickClooseWindow() //关闭界面
    {
        UIManager.CloseUI(UIInfo.MagicWeapon);
    }
    public void OnJuqiFinish(ProtobufPacket.GC_TALISMAN_JUQI_RET pak)
    {
        // Only a zero result code shows notices. The level and exp notices are independent, e.g.
        // old level 4, new level 5 and exp 120 show both.
        if (pak.juqiRet == 0)
        {
            if (pak.juqiNewLevel > pak.juqiOldLevel)
            {
                Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{1701}", pak.juqiNewLevel), false);
            }
            if (pak.juqiExp > 0)
            {
                Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{1700}", pak.juqiExp), false);
            }
        }
    }
    public void OnGuanmoFinish(ProtobufPacket.GC_TALISMAN_GUANMO_RET pak)
    {
        if (pak.juqiRet == 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{1364}"), false);
        }
    }
    public void OnTalismanBloodRefineFinish(int bloodRet)//法宝染血回调
    {
        if (bloodRet == 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{3712}"), false);
            // The success notice shows even when the blood-refine page controller is absent; only
            // the page update is skipped.
            if (MagicBloodRefine.TalismanBloodController() != null)
            {
                MagicBloodRefine.TalismanBloodController().OnBloodRefineSuccess();
            }
        }
    }
    public void OnTalismanBloodWashFinish(int bloodWashRet, int washPosition)
    {
        // The notice needs both a zero code and a live blood-refine controller.
        if (bloodWashRet == 0 && MagicBloodRefine.TalismanBloodController() != null)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{3708}"), false);
        }
    }


    public void OnItemTalismanBloodRefineRefresh()//染血洗练刷新
    {
        if (MagicBloodRefine.TalismanBloodController() != null)
        {
            MagicBloodRefine.TalismanBloodController().InitInBloodInfo();
        }
    }

    public void OnRefreshJuqiWin()//法宝聚气刷新界面信息
    {
        if (TalismanJuqi.TalismanJuqiController() != null)
        {
            // Passes the item at equip-pack index 9, the same index MagicWeaponListItem reads for
            // its equipped marker.
            TalismanJuqi.TalismanJuqiController().InitJuqiInfo(GameManager.PlayerDataPool.EquipPack.GetItem(9));
        }
    }
    public void OnRefreshGuanmoWin()//法宝贯魔刷新界面信息
    {
        if (MagicGuanmo.TalismanGuanmoController() != null)
        {
            MagicGuanmo.TalismanGuanmoController().InitGuanmoInfo();
        }
    }
    public void OnInheritSuccess(ProtobufPacket.GC_TALISMAN_INHERIT_RET pak)//传承成功
    {
        if (pak.talismanInheritRet == 0)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{3763}"), false);
        }
    }
    public void OnRefreshInherit()//传承刷新
    {
        if (TalismanInherit.TalismanInheritController() != null)
        {
            TalismanInherit.TalismanInheritController().InitInheritInfo();
        }
    }
    //-----------------------------------------

    public void SetZhuyuanRed(bool bl)
    {
        // Toggles the badge object directly; callers pass the AutoPlayerData flags.
        m_ZhuyuanRed.SetActive(bl);
    }
    public void SetJingjinRed(bool bl)
    {
        m_JingjinRed.SetActive(bl);
    }
}
