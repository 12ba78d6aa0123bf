/*
 * Does the same drag-to-page detection as DragPageItem, but for an Inspector-assigned
 * DragPageController and without a once-per-press latch.
 */
using UnityEngine;

/// <summary>
/// 盘点没有元素的空白页面
/// dragpage组件的子页面层级比较深的时候。在找不到相关事件的时候添加此脚本上去。非常有找不到“芳”的时候。
/// </summary>
public class EmptyPageDrag : MonoBehaviour {
    public DragPageController m_DragPage;
    private const float ValidDragDis = 10f;
    Vector2 m_PressPos = new Vector2();
    int m_TouchId = -100;
	void OnPress (bool press) 
    {
        if(press)
        {
            if (UICamera.currentTouch != null)
            {
                m_PressPos = UICamera.currentTouch.pos;
                m_TouchId = UICamera.currentTouchID;
            }
        }
        else
        {
            m_TouchId = -100;
        }
	}
    void OnDrag(Vector2 delta)
    {
        if (UICamera.currentTouch == null) return;
        if (UICamera.currentTouchID != m_TouchId) return;
        Vector2 pos = UICamera.currentTouch.pos;
        // Each drag event past the 10-unit threshold calls a Move method again; the controller
        // ignores calls during a slide, so a held drag can start another page once the slide ends.
        if (pos.x - m_PressPos.x >= ValidDragDis)
            m_DragPage.MoveRight();
        if (m_PressPos.x - pos.x >= ValidDragDis)
            m_DragPage.MoveLeft();
        if (pos.y - m_PressPos.y >= ValidDragDis)
            m_DragPage.MoveUp();
        if (m_PressPos.y - pos.y >= ValidDragDis)
            m_DragPage.MoveDown();
    }
}
