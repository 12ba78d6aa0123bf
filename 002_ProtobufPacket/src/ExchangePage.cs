/*
 * Fills one page of a UIGrid with at most eight shop entries, either exchange-shop table rows or
 * recharge-score goods, by cloning a prefab for each entry and handing it its data. Both Init
 * overloads work the same way: clear the grid, take the slice from index*8 up to index*8+8, cut
 * short at the list's end, skip any entry whose clone or item component is missing, then lay out
 * the grid once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.Item;
using Games.GlobeDefine;

public class ExchangePage : MonoBehaviour 
{ 
    public GameObject m_ExcItem = null;
    public UIGrid m_ItemGrid;

    public GameObject m_ScoreItem = null;

    public void Init( List<Games.Table.Tab_ExchangeShop> excinfo, int index ) 
    {
        if ( m_ItemGrid == null || index < 0 )
        {
            return;
        }
        Utils.CleanGrid( m_ItemGrid.gameObject );

        // The page index picks an eight-entry window: index 2 covers entries 16 to 23, and with 18
        // entries only 16 and 17 are built before the break. A page past the list's end leaves the
        // grid empty.
        for ( int i = index * 8; i < ( index + 1 ) * 8; i++ )
        {
            if ( i >= excinfo.Count )
            {
                break;
            }
            //由设计文件中读取的信息填充格子信息
            GameObject objItemUI = AssetManager.InstantiateObjToParent( m_ExcItem, m_ItemGrid.transform, i.ToString() );
            if ( objItemUI == null )
            {
                continue;
            }

            ExchangeItem excItem = objItemUI.GetComponent<ExchangeItem>();

            if ( excItem == null )
            {
                continue;
            }

            excItem.InitItem( excinfo[i] );
        }

        // Reposition runs only after every child has been added, so the layout happens once for
        // the whole page.
        m_ItemGrid.Reposition();
    }

    public void Init( List<RechargeScoreShopGoods> info, int index )
    {
        if ( m_ItemGrid == null || index < 0 )
        {
            return;
        }
        Utils.CleanGrid( m_ItemGrid.gameObject );

        // Same paging as the overload above, but this one clones m_ScoreItem and expects a
        // RechargeScoreShopItem component on it.
        for ( int i = index * 8; i < ( index + 1 ) * 8; i++ )
        {
            if ( i >= info.Count )
            {
                break;
            }
            //由设计文件中读取的信息填充格子信息
            GameObject objItemUI = AssetManager.InstantiateObjToParent( m_ScoreItem, m_ItemGrid.transform, i.ToString() );
            if ( objItemUI == null )
            {
                continue;
            }

            RechargeScoreShopItem excItem = objItemUI.GetComponent<RechargeScoreShopItem>();

            if ( excItem == null )
            {
                continue;
            }

            excItem.InitItem(info[i]);
        }

        m_ItemGrid.Reposition();
    }

}
