/*
 * Drives the black market shop window. On enable it subscribes to money changes and sends a
 * request for page 1. The server reply arrives through UpdateCurPageInfo: the first reply builds
 * the page and goods objects, and later replies refill the current page's items. Clicking goods
 * stores the chosen BlackMarketItemInfo, which every later step reads: the detail panel, the cost
 * label, the balance labels and the buy chain. Buying runs OnBuyClick, then BuyConfirm, then the
 * OK box's BuyOK, then ChangeOK, which sends the purchase packet. Swiping pages through
 * DragPageController clears the selection and moves m_CurPage.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

public class BlackMarketController : MonoBehaviour
{
    /// <summary>
    /// Goods slots per page. The page layout, the page selected on rebuild and the 1-based page
    /// sent with a purchase are all derived from it; e.g. item index 19 sits on 0-based page 19/8 =
    /// 2.
    /// </summary>
    private const int GoodsCount_PerPage = 8;

    public GameObject m_PageItem;
    public GameObject m_GoodsItem;
    public DragPageController m_DragPage;
    public UIGrid m_PageGrid;
    /// <summary>
    /// One indicator sprite per page, indexed by the 0-based page number. The current page's sprite
    /// is "Button08Pus" and the others are "Button08Nor".
    /// </summary>
    public List<UISprite> m_PagePic;

    public UIGrid m_PagePicGrid;
    public GameObject m_ShopLabel;

    public GameObject m_GoodsInfo;
    public UIScrollView m_TipsScrollView;
    public UILabel m_GoodsNameLabel;
    public UILabel m_GoodsTipsLabel;

    public UISprite m_GoodsPricePic;
    public UILabel m_GoodsPriceLabel;

    public UISprite m_CostSumPic;
    public UILabel m_CostSumLabel;

    public UISprite m_OwnMoneyPic;
    public UILabel m_OwnMonayLabel;

    public UISprite m_SecondOwnMoneyPic;
    public UILabel m_SecondOwnMonayLabel;

    /// <summary>
    /// Page currently shown. It stays null until the first server reply has built the pages, and
    /// UpdateCurPageInfo uses that null to decide whether to build or just refill.
    /// </summary>
    private SystemShopPage m_CurPage;
    private int m_nMaxPage;

    /// <summary>
    /// Selected goods, shared by the detail panel, the cost label and the buy chain. Null means
    /// nothing is selected, and CleanGoodsInfo resets it to null.
    /// </summary>
    private BlackMarketItemInfo m_CurSeclectBMItemInfo;
    /// <summary>
    /// Currency of the selected goods. It decides which balances UpdatePlayerMoney shows and which
    /// balance the cost and buy checks compare against.
    /// </summary>
    private CURRENCY_TYPE m_CurGoodsCurrency = CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO;
    /// <summary>
    /// Set while the window is enabled and null otherwise, so callers of Instance() get null when
    /// the window is closed.
    /// </summary>
    private static BlackMarketController m_Instance = null;

    public static BlackMarketController Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
        // Assigned with = rather than added with +=, so only this controller receives the
        // page-change callback.
        m_DragPage.delOnMoveOver = new DragPageController.OnMoveOver(this.OnPageMoveOver);
        // Keeps the balance labels current while the window is open. The matching removal in
        // OnDisable works with a new delegate instance because delegate equality compares target
        // and method.
        PlayerData.delegateMoneyChanged += new PlayerData.MoneyChanged(this.UpdatePlayerMoney);
        // Every enable asks for page 1 afresh; the reply comes back through UpdateCurPageInfo.
        this.AskItemsInfo();
    }

    void OnDisable()
    {
        m_Instance = null;
        PlayerData.delegateMoneyChanged -= new PlayerData.MoneyChanged(this.UpdatePlayerMoney);
    }

    public void OnCloseWindow()
    {
        UIManager.CloseUI(UIInfo.BlackMarketRoot);
    }

    void AskItemsInfo()
    {
		CG_ASK_BLACKMARKETITEMINFO_PAK pak = new CG_ASK_BLACKMARKETITEMINFO_PAK();
		pak.data.askpage = 1;
		pak.SendPacket();
    }

    void OnPageMoveOver(GameObject newPage)
    {
        SystemShopPage nextPage = newPage.GetComponent<SystemShopPage>();
        // Pages without a SystemShopPage component, and moves that happen before the first build,
        // are ignored.
        if (null == nextPage)
        {
            return;
        }

        if (null == m_CurPage)
        {
            return;
        }

        // InitBlackMarketInfo names each page object with its 0-based page number, so the name
        // gives the index of the indicator sprite to highlight.
        int page = 0;
        if (!int.TryParse(newPage.name, out page))
        {
            return;
        }

        for (int i = 0; i < m_PagePic.Count; ++i)
        {
            m_PagePic[i].spriteName = (i == page) ? "Button08Pus" : "Button08Nor";
        }

        // The old page's selection is cleared before m_CurPage is replaced; swapping first would
        // clear the new page instead.
        CleanGoodsInfo();
        m_CurPage.CleanSelectItem();
        m_CurPage = nextPage;
    }

    void CleanGoodsInfo()
    {
        m_ShopLabel.SetActive(true);
        m_GoodsInfo.SetActive(false);
        m_CurSeclectBMItemInfo = null;
        // After a reset the currency is silver coin, so UpdatePlayerMoney then shows the silver
        // and gold balances.
        m_CurGoodsCurrency = CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN;

        m_CostSumPic.spriteName = Utils.GetCurrencyTypePic(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);//yinliangtubiao
        m_CostSumLabel.text = "0";
        m_OwnMoneyPic.spriteName = Utils.GetCurrencyTypePic(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
        m_OwnMonayLabel.text = Utils.GetCurrencyStringForShow(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
        m_SecondOwnMoneyPic.spriteName = Utils.GetCurrencyTypePic(CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN);
        m_SecondOwnMonayLabel.text = Utils.GetCurrencyStringForShow(CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN);
    }

    public void HandleGoodsClick(BlackMarketItemInfo bmItemInfo)
    {
        if (bmItemInfo == null)
        {
            return;
        }

        // Stored before the table lookup, so the selection holds even when no table row is found
        // and the panel is left unrefreshed.
        m_CurSeclectBMItemInfo = bmItemInfo;
        Tab_CommonItem commonTable = TableManager.GetCommonItemByID(bmItemInfo.ItemDateID, 0);
        if (null == commonTable)
        {
            return;
        }

        if (m_ShopLabel.activeSelf)
        {
            m_ShopLabel.SetActive(false);
        }

        if (!m_GoodsInfo.activeSelf)
        {
            m_GoodsInfo.SetActive(true);
        }

        m_TipsScrollView.ResetPosition();
        m_GoodsNameLabel.text = commonTable.Name;
        // Table tips encode line breaks as "#r", which are replaced here with newlines for the
        // label.
        m_GoodsTipsLabel.text = commonTable.Tips.Replace("#r", "\n");

        // ItemMoneyType from the server is cast straight to CURRENCY_TYPE.
        m_CurGoodsCurrency = (CURRENCY_TYPE)bmItemInfo.ItemMoneyType;
        m_CostSumPic.spriteName = Utils.GetCurrencyTypePic(m_CurGoodsCurrency);
        m_GoodsPricePic.spriteName = Utils.GetCurrencyTypePic(m_CurGoodsCurrency);
        m_GoodsPriceLabel.text = bmItemInfo.ItemPrice.ToString();
        m_GoodsPriceLabel.text = StrDictionary.GetClientDictionaryString("#{2907}", bmItemInfo.ItemPrice);
        m_GoodsPricePic.gameObject.SetActive(false);
        m_GoodsPricePic.gameObject.SetActive(true);

        // The cost label is refreshed before the balances, so both use the newly set currency.
        UpdateCostSumLabel();
        UpdatePlayerMoney();
    }

    /// <summary>
    /// Writes the cost of the selected goods. When the player's balance in that currency is below
    /// the cost, it prefixes an NGUI color tag; e.g. a price of 500 with 300 held gives
    /// "[CB2626]500". Currencies not listed in the switch show the bare number.
    /// </summary>
    void UpdateCostSumLabel()
    {
        int costSum = GetCostSum();
        m_CostSumLabel.text = costSum.ToString();
        switch (m_CurGoodsCurrency)
        {
            case CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN:
                if (GameManager.PlayerDataPool.GetMoney_SilverCoin() < costSum)
                {
                    m_CostSumLabel.text = "[CB2626]" + m_CostSumLabel.text;
                }
                break;
            case CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN:
                if (GameManager.PlayerDataPool.GetMoney_GoldCoin() < costSum)
                {
                    m_CostSumLabel.text = "[CB2626]" + m_CostSumLabel.text;
                }
                break;
            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO:
                if (GameManager.PlayerDataPool.GetMoney_YuanBao() < costSum)
                {
                    m_CostSumLabel.text = "[CB2626]" + m_CostSumLabel.text;
                }
                break;
            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND:
                if (GameManager.PlayerDataPool.GetMoney_YuanBaoBind() < costSum)
                {
                    m_CostSumLabel.text = "[CB2626]" + m_CostSumLabel.text;
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Shows two balances chosen by currency family. Silver or gold goods show silver, then gold;
    /// either yuanbao kind shows bound, then unbound yuanbao; anything else shows the yuanbao icons
    /// with empty text. It also runs on every money change while the window is enabled.
    /// </summary>
    void UpdatePlayerMoney()
    {
        switch (m_CurGoodsCurrency)
        {
            case CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN:
            case CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN:
                m_OwnMoneyPic.spriteName = Utils.GetCurrencyTypePic(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
                m_OwnMonayLabel.text = Utils.GetCurrencyStringForShow(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
                m_SecondOwnMoneyPic.spriteName = Utils.GetCurrencyTypePic(CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN);
                m_SecondOwnMonayLabel.text = GameManager.PlayerDataPool.GetMoney_GoldCoin().ToString();
                break;

            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO:
            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND:
                m_OwnMoneyPic.spriteName = Utils.GetCurrencyTypePic(CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND);
                m_OwnMonayLabel.text = GameManager.PlayerDataPool.GetMoney_YuanBaoBind().ToString();
                m_SecondOwnMoneyPic.spriteName = Utils.GetCurrencyTypePic(CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO);
                m_SecondOwnMonayLabel.text = GameManager.PlayerDataPool.GetMoney_YuanBao().ToString();
                break;

            default:
                m_OwnMoneyPic.spriteName = Utils.GetCurrencyTypePic(CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND);
                m_OwnMonayLabel.text = string.Empty;
                m_SecondOwnMoneyPic.spriteName = Utils.GetCurrencyTypePic(CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO);
                m_SecondOwnMonayLabel.text = string.Empty;
                break;
        }
    }

    /// <summary>
    /// Handles the server's item-list reply. m_nMaxPage is stored first because InitBlackMarketInfo
    /// reads it for the page count. Only the first reply (m_CurPage null) builds pages, sized by
    /// the number of entries in ItemIndex; later replies reuse the existing pages.
    /// </summary>
    public void UpdateCurPageInfo(GC_RET_BLACKMARKETITEMINFO pak)
    {
        m_nMaxPage = pak.MaxPage;
        if (null == m_CurPage)
        {
            int nMaxItemInfoCount = pak.ItemIndex.Count;
            InitBlackMarketInfo(nMaxItemInfoCount);
        }
        if (null == m_CurPage)
        {
            return;
        }
        ShoppingMallItem[] shoppingMallItems = m_CurPage.GetComponentsInChildren<ShoppingMallItem>();
        // Fills no more slots than both the page holds and the reply lists. ItemDataId, ItemCount,
        // ItemPrice, ItemMoneyType and IsBind are read at the same index, so each must be at least
        // as long as ItemIndex. An IsBind value of 1 means bound.
        for (int i = 0; i < shoppingMallItems.Length && i < pak.ItemIndex.Count; ++i)
        {
            shoppingMallItems[i].Init_Data_ByBlackMarketItem(pak.ItemIndex[i], pak.ItemDataId[i], pak.ItemCount[i], pak.ItemPrice[i], pak.ItemMoneyType[i], pak.IsBind[i]==1);
        }
    }

    /// <summary>
    /// Rebuilds every page and goods object. The previous selection index is read before m_CurPage
    /// is reset, so the rebuilt view can start on the page that holds it. An index outside the item
    /// count clears the detail panel.
    /// </summary>
    void InitBlackMarketInfo(int nMaxItemInfoCount)
    {
        int nCurSelectItemIndex = GetCurGoodsShopInfoIndex();

        int nMaxItemCount = nMaxItemInfoCount;

        if (nCurSelectItemIndex < 0 || nCurSelectItemIndex >= nMaxItemCount)
        {
            CleanGoodsInfo();
        }

        int PageCount = m_nMaxPage;

        // Clear
        m_DragPage.ClearPageItem();
        Utils.CleanGrid(m_PageGrid.gameObject);
        // With more pages than indicator sprites, all indicators are hidden. Otherwise only the
        // first PageCount indicators show, and all are reset to unselected.
        if (PageCount > m_PagePic.Count)
        {
            for (int i = 0; i < m_PagePic.Count; ++i)
            {
                m_PagePic[i].gameObject.SetActive(false);
            }
        }
        else 
        {
            for (int i = 0; i < m_PagePic.Count; ++i)
            {
                m_PagePic[i].gameObject.SetActive( i < PageCount );
                m_PagePic[i].spriteName = "Button08Nor";
            }
        }
        m_PagePicGrid.Reposition();

        int movePageIndex = 0;
        if (0 <= nCurSelectItemIndex && nCurSelectItemIndex < nMaxItemCount)
        {
            movePageIndex = nCurSelectItemIndex / GoodsCount_PerPage;
        }

        m_CurPage = null;
        // Creates PageCount pages starting at the selected page and wrapping around; e.g.
        // PageCount 4 and movePageIndex 2 give pages 2, 3, 0, 1. The first page created, which
        // holds the selected item, becomes m_CurPage.
        for (int i = movePageIndex; i < movePageIndex + PageCount; ++i)
        {
            int page = i >= PageCount ? i - PageCount : i;
            GameObject pageObj = AssetManager.InstantiateObjToParent(m_PageItem, m_PageGrid.transform, page.ToString());
            if (null == pageObj)
            {
                continue;
            }

            SystemShopPage systemShopPage = pageObj.GetComponent<SystemShopPage>();
            if (null == systemShopPage)
            {
                continue;
            }
            systemShopPage.Init(SystemShopPage.ShopType.BlackMarket);

            // add
            m_DragPage.AddPageItem(pageObj.transform);
            if (null == m_CurPage)
            {
                m_CurPage = systemShopPage;
                m_PagePic[page].spriteName = "Button08Pus";
            }

            // j is the global item index and k the slot on the page; page 2 creates items 16 to 23
            // in slots 0 to 7, stopping early at nMaxItemCount. Goods objects are named by j,
            // which the reselection below matches.
            for (int j = GoodsCount_PerPage*page, k=0; j < GoodsCount_PerPage*(page+1) && j < nMaxItemCount; j++, k++)
            {
                GameObject goodsObj = AssetManager.InstantiateObjToParent(m_GoodsItem, pageObj.transform, j.ToString());
                if (null == goodsObj)
                {
                    continue;
                }

                systemShopPage.AddItem(goodsObj, k);
                ShoppingMallItem smItem = goodsObj.GetComponent<ShoppingMallItem>();
                if (null == smItem)
                {
                    continue;
                }
                smItem.SetDragPageItem();
            }
        }

        // 创建物品列表Item，并初始化
        m_PageGrid.Reposition();

        // Reselects the previous goods by matching each object's name to the saved index, then
        // re-runs the click on the page.
        if (null != m_CurPage && 0 <= nCurSelectItemIndex && nCurSelectItemIndex < GameManager.PlayerDataPool.LimitShopInfo.Count)
        {
            ShoppingMallItem[] shoppingMallItems = m_CurPage.GetComponentsInChildren<ShoppingMallItem>();
            for (int i = 0; i < shoppingMallItems.Length; ++i)
            {
                if (shoppingMallItems[i].gameObject.name == nCurSelectItemIndex.ToString())
                {
                    m_CurPage.ShopItemClick(shoppingMallItems[i]);
                }
            } 
        }
    }

    /// <summary>
    /// Returns the server ItemIndex of the current page's selected goods, or -1 when there is no
    /// page, no selection or no item info.
    /// </summary>
    int GetCurGoodsShopInfoIndex()
    {
        // 当前没有选中的商品
        if (null == m_CurPage)
        {
            return -1;
        }

        ShoppingMallItem curSelectItem = m_CurPage.GetCurSelectItem();
        if (null == curSelectItem)
        {
            return -1;
        }
        if (null == curSelectItem.BMItemInfo)
        {
            return -1;
        }
        return curSelectItem.BMItemInfo.ItemIndex;
    }

    int GetBuyCount()
    {
        return 0;
    }

    /// <summary>
    /// Cost is one unit's price, since a purchase is always one item; it is 0 when nothing is
    /// selected.
    /// </summary>
    int GetCostSum()
    {
        if (m_CurSeclectBMItemInfo == null)
        {
            return 0;
        }

        return m_CurSeclectBMItemInfo.ItemPrice;
    }


    /// <summary>
    /// First step of buying. With no selection it shows a notice. A yuanbao shortfall opens a box
    /// whose OK goes to the shopping mall. For bound yuanbao the check counts bound and unbound
    /// together; e.g. 60 bound plus 50 unbound passes a cost of 100. Other currencies go straight
    /// to BuyConfirm.
    /// </summary>
    public void OnBuyClick()
    {
        if (m_CurSeclectBMItemInfo == null)
        {
            Utils.CentreNotice("#{886}", false);
            return;
        }

        Tab_CommonItem commonTable = TableManager.GetCommonItemByID(m_CurSeclectBMItemInfo.ItemDateID, 0);
        if (null == commonTable)
        {
            return;
        }

        int costSum = GetCostSum();
        if ((m_CurGoodsCurrency == CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO && GameManager.PlayerDataPool.GetMoney_YuanBao() < costSum) ||
            (m_CurGoodsCurrency == CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND && GameManager.PlayerDataPool.GetMoney_YuanBaoBind()+GameManager.PlayerDataPool.GetMoney_YuanBao() < costSum))
        {
            MessageBoxController.OpenOKCancelBox(3683, -1, new MessageBoxController.OnOKClick(GoToChargeOK));
            return;
        }

        BuyConfirm();
    }

    void GoToChargeOK()
    {
        // Opens the shopping mall with 2 as its first argument and no source type.
        ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.NONE);
    }

    /// <summary>
    /// Builds the confirmation text from the currency's dictionary entry, filled with the cost, a
    /// count of 1 and the item name. For a currency not listed, the text stays empty and the box
    /// still opens. OK leads to BuyOK.
    /// </summary>
    void BuyConfirm()
    {
        // 获得当前的buyCount和costSum
        if (m_CurSeclectBMItemInfo == null)
        {
            return;
        }

        Tab_CommonItem commonTable = TableManager.GetCommonItemByID(m_CurSeclectBMItemInfo.ItemDateID, 0);
        if (null == commonTable)
        {
            return;
        }
        int buyCount = 1;
        int costSum = GetCostSum();

        // 确认对话框
        string strBoxInfo = string.Empty;
        switch (m_CurGoodsCurrency)
        {
            case CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN:
                {
                    strBoxInfo = StrDictionary.GetClientDictionaryString("#{4384}", costSum, buyCount, commonTable.Name);
                    break;
                }
            case CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN:
                {
                    strBoxInfo = StrDictionary.GetClientDictionaryString("#{4383}", costSum, buyCount, commonTable.Name);
                    break;
                }
            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO:
                {
                    strBoxInfo = StrDictionary.GetClientDictionaryString("#{3682}", costSum, buyCount, commonTable.Name);
                    break;
                }
            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND:
                {
                    strBoxInfo = StrDictionary.GetClientDictionaryString("#{4382}", costSum, buyCount, commonTable.Name);
                    break;
                }
            default:
                break;
        }


        MessageBoxController.OpenOKCancelBox(strBoxInfo, string.Empty, new MessageBoxController.OnOKClick(BuyOK));
    }

    // 确定购买
    void BuyOK()
    {
        // 判断所需金额是否已足够
        int costSum = GetCostSum();
        // Bound yuanbao below the cost here means the purchase passed OnBuyClick only by counting
        // unbound yuanbao, so a further box asks before ChangeOK. A silver coin cost goes through
        // MessageBoxController.TryCostSilver with ChangeOK as its callback. Other currencies send
        // at once.
        if (m_CurGoodsCurrency == CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND && GameManager.PlayerDataPool.GetMoney_YuanBaoBind() < costSum)//绑定元宝不够
        {
            MessageBoxController.OpenOKCancelBox(3684, -1, new MessageBoxController.OnOKClick(ChangeOK));
        }
        else if (m_CurGoodsCurrency == CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN)//总银两不够
        {
            // 判断背包中是否还有银子，如果有则先判断
            MessageBoxController.TryCostSilver(costSum, ChangeOK, null);
        }
        else
        {
            ChangeOK();
        }
    }

    void ChangeOK()
    {
        // The selection is checked again because CleanGoodsInfo can clear it while a dialog is
        // open.
        if (m_CurSeclectBMItemInfo == null)
        {
            return;
        }

		CG_BUY_BLACKMARKETITEM_PAK pak = new CG_BUY_BLACKMARKETITEM_PAK();
		pak.data.ItemIndex = m_CurSeclectBMItemInfo.ItemIndex;
		// Server pages are 1-based, as in AskItemsInfo; ItemIndex 19 gives 19/8 + 1 = 3.
		pak.data.curpage = m_CurSeclectBMItemInfo.ItemIndex/GoodsCount_PerPage + 1;
		pak.SendPacket();
    }
}
