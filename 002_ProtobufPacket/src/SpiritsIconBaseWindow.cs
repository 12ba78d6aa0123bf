/*
 * Pages a fixed set of icon slots across a list whose length and page size subclasses supply
 * through virtual hooks. OnEnable first calls onOnEnable, then sets the arrows, centres the
 * page-dot grid and redraws the current page. ShowPage hides the slots past the list end and hands
 * the [startIndex, endIndex) range to onShowPage for filling.
 */
using System.Collections.Generic;
using Games.Table;
using UnityEngine;

public class SpiritsIconBaseWindow : MonoBehaviour
{
    public GameObject[] spiritsIcons;

    public GameObject[] objPageItems;
    public GameObject[] objPageItemSelected;
    public GameObject objLeftArrow;
    public GameObject objRightArrow;
    public Transform transPageGrid;


    protected int m_curPage = 0;

    List<GameObject> listPageItem = new List<GameObject>();

    void OnEnable()
    {
        onOnEnable();

        objLeftArrow.SetActive(false);
        objRightArrow.SetActive(GetPageCount() > 1);
        // Moves the dot grid by 19.3 for each extra page: one page puts it at 77.2, three pages at
        // 38.6.
        transPageGrid.localPosition = new Vector3(77.2f - 19.3f * (GetPageCount() - 1), 0, 0);

        for (int i = objPageItems.Length - 1; i >= 0; --i)
        {
            // An empty list hides every page dot.
            objPageItems[i].gameObject.SetActive(getItemCount() == 0 ? false : i < GetPageCount());
        }
        ShowPage(m_curPage, false);
    }

    protected void ShowPage(int pageNum, bool bIgnoreSamePage = true)
    {
        // Out-of-range pages are ignored, and so is the current page unless bIgnoreSamePage is
        // false; OnEnable passes false to force a redraw.
        if (pageNum >= GetPageCount() || pageNum < 0 ||
            (bIgnoreSamePage
            && pageNum == m_curPage)
            )
        {
            return;
        }



        m_curPage = pageNum;


        if (GetPageCount() > 1)
        {
            objRightArrow.SetActive(pageNum < GetPageCount() - 1);
            objLeftArrow.SetActive(pageNum > 0);
        }

        for (int i = 0; i < objPageItemSelected.Length; i++)
        {
            objPageItemSelected[i].gameObject.SetActive(i == pageNum);
        }

        // The slice uses the number of icon slots, not getPageMax; with 8 slots, page 2 covers 16
        // to 24, capped at the item count.
        int startIndex = pageNum * spiritsIcons.Length;
        int endIndex = startIndex + spiritsIcons.Length;

        int totalCount = getItemCount();
        if (endIndex > totalCount) endIndex = totalCount;
        for (int i = 0; i < spiritsIcons.Length; i++)
        {

            int nSpiritsIndex = startIndex + i;
            if (nSpiritsIndex < endIndex)
            {
                spiritsIcons[i].gameObject.SetActive(true);
            }
            else
            {
                spiritsIcons[i].gameObject.SetActive(false);
            }
        }

        onShowPage(startIndex, endIndex);
    }

    int GetPageCount()
    {

        if (getPageMax() <= 0) return 1;
        // Rounds up: 17 items at 8 per page gives 3 pages. For 0 items, (0-1)/8 truncates to 0, so
        // the result is 1.
        return (getItemCount() - 1) / getPageMax() + 1;
    }


    public void OnIconClick(int spiritsID)
    {
        onIconClick(spiritsID);
    }

    public void OnClickLeftArrow()
    {
        ShowPage(m_curPage - 1);
    }
    public void OnClickRightArrow()
    {
        ShowPage(m_curPage + 1);
    }

    public virtual void onOnEnable()
    {

    }

    public virtual int getItemCount()
    {
        return 0;
    }

    public virtual int getPageMax()
    {
        return 10;
    }

    public virtual void onIconClick(int spiritsID)
    {

    }
    public virtual void onShowPage(int startIndex, int endIndex)
    {

    }

}
