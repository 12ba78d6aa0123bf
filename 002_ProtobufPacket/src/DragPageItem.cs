/*
 * Turns a press-and-drag on a page element into one page move on the nearest DragPageController
 * above it. OnPress records where and with which touch the press began, and OnDrag compares the
 * current touch position against it. Once the distance along an axis reaches ValidDragDis, OnDrag
 * calls the matching Move method, and m_bMove then blocks further moves until release. OnItemPress
 * and OnItemDrag let other scripts forward their own events here.
 */
using UnityEngine;

/// <summary>
/// 挂载在 DragPage的子页面的任意一个子节点上。如果子页面节点上有collider则废弃。
/// 需要自己处理item事件的，可以调用本脚本的OnItemPress，OnItemDrag来代理。
/// 
/// </summary>
public class DragPageItem : MonoBehaviour {
    public UIGrid m_ElemGrid;
    private const float ValidDragDis = 10f;
    Vector2 m_PressPos = new Vector2();
    /// <summary>
    /// -100 marks no active press, so drags from a touch whose press was not recorded are ignored.
    /// </summary>
    int m_TouchId = -100;
    bool m_bMove = false;
    DragPageController m_Controller;
    void Awake()
    {
        FindController();
    }

    void FindController()
    {
            m_Controller = NGUITools.FindInParents<DragPageController>(this.gameObject);
    }
	void OnPress (bool press) 
    {
        if (m_Controller == null) FindController();
        if(press)
        {
            if(UICamera.currentTouch != null)
            {
                m_PressPos = UICamera.currentTouch.pos;
                m_TouchId = UICamera.currentTouchID;
            }
        }
        else
        {
            m_TouchId = -100;
            m_bMove = false;
        }
	}
    public void OnItemPress(bool press)
    {
        OnPress(press);
    }

    void OnDrag(Vector2 delta)
    {
        if (m_bMove) return;
        if (m_Controller == null) return;
        if (UICamera.currentTouch == null) return;
        if (UICamera.currentTouchID != m_TouchId) return;
        Vector2 pos = UICamera.currentTouch.pos;
        if (pos.x - m_PressPos.x >= ValidDragDis)
        {
            m_Controller.MoveRight();
            m_bMove = true;
        }
        if (m_PressPos.x - pos.x >= ValidDragDis)
        {
            m_Controller.MoveLeft();
            m_bMove = true;
        }
        if (pos.y - m_PressPos.y >= ValidDragDis)
        {
            m_Controller.MoveUp();
            m_bMove = true;
        }
        if (m_PressPos.y - pos.y >= ValidDragDis)
        {
            m_Controller.MoveDown();
            m_bMove = true;
        }
    }
    public void OnItemDrag(Vector2 delta)
    {
        OnDrag(delta);
    }
}
