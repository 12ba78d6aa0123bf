/*
 * Pages a set of child transforms horizontally or vertically, wrapping from the last page back to
 * the first. The current page sits at the origin and page i at (i - current) page sizes along x,
 * or (current - i) along y, so the next page lies to the right or below. Move calls go through
 * PlayMove, which either starts a timed slide that Update advances each frame or, with MoveEffect
 * off, jumps at once through MoveToPage. Both paths end by snapping all pages to that layout and
 * reporting the new page through delOnMoveOver.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 拖动翻页
/// </summary>
public class DragPageController : MonoBehaviour
{
    public enum MoveType
    {
        Horizontal = 0,
        Vertical = 1,
    }
    public delegate void OnMoveOver(GameObject curPage);
    public delegate void OnMoveStart(GameObject curPage);
    public bool MoveEffect
    {
        get { return m_MoveEffect; }
        set { m_MoveEffect = value; }
    }
    private bool m_MoveEffect = true;
    [HideInInspector]
    public DragPageController.OnMoveOver delOnMoveOver = null;	// function to call when moving over a object
    public DragPageController.OnMoveStart delOnMoveStart = null;	// function to call when a move starts

    public MoveType m_MoveType = MoveType.Horizontal;
    public float m_MoveSpeed = 500f;
    public float m_PageSize = 550f; 

    // privates
    private bool m_bFirst = true;
    /// <summary>
    /// List order defines page indices; the list is filled by AddPageItem or, on the first animated
    /// move, from DragPageItem components below this object.
    /// </summary>
    private List<Transform> m_ChildPages = new List<Transform>();
    int m_CurIndex = 0;
    bool m_bPlay = false;
    Vector3 m_PlayDirection = new Vector3();
    float m_PlayDis = 0f;
    void Awake()
    {
        // A UIGrid on the same object overrides m_PageSize with its cell size along the move axis.
        UIGrid g = GetComponent<UIGrid>();
        if(g != null)
        {
            if(m_MoveType == MoveType.Horizontal) m_PageSize = g.cellWidth;
            if(m_MoveType == MoveType.Vertical) m_PageSize = g.cellHeight;
        }
    }

    void Update()
    {
        if (!m_bPlay) return;
        if (m_ChildPages.Count <= 0) return;
        // m_PlayDis counts the distance slid in the current animation; the slide ends on the first
        // frame it reaches m_PageSize, which can overshoot by up to one frame's step.
        m_PlayDis += m_MoveSpeed * Time.deltaTime;
        for (int i = 0; i < m_ChildPages.Count;++i )
        {
            m_ChildPages[i].localPosition += m_PlayDirection * m_MoveSpeed * Time.deltaTime;
        }
        if (m_PlayDis >= m_PageSize)
        {
            m_bPlay = false;
            m_PlayDis = 0;
            // Sliding right or down brings the previous page into view, so the index falls by one
            // and wraps from 0 to Count - 1.
            if (m_PlayDirection == Vector3.right || m_PlayDirection == Vector3.down)
            {
                m_CurIndex -= 1;
                if (m_CurIndex < 0) m_CurIndex += m_ChildPages.Count;
                if (0 <= m_CurIndex && m_CurIndex < m_ChildPages.Count)
                {
                    // Snapping every page to the grid layout removes the last frame's overshoot.
                    m_ChildPages[m_CurIndex].localPosition = Vector3.zero;
                    for (int i = 0; i < m_ChildPages.Count; ++i)
                    {
                        m_ChildPages[i].localPosition = m_MoveType == MoveType.Horizontal ?
                            new Vector3((i - m_CurIndex) * m_PageSize, 0, 0) : new Vector3(0, ( m_CurIndex - i) * m_PageSize, 0);
                    }

                    MoveOver();
                }
            }
            // Sliding left or up shows the next page, with the index wrapping from Count - 1 back
            // to 0.
            if (m_PlayDirection == Vector3.left || m_PlayDirection == Vector3.up)
            {
                m_CurIndex += 1;
                if (m_CurIndex >= m_ChildPages.Count) m_CurIndex -= m_ChildPages.Count;
                if (0 <= m_CurIndex && m_CurIndex < m_ChildPages.Count)
                {
                    m_ChildPages[m_CurIndex].localPosition = Vector3.zero;
                    for (int i = 0; i < m_ChildPages.Count; ++i)
                    {
                        m_ChildPages[i].localPosition = m_MoveType == MoveType.Horizontal ? 
                            new Vector3((i - m_CurIndex) * m_PageSize, 0, 0) : new Vector3(0, (m_CurIndex-i ) * m_PageSize, 0);
                    }

                    MoveOver();
                }
            }
        }
    }

    public void MoveToPage(int nPage)
    {
        m_CurIndex = nPage;
        // Only one wrap is applied, so nPage must lie in -Count..2*Count-1; outside that range no
        // page is placed, no callback runs and m_CurIndex keeps the out-of-range value.
        if (m_CurIndex < 0) m_CurIndex += m_ChildPages.Count;
        if (m_CurIndex >= m_ChildPages.Count) m_CurIndex -= m_ChildPages.Count;
        if (0 <= m_CurIndex && m_CurIndex < m_ChildPages.Count)
        {
            m_ChildPages[m_CurIndex].localPosition = Vector3.zero;
            for (int i = 0; i < m_ChildPages.Count; ++i)
            {
                m_ChildPages[i].localPosition = m_MoveType == MoveType.Horizontal ? 
                    new Vector3((i - m_CurIndex) * m_PageSize, 0, 0) : new Vector3(0, (m_CurIndex- i ) * m_PageSize, 0);
            }
            MoveOver();
        }
    }
    public void MoveLeft()
    {
        if (m_MoveType == MoveType.Vertical) return;
        PlayMove(Vector3.left);
    }
    public void MoveRight()
    {
        if (m_MoveType == MoveType.Vertical) return;
        PlayMove(Vector3.right);
    }
    public void MoveUp()
    {
        if (m_MoveType == MoveType.Horizontal) return;
        PlayMove(Vector3.up);
    }
    public void MoveDown()
    {
        if (m_MoveType == MoveType.Horizontal) return;
        PlayMove(Vector3.down);
    }
    public void AddPageItem(Transform page)
    {
        m_ChildPages.Add(page);
    }
    public void ClearPageItem()
    {
        m_ChildPages.Clear();
        m_CurIndex = 0;
    }
    public GameObject GetPageItem(string szName)
    {
        for (int i = 0; i < m_ChildPages.Count; ++i)
        {
            if (m_ChildPages[i].name == szName)
            {
                return m_ChildPages[i].gameObject;
            }
        }
        return null;
    }
    void PlayMove(Vector3 direction)
    {
        // Requests made while a slide is running are dropped; there is no queue.
        if (m_bPlay) return;
        if (m_MoveEffect)
        {
            if (m_bFirst && m_ChildPages.Count == 0)
            {
                DragPageItem[] items = GetComponentsInChildren<DragPageItem>();
                m_ChildPages.Clear();
                for (int i = 0; i < items.Length; ++i )
                {
                    m_ChildPages.Add(items[i].transform);
                }
            }
            
            // With fewer than two pages there is nothing to slide to, and the auto-collection
            // above may run again on the next call.
            if (m_ChildPages.Count <= 1) return;
            // Wrap-around setup, e.g. 3 pages of 550 at index 0 sliding right: pages 1 and 2 move
            // from 550 and 1100 by -1650 to -1100 and -550, so page 2 sits just left of page 0 and
            // the slide reveals it; vertical mode shifts them upward by the same amount instead.
            if (m_CurIndex == 0)
            {
                if (direction == Vector3.right || direction == Vector3.down)
                {
                    float dis = m_ChildPages.Count * m_PageSize;
                    for (int i = 0; i < m_ChildPages.Count; ++i)
                    {
                        if (i != m_CurIndex)
                        {
                            m_ChildPages[i].localPosition -= m_MoveType == MoveType.Horizontal ? new Vector3(dis, 0, 0) : new Vector3(0,-dis, 0);
                        }
                    }
                }
            }
            // At the last page sliding left or up, the other pages are moved one full cycle ahead
            // so page 0 sits next in line.
            if (m_CurIndex == m_ChildPages.Count - 1)
            {
                if (direction == Vector3.left || direction == Vector3.up)
                {
                    float dis = m_ChildPages.Count * m_PageSize;
                    for (int i = 0; i < m_ChildPages.Count; ++i)
                    {
                        if (i != m_CurIndex)
                        {
                            m_ChildPages[i].localPosition += m_MoveType == MoveType.Horizontal ? new Vector3(dis, 0, 0) : new Vector3(0, -dis, 0);
                        }
                    }
                }
            }

            m_bPlay = true;
            m_PlayDirection = direction;
            m_bFirst = false;
            if (delOnMoveStart != null && (0 <= m_CurIndex && m_CurIndex < m_ChildPages.Count))
                delOnMoveStart(m_ChildPages[m_CurIndex].gameObject);
        }
        else
        {
            // Without the slide effect the list is not filled automatically, so pages must have
            // been added with AddPageItem.
            if (m_MoveType == MoveType.Horizontal)
            {
                if (direction == Vector3.left)
                    MoveToPage(m_CurIndex + 1);
                if (direction == Vector3.right)
                    MoveToPage(m_CurIndex - 1);
            }
            else
            {
                if (direction == Vector3.up)
                    MoveToPage(m_CurIndex + 1);
                if (direction == Vector3.down)
                    MoveToPage(m_CurIndex - 1);
            }
        }
    }

    void MoveOver()
    {
        if (delOnMoveOver != null && (0 <= m_CurIndex && m_CurIndex < m_ChildPages.Count))
            delOnMoveOver(m_ChildPages[m_CurIndex].gameObject);
    }
}
