/*
 * Shows one owned item, piece of equipment or fellow in the player's own stall grid and reports
 * clicks to the owning StallWindowSell. Init clears the slot, stores the parent and the data, and
 * fills the icon, count and quality from the item table or, when no item is given, from the fellow
 * table. OnClickMyItem passes the item GUID and fellow GUID to the parent's OnClickBackPackItem,
 * using 0 for whichever is absent.
 */
using System;
using UnityEngine;

using Games.GlobeDefine;
using Games.LogicObj;
using Games.Item;
using Games.Table;

//我的摊位试图里的右边的3排10格。
public class StallSellMyItem : MonoBehaviour
{
    public UISprite m_MyItemIcon;
    public UISprite m_MyItemQuality;
    public UISprite m_MyItemChoice;
    public UILabel m_MyItemCount;

    /// <summary>
    /// Set by Init. Clicks do nothing while it is null.
    /// </summary>
    private StallWindowSell m_MyParent;
    // 道具 或者装备 或者摊位上已有装备 
    private Item m_MyItem;
    // 灵兽
    private Fellow m_MyFellow;


    private void CleanUp()
    {
        m_MyItemIcon.spriteName = "";
        m_MyItemQuality.spriteName = "";
        m_MyItemChoice.spriteName = "";
        m_MyItemCount.text = "";
    }

    //初始化初始化信息，防止界面显示数据错误
    public void Init(StallWindowSell ins, Item itemdata, Fellow fellowdata)
    {
        CleanUp();
        m_MyParent = ins;
        m_MyItem = itemdata;
        m_MyFellow = fellowdata;
        // An item wins over a fellow when both are passed. With both null the slot stays blank but
        // still forwards clicks with zero GUIDs.
        if (itemdata != null)
        {
            Tab_CommonItem FindItem = TableManager.GetCommonItemByID(itemdata.DataID, 0);
            if (FindItem != null)
            {
                Item.SetIcon(m_MyItemIcon, FindItem.Atlas, FindItem.Icon);
                SetCount(itemdata.StackCount);
                m_MyItemQuality.spriteName = itemdata.GetColorStr();
            }
        }
        else if (fellowdata != null)
        {
            Tab_FellowAttr FindFellow = TableManager.GetFellowAttrByID(fellowdata.DataId, 0);
            if (FindFellow != null)
            {
                Fellow.SetIcon(m_MyItemIcon, FindFellow.Atlas, FindFellow.Icon);
                // Fellows get no quality frame, and a count of 1 hides the count label.
                SetCount(1);
            }
        }
    }

    //设置物品的数量
    private void SetCount(int nValue)
    {
        // Counts of 1 or less hide the label instead of showing a number.
        if (nValue > 1)
        {
            m_MyItemCount.text = nValue.ToString();
            m_MyItemCount.gameObject.SetActive(true);
        }
        else
        {
            m_MyItemCount.gameObject.SetActive(false);
        }
    }

    // 点击物品，装备，宠物
    public void OnClickMyItem()
    {
        if (m_MyParent != null)
        {
            UInt64 itemGuid = 0;
            UInt64 fellowGuid = 0;
            if (m_MyItem != null)
            {
                itemGuid = m_MyItem.Guid;
            }
            if (m_MyFellow != null)
            {
                fellowGuid = m_MyFellow.Guid;
            }
            m_MyParent.OnClickBackPackItem(itemGuid, fellowGuid);
        }
    }
}
