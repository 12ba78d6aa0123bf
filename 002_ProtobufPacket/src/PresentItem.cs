/*
 * Shows one bill as a present row by resolving the bill's goods id to a shop entry and that
 * entry's item id to a common item. A missing link at any step leaves the row and its stored bill
 * unchanged. Clicks pass the stored bill to the bill record window.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;


//投送物品项显示
public class PresentItem : MonoBehaviour
{
    public ItemSlotLogic m_ItemSlot;
    public UILabel m_NameLabel;
    public UILabel m_CountLabel;
    public GameObject m_BGNormal;
    public GameObject m_BGHighLight;

    Games.Present.Bill m_Bill;

    public ulong GetGuid()
    {
        // ulong.MaxValue stands for no bill being set.
        return m_Bill != null ? m_Bill.Guid : ulong.MaxValue;
    }

    public void Init(Games.Present.Bill bill)
    {
        if (bill == null || !bill.IsValid())
        {
            return;
        }

        Tab_YuanBaoShop tabaybs = TableManager.GetYuanBaoShopByID(bill.GoodsId, 0);
        if (null == tabaybs)
        {
            return;
        }

        Tab_CommonItem tabci = TableManager.GetCommonItemByID(tabaybs.ItemId, 0);
        if (tabci == null)
        {
            return;
        }

        // The slot shows the shop entry's stack, while the count label shows the bill's goods
        // count.
        m_ItemSlot.InitInfo_Item(tabaybs.ItemId, new ItemSlotLogic.OnClick(ItemSlotLogic.OnClickOpenTips), tabaybs.Stack.ToString(), true);
        m_NameLabel.text = tabci.Name;
        m_CountLabel.text = bill.GoodsCount.ToString();

        m_BGNormal.SetActive(true);
        m_BGHighLight.SetActive(false);

        // Stored only after all lookups succeed, so a failed init keeps any earlier bill.
        m_Bill = bill;
    }

    public void OnItemClick()
    {
        if (BillRecordWindow.Instance() != null)
        {
            BillRecordWindow.Instance().HandleBillPresentItemClick(m_Bill);
        }
    }

        public void SetItemChoose(bool choose)
    {
        m_BGNormal.SetActive(!choose);
        m_BGHighLight.SetActive(choose);
    }
}
