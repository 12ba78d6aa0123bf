/*
 * Shows one goods cell of the recharge score shop. InitItem clears the cell, looks up the item's
 * table row, and fills the icon, stack count, name, cost and an optional discount badge before
 * showing the cell. Clicks go to the shop window with this cell. Press and drag events are
 * forwarded to the DragPageItem found among the parents, so the page can still be dragged from a
 * cell.
 */
using Games.Table;
using Games.Item;
using Recharge;
using UnityEngine;
public class RechargeScoreShopItem : MonoBehaviour
{
    public KnapsackItem m_Item;
    public GameObject m_HightSpr;
    public UILabel m_ItemName;
    public UILabel m_CostLabel;
    public GameObject m_Discount;
    public UILabel m_DiscountLabel;

    private DragPageItem m_DragPage = null;
    private RechargeScoreShopGoods m_Goods;
    public RechargeScoreShopGoods Goods
    {
        get { return m_Goods; }
    }
    /// <summary>
    /// Also hides the cell, so an item whose table row is missing stays hidden after InitItem
    /// returns.
    /// </summary>
    private void CleanUp()
    {
        if (m_Item)
        {
            m_Item.Init_Empty();
        }
        EnableHight(false);
        if (m_ItemName)
        {
            m_ItemName.text = string.Empty;
        }
        if (m_CostLabel)
        {
            m_CostLabel.text = "0";
        }
        if (m_Discount)
        {
            m_Discount.SetActive(false);
        }
        if (m_DiscountLabel)
        {
            m_DiscountLabel.text = string.Empty;
        }
        gameObject.SetActive(false);
    }
    public void ClickItem()
    {
        if (RechargeScoreShopWindow.Instance() != null)
        {
            RechargeScoreShopWindow.Instance().HandleGoodsClick(this);
        }
    }
    public void InitItem(RechargeScoreShopGoods info)
    {
        CleanUp();
        Tab_CommonItem commonItemInfo = TableManager.GetCommonItemByID(info.m_ItemId, 0);
        if (commonItemInfo == null)
        {
            return;
        }
        // Goods is stored only after the table row is found; on failure Goods keeps its earlier
        // value.
        m_Goods = info;
        if (m_Item)
        {
            Item item = new Item();
            item.DataID = info.m_ItemId;
            // The stack count is shown only when it is above one.
            m_Item.Init_Item(item, null, info.m_Stack > 1, info.m_Stack.ToString());
        }
        if (m_ItemName)
        {
            m_ItemName.text = commonItemInfo.Name;
        }
        if (m_CostLabel)
        {
            m_CostLabel.text = Utils.ConvertLargeNumToString(info.Cost);
        }

        if (m_Discount && m_DiscountLabel && info.m_Discount > 0 && info.m_Price > 0 && info.m_Discount < info.m_Price)
        {
            // The ratio is rounded to a whole percent and divided by ten. 80 over 100 gives 8.0
            // and is shown, while 999 over 1000 rounds to 100 and gives 10.0, which the check
            // below hides.
            float discount = Mathf.RoundToInt((float)info.m_Discount / info.m_Price * 100) / 10.0f;
            if (discount < 10.0f)
            {
                m_Discount.SetActive(true);
                m_DiscountLabel.text = StrDictionary.GetClientDictionaryString("#{2420}", discount);
            }
        }

        // Looked up on each InitItem; if no DragPageItem is found, press and drag events are
        // dropped.
        m_DragPage = NGUITools.FindInParents<DragPageItem>(gameObject);

        gameObject.SetActive(true);
    }
    public void EnableHight(bool isHight)
    {
        if (m_HightSpr)
        {
            m_HightSpr.SetActive(isHight);
        }
    }
    void OnPress(bool press)
    {
        if (m_DragPage != null)
        {
            m_DragPage.OnItemPress(press);
        }
    }

    void OnDrag(Vector2 delta)
    {
        if (m_DragPage != null)
        {
            m_DragPage.OnItemDrag(delta);
        }
    }
}
