/*
 * Switches a panel between a look page, filtered to male or female, and a find page, driven by tab
 * changes. On enable it registers the static instance, hooks OnChangeTab into the tab controller
 * and then picks the first tab from the main player's SexType. Disable clears the instance, so
 * Instance() is null while the panel is closed.
 */
using UnityEngine;

public class LoveWallRootLogic : MonoBehaviour {

    private static LoveWallRootLogic m_Instance = null;
    public static LoveWallRootLogic Instance()
    {
        return m_Instance;
    }

    public static bool m_FirstOpen;
    public TabController m_TabController;
    public LoveWallLook m_LookPage;
    public LoveWallFind m_FindPage;
    public LoveWallApply m_ApplyPanel;
    public LoveWallCheck m_CheckPanel;
    public LoveWallItem m_StandardItem;

	// Use this for initialization
    void OnEnable()
    {
        m_Instance = this;
        m_FirstOpen = true;
        // The handler is assigned before ChangeTab below so the tab switch can reach OnChangeTab.
        m_TabController.delTabChanged = new TabController.TabChangedDelegate(OnChangeTab);

        if (ObjManager.MainPlayer != null)
        {
            // SexType 0 opens TabGirl and any other value opens TabBoy; with no main player no tab
            // is chosen here.
            if (ObjManager.MainPlayer.SexType == 0)
            {
                m_TabController.ChangeTab("TabGirl");
            }
            else
            {
                m_TabController.ChangeTab("TabBoy");
            }
        }
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public void OnChangeTab(TabButton tab)
    {
        // All four panels are hidden first so only the one for the new tab shows; an unknown tab
        // name leaves all hidden, and this method never turns on the apply or check panel.
        m_LookPage.gameObject.SetActive(false);
        m_FindPage.gameObject.SetActive(false);
        m_ApplyPanel.gameObject.SetActive(false);
        m_CheckPanel.gameObject.SetActive(false);

        if (tab.name == "TabBoy")
        {
            LoveWallLook.SetOpenSex(Games.GlobeDefine.SEXTYPE.MALE);
            m_LookPage.gameObject.SetActive(true);
        }
        else if (tab.name == "TabGirl")
        {
            LoveWallLook.SetOpenSex(Games.GlobeDefine.SEXTYPE.FEMALE);
            m_LookPage.gameObject.SetActive(true);
        }
        else if (tab.name == "TabFind")
        {
            m_FindPage.gameObject.SetActive(true);
        }
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.LoveWallRoot);
    }
}
