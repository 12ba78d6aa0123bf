using UnityEngine;
using System;
using System.Collections.Generic;
using Module.Log;
using Games.Present;
using Games.Table;

/// <summary>
/// Lists gift or pay-request bills grouped by sender: the left grid holds one entry per sender, the
/// right grid holds that sender's bills. Selecting a sender selects their first bill.
/// </summary>
public class BillRecordWindow : MonoBehaviour
{
    public enum RecordType
    {
        Present,
        WaitPay,
    }

    public GameObject m_FriendItem;
    public GameObject m_GoodsItem;

    public UIGrid m_FriendGrid;
    public UIScrollView m_FriendScroll;

    public UIGrid m_GoodsGrid;
    public UIScrollView m_GoodsScroll;

    public GameObject m_PayBtn;
    public GameObject m_RefuseBtn;

    public GameObject m_ReceiveBtn;

    public GameObject m_MoneyInfo;
    public UILabel m_CostLabel;
    public UILabel m_OwnLabel;

    /// <summary>
    /// Chooses which record list every refresh reads. It is set in Show before UpdateFriendItem
    /// runs, so the refresh reads the right list.
    /// </summary>
    private RecordType m_RecordType = RecordType.Present;

    private UInt64 m_ChooseFriendGuid = Defines.InvalidGuid;
    private UInt64 m_ChooseBillGuid = Defines.InvalidGuid;

    /// <summary>
    /// Holds the active window only. OnDisable clears it, so callers get null while the window is
    /// hidden.
    /// </summary>
    private static BillRecordWindow m_Instance = null;
    public static BillRecordWindow Instance()
    {
        return m_Instance;
    }

   void OnEnable()
   {
        m_Instance = this;

        // Paired with the removal in OnDisable, so each enable adds exactly one handler.
        PlayerData.delegateMoneyChanged += UpdatePlayerMoney;
        UpdatePlayerMoney();
   }

   void OnDisable()
   {
       // Selections are cleared on hide so a reopened window never acts on a bill picked earlier.
       m_Instance = null;

       m_ChooseFriendGuid = Defines.InvalidGuid;
       m_ChooseBillGuid = Defines.InvalidGuid;

       PlayerData.delegateMoneyChanged -= UpdatePlayerMoney;
   }

    public void Show(RecordType type)
    {
        if (GameManager.PlayerDataPool.BillRecord == null)
        {
            return;
        }

        gameObject.SetActive(true);
        // buttons
        m_PayBtn.SetActive(type == RecordType.WaitPay);
        m_RefuseBtn.SetActive(type == RecordType.WaitPay);
        m_ReceiveBtn.SetActive(type == RecordType.Present);
        m_MoneyInfo.SetActive(type == RecordType.WaitPay);
        if (type == RecordType.WaitPay)
        {
            // Reset before the first bill is selected. If no bill has a valid table row, the label
            // stays at 0.
            m_CostLabel.text = "0";
        }

        m_RecordType = type;
        UpdateFriendItem();
    }

    /// <summary>
    /// Rebuilds the sender grid and then selects the first sender shown. If the list is null, the
    /// old items stay and nothing is selected.
    /// </summary>
    void UpdateFriendItem()
    {
        m_ChooseFriendGuid = Defines.InvalidGuid;

        List<Bill> list = null;
        if (m_RecordType == RecordType.Present)
        {
            list = GameManager.PlayerDataPool.BillRecord.PresentRecord;
        }
        else
        {
            list = GameManager.PlayerDataPool.BillRecord.WaitPayRecord;
        }

        if (list == null)
        {
            return;
        }

        Utils.CleanGrid(m_FriendGrid.gameObject);

        List<UInt64> guidList = new List<UInt64>();
        UInt64 firstguid = Defines.InvalidGuid;

        // A sender is recorded in guidList only after an item is built for them, so a failed
        // instantiate lets a later bill from the same sender try again.
        for (Int32 i = 0; i < list.Count; ++i)
        {
            if (!list[i].IsValid())
            {
                continue;
            }

            // 保证一个好友只显示一次
            if (guidList.Contains(list[i].SenderGuid))
            {
                continue;
            }

            // The item is named by list index, so names can skip numbers where bills were filtered
            // out.
            GameObject item = AssetManager.InstantiateObjToParent(m_FriendItem, m_FriendGrid.transform, i.ToString());
            if (item == null)
            {
                continue;
            }

            PresentFriendItem friend = item.GetComponent<PresentFriendItem>();
            if (friend == null)
            {
                continue;
            }

            // Only set after the item and its component exist, so the auto-selected sender always
            // has a visible entry.
            if (firstguid == Defines.InvalidGuid)
            {
                firstguid = list[i].SenderGuid;
            }

            // Known relations show full friend data; anyone else is shown from the name carried on
            // the bill.
            if (GameManager.PlayerDataPool.FriendList.RelationDataList.ContainsKey(list[i].SenderGuid))
            {
                friend.InitFriend(GameManager.PlayerDataPool.FriendList.RelationDataList[list[i].SenderGuid], PresentFriendItem.ItemType.Bill);
            }
            else
            {
                friend.InitStranger(list[i].SenderGuid, list[i].SenderName, PresentFriendItem.ItemType.Bill);
            }
            
            guidList.Add(list[i].SenderGuid);
        }

        m_FriendGrid.Reposition();
        m_FriendScroll.ResetPosition();

        if (firstguid != Defines.InvalidGuid)
        {
            HandleBillFriendItemClick(firstguid);
        }
    }

    void UpdatePlayerMoney()
    {
        m_OwnLabel.text = GameManager.PlayerDataPool.GetMoney_YuanBao().ToString();
    }

    /// <summary>
    /// Bills for the other record type are ignored. If nothing is selected, the whole grid is
    /// rebuilt. If the bill is from the selected sender, only that sender's bills are refreshed.
    /// Otherwise, one stranger entry is appended when needed.
    /// </summary>
    public void HandleNewBill(Bill bill, RecordType type)
    {
        if (m_RecordType != type)
        {
            return;
        }

        if (m_ChooseFriendGuid == Defines.InvalidGuid)
        {
            UpdateFriendItem();
        }
        else if (m_ChooseFriendGuid == bill.SenderGuid)
        {
            UpdatePresentItem();
        }
        else
        {
            PresentFriendItem[] items = m_FriendGrid.GetComponentsInChildren<PresentFriendItem>();
            if (items == null)
            {
                return;
            }

            for (Int32 i = 0; i < items.Length; ++i)
            {
                if (items[i].GetGuid() == bill.SenderGuid)
                {
                    return;
                }
            }

            // 好友中已经有此好友
            if (GameManager.PlayerDataPool.FriendList.RelationDataList.ContainsKey(bill.SenderGuid))
            {
                return;
            }

            // Named by the current item count, which keeps names unique among appended entries.
            GameObject item = AssetManager.InstantiateObjToParent(m_FriendItem, m_FriendGrid.transform, items.Length.ToString());
            if (item == null)
            {
                return;
            }

            PresentFriendItem friend = item.GetComponent<PresentFriendItem>();
            if (friend == null)
            {
                return;
            }

            // Appended items are not placed until the grid is next repositioned.
            friend.InitStranger(bill.SenderGuid, bill.SenderName, PresentFriendItem.ItemType.Bill);
        }
    }

    // 处理账单被领取或者被支付完成，被删除
    public void HandleDelBill(UInt64 guid, RecordType type)
    {
        if (m_RecordType != type)
        {
            return;
        }

        if (m_ChooseFriendGuid == Defines.InvalidGuid)
        {
            return;
        }

        // Only a deletion of a bill shown for the selected sender triggers a refresh; other
        // deletions are ignored.
        PresentItem[] wares = m_GoodsGrid.GetComponentsInChildren<PresentItem>();
        if (wares == null)
        {
            return;
        }

        for (Int32 i = 0; i < wares.Length; ++i)
        {
            if (wares[i].GetGuid() == guid)
            {
                // 1个账单，1个好友
                if (wares.Length == 1 && m_FriendGrid.GetComponentsInChildren<PresentFriendItem>().Length == 1)
                {
                    OnCloseClick();
                }
                // 多个账单
                else if (wares.Length > 1)
                {
                    UpdatePresentItem();
                }
                // 多个好友
                else
                {
                    UpdateFriendItem();
                }

                break;
            }
        }
    }

    public void HandleBillFriendItemClick(UInt64 friendguid)
    {
        // 设置选中状态
        PresentFriendItem[] items = m_FriendGrid.GetComponentsInChildren<PresentFriendItem>();
        if (items == null)
        {
            return;
        }

        for (Int32 i = 0; i < items.Length; ++i)
        {
            // The invalid-guid check keeps an empty item from being highlighted when the guid
            // passed is also invalid.
            if (items[i].GetGuid() == friendguid && items[i].GetGuid() != Defines.InvalidGuid)
            {
                items[i].SetItemChoose(true);
            }
            else
            {
                items[i].SetItemChoose(false);
            }
        }

        m_ChooseFriendGuid = friendguid;
        UpdatePresentItem();
    }

    /// <summary>
    /// Clears the bill selection first. If this sender has no valid bills left, the action buttons
    /// then show the "nothing selected" notice.
    /// </summary>
    void UpdatePresentItem()
    {
        m_ChooseBillGuid = Defines.InvalidGuid;

        List<Bill> list = null;
        if (m_RecordType == RecordType.Present)
        {
            list = GameManager.PlayerDataPool.BillRecord.PresentRecord;
        }
        else
        {
            list = GameManager.PlayerDataPool.BillRecord.WaitPayRecord;
        }

        if (list == null)
        {
            return;
        }

        Utils.CleanGrid(m_GoodsGrid.gameObject);

        Bill firstBill = null;

        for (Int32 i = 0; i < list.Count; ++i)
        {
            if (!list[i].IsValid())
            {
                continue;
            }

            if (list[i].SenderGuid != m_ChooseFriendGuid)
            {
                continue;
            }

            GameObject item = AssetManager.InstantiateObjToParent(m_GoodsItem, m_GoodsGrid.transform, i.ToString());
            if (item == null)
            {
                continue;
            }

            PresentItem good = item.GetComponent<PresentItem>();
            if (good == null)
            {
                continue;
            }

            good.Init(list[i]);

            if (firstBill == null)
            {
                firstBill = list[i];
            }
        }

        m_GoodsGrid.Reposition();
        m_GoodsScroll.ResetPosition();

        if (firstBill != null)
        {
            HandleBillPresentItemClick(firstBill);
        }
    }

    public void HandleBillPresentItemClick(Bill bill)
    {
        if (bill == null)
        {
            return;
        }

        // 设置选中状态
        PresentItem[] items = m_GoodsGrid.GetComponentsInChildren<PresentItem>();
        if(items == null)
        {
            return;
        }

        for (Int32 i = 0; i < items.Length; ++i)
        {
            if(items[i].GetGuid() == bill.Guid && items[i].GetGuid() != Defines.InvalidGuid)
            {
                items[i].SetItemChoose(true);
            }
            else
            {
                items[i].SetItemChoose(false);
            }
        }

        if (m_RecordType == RecordType.WaitPay)
        {
            Tab_YuanBaoShop tabShop = TableManager.GetYuanBaoShopByID(bill.GoodsId, 0);
            if(tabShop == null)
            {
                return;
            }

            // OnSale equal to 1 means the discount price applies. For example, a discount of 80
            // and a count of 3 shows a cost of 240.
            Int32 price = (tabShop.OnSale == 1 ? tabShop.Discount : tabShop.Price);
            m_CostLabel.text = (price * bill.GoodsCount).ToString();
        }

        // Set after the cost update. If the table row is missing, the method returns early and the
        // previous bill guid is kept.
        m_ChooseBillGuid = bill.Guid;
    }

    public void OnPayClick()
    {
        if (m_ChooseBillGuid == Defines.InvalidGuid)
        {
            Utils.CentreNotice(3958);
            return;
        }

        // Payment is sent only after confirmation. Refuse and Receive send immediately.
        MessageBoxController.OpenOKCancelBox(3961, -1, OnPayOK);
    }

    private void OnPayOK()
    {
        CG_WAITPAY_PAY_PAK packet = new CG_WAITPAY_PAY_PAK();

        packet.data.BillGuid = m_ChooseBillGuid;

        packet.SendPacket();
    }

    public void OnRefuseClick()
    {
        if (m_ChooseBillGuid == Defines.InvalidGuid)
        {
            Utils.CentreNotice(3958);
            return;
        }

        CG_WAITPAY_REFUSE_PAK packet = new CG_WAITPAY_REFUSE_PAK();

        packet.data.BillGuid = m_ChooseBillGuid;

        packet.SendPacket();
    }

    public void OnReceiveClick()
    {
        if (m_ChooseBillGuid == Defines.InvalidGuid)
        {
            Utils.CentreNotice(3957);
            return;
        }

        CG_PRESENT_RECEIVE_PAK packet = new CG_PRESENT_RECEIVE_PAK();

        packet.data.BillGuid = m_ChooseBillGuid;

        packet.SendPacket();
    }

    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }
}
