/*
 * Drives the stall purchase dialog. Init fills the icon, name, quality and stack labels from a
 * listing (an item, a fellow, or the guide listing) and sets the buy count to the whole stack. The
 * plus, minus and keypad handlers change m_BuyCount, and UpdatePrice works out the unit and total
 * price from the listing price. OnClickOK either sends the guide command or buys m_BuyCount units
 * through StallData.DoBuy, then clears the state and tells the owning windows through
 * OnClickClose.
 */
using Games.GlobeDefine;
using Games.Item;
using UnityEngine;

public class StallBuyPanel : MonoBehaviour
{
    public UISprite m_GoodsIcon;
    public UILabel m_GoodsName;
    public UISprite m_GoodsQuality;
    public UILabel m_GoodsCount;

    public UILabel m_Number;
    public UILabel m_OnePrice;
    public UILabel m_TotalPrice;

    /// <summary>
    /// Listing being bought; null until Init runs and again after OK.
    /// </summary>
    private StallData.UserStallData m_goods;
    private int m_BuyCount;
    /// <summary>
    /// Stack size of the listing, 1 for a fellow; it is the upper bound for m_BuyCount.
    /// </summary>
    private int m_GoodsMaxCount;


    /// <summary>
    /// The unit price is the whole listing price divided by the stack size, truncated by integer
    /// division. For example, a price of 100 over 3 units gives 33 each, and buying 2 shows 66. The
    /// count and total labels only change while m_BuyCount lies in 1..m_GoodsMaxCount. Nothing is
    /// shown before Init or when the stack size is 0.
    /// </summary>
    void UpdatePrice()
    {
        if (m_goods != null && m_GoodsMaxCount > 0)
        {
            int nOnePrice = m_goods.m_Price / m_GoodsMaxCount;

            m_OnePrice.text = nOnePrice.ToString();

            if (m_BuyCount >= 1 && m_BuyCount <= m_GoodsMaxCount)
            {
                m_Number.text = m_BuyCount.ToString();

                m_TotalPrice.text = (m_BuyCount * nOnePrice).ToString();
            }
        }
    }

    public void OnClickIncNumber()
    {
        // The count stops at the stack size, and a notice is shown instead.
        if (m_BuyCount < m_GoodsMaxCount)
        {
            m_BuyCount++;
            UpdatePrice();
        }
        else
        {
            Utils.CentreNotice(5760, false);
        }
    }

    public void OnClickDecNumber()
    {
        // The count never drops below 1.
        if (m_BuyCount > 1)
        {
            m_BuyCount--;
            UpdatePrice();
        }
    }

    public void OnClickNumberLabel()
    {
        // The keypad limits input to 1..m_GoodsMaxCount and reports through OnInputCountOver.
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnInputCountOver, 1, m_GoodsMaxCount, string.Empty);
    }

    public void OnInputCountOver(int nValue)
    {
        m_BuyCount = nValue;

        UpdatePrice();
    }

    public void Init(StallData.UserStallData data)
    {
        m_goods = data;

        if (m_goods == null)
        {
            return;
        }

        // The guide listing (m_StallGuid 1 while the stall guide runs) reads the item directly,
        // with no validity check and no fellow branch.
        if (NewGuide.IsInStallNewGuide() && data.m_StallGuid == 1)
        {
            m_GoodsName.text = data.m_Item.GetName();
            data.m_Item.SetIcon(m_GoodsIcon);
            m_GoodsQuality.spriteName = data.m_Item.GetColorStr();
            m_GoodsCount.text = data.m_Item.StackCount.ToString();
            m_BuyCount = data.m_Item.StackCount;
            m_GoodsMaxCount = data.m_Item.StackCount;
            UpdatePrice();
            return;
        }
        
        string sName = string.Empty;
        string sAtlas = "Icon";
        string sIcon = string.Empty;
        string sColor = string.Empty;

        // Shown stack count; it stays 1 for a fellow.
        int lastStackCount = 1;

        if (data.m_Item.IsValid())
        {
            sName = data.m_Item.GetName();
            sAtlas = data.m_Item.GetAtlas();
            sIcon = data.m_Item.GetIcon();
            sColor = data.m_Item.GetColorStr();
            lastStackCount = data.m_Item.StackCount;
            m_BuyCount = lastStackCount;
            m_GoodsMaxCount = lastStackCount;
        }
        else if (data.m_Fellow.IsValid())
        {
            sName = data.m_Fellow.GetDefaultName();
            sAtlas = data.m_Fellow.GetAtlas();
            sIcon = data.m_Fellow.GetIcon();
            sColor = string.Empty;
            // A fellow is bought as a single unit.
            m_BuyCount = 1;
            m_GoodsMaxCount = 1;
        }

        m_GoodsName.text = sName;
        Item.SetIcon(m_GoodsIcon, sAtlas, sIcon);
        m_GoodsQuality.spriteName = sColor;
        m_GoodsCount.text = lastStackCount.ToString();

        UpdatePrice();
    }

    public void OnClickOK()
    {
        if (m_goods != null)
        {
            // During the guide, a command packet replaces the purchase and the shopping mall UI
            // closes. This path returns before the state reset and OnClickClose.
            if (NewGuide.IsInStallNewGuide() && m_goods.m_StallGuid == 1)
            {
                CG_COMMONCOMMAND_PAK pak = new CG_COMMONCOMMAND_PAK();
                pak.data.type = 1;
                pak.SendPacket();
                UIManager.CloseUI(UIInfo.ShoppingMall);
                return;
            }
            StallData.DoBuy(m_goods, m_BuyCount);
        }

        // Once m_goods is cleared, a repeated OK only closes the panel until Init runs again.
        m_goods = null;
        m_BuyCount = 0;
        m_GoodsMaxCount = 0;
        OnClickClose();        
    }

    /// <summary>
    /// Notifies whichever owner windows currently exist. Either may be absent, and both are told if
    /// both are open.
    /// </summary>
    public void OnClickClose()
    {
        if (StallSearchPanel.Instance() != null)
        {
            StallSearchPanel.Instance().OnCloseBuyPanel();
        }

        if (StallWindowBuy.Instance() != null)
        {
            StallWindowBuy.Instance().OnCloseBuyPanel();
        }
    }
}
