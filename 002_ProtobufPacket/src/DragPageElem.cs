/*
 * Forwards NGUI press and drag events from a child element to the nearest DragPageItem among its
 * parents, so the page can be dragged by pressing its elements. The parent is looked up on enable
 * and looked up again on an event if it was not found before.
 */
using UnityEngine;

public class DragPageElem : MonoBehaviour
{
    private DragPageItem m_DragPage = null;

    void OnEnable()
    {
        FindDragPage();
    }

    private void FindDragPage()
    {
        m_DragPage = NGUITools.FindInParents<DragPageItem>(this.gameObject);
    }

    void OnPress(bool press)
    {
        if (m_DragPage == null)
        {
            FindDragPage();
        }
        if (m_DragPage != null)
        {
            m_DragPage.OnItemPress(press);
        }
    }

    void OnDrag(Vector2 delta)
    {
        if (m_DragPage == null)
        {
            FindDragPage();
        }
        if (m_DragPage != null)
        {
            m_DragPage.OnItemDrag(delta);
        }
    }
}
