/*
 * Lists the usable choices of one filter as clickable children and passes the picked row back to
 * its StallFilterItem. Init rebuilds the grid from the filter table each time the window opens. A
 * child click calls OnClickFilterWindowChild, which forwards the row index and hides the window.
 */
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class StallFilterItemWindow : MonoBehaviour
{
    public TabController m_Tab;

    public UIGrid m_Grid;
    public StallFilterItemWindowChild m_StandardItem;

    private int m_FilterID;
    private StallFilterItem m_Inst;
    public UIScrollView m_ScrollView;

    public void Init(StallFilterItem ins, int nFilterID)
    {
        m_Inst = ins;
        m_FilterID = nFilterID;

        Utils.CleanGrid(m_Grid.gameObject);

        List<Tab_StallFilter> tb = TableManager.GetStallFilterByID(m_FilterID);

        for (int i = 0; i < tb.Count; i++)
        {
            Tab_StallFilter tbItem = tb[i];

            if (tbItem != null && tbItem.getParamCount() > 1)
            {
                // When the config flag is off, rows with Id 17 or 18 whose first parameter exceeds
                // GlobeVar.SAMSARA_1_MAX_LEVEL are not listed.
                if (!GlobeVar._GameConfig.m_bOpenSamsaraShow &&
                    (tbItem.Id == 17 || tbItem.Id == 18) &&
                    tbItem.GetParambyIndex(0) > GlobeVar.SAMSARA_1_MAX_LEVEL)
                {
                    continue;
                }

                // Each child is named and initialised with the table index i, not its grid
                // position. Hidden rows therefore leave gaps in the names, but OnConfirmFilterItem
                // still finds the right row.
                GameObject obj = AssetManager.InstantiateObjToParent(m_StandardItem.gameObject, m_Grid.gameObject.transform, i.ToString());

                if (obj != null)
                {
                    if (obj.GetComponent<StallFilterItemWindowChild>() != null)
                    {
                        obj.GetComponent<StallFilterItemWindowChild>().Init(this, tbItem.Intro, i);
                    }

                    if (obj.GetComponent<TabButton>() != null)
                    {
                        obj.GetComponent<TabButton>().HighLightTab(false);
                    }

                }
            }
        }

        // The new children are laid out first, and then the scroll view returns to its start
        // without the spring motion.
        m_Grid.Reposition();
        m_ScrollView.DisableSpring();
        m_ScrollView.ResetPosition();
    }

    public void OnClose()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// The chosen row reaches the owning filter item before the window hides; with no owner set, it
    /// only hides.
    /// </summary>
    public void OnClickFilterWindowChild(int nIndex)
    {
        if (m_Inst != null)
        {
            m_Inst.OnConfirmFilterItem(nIndex);
        }

        gameObject.SetActive(false);
    }
}
