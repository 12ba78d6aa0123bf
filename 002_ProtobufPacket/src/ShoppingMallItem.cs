/*
 * Drives one tile in a goods grid. Each Init_Data_* method takes a different source: a backpack
 * Item, a plain item id, a YuanBaoShop goods id, an entry of PlayerDataPool.LimitShopInfo, or
 * black-market values. It builds or stores an Item, gives it to the KnapsackItem on ItemInfoObj to
 * draw the icon, then calls SetElementsInfo to fill in the name, price and currency sprite. The
 * goods id, limited-shop indexes and black-market info record which source filled the tile, so
 * click handlers can read them back. Clicks reach delegateItemClick only while the background is
 * visible. Press and drag events go to the DragPageItem found by SetDragPageItem.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Item;

/// <summary>
///  商城中的Item
/// </summary>
public class ShoppingMallItem : MonoBehaviour
{
    public UILabel MoneyLabel;
    public UILabel NameLabel;
    public UISprite MoneyTypeSprite;

    public UnityEngine.GameObject ItemInfoObj;
    public UISprite HighLightSprite;
    public UnityEngine.GameObject BackGroudObj;
    public BoxCollider m_KnaspackItemBox;
    public GameObject m_Discount;
    public UILabel m_DiscountLabel;
    public GameObject m_LimitTimePic;
    public delegate void ItemClickDelegate(ShoppingMallItem item);
    /// <summary>
    /// Called by OnItemClick with this tile as the argument, and only while GetVisual() is true.
    /// </summary>
    public ItemClickDelegate delegateItemClick = null;
    public delegate void OnGoodsClick(int goodsid);
    public OnGoodsClick delGoodsClick = null;

    //商品Id号
    private int m_GoodsId = -1;
    public int GoodsId { get { return m_GoodsId; } }

    private Item m_Item = null;

    // 限时促销 商店索引Id
    private int m_LimitShopIndex = -1;
    public int LimitShopIndex { get { return m_LimitShopIndex; } }

    // 限时促销 商店种商品的索引
    private int m_LimitShopGoodsIndex = -1;
    public int LimitShopGoodsIndex { get { return m_LimitShopGoodsIndex; } }

    // 黑市商品
    private BlackMarketItemInfo m_BMItemInfo = null;
    public BlackMarketItemInfo BMItemInfo { get { return m_BMItemInfo; } }

    //背包拖拽控件
    DragPageItem m_DragPage = null;

    // 背景是否显示
    bool m_bVisual = false;
    // 设置背景是否显示
    public void SetVisual(bool bVisual)
    {
        // Returns before the flag is stored, so without a background object the tile stays
        // non-visual and clicks are ignored.
        if (null == BackGroudObj)
        {
            return;
        }

        m_bVisual = bVisual;
        if (m_bVisual)
        {
            BackGroudObj.SetActive(true);
        }
        else
        {
            BackGroudObj.SetActive(false);
        }
    }
    // 获取背景是否显示
    public bool GetVisual()
    {
        return m_bVisual;
    }

    // 被按下
    void OnPress(bool press)
    {
        // Forwards the press to the page that contains this tile, so a touch that starts on the
        // tile can still be handled by the page.
        if (m_DragPage != null)
        {
            m_DragPage.OnItemPress(press);
        }
    }
    // 被拖动
    void OnDrag(Vector2 delta)
    {
        if (m_DragPage != null)
        {
            m_DragPage.OnItemDrag(delta);
        }
    }
    public void SetDragPageItem()
    {
        // Searches this object and its parents. Call it after the tile has been placed under its
        // page, or nothing will be found.
        m_DragPage = NGUITools.FindInParents<DragPageItem>(gameObject);
    }

    public void OnItemClick()
    {
        // Init_Data_ByItem, Init_Data_ByID and Init_Empty never call SetVisual. A tile filled that
        // way needs SetVisual(true) from elsewhere before it reacts to clicks.
        if (GetVisual() == false)
        {
            return;
        }

        if (delegateItemClick != null)
        {
            delegateItemClick(this);
            return;
        }
    }

    public void UpdateHighLight(bool bEnable)
    {
        if (HighLightSprite)
        {
            HighLightSprite.gameObject.SetActive(bEnable);
        }
    }

    /// <summary>
    /// 同一个函数，初始化物品，在物资收购使用，不推荐使用该接口
    /// </summary>
    public void Init_Data_ByItem(KnapsackItem.Click itemClickFun, Item curItem)
    {
        // All five UI references must be set. If any is missing, the method returns without
        // changing any state.
        if (null == MoneyLabel
            || null == NameLabel
            || null == MoneyTypeSprite
            || null == ItemInfoObj
            || null == HighLightSprite)
        {
            return;
        }

        // A Guid of ulong.MaxValue is treated as "no item", and the tile keeps its previous
        // contents.
        if (ulong.MaxValue == curItem.Guid)
        {
            return;
        }

        Games.Table.Tab_CommonItem end = Games.Table.TableManager.GetCommonItemByID(curItem.DataID, 0);
        if (null == end)
        {
            return;
        }

        m_Item = curItem;
        m_GoodsId = -1;

        // 显示物品图标
        if (null != ItemInfoObj.GetComponent<KnapsackItem>())
        {
            // Shows the real stack count on the icon. The other initializers pass a configured
            // count or none.
            ItemInfoObj.GetComponent<KnapsackItem>().Init_Item(m_Item, itemClickFun, true, m_Item.StackCount.ToString(), false);
        }

        // The shown price is the unit SellPrice times the stack. For example, 15 each with 4
        // stacked shows 60, in the table's SellMoneyType currency.
        SetElementsInfo(curItem.DataID, end.SellMoneyType, end.SellPrice * (int)curItem.StackCount);

        m_KnaspackItemBox.enabled = false;
        m_Discount.SetActive(false);
        m_LimitTimePic.SetActive(false);
    }

    /// <summary>
    /// 同一个函数，初始化物品，在商店中使用
    /// </summary>
    public void Init_Data_ByID(KnapsackItem.Click itemClickFun, int nItemId, int nMoneyType, int nMoneyCount)
    {
        if (null == MoneyLabel
            || null == NameLabel
            || null == MoneyTypeSprite
            || null == ItemInfoObj
            || null == HighLightSprite)
        {
            return;
        }

        // An id of -1 is rejected before anything is overwritten.
        if (nItemId == -1)
        {
            return;
        }

        // A fresh Item that carries only DataID. The icon is drawn without count text.
        m_Item = new Item();
        m_Item.DataID = nItemId;
        m_GoodsId = -1;
        m_LimitShopIndex = -1;
        m_LimitShopGoodsIndex = -1;

        // 显示物品图标
        if (null != ItemInfoObj.GetComponent<KnapsackItem>())
        {
            ItemInfoObj.GetComponent<KnapsackItem>().Init_Item(m_Item, itemClickFun, false, string.Empty, false);
        }

        SetElementsInfo(nItemId, nMoneyType, nMoneyCount);

        m_KnaspackItemBox.enabled = false;
        m_Discount.SetActive(false);
        m_LimitTimePic.SetActive(false);
    }

    /// <param name="goodsid">商品Id</param>
    /// <param name="deleItemClick">点击物品的回调，不需要点击请传null</param>
    public void Init_Data_ByYuanBaoShopGoods(int goodsid, KnapsackItem.Click deleItemClick = null)
    {
        // This initializer skips the UI null checks done by the first two. An unknown goods id
        // returns and leaves the old contents in place.
        Games.Table.Tab_YuanBaoShop end = Games.Table.TableManager.GetYuanBaoShopByID(goodsid, 0);
        if (null == end)
        {
            return;
        }

        m_Item = new Item();
        m_Item.DataID = end.ItemId;
        m_Item.CreateTime = GameManager.ServerAnsiTime;			//实时服务器时间
        m_GoodsId = goodsid;
        m_LimitShopIndex = -1;
        m_LimitShopGoodsIndex = -1;

        // 显示物品图标
        if (null != ItemInfoObj.GetComponent<KnapsackItem>())
        {
            // The count text is shown only for bundles of more than one item.
            ItemInfoObj.GetComponent<KnapsackItem>().Init_Item(m_Item, deleItemClick, end.Stack > 1, end.Stack.ToString(), false);
        }

        // When OnSale is 1, the Discount column is the price actually shown. Currency code 2 is
        // used for precious goods and 3 otherwise, and SetElementsInfo maps these codes to
        // sprites.
        int nMoneyCount = (end.OnSale == 1) ? end.Discount : end.Price;
        SetElementsInfo(end.ItemId, (end.IsPrecious == 1) ? 2 : 3, nMoneyCount);

        // The icon collider is enabled only when a click callback was supplied.
        m_KnaspackItemBox.enabled = (deleItemClick != null) ? true : false;

        // 折扣
        if (end.OnSale == 1 && end.Price > 0)
        {
            // The badge shows the sale price as tenths of the list price. For example, Price 200
            // and Discount 150 give 150/200*100 = 75, which rounds to 75, divided by 10 gives 7.5.
            // The Price > 0 check above prevents a division by zero.
            float fViewDiscount = Mathf.RoundToInt((float)end.Discount / end.Price * 100) / 10.0f;

            // A value of 10.0 means no reduction after rounding, so the badge is hidden.
            if (fViewDiscount < 10.0f)
            {
                m_Discount.SetActive(true);
                m_DiscountLabel.text = StrDictionary.GetClientDictionaryString("#{2420}", fViewDiscount);
            }
            else
            {
                m_Discount.SetActive(false);
            }
        }
        else
        {
            m_Discount.SetActive(false);
        }

        // 限时物品
        m_LimitTimePic.SetActive((end.SellStart > 0 && end.SellEnd > 0) ? true : false);

        SetVisual(true);
    }

    /// <summary>
    /// 同一个函数，初始化物品，在限时促销中使用
    /// </summary>
    public void Init_Data_ByLimitShopGoods(int nShopInfoIndex, KnapsackItem.Click deleItemClick = null)
    {
        List<LimitShopGoods> limitShopInfo = GameManager.PlayerDataPool.LimitShopInfo;
        // An index outside the list returns before any field changes.
        if (nShopInfoIndex < 0 || nShopInfoIndex >= limitShopInfo.Count)
        {
            return;
        }

        m_Item = new Item();
        m_Item.DataID = limitShopInfo[nShopInfoIndex].m_ItemId;
        m_Item.CreateTime = GameManager.ServerAnsiTime;			//实时服务器时间
        m_GoodsId = -1;
        m_LimitShopIndex = nShopInfoIndex;
        m_LimitShopGoodsIndex = limitShopInfo[nShopInfoIndex].m_GoodsIndex;

        // 显示物品图标
        if (null != ItemInfoObj.GetComponent<KnapsackItem>())
        {
            ItemInfoObj.GetComponent<KnapsackItem>().Init_Item(m_Item, deleItemClick, limitShopInfo[nShopInfoIndex].m_Stack > 1, limitShopInfo[nShopInfoIndex].m_Stack.ToString(), false);
        }

        // Here m_Discount is a price in its own right. Zero means no discount, and then m_Price is
        // shown.
        int nMoneyCount = (limitShopInfo[nShopInfoIndex].m_Discount > 0) ? limitShopInfo[nShopInfoIndex].m_Discount : limitShopInfo[nShopInfoIndex].m_Price;
        SetElementsInfo(m_Item.DataID, (int)limitShopInfo[nShopInfoIndex].m_MoneyType, nMoneyCount);

        m_KnaspackItemBox.enabled = false;

        // 折扣
        if (limitShopInfo[nShopInfoIndex].m_Discount > 0 && limitShopInfo[nShopInfoIndex].m_Discount < limitShopInfo[nShopInfoIndex].m_Price)
        {
            if (limitShopInfo[nShopInfoIndex].m_Price > 0)
            {
                float fViewDiscount = Mathf.RoundToInt((float)limitShopInfo[nShopInfoIndex].m_Discount / limitShopInfo[nShopInfoIndex].m_Price * 100) / 10.0f;

                if (fViewDiscount < 10.0f)
                {
                    m_Discount.SetActive(true);
                    m_DiscountLabel.text = StrDictionary.GetClientDictionaryString("#{2420}", fViewDiscount);
                }
                else
                {
                    m_Discount.SetActive(false);
                }
            }
            else
            {
                m_Discount.SetActive(false);
            }
        }
        else
        {
            m_Discount.SetActive(false);
        }

        // 限时物品
        m_LimitTimePic.SetActive(false);

        SetVisual(true);
    }

    /// <summary>
    /// 同一个函数，黑市初始化物品
    /// </summary>
    public void Init_Data_ByBlackMarketItem(int nItemIndex, int nItemDataId, int nCount, int nPrice, int nMoneyType, bool bIsBind, KnapsackItem.Click deleItemClick = null)
    {
        // A separate record of the listing, exposed through BMItemInfo for whoever handles the
        // purchase.
        m_BMItemInfo = new BlackMarketItemInfo();
        m_BMItemInfo.ItemIndex = nItemIndex;
        m_BMItemInfo.ItemDateID = nItemDataId;
        m_BMItemInfo.ItemCount = nCount;
        m_BMItemInfo.ItemPrice = nPrice;
        m_BMItemInfo.ItemMoneyType = nMoneyType;

        m_Item = new Item();
        m_Item.DataID = nItemDataId;
        m_Item.Bind = bIsBind;
        m_GoodsId = -1;

        // 显示物品图标
        if (null != ItemInfoObj.GetComponent<KnapsackItem>())
        {
            // The count text is shown for zero as well. The final argument passed to Init_Item is
            // true when the count is zero or negative.
            ItemInfoObj.GetComponent<KnapsackItem>().Init_Item(m_Item, deleItemClick, nCount >= 0, nCount.ToString(), false, false, nCount <= 0);
        }

        SetElementsInfo(m_Item.DataID, nMoneyType, nPrice);

        m_KnaspackItemBox.enabled = false;
        m_Discount.SetActive(false);
        m_LimitTimePic.SetActive(false);

        SetVisual(true);
    }

    /// <summary>
    /// Clears the name, price, currency sprite and icon. GoodsId, the limited-shop indexes,
    /// BMItemInfo and background visibility are left unchanged.
    /// </summary>
    public void Init_Empty()
    {
        m_Item = null;
        NameLabel.text = string.Empty;
        MoneyLabel.text = string.Empty;
        MoneyTypeSprite.spriteName = string.Empty;

        if (null != ItemInfoObj.GetComponent<KnapsackItem>())
        {
            ItemInfoObj.GetComponent<KnapsackItem>().Init_Empty();
        }

        m_Discount.SetActive(false);
        m_LimitTimePic.SetActive(false);
    }

    /// <summary>
    /// 设置元素的显示
    /// </summary>
    public void SetElementsInfo(int nItemId, int nMoneyType, int nMoneyCount)
    {
        // An id that is not in the table logs a warning and returns before any label changes, so
        // the old name and price stay on screen.
        Games.Table.Tab_CommonItem tabCommonData = Games.Table.TableManager.GetCommonItemByID(nItemId, 0);
        if (tabCommonData == null)
        {
            LogModule.WarningLog("SystemShop Item Not Found In table:" + nItemId);
            return;
        }

        // 名称
        NameLabel.text = tabCommonData.Name;
        // 数值
        MoneyLabel.text = nMoneyCount.ToString();
        // MoneyType
        switch (nMoneyType)
        {
            case 0 : MoneyTypeSprite.spriteName = "yinbi"; break;
            case 1 : MoneyTypeSprite.spriteName = "jinbi"; break;
            case 2 : MoneyTypeSprite.spriteName = "yuanbao"; break;
            case 3 : MoneyTypeSprite.spriteName = "bangyuanbao"; break;
            default: MoneyTypeSprite.spriteName = string.Empty; break;
        }
    }

    /// <summary>
    /// Returns null before any initializer has run and after Init_Empty.
    /// </summary>
    public Item GetGameItem()
    {
        return m_Item;
    }
}
