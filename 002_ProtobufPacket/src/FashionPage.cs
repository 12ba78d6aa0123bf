/*
 * Builds an eight-per-page grid of FashionItem tiles from a list of fashion ids. It also offers
 * helpers that go through every tile in the grid to clear the selection or refresh the colour
 * signs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Item;
using Games.Table;

//-----------------------------------------------------
//时装面板
//-----------------------------------------------------

public class FashionPage : MonoBehaviour 
{ 
	public GameObject m_FashionItem = null;
    public UIGrid m_ItemGrid;

    public void Init( List<int> fashioninfo, int index ) 
    {
        // Unlike the exchange page, this method has no guard for a missing grid or a negative
        // index.
        Utils.CleanGrid( m_ItemGrid.gameObject );

        // Page 1 covers the ids at positions 8 to 15.
        for ( int i = index * 8; i < ( index + 1 ) * 8; i++ )
        {
            if ( i >= fashioninfo.Count )
            {
                break;
            }

			//由设计文件中读取的信息填充格子信息
			GameObject fashionobj = AssetManager.InstantiateObjToParent(m_FashionItem, m_ItemGrid.transform, i.ToString());
			if(fashionobj == null)
			{
				continue;
			}

			FashionItem fashionitem = fashionobj.GetComponent<FashionItem>();
			if(fashionitem == null)
			{
				continue;
			}
			int nFashionId = fashioninfo[i];
			// Normal tiles show the worn and new markers and react to clicks.
			fashionitem.Init(nFashionId, FashionItem.ItemType.Normal);
		}

        m_ItemGrid.Reposition();
    }

	public void CleanChoose()
	{
		// By default GetComponentsInChildren returns only active tiles, so inactive ones are not
		// refreshed.
		FashionItem[] fashions = m_ItemGrid.GetComponentsInChildren<FashionItem>();
		if (fashions == null)
		{
			return;
		}
		for (int i = 0; i < fashions.Length;i++)
		{
			fashions[i].UpdateChoose(false);
		}
	}

	public void HandleFashionColor()
	{
		FashionItem[] fashions = m_ItemGrid.GetComponentsInChildren<FashionItem>();
		if (fashions == null)
		{
			return;
		}
		for (int i = 0; i < fashions.Length; i++)
		{
			fashions[i].UpdateColorSign();
		}
	}
}
