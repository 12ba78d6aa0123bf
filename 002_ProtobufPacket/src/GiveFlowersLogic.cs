/*
 * Builds and drives a Unity panel for giving flowers to one target player, with six fixed slots:
 * three regular flowers and three Valentine flowers. InitGiveFlowerPanel records the target and
 * fills the grid from the m_FlowerItem template, and a slot's selection reaches ShowSelectItem
 * while the plus, minus and keyboard controls change the quantity through UpdateAddNum.
 * OnClickSendItem sends CG_SEND_FLOWER_PAK at once when the backpack holds enough, or prices the
 * shortfall and, on confirmation, sends a yuanbao shop purchase whose success reply
 * (OnBuyDaojuRet) then sends the flower packet. ClickProtection blocks further sends from the
 * moment a packet goes out until a reply clears it. The enabled instance is exposed through a
 * static accessor.
 */
using System;
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;
using Games;
using Games.Item;

public class GiveFlowersLogic : MonoBehaviour
{
    /// <summary>
    /// Passed to each slot as an int and sent back unchanged as the packet's flowertype.
    /// </summary>
    public enum SendFlowerType
    {
        FLOWER_FRIENDPOINT = 0,
        FLOWER_VALENTINE = 1, //情人节
    }

    /// <summary>
    /// Backpack data IDs; the six are consecutive with the Valentine ones highest, which the "&gt;=
    /// ValentineSmallFlowerID" tests in ShowSelectItem and UpdateAddNum depend on.
    /// </summary>
    private const int SmallFlowerID = 22200;
    private const int MidiumFlowerID = 22201;
    private const int BigFlowerID = 22202;

    private const int ValentineSmallFlowerID = 22203;
    private const int ValentineMidiumFlowerID = 22204;
    private const int ValentineBigFlowerID = 22205;

    /// <summary>
    /// Yuanbao shop goods IDs, paired one to one with the flower IDs by GetCostYuanbao.
    /// </summary>
    private const int SmallFlowerGoodsID = 187;
    private const int MidiumFlowerGoodsID = 188;
    private const int BigFlowerGoodsID = 189;

    private const int ValentineSmallFlowerGoodsID = 448;
    private const int ValentineMidiumFlowerGoodsID = 449;
    private const int ValentineBigFlowerGoodsID = 450;

    /// <summary>
    /// Bounds for the numeric keyboard; MAX also caps the plus button.
    /// </summary>
    private const int MIN_BUY_ITEMCOUNT = 1;
    private const int MAX_BUY_ITEMCOUNT = 999;

    public UIGrid m_ItemRoot;
    public GiveFlowersItem m_FlowerItem;
    public UILabel m_ItemDesCribe;
    public UILabel m_WillAddFriendPoint;
    public UILabel m_WillGiveNum;
    
    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so GetGiveFlowersLogicIns returns null while the
    /// panel is inactive.
    /// </summary>
    private static GiveFlowersLogic m_Instance = null;
    private GiveFlowersItem m_CurSelectedItem = null;
    /// <summary>
    /// UInt64.MaxValue until InitGiveFlowerPanel supplies the real target.
    /// </summary>
    private ulong m_TargetGuid = System.UInt64.MaxValue;
    private string m_TargetName = string.Empty;
    private int m_WillGiveFlowerNum = 1;
    /// <summary>
    /// Set true once a send or buy packet goes out; OnClickSendItem returns early while it is set.
    /// Cleared by OnSendItemRet, by a failed OnBuyDaojuRet, and on enable or disable.
    /// </summary>
    private bool ClickProtection = false;
    /// <summary>
    /// This field, m_WillBuyGoodsId and m_needBuyGoodCount are written by GetCostYuanbao and read
    /// later by DoUseYuanBaoSend when the confirm box's OK fires.
    /// </summary>
    private int m_WillCostYuanBao = 0;
    private int m_WillBuyGoodsId = 0;

    private int m_needBuyGoodCount = 0;

    public static GiveFlowersLogic GetGiveFlowersLogicIns()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
        // Reopening the panel clears protection left over from a previous send that got no reply.
        ClickProtection = false;
    }

    void OnDisable()
    {
        m_Instance = null;
        ClickProtection = false;
    }

    /// <summary>
    /// Resets the quantity to 1 before rebuilding the grid; the current selection is not cleared,
    /// so the friend-point label is refreshed only if a selection is still held.
    /// </summary>
    public void InitGiveFlowerPanel(ulong targetGuid,string targetName)
    {
        m_TargetGuid = targetGuid;
        m_TargetName = targetName;
        m_WillGiveFlowerNum = 1;
        UpdateAddNum();
        ShowGridItems();
    }

    /// <summary>
    /// Does nothing if the backpack is not loaded. Slots are created even for flowers the player
    /// owns none of, named "1" to "6" in display order, each given its owned count, its flower type
    /// and this panel.
    /// </summary>
    void ShowGridItems()
    {
        if (GameManager.PlayerDataPool.BackPack == null)
        {
            return;
        }
        // Removes existing children so repeated initialisation does not stack duplicate slots.
        Utils.CleanGrid(m_ItemRoot.gameObject);

        int smallFlowerCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(SmallFlowerID);
        GameObject smallItemObj = AssetManager.InstantiateObjToParent(m_FlowerItem.gameObject, m_ItemRoot.gameObject.transform, 1.ToString());
        if (smallItemObj != null)
        {
            GiveFlowersItem item = smallItemObj.GetComponent<GiveFlowersItem>();
            if (item != null)
            {
                item.InitItem(SmallFlowerID, smallFlowerCount, (int)SendFlowerType.FLOWER_FRIENDPOINT, this);
            }
        }

        int mediumFlowerCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(MidiumFlowerID);
        GameObject mediumItemObj = AssetManager.InstantiateObjToParent(m_FlowerItem.gameObject, m_ItemRoot.gameObject.transform, 2.ToString());
        if (mediumItemObj != null)
        {
            GiveFlowersItem item = mediumItemObj.GetComponent<GiveFlowersItem>();
            if (item != null)
            {
                item.InitItem(MidiumFlowerID, mediumFlowerCount, (int)SendFlowerType.FLOWER_FRIENDPOINT, this);
            }
        }

        int bigFlowerCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(BigFlowerID);
        GameObject bigItemObj = AssetManager.InstantiateObjToParent(m_FlowerItem.gameObject, m_ItemRoot.gameObject.transform, 3.ToString());

        if (bigItemObj != null)
        {
            GiveFlowersItem item = bigItemObj.GetComponent<GiveFlowersItem>();
            if (item != null)
            {
                item.InitItem(BigFlowerID, bigFlowerCount, (int)SendFlowerType.FLOWER_FRIENDPOINT, this);
            }
        }

        //情人节
        int ValentineSmallFlowerCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(ValentineSmallFlowerID);
        GameObject valentineSmallItemObj = AssetManager.InstantiateObjToParent(m_FlowerItem.gameObject, m_ItemRoot.gameObject.transform, 4.ToString());
        if (valentineSmallItemObj != null)
        {
            GiveFlowersItem item = valentineSmallItemObj.GetComponent<GiveFlowersItem>();
            if (item != null)
            {
                item.InitItem(ValentineSmallFlowerID, ValentineSmallFlowerCount, (int)SendFlowerType.FLOWER_VALENTINE, this);
            }
        }

        int ValentineMediumFlowerCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(ValentineMidiumFlowerID);
        GameObject valentineMediumItemObj = AssetManager.InstantiateObjToParent(m_FlowerItem.gameObject, m_ItemRoot.gameObject.transform, 5.ToString());
        if (valentineMediumItemObj != null)
        {
            GiveFlowersItem item = valentineMediumItemObj.GetComponent<GiveFlowersItem>();
            if (item != null)
            {
                item.InitItem(ValentineMidiumFlowerID, ValentineMediumFlowerCount, (int)SendFlowerType.FLOWER_VALENTINE, this);
            }
        }

        int ValentineBigFlowerCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(ValentineBigFlowerID);
        GameObject valentineBigItemObj = AssetManager.InstantiateObjToParent(m_FlowerItem.gameObject, m_ItemRoot.gameObject.transform, 6.ToString());
        if (valentineBigItemObj != null)
        {
            GiveFlowersItem item = valentineBigItemObj.GetComponent<GiveFlowersItem>();
            if (item != null)
            {
                item.InitItem(ValentineBigFlowerID, ValentineBigFlowerCount, (int)SendFlowerType.FLOWER_VALENTINE, this);
            }
        }

        // Lays out the newly added children in the grid.
        m_ItemRoot.Reposition();
    }

    /// <summary>
    /// Ignores a null item entirely. Otherwise it moves the selection mark from the previous slot
    /// to the new one and shows the gain as UseParamA times the quantity: UseParamA 10 with
    /// quantity 3 shows 30. Without a usable-item row the regular text is shown with 0.
    /// </summary>
    public void ShowSelectItem(Item item, GiveFlowersItem selectItem)
    {
        if (item == null)
        {
            return;
        }
        if (m_CurSelectedItem != null)
        {
            m_CurSelectedItem.SetItemUnSelected(false);
        }
        m_CurSelectedItem = selectItem;
        if (m_CurSelectedItem != null)
        {
            m_CurSelectedItem.SetItemUnSelected(true);
        }
        m_ItemDesCribe.text = item.GetDesc();

        Tab_UsableItem itemUse = TableManager.GetUsableItemByID(item.DataID, 0);
        if (itemUse != null)
        {
            string strParam = string.Empty;
            // IDs at or above the first Valentine flower pick the Valentine text key.
            if (item.DataID >= ValentineSmallFlowerID)
            {
                strParam = "#{7578}";
            }
            else
            {
                strParam = "#{4611}";
            }
            m_WillAddFriendPoint.text = StrDictionary.GetClientDictionaryString(strParam, m_TargetName, itemUse.UseParamA * m_WillGiveFlowerNum);
        }
        else
        {
            m_WillAddFriendPoint.text = StrDictionary.GetClientDictionaryString("#{4611}", m_TargetName, 0);
        }
    }

    public void OnClickAddBtn()
    {
        // Clamped at 999; there is no check against the owned count, because OnClickSendItem buys
        // any shortfall.
        m_WillGiveFlowerNum += 1;
        if (m_WillGiveFlowerNum > MAX_BUY_ITEMCOUNT)
        {
            m_WillGiveFlowerNum = MAX_BUY_ITEMCOUNT;
        }
        UpdateAddNum();
    }

    public void OnClickReduceBtn()
    {
        // Clamped at 0, so a quantity of 0 can be reached; OnClickSendItem rejects it with a
        // notice.
        m_WillGiveFlowerNum -= 1;
        if (m_WillGiveFlowerNum < 0)
        {
            m_WillGiveFlowerNum = 0;
        }
        UpdateAddNum();
    }

    /// <summary>
    /// Updates the count label even with nothing selected, then repeats ShowSelectItem's
    /// friend-point text using the selected slot's ID.
    /// </summary>
    void UpdateAddNum()
    {
        m_WillGiveNum.text = m_WillGiveFlowerNum.ToString();
        if (m_CurSelectedItem == null)
        {
            return;
        }
        Tab_UsableItem itemUse = TableManager.GetUsableItemByID(m_CurSelectedItem.GetCurSelectedItemId(), 0);
        if (itemUse != null)
        {
            string strParam = string.Empty;
            if (m_CurSelectedItem.GetCurSelectedItemId() >= ValentineSmallFlowerID)
            {
                strParam = "#{7578}";
            }
            else
            {
                strParam = "#{4611}";
            }
            m_WillAddFriendPoint.text = StrDictionary.GetClientDictionaryString(strParam, m_TargetName, itemUse.UseParamA * m_WillGiveFlowerNum);
        }
        else
        {
            m_WillAddFriendPoint.text = StrDictionary.GetClientDictionaryString("#{4611}", m_TargetName, 0);
        }
    }

    public void OnClickNumInput()
    {
        if (m_CurSelectedItem == null)
        {
            return;
        }
        // Opened only with a selection; the keyboard offers 1 to 999.
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnItemNumChoose, MIN_BUY_ITEMCOUNT, MAX_BUY_ITEMCOUNT, string.Empty);
    }

    void OnItemNumChoose(int value)
    {
        if (m_CurSelectedItem == null)
        {
            return;
        }
        // Like the plus button, keyboard input is capped at 999 and not at the owned count. An
        // out-of-range value resets the quantity to 1 and refreshes the label.
        if (value < 1 || value > MAX_BUY_ITEMCOUNT)
        {
            m_WillGiveFlowerNum = 1;
            UpdateAddNum();
            return;
        }
        m_WillGiveFlowerNum = value;
        UpdateAddNum();
    }

    /// <summary>
    /// Checks run in order: a selection exists, the quantity is positive, and no send is pending.
    /// Example: a quantity of 5 with 2 owned is a shortfall of 3, which is priced and shown in a
    /// confirm box whose OK runs DoUseYuanBaoSend; a quantity of 2 with 5 owned sends straight
    /// away.
    /// </summary>
    public void OnClickSendItem()
    {
        if (m_CurSelectedItem == null)
        {
            Utils.CentreNotice(5379);
            return; 
        }
        if (m_WillGiveFlowerNum <= 0)
        {
            Utils.CentreNotice(5380);
            return;
        }
        if (ClickProtection == true)
        {
            return;
        }
        int allItemCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(m_CurSelectedItem.GetCurSelectedItemId());


        if (m_WillGiveFlowerNum > allItemCount)
        {
            // Besides returning the price, GetCostYuanbao stores the shortfall and goods ID that
            // DoUseYuanBaoSend later sends.
            m_WillCostYuanBao = GetCostYuanbao(allItemCount);
            string strParam = StrDictionary.GetClientDictionaryString("#{4617}", m_WillCostYuanBao);
            MessageBoxController.OpenOKCancelBox(strParam, string.Empty, DoUseYuanBaoSend, null);
        }
        else
        {
            CG_SEND_FLOWER_PAK msg = new CG_SEND_FLOWER_PAK();
            msg.data.flowerdataid = m_CurSelectedItem.GetCurSelectedItemId();
            msg.data.flowerHaveCount = allItemCount;
            msg.data.flowerSendCount = m_WillGiveFlowerNum;
            msg.data.targetguid = m_TargetGuid;
            msg.data.flowertype = m_CurSelectedItem.GetFlowerType();
            msg.SendPacket();
            // Blocks resends until OnSendItemRet arrives.
            ClickProtection = true;
        }
    }

    /// <summary>
    /// If the stored cost exceeds the yuanbao held, it offers a second box that opens the mall's
    /// charge tab. Otherwise it buys the shortfall, with the flower ID carried as extraOptionId;
    /// OnBuyDaojuRet compares the flowerid it receives against the current selection before
    /// sending.
    /// </summary>
    void DoUseYuanBaoSend()
    { 
        //元宝
        if (m_WillCostYuanBao > GameManager.PlayerDataPool.GetMoney_YuanBao())
        {
            string strParam = StrDictionary.GetClientDictionaryString("#{4618}");
            MessageBoxController.OpenOKCancelBox(strParam, string.Empty, DoChangeToCharge, null);
        }
        else
        {
            if (m_CurSelectedItem != null)
            {
                CG_YUANBAOSHOP_BUY_PAK pak = new CG_YUANBAOSHOP_BUY_PAK();
                pak.data.GoodsId = m_WillBuyGoodsId;
                pak.data.BuyCount = m_needBuyGoodCount;
                pak.data.IsBind = false;
                pak.data.extraOptionType = 1;
                pak.data.extraOptionId = m_CurSelectedItem.GetCurSelectedItemId();
                pak.SendPacket();
                ClickProtection = true;
            }
        }
    }

    void DoChangeToCharge()
    {
        ShoppingMallController.OpenShoppingMall((int)ShoppingMallController.ShoppingMallTabType.Tab_Charge, ShoppingMallController.FromType.NONE);
    }

    /// <summary>
    /// On a successful purchase it sends the flower packet with the have count equal to the send
    /// count. Protection stays set until OnSendItemRet; any other result clears it so the player
    /// can try again.
    /// </summary>
    public void OnBuyDaojuRet(int ret, int flowerid)
    {
        if (ret == (int)Team_BuyItem_Result_Msg.Team_BuyItem_None)
        {
            //保险起见
            if (flowerid == m_CurSelectedItem.GetCurSelectedItemId())
            {
                CG_SEND_FLOWER_PAK msg = new CG_SEND_FLOWER_PAK();
                msg.data.flowerdataid = m_CurSelectedItem.GetCurSelectedItemId();
                msg.data.flowerHaveCount = m_WillGiveFlowerNum;
                msg.data.flowerSendCount = m_WillGiveFlowerNum;
                msg.data.targetguid = m_TargetGuid;
                msg.data.flowertype = m_CurSelectedItem.GetFlowerType();
                msg.SendPacket();
            }
        }
        else
        {
            ClickProtection = false;
        }
    }

    /// <summary>
    /// 计算需要元宝数
    /// </summary>
    /// <returns></returns>
    int GetCostYuanbao(int allItemCount)
    {
        // Shortfall: quantity 5 with 2 owned gives 3.
        m_needBuyGoodCount = m_WillGiveFlowerNum - allItemCount;

        // Stays 0 if the selected ID matches none of the six flowers, and the shop lookup then
        // decides the price.
        int goodsId = 0;
        if (m_CurSelectedItem.GetCurSelectedItemId() == SmallFlowerID)
        {
            goodsId = SmallFlowerGoodsID;
        }
        else if (m_CurSelectedItem.GetCurSelectedItemId() == MidiumFlowerID)
        {
            goodsId = MidiumFlowerGoodsID;
        }
        else if (m_CurSelectedItem.GetCurSelectedItemId() == BigFlowerID)
        {
            goodsId = BigFlowerGoodsID;
        }
        else if (m_CurSelectedItem.GetCurSelectedItemId() == ValentineSmallFlowerID)
        {
            goodsId = ValentineSmallFlowerGoodsID;
        }
        else if (m_CurSelectedItem.GetCurSelectedItemId() == ValentineMidiumFlowerID)
        {
            goodsId = ValentineMidiumFlowerGoodsID;
        }
        else if (m_CurSelectedItem.GetCurSelectedItemId() == ValentineBigFlowerID)
        {
            goodsId = ValentineBigFlowerGoodsID;
        }

        m_WillBuyGoodsId = goodsId;

        Tab_YuanBaoShop YuanbaoItem = TableManager.GetYuanBaoShopByID(goodsId, 0);
        if (YuanbaoItem == null)
        {
            // No shop row gives a cost of 0.
            return 0;
        }
        int itemPrice = 0;
        // The unit price is Discount while OnSale is positive, otherwise Price: with a shortfall
        // of 3 and a Discount of 20, the total is 60.
        if (YuanbaoItem.OnSale > 0)
        {
            itemPrice = YuanbaoItem.Discount;
        }
        else
        {
            itemPrice = YuanbaoItem.Price;
        }

        int totalCost = itemPrice * m_needBuyGoodCount;
        return totalCost;
    }
    /// <summary>
    /// On ret 0 it lowers the slot's shown count by the quantity, floored at 0 (2 owned, 5 sent
    /// gives 0), and shows a notice with the server's point value, using the Valentine text key for
    /// the three Valentine IDs. Protection is cleared whatever the result.
    /// </summary>
    public void OnSendItemRet(int ret, int addFriendPoint)
    {
        if (ret == 0)
        {
            if (m_CurSelectedItem != null)
            {
                if (m_CurSelectedItem.GetCurSelectedItemCount() < m_WillGiveFlowerNum)
                {
                    m_CurSelectedItem.SetCurHaveNum(0);
                }
                else
                {
                    m_CurSelectedItem.SetCurHaveNum(m_CurSelectedItem.GetCurSelectedItemCount() - m_WillGiveFlowerNum);
                }
                string strParam = "#{4616}";
                //情人节
                if (m_CurSelectedItem.GetCurSelectedItemId() == ValentineSmallFlowerID
                    || m_CurSelectedItem.GetCurSelectedItemId() == ValentineMidiumFlowerID
                    || m_CurSelectedItem.GetCurSelectedItemId() == ValentineBigFlowerID)
                {
                    strParam = "#{3167}";
                }
                Utils.CentreNotice(StrDictionary.GetClientDictionaryString(strParam, addFriendPoint));
            }
        }

        ClickProtection = false;
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.Giveflower);
    }
}
