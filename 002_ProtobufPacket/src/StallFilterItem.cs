/*
 * Represents one filter dropdown in the stall filter panel, backed by the rows TableManager
 * returns for a filter ID. Only rows with more than one parameter count as choices, and a choice's
 * value is its first parameter. Init picks the first such row as the default. A click opens a
 * small or big StallFilterItemWindow depending on the choice count, and OnConfirmFilterItem or
 * ShowChoose record the selection that GetResult hands back.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class StallFilterItem : MonoBehaviour
{
    /// <summary>
    /// Filters with up to this many choices use the small window; filters with more use the big
    /// one.
    /// </summary>
    const int FilterWindowLimit = 4;

    public UILabel m_FilterName;
    public UILabel m_ChooseName;
    public StallFilterItemWindow m_SmallPanel;
    public StallFilterItemWindow m_BigPanel;

    private int m_FilterID;
    private int m_FilterItemCount;

    /// <summary>
    /// Parameter 0 of the selected row; GetResult reports this value.
    /// </summary>
    private int m_ChooseData;
    private bool m_bFirstOne;

    public void Init(int nFilterID)
    {
        m_FilterName.text = string.Empty;
        m_ChooseName.text = string.Empty;

        m_FilterID = nFilterID;
        m_FilterItemCount = 0;
        m_bFirstOne = true;

        // A negative filter ID leaves both labels empty and the choice count at 0.
        if (m_FilterID >= 0)
        {
            List<Tab_StallFilter> tb = TableManager.GetStallFilterByID(m_FilterID);

            for (int i = 0; i < tb.Count; i++)
            {
                Tab_StallFilter tbItem = tb[i];

                if (tbItem != null && tbItem.getParamCount() > 1)
                {
                    // The filter name comes from the last usable row with a non-empty name.
                    if (tbItem.Name.Length > 0)
                    {
                        m_FilterName.text = tbItem.Name;
                    }

                    if (m_bFirstOne)
                    {
                        m_ChooseName.text = tbItem.Intro;
                        m_ChooseData = tbItem.GetParambyIndex(0);
                        m_bFirstOne = false;
                    }

                    m_FilterItemCount++;
                }
            }
        }
    }

    public void OnClickFilterItem()
    {
        if (m_FilterItemCount <= FilterWindowLimit)
        {
            m_SmallPanel.gameObject.SetActive(true);
            m_SmallPanel.Init(this, m_FilterID);
        }
        else
        {
            m_BigPanel.gameObject.SetActive(true);
            m_BigPanel.Init(this, m_FilterID);
        }
    }

    /// <summary>
    /// nIndex is a row index into the table list, the same index the window stored on each child,
    /// so hidden rows do not shift it. An out-of-range or unusable row leaves the choice unchanged.
    /// </summary>
    public void OnConfirmFilterItem(int nIndex)
    {
        List<Tab_StallFilter> tb = TableManager.GetStallFilterByID(m_FilterID);

        if (nIndex < tb.Count)
        {
            Tab_StallFilter tbItem = tb[nIndex];

            if (tbItem != null && tbItem.getParamCount() > 1)
            {
                m_ChooseName.text = tbItem.Intro;
                m_ChooseData = tbItem.GetParambyIndex(0);
            }
        }
    }

    public void GetResult(out int nFilter, out int nFilterData)
    {
        nFilter = m_FilterID;
        nFilterData = m_ChooseData;
    }

    /// <summary>
    /// Restores an earlier choice by value. If no row's first parameter matches, the default set by
    /// Init stays.
    /// </summary>
    public void ShowChoose(int chooseData)
    {
        List<Tab_StallFilter> tb = TableManager.GetStallFilterByID(m_FilterID);

        for (int i = 0; i < tb.Count; i++)
        {
            Tab_StallFilter tbItem = tb[i];

            if (tbItem != null && tbItem.getParamCount() > 1 && tbItem.GetParambyIndex(0) == chooseData)
            {
                m_ChooseName.text = tbItem.Intro;
                m_ChooseData = tbItem.GetParambyIndex(0);
            }
        }
    }
}
