/*
 * One page of the chat emotion panel. Init lays out the element grid and shows the delete button
 * only for small emotions. The delete button forwards to the open ChatFunctionWindow.
 */
using UnityEngine;
using Games.GlobeDefine;

public class ChatEmotionPage : MonoBehaviour 
{
    public UIGrid m_ElemGrid;
    public GameObject m_DelBtn;

    public void Init(float cellWidth, float cellHeight, int maxPerLine, bool bBigEmotion)
    {
        m_ElemGrid.cellWidth = cellWidth;
        m_ElemGrid.cellHeight = cellHeight;
        m_ElemGrid.maxPerLine = maxPerLine;

        m_DelBtn.SetActive(!bBigEmotion);
    }

    public void CleanElemGrid()
    {
        Transform parent = m_ElemGrid.transform;  
        // The delete button is moved up to the grid's parent while CleanGrid runs, so it is not
        // among the grid's children, then placed back.
        m_DelBtn.transform.parent = parent.parent;
        Utils.CleanGrid(m_ElemGrid.gameObject);
        m_DelBtn.transform.parent = parent; 
    }

    public void OnDelEmotionClick()
    {
        if (null != ChatFunctionWindow.Instance())
        {
            ChatFunctionWindow.Instance().OnDelEmotionClick();
        }
    }
	
}
