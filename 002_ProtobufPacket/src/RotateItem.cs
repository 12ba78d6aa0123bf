/*
 * Lets a pressed page drive its parent RotateController: the press position and touch ID are
 * recorded on press, and each drag event from that same touch compares the current point with the
 * press point.
 */
using UnityEngine;

/// <summary>
///  旋转组件项拖拽旋转
/// </summary>

public class RotateItem : MonoBehaviour
{
    private const float ValidDragDis = 10.0f;

    private RotateController m_Controller;
    private Transform m_Trans;
    private Vector2 m_PressPos = new Vector2(0, 0);
    /// <summary>
    /// -100 marks no active press, so drags from other touches are ignored after release.
    /// </summary>
    private int m_TouchId = -100;

    void Awake()
    {
        FindController();
    }

    void FindController()
    {
        m_Controller = NGUITools.FindInParents<RotateController>(gameObject);
    }

    void OnPress(bool press)
    {
        if(m_Controller == null )
        {
            FindController();
        }
        if(press)
        {
            if(UICamera.currentTouch != null )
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
        if(m_Controller == null)
        {
            return;
        }

        if(UICamera.currentTouch == null )
        {
            return;
        }
        // 忽略多点触控，中键滚轮等
        if(UICamera.currentTouchID != m_TouchId)
        {
            return;
        }

        Vector2 curPos = UICamera.currentTouch.pos;
        // Both x and y must grow by at least 10 to call RotatePositive, or both shrink by at least
        // 10 to call RotateNegative; repeated calls during one turn are ignored by the controller.
        if(curPos.x - m_PressPos.x >= ValidDragDis 
            && curPos.y - m_PressPos.y >= ValidDragDis)
        {
            m_Controller.RotatePositive();
        }
        if (m_PressPos.x - curPos.x >= ValidDragDis
            && m_PressPos.y - curPos.y >= ValidDragDis)
        {
            m_Controller.RotateNegative();
        }
    }
}
