/*
 * Hosts the skill and talent tabs and decides which tab opens. On enable it shows the main tab
 * only when the player's level reaches the configured level, re-lays out the grid and refreshes
 * both red-dot markers. It then picks a tab in a fixed order: an active guide step first, then a
 * tab flagged for a red dot, then the tab chosen last time. OnTabChange is wired to the tab
 * controller in Awake and records each choice, so reopening returns to that tab. OpenFromShop
 * shows the window and switches tab in its callback based on a numeric source code.
 */
using Games.GlobeDefine;
using UnityEngine;

// ------------------------------------------
// 技能分页窗口
// ------------------------------------------
public class SkillRootLogic : UIControllerBase<SkillRootLogic>
{
    public TabController m_TabContronller;
    public GameObject m_SkillRedHot;
    public GameObject m_TalentRedHot;

    // 这是一个主tab，因为只有达到配置等级才开放，只在OnEnable里控制一下
    public GameObject m_MainTab;

    public UIGrid m_Gird;

    /// <summary>
    /// Holds the last selected tab name. It starts as "tabSkillInfo" and survives disable and
    /// enable, because only Awake and OnTabChange write it.
    /// </summary>
    string m_curTableName = string.Empty;

    public string StartTableName { get { return m_StartTableName; } set { m_StartTableName = value; } }
    private string m_StartTableName = string.Empty;

    // Use this for initialization
    void Awake()
    {
        SetInstance(this);

        // Each tab change reports back here, so m_curTableName follows the player's own choice.
        m_TabContronller.delTabChanged = this.OnTabChange;

        m_curTableName = "tabSkillInfo";
    }

    void OnEnable()
    {
        // Hidden first so it stays closed when there is no main player. Otherwise it is shown when
        // Level >= m_nOpenSwitchSkillLev; for example, level 30 against a configured 30 shows it.
        m_MainTab.SetActive(false);

        if (ObjManager.MainPlayer != null)
        {
            m_MainTab.SetActive(ObjManager.MainPlayer.Level >= GlobeVar._GameConfig.m_nOpenSwitchSkillLev);
        }

        m_Gird.gameObject.SetActive(true);
        // Repositioning after activation lets the grid re-lay out its children once the main tab's
        // visibility has changed.
        m_Gird.Reposition();

        UpdateSkillRedHot();
        UpdateTalentRedHot();

        // 新手引导部分
        if ((NewGuide.gType == GUIDE_TYPE.TYPE_SKILLADDPOINT && NewGuide.gStep == 3) ||
            (NewGuide.gType == GUIDE_TYPE.TYPE_SKILLADPOINT_2 && NewGuide.gStep == 3) ||
            (NewGuide.gType == GUIDE_TYPE.TYPE_SKILLADPOINT_3 && NewGuide.gStep == 3) ||
            (NewGuide.gType == GUIDE_TYPE.TYPE_SKILLADPOINT_4 && NewGuide.gStep == 3) )
        {
            // Step 3 of any of the four skill-point guides forces the skill tab. These guide
            // checks come before the red-dot checks, so a running guide always lands on the tab it
            // expects.
            m_TabContronller.ChangeTab("tabSkillInfo");
        }
        else if ((NewGuide.gType == GUIDE_TYPE.TYPE_TIANSHU && NewGuide.gStep == 3))
        {
            m_TabContronller.ChangeTab("tabTalent");
        }
        else
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.NeedShowSkillRedDot)
        {
            // With no guide step active, a red-dot flag decides the tab. Skill is checked first,
            // so when both tabs are flagged the skill tab opens.
            m_TabContronller.ChangeTab("tabSkillInfo");
        }
        else if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.NeedShowTalentRedDot)
        {
            m_TabContronller.ChangeTab("tabTalent");
        }
        else
        {
            // Otherwise the tab last chosen is reopened.
            m_TabContronller.ChangeTab(m_curTableName);
        }
    }

    public static void OpenFromShop(int nFromType)
    {
        // nFromType travels boxed in the param argument and reaches delOpenFromShop after the
        // window is shown.
        UIManager.ShowUI(UIInfo.SkillRoot, delOpenFromShop, nFromType);
    }

    // 
    //  从商店打开
    // 
    public static void delOpenFromShop(bool bSuccess, object param)
    {
        // param must be a boxed int, as OpenFromShop passes it. A value of 2 selects the skill
        // tab, 3 selects the talent tab, and any other value leaves whatever tab OnEnable chose.
        if (bSuccess && param != null)
        {
            int nFromType = (int)param;
            if (UIControllerBase<SkillRootLogic>.Instance() != null)
            {
                if (UIControllerBase<SkillRootLogic>.Instance().m_TabContronller != null)
                {
                    if (nFromType == 2)
                    {
                        UIControllerBase<SkillRootLogic>.Instance().m_TabContronller.ChangeTab("tabSkillInfo");
                    }
                    else if (nFromType == 3)
                    {
                        UIControllerBase<SkillRootLogic>.Instance().m_TabContronller.ChangeTab("tabTalent");
                    }
                }
            }
        }
    }

    /// <summary>
    /// The marker shows only when remaining skill points are above 0. With no data pool it stays
    /// hidden; UpdateTalentRedHot applies the same rule to talent points.
    /// </summary>
    public void UpdateSkillRedHot()
    {
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.SkillRemaimPoint > 0)
        {
            m_SkillRedHot.SetActive(true);
        }
        else
        {
            m_SkillRedHot.SetActive(false);
        }
    }
    public void UpdateTalentRedHot()
    {
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.TalentRemainPoint > 0)
        {
            m_TalentRedHot.SetActive(true);
        }
        else
        {
            m_TalentRedHot.SetActive(false);
        }
    }

    public void OnTabChange(TabButton _tabBt)
    {
        // The tab button's GameObject name is the key stored here. It must match the names passed
        // to ChangeTab, such as "tabTalent".
        if (_tabBt != null)
            m_curTableName = _tabBt.name;
    }

    void OnDisable()
    {
        // Runs on every disable, including when the window closes, so the skill-point guide nodes
        // are cleaned up however the window was left.
        NewGuideNode.CleanUp_SkillAddPoint();
    }

    // 关闭界面
    public void CloseWindow()
    {
        UIManager.CloseUI(UIInfo.SkillRoot);
    }
}
