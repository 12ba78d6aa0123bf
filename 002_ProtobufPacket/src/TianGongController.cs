/*
 * Root window with two tabs, collect and make, each backed by its own sub-page. Callers open it
 * through OpenTianGong, which writes the static StartTabName before UIManager shows the window;
 * OnEnable hooks the tab controller's delegates, switches to that tab once, then clears the name.
 * Each tab change sets m_curSelectedTab, and UpdateTabContent hides the other page, initialises
 * the selected one and shows it; the make tab is refused below level 32. The remaining update
 * methods forward stamina, material and interface refreshes to the sub-pages.
 */
using UnityEngine;
using Games.Item;
using Games.LogicObj;
using Games.GlobeDefine;


public class TianGongController : MonoBehaviour {

    private static TianGongController m_Instance = null;
    public TabController m_tabBtnController;                    // 界面tab管理

    public enum CUR_TAB_TYPE
    {
        CUR_TAB_INVALID = -1,
        CUR_TAB_COLLECT = 0,           
        CUR_TAB_MAKE = 1,           
    }

    /// <summary>
    /// Used and cleared by InitInfo; an empty string leaves the tab controller on its current tab.
    /// </summary>
    public static string StartTabName = "tabCollect";        // 第一次打开tab
    public LiveSkillCollect m_LiveSkillCollect;
    public LiveSkillMake m_LiveSkillMake;
    private CUR_TAB_TYPE m_curSelectedTab = CUR_TAB_TYPE.CUR_TAB_COLLECT;

    public static TianGongController Instance()
    {
        return m_Instance;
    }

    void Start()
    {
        // Unity calls Start after the first OnEnable, so this reset happens after the first
        // InitInfo has already used and cleared the name.
        StartTabName = "tabCollect";
    }
    void OnEnable()
    {
        m_Instance = this;

        InitInfo();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public void InitInfo()
    {
        // Assigning with = replaces any earlier handlers, so enabling the window repeatedly does
        // not stack them.
        m_tabBtnController.delTabChanged = new TabController.TabChangedDelegate(OnTabChanged);
        m_tabBtnController.delTabWillChange = new TabController.TabWillChangeDelegate(OnTabWillChange);

        if (StartTabName != string.Empty)
        {
            m_tabBtnController.ChangeTab(StartTabName);
            StartTabName = string.Empty;
        }
    }

    // UI页面改变
    public void OnTabChanged(TabButton tab)
    {
        if (tab.name == "tabCollect")
        {
            m_curSelectedTab = CUR_TAB_TYPE.CUR_TAB_COLLECT;
        }
        else if (tab.name == "tabMake")
        {
            m_curSelectedTab = CUR_TAB_TYPE.CUR_TAB_MAKE;
        }

        UpdateTabContent();
    }

    public bool OnTabWillChange(TabButton tab)
    {
        if (tab.name == "tabCollect")
        {
            m_curSelectedTab = CUR_TAB_TYPE.CUR_TAB_COLLECT;
        }
        else if (tab.name == "tabMake")
        {
            // Returning false refuses the switch: below level 32 a notice is shown and the current
            // tab stays. With no MainPlayer the check is skipped and the change is allowed.
            if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level < 32)
            {
                Utils.CentreNotice(4283);
                return false;
            }
            m_curSelectedTab = CUR_TAB_TYPE.CUR_TAB_MAKE;
        }
        UpdateTabContent();

        return true;
    }

    // 打开采集页面传入该参数
    public void UpdateTabContent(ECollectType cotype = ECollectType.ECOLLECT_NONE)
    {
        switch (m_curSelectedTab)
        {
            case CUR_TAB_TYPE.CUR_TAB_COLLECT:
                {
                    // The other page is hidden first, then the selected one is initialised and
                    // shown, so at most one page is active.
                    if(m_LiveSkillMake)
                        m_LiveSkillMake.gameObject.SetActive(false);

                    if (m_LiveSkillCollect == null)
                    {
                        LogModule.ErrorLog("tiangong collect page empty");
                        return;
                    }
                    m_LiveSkillCollect.InitInfo(cotype);
                    m_LiveSkillCollect.gameObject.SetActive(true);
                }
                break;
            case CUR_TAB_TYPE.CUR_TAB_MAKE:
                {
                    if(m_LiveSkillCollect)
                        m_LiveSkillCollect.gameObject.SetActive(false);
                    if (m_LiveSkillMake == null)
                    {
                        LogModule.ErrorLog("tiangong make page empty");
                        return;
                    }
                    m_LiveSkillMake.InitInfo();
                    m_LiveSkillMake.gameObject.SetActive(true);
                }
                break;

            default:
                break;
        }      
    }
    

    public void OnClickClooseWindow()
    {
        UIManager.CloseUI(UIInfo.TianGongRoot);
    }

    public void UpdateInterfaceInfo()
    {
        switch (m_curSelectedTab)
        {
            case CUR_TAB_TYPE.CUR_TAB_COLLECT:
                {
                    if (m_LiveSkillCollect != null)
                    {
                        m_LiveSkillCollect.UpdateCollectInfo();
                    }
                }
                break;

            case CUR_TAB_TYPE.CUR_TAB_MAKE:
                {
                    if (m_LiveSkillMake != null)
                    {
                        m_LiveSkillMake.UpdateMaketInfo();
                    }

                }
                break;
            default:
                break;
        }   
    }

    /// <summary>
    /// Both pages are refreshed whichever tab is selected.
    /// </summary>
    public void UpdateStamina()
    {   
        if (m_LiveSkillMake != null)
        {
            m_LiveSkillMake.UpStamina();
        }

        if (m_LiveSkillCollect != null)
        {
            m_LiveSkillCollect.UpStamina();
        }
    }

    /// <summary>
    /// Only the make page receives material updates.
    /// </summary>
    public void UpdateStufInfo(Item stuf, int itemid)
    {
        if (m_LiveSkillMake != null)
        {
            m_LiveSkillMake.UpStufInfo(stuf, itemid);
        }
    }

    public static void OpenTianGong(CUR_TAB_TYPE tabType, ECollectType coType = ECollectType.ECOLLECT_NONE)
    {
        // Without a collect type, the tab is chosen through StartTabName alone. With one, the
        // window always opens on the collect tab, and the type goes as the callback parameter for
        // OpenCollect to apply once the window has loaded.
        if (coType == ECollectType.ECOLLECT_NONE)
        {
            if (tabType == CUR_TAB_TYPE.CUR_TAB_COLLECT)
            {
                StartTabName = "tabCollect";
            }
            else if (tabType == CUR_TAB_TYPE.CUR_TAB_MAKE)
            {
                StartTabName = "tabMake";
            }
            UIManager.ShowUI(UIInfo.TianGongRoot, null, null);  
        }
        else
        {
            StartTabName = "tabCollect";
            UIManager.ShowUI(UIInfo.TianGongRoot, OpenCollect, (int)coType);
        }
    }

    public static void OpenCollect(bool bSuccess, object param)
    {
        if (Instance() != null)
        {
            int coType = -1;
            // The parameter is the boxed int from OpenTianGong, so ToString and TryParse give back
            // the same number, for example 2 becomes "2" and then 2.
            if (int.TryParse(param.ToString(), out coType))
            {
                Instance().UpdateTabContent((ECollectType)coType);
            }
        }
    }
}
