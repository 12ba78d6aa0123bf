/*
 * Shows one exchange shop entry. InitItem resets and hides the row, fills the item icon, name,
 * cost sprite and cost text from a table row, then shows the row. Clicks go to the open
 * TokensExchangeWindow. Press and drag events go to the parent DragPageItem that InitItem found.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class ExchangeItem : MonoBehaviour 
{
    public KnapsackItem m_Item = null;
    public GameObject m_HightSpr = null;
    public UILabel m_ItemName = null;
    public UISprite m_CostSpr = null;
    public UILabel m_CostLabel = null;

    #region public API
    public int  GoodsId
    {
        get
        {
            return m_nGoodsId;
        }
    }
    #endregion

    /// <summary>
    /// -1 while the row is empty or the last InitItem failed.
    /// </summary>
    private int m_nGoodsId = -1;
    private DragPageItem m_DragPage = null;


    private void CleanUp()
    {
        m_nGoodsId = -1;

        if (m_Item)
        {
            m_Item.Init_Empty();
        }
        EnableHight(false);

        if (m_ItemName)
        {
            m_ItemName.text = string.Empty;
        }
        if (m_CostSpr)
        {
            m_CostSpr.spriteName = "QuestionMark";
        }
        if (m_CostLabel)
        {
            m_CostLabel.text = "0";
        }

        // Hidden after the reset; only a successful InitItem shows the row again.
        gameObject.SetActive(false);
    }
    public void ClickItem()
    {
        if (TokensExchangeWindow.Instance() != null)
            TokensExchangeWindow.Instance().ClickExchangeItem(this);
    }

    public void InitItem(Tab_ExchangeShop excItem)
    {
        CleanUp();

        // A null row, or an item id missing from the common item table, leaves the row hidden with
        // GoodsId -1.
        if (excItem == null)
        {
            return;
        }
        Tab_CommonItem itemCommon = TableManager.GetCommonItemByID(excItem.ItemId, 0);
        if (itemCommon == null)
        {
            return;
        }

        m_nGoodsId 	= excItem.Id;

        if (m_Item)
        {
			// Builds a new Item with only DataID set, for the knapsack slot to show.
			Games.Item.Item item = new Games.Item.Item();
			item.DataID = excItem.ItemId;
			m_Item.Init_Item(item);
        }

        if (m_ItemName)
        {
            m_ItemName.text = itemCommon.Name;
        }

        TokensExchangeWindow.SetCostSprByExcType(excItem.TabIndex, m_CostSpr);
        if (m_CostLabel)
        {
            // Large costs are passed through the number formatter before display.
            m_CostLabel.text = Utils.ConvertLargeNumToString(excItem.Cost);
        }
        // Looked up only here, so press and drag are dropped until an InitItem succeeds.
        m_DragPage = NGUITools.FindInParents<DragPageItem>(this.gameObject);

        gameObject.SetActive(true);
    }

    public void EnableHight(bool isHight)
    {
        if (m_HightSpr) { m_HightSpr.SetActive(isHight); }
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
