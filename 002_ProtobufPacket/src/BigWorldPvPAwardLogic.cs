/*
 * Switches a reward window between three tabs, each built from its own prefab under a shared
 * scroll view. Awake registers OnTabChange with the tab controller and Start shows the initial
 * tab. Each tab change maps the tab name to a type and calls FreshWindow. FreshWindow hides all
 * three cached instances and shows the current one, instantiating and caching it the first time.
 * It then resets the scroll view.
 */
using UnityEngine;

public class BigWorldPvPAwardLogic : MonoBehaviour {

    public GameObject objBWPPAwardGrid;
    public GameObject objBWPFAwardGrid;
    public GameObject objBWPHAwardGrid;
    public TabController tabController;
    public UIScrollView scrollViewRoot;

    private enum TabType
    {
        FINAL,
        PRE,
        ASSIST
    }
    /// <summary>
    /// Defaults to FINAL, the enum's first member, so Start shows the final reward tab before any
    /// tab event.
    /// </summary>
    private TabType m_curType;

    private GameObject m_preRewardCache;
    private GameObject m_assRewardCache;
    private GameObject m_finRewardCache;

	// Use this for initialization
	void Awake () 
    {
        tabController.delTabChanged = OnTabChange;
	}

    void Start()
    {
        FreshWindow();
    }
	
    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.TeamPKRewards);
    }

    void OnTabChange(TabButton curTab)
    {
        // A tab name that matches none of the three keeps the previous type, and FreshWindow just
        // shows that tab again.
        if (curTab.name == "FinalReward")
        {
            m_curType = TabType.FINAL;
        }
        else if (curTab.name == "LevelReward")
        {
            m_curType = TabType.PRE;
        }
        else if (curTab.name == "AssistReward")
        {
            m_curType = TabType.ASSIST;
        }
        FreshWindow();
    }

    private void FreshWindow()
    {
        if (null != m_preRewardCache)
        {
            m_preRewardCache.SetActive(false);
        }
        if (null != m_assRewardCache)
        {
            m_assRewardCache.SetActive(false);
        }
        if (null != m_finRewardCache)
        {
            m_finRewardCache.SetActive(false);
        }
        // Each prefab is instantiated at most once; later visits only reactivate the cached
        // object, so its contents are not rebuilt.
        if (m_curType == TabType.PRE)
        {
            if (null == m_preRewardCache)
            {
                GameObject objInsPre = AssetManager.InstantiateObjToParent(
                    objBWPPAwardGrid, scrollViewRoot.transform);
                if (null == objInsPre)
                {
                    // If instantiation fails, every tab stays hidden and the scroll view reset
                    // below is skipped.
                    return;
                }
                objInsPre.transform.localPosition = new Vector3(0,169,0);
                UIGrid[] innerGrids = objInsPre.GetComponentsInChildren<UIGrid>();
                for(int i=0; i < innerGrids.Length; i++)
                {
                    // Only this prefab has its nested grids flagged for repositioning.
                    innerGrids[i].repositionNow = true;
                }
                m_preRewardCache = objInsPre;
            }
            else
            {
                m_preRewardCache.SetActive(true);
            }
        }
        else if (m_curType == TabType.FINAL)
        {
            if (null == m_finRewardCache)
            {
                GameObject objInsFin = AssetManager.InstantiateObjToParent(
                    objBWPFAwardGrid, scrollViewRoot.transform);
                if (null == objInsFin)
                {
                    return;
                }
                objInsFin.transform.localPosition = new Vector3(0, 169, 0);
                m_finRewardCache = objInsFin;
            }
            else
            {
                m_finRewardCache.SetActive(true);
            }
        }
        else if (m_curType == TabType.ASSIST)
        {
            if (null == m_assRewardCache)
            {
                GameObject objInsAss = AssetManager.InstantiateObjToParent(
                    objBWPHAwardGrid, scrollViewRoot.transform);
                if (null == objInsAss)
                {
                    return;
                }
                objInsAss.transform.localPosition = new Vector3(0, 169, 0);
                m_assRewardCache = objInsAss;
            }
            else
            {
                m_assRewardCache.SetActive(true);
            }
        }
        // Spring motion is stopped before the position reset, so the newly shown tab does not keep
        // the previous tab's scroll movement.
        scrollViewRoot.DisableSpring();
        scrollViewRoot.ResetPosition();
    }
}
