/*
 * Pages through every bracket group of the big-world PvP final, ten rows at a time, in the fight
 * display mode. OnEnable rebuilds the ten row instances under the grid and starts at page 1. The
 * group count is the length of MemAGuid in the RetInfo packet of BigWorldPvPFinalLogic. For
 * example, 23 groups give ceil(23/10) = 3 pages, and page 3 starts at group index 20 and shows
 * three rows.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;

public class BigWorldPvPFinalFigtMathLogic : MonoBehaviour
{
    private const int MAXITEM = 10;

    public GameObject m_ResItemGameObj;
    public UIGrid m_Gird;
    public UILabel m_PageInfoLabel;
    public UIScrollView m_ScrollView;

    private int m_nCurPage = 0;

    /// <summary>
    /// A slot stays null when its instantiation fails. Every loop skips null slots, so a page can
    /// show fewer rows.
    /// </summary>
    private BigWorldPvPFinalGroupItem[] m_ItemInfo = new BigWorldPvPFinalGroupItem[MAXITEM];

    void OnEnable()
    {
        // Clears the grid before instantiating, so re-enabling the panel does not pile up
        // duplicate rows.
        Utils.CleanGrid(m_Gird.gameObject);
        for (int nIndex = 0; nIndex < MAXITEM; nIndex++)
        {
            GameObject obj = AssetManager.InstantiateObjToParent(m_ResItemGameObj, m_Gird.transform, nIndex.ToString());
            if (null != obj)
            {
                m_ItemInfo[nIndex] = obj.GetComponent<BigWorldPvPFinalGroupItem>();
            }
        }

        CleanUp();
        m_nCurPage = 1;
        UpdateCurPageInfo();
    }

    int GetMaxPage()
    {
        if ((GetEachPageNum() > 0)
            && (UIControllerBase<BigWorldPvPFinalLogic>.Instance() != null)
            && (UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo != null))
        {
            // With no groups this yields 0, so the label reads "1/0" and the right-page button
            // stays inert.
            return Mathf.CeilToInt(UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo.MemAGuid.Count * 1.0f / GetEachPageNum());
        }

        return 0;
    }

    int GetEachPageNum()
    {
        return m_ItemInfo.Length;
    }

    void UpdateCurPageInfo()
    {
        if ((UIControllerBase<BigWorldPvPFinalLogic>.Instance() != null)
            && (UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo != null))
        {
            // First group index on the current page, which is 1-based: page 2 starts at 10.
            int nBegin = (m_nCurPage - 1) * GetEachPageNum();
            for (int nIndex = 0; nIndex < m_ItemInfo.Length; nIndex++)
            {
                if (null == m_ItemInfo[nIndex])
                {
                    continue;
                }
                m_ItemInfo[nIndex].gameObject.SetActive(false);
            }

            for (int nIndex = 0; nIndex < m_ItemInfo.Length; nIndex++)
            {
                if (null == m_ItemInfo[nIndex])
                {
                    continue;
                }
                // Each row receives the absolute group index. Rows past the last group stay
                // hidden.
                int nCheckIndex = nIndex + nBegin;
                if (nCheckIndex < UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo.MemAGuid.Count)
                {
                    m_ItemInfo[nIndex].InitInfo(BigWorldPvPFinalGroupItem.SHOWTYPE.TYPE_FIGHT, nCheckIndex);
                    m_ItemInfo[nIndex].gameObject.SetActive(true);
                }
            }

            m_Gird.Reposition();

            // Snaps the scroll view back to the top of the new page without spring animation.
            m_ScrollView.DisableSpring();
            m_ScrollView.ResetPosition();
        }

        // Set even when no packet exists, so the page count always reflects the current data.
        m_PageInfoLabel.text = m_nCurPage + "/" + GetMaxPage();
    }

    void CleanUp()
    {
        for (int nIndex = 0; nIndex < m_ItemInfo.Length; nIndex++)
        {
            if (null == m_ItemInfo[nIndex])
            {
                continue;
            }
            m_ItemInfo[nIndex].gameObject.SetActive(false);
        }

        m_PageInfoLabel.text = string.Empty;
    }

    public void ClickLeftPage()
    {
        if (m_nCurPage > 1)
        {
            m_nCurPage--;
            UpdateCurPageInfo();
        }
    }

    public void ClickRightPage()
    {
        // GetMaxPage is rechecked on each click, so a packet with fewer groups caps paging
        // immediately.
        if (m_nCurPage < GetMaxPage())
        {
            m_nCurPage++;
            UpdateCurPageInfo();
        }
    }
}
