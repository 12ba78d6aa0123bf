/*
 * Opens a pop-up menu at a given position with one item per PopMenuItemInfo, and sizes its
 * background to fit. ShowMenu boxes the position and the list into a two-element List<object> for
 * UIManager, which passes it back to OnShowMenu once the panel is up. OnShowMenu relies on
 * m_Instance, which is set only while the panel is enabled.
 */
using UnityEngine;
using System.Collections.Generic;

public class PopMenuController : MonoBehaviour 
{
    static PopMenuController m_Instance = null;
    public static PopMenuController Instance()
    {
        return m_Instance;
    }

    public GameObject m_PopMenuItem;
    public Transform m_LocalTrans;
    public UISprite m_Background;
    public UIGrid m_ItemGrid;
    
    void OnEnable()
    {
        m_Instance = this;
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public static void ShowMenu(Vector3 destPos, List<PopMenuItemInfo> allInfo)
    {
        List<object> uiParam = new List<object>();
        uiParam.Add(destPos);
        uiParam.Add(allInfo);
        UIManager.ShowUI(UIInfo.PopMenu, OnShowMenu, uiParam);
    }

    static void OnShowMenu(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }
        if (null == m_Instance || null == m_Instance.m_LocalTrans)
        {
            return;
        }
        List<object> uiParam = param as List<object>;
        // Must be exactly the pair built by ShowMenu: the position first and the list second.
        if (uiParam == null || uiParam.Count != 2)
        {
            return;
        }

        Vector3 destPos = (Vector3)uiParam[0];
        m_Instance.m_LocalTrans.position = destPos;

        List<PopMenuItemInfo> allInfo = uiParam[1] as List<PopMenuItemInfo>;
        if (allInfo == null)
        {
            return;
        }

        if (null == m_Instance.m_ItemGrid || null == m_Instance.m_PopMenuItem || null == m_Instance.m_ItemGrid.transform)
        {
            return;
        }

        for (int i = 0; i != allInfo.Count; ++i)
        {
            // Each item is named by its index in the list.
            GameObject item = AssetManager.InstantiateObjToParent(m_Instance.m_PopMenuItem, m_Instance.m_ItemGrid.transform, i.ToString());
            if (item == null || item.GetComponent<PopMenuItem>() == null)
            {
                continue;
            }

            item.GetComponent<PopMenuItem>().Init(allInfo[i]);
        }

        m_Instance.m_ItemGrid.Reposition();
        
        int nPerLine = m_Instance.m_ItemGrid.maxPerLine;
        float fWidth = m_Instance.m_ItemGrid.cellWidth;
        float fHigh  = m_Instance.m_ItemGrid.cellHeight;
        if (nPerLine > 0 && null != m_Instance.m_Background)
        {
            // Width counts columns of nPerLine items, and height counts rows capped at nPerLine,
            // plus 8 of padding on each side. For example, 5 items with nPerLine 3 and 100x40
            // cells give a width of 100*2+16 = 216 and a height of 40*3+16 = 136. An empty list
            // gives a width of cellWidth+16 and a height of 16.
            m_Instance.m_Background.width = (int)(fWidth * ((allInfo.Count - 1) / nPerLine + 1)) + 16;
            m_Instance.m_Background.height = (int)(fHigh * (((allInfo.Count - 1) < nPerLine) ? allInfo.Count : nPerLine)) + 16;

            // Places the first cell half a cell plus the 8 of padding in from the top-left corner,
            // matching the background size above.
            m_Instance.m_ItemGrid.transform.localPosition = new Vector3(m_Instance.m_ItemGrid.cellWidth * 0.5f + 8f, -m_Instance.m_ItemGrid.cellHeight * 0.5f - 8f, 0.0f);
        }
    }

    public void OnCloseWindow()
    {
        UIManager.CloseUI(UIInfo.PopMenu);
    }
}
