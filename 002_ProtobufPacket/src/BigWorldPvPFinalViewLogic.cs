/*
 * Shows a paged list of group entries taken from the `RetInfo.MemAGuid` list held by the
 * `BigWorldPvPFinalLogic` controller. `OnEnable` rebuilds the item slots under the grid, hides
 * them, and draws page 1. The left and right page handlers move `m_nCurPage` and redraw through
 * `UpdateCurPageInfo`. Page size is the length of the slot array, and the page count is the member
 * count divided by it, rounded up.
 */
using System;
using UnityEngine;

public class BigWorldPvPFinalViewLogic : UIControllerBase<BigWorldPvPFinalViewLogic>
{
    private const int MAXITEM = 10;
    public UnityEngine.GameObject m_ResItemGameObj;
    public UIGrid m_Gird;
    public UILabel m_PageInfoLabel;
    public UIScrollView m_ScrollView;
    private int m_nCurPage = 0;
    public int CurPage
    {
        get { return m_nCurPage; }
        set { m_nCurPage = value; }
    }
    /// <summary>
    /// Slot array whose length (10) is the page size that `GetEachPageNum` returns; `OnEnable`
    /// fills it, and a slot stays null if its instantiation returned null.
    /// </summary>
    private BigWorldPvPFinalGroupItem[] m_ItemInfo = new BigWorldPvPFinalGroupItem[10];
    void Awake()
    {
        SetInstance(this);
    }

    void OnEnable()
    {
        Utils.CleanGrid(m_Gird.gameObject);

        for (int i = 0; i < MAXITEM; i++)
        {
            // Each slot instance is named after its index under the grid.
            UnityEngine.GameObject obj = AssetManager.InstantiateObjToParent(m_ResItemGameObj, m_Gird.transform, i.ToString());
            if (null != obj)
            {
                m_ItemInfo[i] = obj.GetComponent<BigWorldPvPFinalGroupItem>();
            }
        }
        
        // Hides the new slots and blanks the page label before the first draw.
        CleanUp();

        m_nCurPage = 1;
        UpdateCurPageInfo(true);
    }

    private int GetMaxPage()
    {
        if (GetEachPageNum() > 0 && UIControllerBase<BigWorldPvPFinalLogic>.Instance() != null && UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo != null )
        {
            // Example: 23 members with 10 per page gives 2.3, rounded up to 3 pages; 0 members
            // gives 0 pages.
            return Mathf.CeilToInt(UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo.MemAGuid.Count * 1.0f / GetEachPageNum());
        }

        return 0;
    }

    private int GetEachPageNum()
    {
        return m_ItemInfo.Length;
    }
    

    public void UpdateCurPageInfo(bool bNeedReposition)
    {
        if (UIControllerBase<BigWorldPvPFinalLogic>.Instance() != null && UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo != null )
        {
            // Index of the page's first entry, e.g. page 3 gives 20, so slots show entries 20 to
            // 29.
            int startNum = (m_nCurPage - 1) * GetEachPageNum();

            for (int i = 0; i < m_ItemInfo.Length; i++)
            {
                m_ItemInfo[i].gameObject.SetActive(false);
            }

            for (int i = 0; i < m_ItemInfo.Length; i++)
            {
                if (m_ItemInfo[i] == null)
                {
                    continue;
                }

                int index = i + startNum;
                // Slots past the end of the list stay hidden, e.g. 23 members on page 3 shows only
                // three slots.
                if (index < UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo.MemAGuid.Count)
                {
                    m_ItemInfo[i].InitInfo(BigWorldPvPFinalGroupItem.SHOWTYPE.TYPE_VIEW, index);
                    m_ItemInfo[i].gameObject.SetActive(true);
                }
            }
            // Lays out the shown slots again and returns the scroll view to its start for the new
            // page.
            if (bNeedReposition == true)
            {
                m_Gird.Reposition();
                m_ScrollView.DisableSpring();
                m_ScrollView.ResetPosition();
            }
        }

        // Written even when no `RetInfo` exists, in which case the page count shown is 0.
        m_PageInfoLabel.text = m_nCurPage + "/" + GetMaxPage();
    }

    private void CleanUp()
    {
        for (int i = 0; i < m_ItemInfo.Length; i++)
        {
            if (m_ItemInfo[i] == null)
            {
                continue;
            }

            m_ItemInfo[i].gameObject.SetActive(false);
        }

        m_PageInfoLabel.text = string.Empty;
    }

    public void ClickLeftPage()
    {
        // Paging left stops at page 1.
        if(m_nCurPage > 1)
        {
            m_nCurPage = m_nCurPage - 1;
            UpdateCurPageInfo(true);
        }
    }

    public void ClickRightPage()
    {
        // Paging right stops at the last page; with no data the maximum is 0, so the page never
        // moves.
        if ( m_nCurPage < GetMaxPage())
        {
            m_nCurPage = m_nCurPage + 1;
            UpdateCurPageInfo(true);
        }
    }
}
