/*
 * Fills one page of a mount grid. Init clears the grid, creates up to eight items from mountinfo
 * starting at index * 8, gives each its mount id, and repositions the grid once at the end.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.Item;
using Games.GlobeDefine;

public class MountPage : MonoBehaviour {
    public GameObject m_MountItem;
    public UIGrid m_ItemGrid;


    public void Init(List<Tab_MountBase> mountinfo, int index)
    {
        Utils.CleanGrid(m_ItemGrid.gameObject);

        // Page 2 covers list indexes 16 to 23, stopping early at the end of the list; child
        // objects are named by their list index.
        for (int i = index * 8; i < (index+1) * 8; i++)
        {
            if (i >= mountinfo.Count)
            {
                break;
            }

            GameObject childObject = AssetManager.InstantiateObjToParent(m_MountItem, m_ItemGrid.transform, i.ToString());
            if (childObject == null)
            {
                continue;
            }

            MountNewItem mountItem = childObject.GetComponent<MountNewItem>();
            if (mountItem == null)
            {
                continue;
            }

            int nMountId = mountinfo[i].Id;
            mountItem.SetDataById(nMountId);
        }

        m_ItemGrid.Reposition();
    }
}
