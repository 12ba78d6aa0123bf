/*
 * Lists ground or air weddings from WeddingSceneData as portal cells, switched by the TabLand and
 * TabSky tabs. On enable it hooks OnChangeTab, selects TabLand, calls WeddingSceneData.AskForInfo
 * and shows zero counts; OnUpdateFromPacket later rebuilds the list and writes the real counts.
 * Instance() returns this object only while it is enabled.
 */
using UnityEngine;

public class WeddingRootLogic : MonoBehaviour {

    public TabController m_TabController;
    public WeddingPortalItem m_StandardItem;
    public UIGrid m_Grid;
    public bool m_bAir;
    public UILabel m_GroundText;
    public UILabel m_AirText;

    private static WeddingRootLogic m_Instance = null;
    public static WeddingRootLogic Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
        // The handler is set before ChangeTab so selecting TabLand can reach OnChangeTab.
        m_TabController.delTabChanged = new TabController.TabChangedDelegate(OnChangeTab);
        m_TabController.ChangeTab("TabLand");
        m_bAir = false;

        WeddingSceneData.AskForInfo();

        // Both count labels read 0 until OnUpdateFromPacket writes WeddingSceneData's counts.
        m_GroundText.text = StrDictionary.GetClientDictionaryString("#{5328}", new object[] { 0 });
        m_AirText.text = StrDictionary.GetClientDictionaryString("#{5328}", new object[] { 0 });
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public void OnChangeTab(TabButton tab)
    {
        // A tab name other than these two keeps the current m_bAir but still rebuilds the list.
        if (tab.name == "TabLand")
        {
            m_bAir = false;
        }
        else if (tab.name == "TabSky")
        {
            m_bAir = true;
        }
        UpdatePortal();
    }

    void UpdatePortal()
    {
        // The grid is emptied before rebuilding so rows never pile up across tab switches or
        // updates.
        Utils.CleanGrid(m_Grid.gameObject);
        if (m_bAir)
        {
            for (int i = 0; i < WeddingSceneData.AirWeddingData.Length; i++)
            {
                // Only valid entries get a cell, named by array index, so with entries 0 and 2
                // valid the cells are "0" and "2".
                if (WeddingSceneData.AirWeddingData[i].IsValid())
                {
					GameObject cell = AssetManager.InstantiateObjToParent(m_StandardItem.gameObject, m_Grid.gameObject.transform, i.ToString());
                    if (cell != null)
                    {
                        if (cell.GetComponent<WeddingPortalItem>() != null)
                        {
                            cell.GetComponent<WeddingPortalItem>().Init(WeddingSceneData.AirWeddingData[i]);
                        }
                        if (cell.GetComponent<TabButton>() != null)
                        {
                            // Each new cell starts unhighlighted.
                            cell.GetComponent<TabButton>().HighLightTab(false);
                        }
                    }
                }
            }
        }
        else
        {
            for (int i = 0; i < WeddingSceneData.GroundWeddingData.Length; i++)
            {
                if (WeddingSceneData.GroundWeddingData[i].IsValid())
                {
					GameObject cell = AssetManager.InstantiateObjToParent(m_StandardItem.gameObject, m_Grid.gameObject.transform, i.ToString());
                    if (cell != null)
                    {
                        if (cell.GetComponent<WeddingPortalItem>() != null)
                        {
                            cell.GetComponent<WeddingPortalItem>().Init(WeddingSceneData.GroundWeddingData[i]);
                        }
                        if (cell.GetComponent<TabButton>() != null)
                        {
                            cell.GetComponent<TabButton>().HighLightTab(false);
                        }
                    }
                }
            }
        }
        // Reposition lays out the cells created in whichever branch ran.
        m_Grid.Reposition();
    }

    public void OnUpdateFromPacket()
    {
        UpdatePortal();
        // The counts are passed as strings into dictionary entry 5328.
        m_GroundText.text = StrDictionary.GetClientDictionaryString("#{5328}", new object[] { WeddingSceneData.GroundWeddingCount.ToString() });
        m_AirText.text = StrDictionary.GetClientDictionaryString("#{5328}", new object[] { WeddingSceneData.AirWeddingCount.ToString() });
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.WeddingRoot);
    }
}
