/*
 * Edits the filter settings of a stall search and returns them to the window that opened it. Init
 * shows one StallFilterItem per non-negative filter ID listed in the stall view row for the
 * filter's uiindex. When the sub-class is unchanged, it reapplies the choices kept from the last
 * confirm. OnClickOK writes each visible item's result into the buffered filter, remembers the
 * choices per slot, and hands the filter to the buy or public window selected by the source ID.
 */
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class StallFilterPanel : MonoBehaviour
{
    /// <summary>
    /// Compared with the integer source ID passed to Init: 0 is the buy window and 1 is the public
    /// window.
    /// </summary>
    public enum FILTER_SOURCE
    {
        BUY_WIN,
        PUBLIC_WIN,
    }

    public StallFilterItem[] m_FilterItems;
    public GameObject m_SmallPanel;
    public GameObject m_BigPanel;

    private int m_SourceWindowID;
    private int m_MySubClassID;

    private StallData.StallLookFilter m_BufferFilter;

    /// <summary>
    /// Sub-class of the last confirmed filter, -1 until the first OK. The array holds one
    /// remembered choice per slot, with -1 meaning none.
    /// </summary>
    private int m_LastSubClassID = -1;
    private int[] m_LastFilterChooseData = new int[6];
            
    public void Init(int id, StallData.StallLookFilter filter)
    {
        m_SmallPanel.SetActive(false);
        m_BigPanel.SetActive(false);

        m_SourceWindowID = id;
        m_MySubClassID = filter.uiindex;
        m_BufferFilter = filter;

        // A different sub-class discards the remembered choices. Reopening the same sub-class
        // keeps them, even if the last open was closed without OK.
        if (m_LastSubClassID != m_MySubClassID)
        {
            for (int i = 0; i < m_LastFilterChooseData.Length; i++)
            {
                m_LastFilterChooseData[i] = -1;
            }
        }

        //clean
        for (int i = 0; i < m_FilterItems.Length; i++)
        {
            m_FilterItems[i].gameObject.SetActive(false);
        }

        int nCount = 0;
        Tab_StallView tb = TableManager.GetStallViewByID(m_MySubClassID, 0);
        if (tb != null)
        {
            for (int i = 0; i < tb.getFilterCount(); i++)
            {
                int nFilter = tb.GetFilterbyIndex(i);

                // Negative filter IDs are skipped and slots fill from the front. At most
                // m_FilterItems.Length filters show, and a slot number can differ from the table
                // index.
                if (nFilter >= 0 && nCount < m_FilterItems.Length)
                {
                    m_FilterItems[nCount].gameObject.SetActive(true);
                    m_FilterItems[nCount].Init(nFilter);

                    if (nCount < m_LastFilterChooseData.Length && m_LastFilterChooseData[nCount] >= 0)
                    {
                        m_FilterItems[nCount].ShowChoose(m_LastFilterChooseData[nCount]);
                    }

                    nCount++;
                }
            }
        }
    }

    public void OnClickOK()
    {
        // Records the sub-class so that the choices saved below are reused only for it.
        m_LastSubClassID = m_MySubClassID;

        for (int i = 0; i < m_FilterItems.Length; i++)
        {
            // Init activates only the first slots it fills, so slot i here is the same slot Init
            // restores into.
            if (m_FilterItems[i].gameObject.activeSelf)
            {
                int nFilter = -1;
                int nFilterData = -1;
                m_FilterItems[i].GetResult(out nFilter, out nFilterData);

                // Each active item's filter ID and chosen value are written into the buffered
                // filter before it is handed back.
                m_BufferFilter.ModifyByFilterID(nFilter, nFilterData);

                if (i < m_LastFilterChooseData.Length)
                {
                    m_LastFilterChooseData[i] = nFilterData;
                }
            }
        }

        if (m_SourceWindowID == (int)FILTER_SOURCE.BUY_WIN)
        {     
            if (StallWindowBuy.Instance() != null)
            {
                StallWindowBuy.Instance().SetFilter(m_BufferFilter);
            }
        }
        else if (m_SourceWindowID == (int)FILTER_SOURCE.PUBLIC_WIN)
        {
            if (StallWindowPublic.Instance() != null)
            {
                StallWindowPublic.Instance().SetFilter(m_BufferFilter);
            }
        }
        
        OnClickClose();
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }
}
