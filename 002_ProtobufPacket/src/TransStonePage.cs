using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One page of the transformation stone window: shows its share of the stone list
/// (TransStoneWindow.ItemCount_PerPage stones, page by page) in its items; the rest are hidden.
/// </summary>
public class TransStonePage : MonoBehaviour
{
    public TransStoneItem[] m_Items;

    public void Init(List<int> transStoneList, int pageIndex)
    {
        for (int i = 0; i < m_Items.Length; i++)
        {
            int listIndex = pageIndex * TransStoneWindow.ItemCount_PerPage + i;
            if (i < TransStoneWindow.ItemCount_PerPage && listIndex < transStoneList.Count)
            {
                m_Items[i].gameObject.SetActive(true);
                m_Items[i].Init(transStoneList[listIndex]);
            }
            else
            {
                m_Items[i].gameObject.SetActive(false);
            }
        }
    }

    public void CleanChoose()
    {
        for (int i = 0; i < m_Items.Length; i++)
        {
            m_Items[i].UpdateChoose(false);
        }
    }
}
