/*
 * Shows a paged shop window for limited-purchase goods held in
 * GameManager.PlayerDataPool.LimitShopInfo, split across two tabs by each entry's limit type.
 * Enabling the window or switching tabs clears the selection and sends a request packet.
 * HandleLimitShopSync then stamps the countdown start and rebuilds the pages, eight goods each,
 * and re-selects the previously shown goods if it is still listed. Clicking goods fills the detail
 * panel, and the quantity buttons keep the count label within the player and server remaining
 * counts. Buying copies the selection into a cache and passes through one or more confirmation
 * boxes, then sends a buy packet. FixedUpdate runs a seconds-level countdown for the selected
 * goods and re-requests data when it expires.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;

public class LimitShopWindow : MonoBehaviour
{
    // 每页包含的物品数量
    private const int GoodsCount_PerPage = 8;

    /// <summary>
    /// IsCurTabGoods compares these with the highlighted tab's GameObject name, so they must match
    /// the tab objects exactly; the first tab takes limit types 0 and 1, the second takes type 2.
    /// </summary>
    private const string TabName_LimitShop = "tab01-LimitShop";
    private const string TabName_LimitTime = "tab02-LimitTime";

    // 页签预设
    public GameObject m_PageItem;

    // 商品item预设
    public GameObject m_GoodsItem;

    // 拖动页组件
    public DragPageController m_DragPage;

    // 页按钮容器
    public UIGrid m_PageGrid;

    // 页按钮数组
    public List<UISprite> m_PagePic;

    // 页按钮容器
    public UIGrid m_PagePicGrid;

    // 商品页签
    public TabController m_GoodsTab;

    // 提示title
    public GameObject m_ShopLabel;

    // 物品信息
    public GameObject m_GoodsInfo;

    // 物品信息
    public UIScrollView m_TipsScrollView;

    // 物品名
    public UILabel m_GoodsNameLabel;

    // 物品description
    public UILabel m_GoodsTipsLabel;

    // 物品价格货币类型
    public UISprite m_GoodsPricePic;

    // 物品价格
    public UILabel m_GoodsPriceLabel;

    // 物品折扣价格货币类型
    public UISprite m_GoodsDiscountPic;

    // 物品折扣
    public UILabel m_GoodsDiscountLabel;

    // 购买数量
    public UILabel m_BuyCountLabel;

    // 花费货币类型
    public UISprite m_CostSumPic;

    // 花费
    public UILabel m_CostSumLabel;

    // 自身货币类型
    public UISprite m_OwnMoneyPic;

    // 自身货币
    public UILabel m_OwnMonayLabel;

    // 个人剩余购买次数
    public UILabel m_PlayerRemainLabel;

    // 全服剩余购买次数
    public UILabel m_ServerRemainLabel;

    // 剩余时间
    public UILabel m_RemainTimeLabel;

    // 当前页签
    SystemShopPage m_CurPage = null;

    // 当前物品剩余时间
    CURRENCY_TYPE m_CurGoodsCurrency = CURRENCY_TYPE.CURRENCY_TYPE_INVALID;
    /// <summary>
    /// Moment the latest sync was handled; remaining times in LimitShopInfo are treated as seconds
    /// counted from here, so elapsed time is always DateTime.Now minus this value.
    /// </summary>
    DateTime m_RemainTimeStart = new DateTime();
    /// <summary>
    /// Selected goods' remaining seconds as of the sync, or -1 when no per-tick countdown runs;
    /// HandleGoodsClick sets a real value only when under one hour remains.
    /// </summary>
    Int64 m_ChooseGoodsRemainTime = -1;

    // 购买物品缓存
    int m_ChooseGoodsPrice = 0;
    /// <summary>
    /// Quantity copied from the count label when Buy is pressed, so the confirmation callbacks use
    /// this snapshot rather than re-reading the label.
    /// </summary>
    int m_BuyCount = 0;
    /// <summary>
    /// Holds the goods' m_GoodsIndex, which is sent in the buy packet, not its position in
    /// LimitShopInfo.
    /// </summary>
    int m_ChooseGoodsIndex = -1;
    int m_ChooseGoodsItemId = -1;
    int m_ChooseGoodsStack = 1;    // 物品叠加数

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance() returns null whenever the window is
    /// disabled and callers must check for that.
    /// </summary>
    private static LimitShopWindow m_Instance = null;

    public static LimitShopWindow Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Wires the drag, money and tab callbacks first, hides every page dot, empties the page grid
    /// and detail panel, and only then changes to the first tab. Keeping ChangeTab last means the
    /// handlers are already in place if it raises the tab-changed callback.
    /// </summary>
    void OnEnable()
    {
        m_Instance = this;
        m_DragPage.delOnMoveOver = OnPageMoveOver;
        // Subscribed with += here and removed in OnDisable; the two must stay paired or a disabled
        // window would keep receiving money updates.
        PlayerData.delegateMoneyChanged += UpdatePlayerMoney;
        m_GoodsTab.delTabChanged = GoodsTabChanged;

        // 初始化窗口状态
        for (int i = 0; i < m_PagePic.Count; ++i)
        {
            m_PagePic[i].gameObject.SetActive(false);
        }
        Utils.CleanGrid(m_PageGrid.gameObject);
        CleanGoodsInfo();

        // 请求数据
        m_GoodsTab.ChangeTab(TabName_LimitShop);
    }

    /// <summary>
    /// UpdateRemainTime returns at once when m_ChooseGoodsRemainTime is -1, so this costs little
    /// while nothing under an hour is selected.
    /// </summary>
    void FixedUpdate()
    {
        UpdateRemainTime();
    }

    /// <summary>
    /// Resets the selection, countdown and buy cache so the next enable starts clean. The drag and
    /// tab delegates are plain assignments, so OnEnable overwrites them rather than this method
    /// removing them.
    /// </summary>
    void OnDisable()
    {
        m_Instance = null;
        PlayerData.delegateMoneyChanged -= UpdatePlayerMoney;
        m_CurPage = null;
        m_CurGoodsCurrency = CURRENCY_TYPE.CURRENCY_TYPE_INVALID;
        m_RemainTimeStart = new DateTime();
        m_ChooseGoodsRemainTime = -1;
        CleanBuyGoodsCache();
    }

    // 页签切换
    void GoodsTabChanged(TabButton tab)
    {
        // Clears the same state as OnDisable before requesting data. The old pages stay visible
        // until the sync rebuilds them, but with m_CurPage null the quantity and buy handlers
        // report that no goods is selected.
        m_CurPage = null;
        m_CurGoodsCurrency = CURRENCY_TYPE.CURRENCY_TYPE_INVALID;
        m_RemainTimeStart = new DateTime();
        m_ChooseGoodsRemainTime = -1;
        CleanBuyGoodsCache();
        ReqNewLimitShopInfo();
    }

    // 请求限时、限购商店信息
    void ReqNewLimitShopInfo()
    {
        // No fields are set on this request; the data it leads to is consumed through
        // HandleLimitShopSync.
        CG_LIMITSHOP_REQ_PAK packet = new CG_LIMITSHOP_REQ_PAK();
        packet.SendPacket();
    }

    // 初始化限购页面
    void InitLimitShopInfo()
    {
        // Read the selected goods id from the old m_CurPage before the pages are destroyed; -1
        // means nothing was selected.
        int nCurGoodsIndex = GetCurGoodsIndex();
        // 如果刷新前显示的物品已经是下架物品则清空显示
        if (nCurGoodsIndex == -1)
        {
            CleanGoodsInfo();
        }

        // With no highlighted tab no goods would match, so the old pages are left untouched.
        if (m_GoodsTab.GetHighlightTab() == null)
        {
            return;
        }

        // 获取商品数量
        int nCount = 0;
        // First pass only counts matching goods to size the page list; the second pass below
        // places them.
        for (int index = 0; index < GameManager.PlayerDataPool.LimitShopInfo.Count; ++index)
        {
            if (IsCurTabGoods(index))
            {
                nCount++;
            }
        }

        // 获取页数
        int nPage = Mathf.CeilToInt(nCount / ((float)GoodsCount_PerPage));

        // 清除缓存数据
        m_DragPage.ClearPageItem();
        Utils.CleanGrid(m_PageGrid.gameObject);

        // 更新页签控制容器
        if (nPage > m_PagePic.Count)
        {
            // When there are more pages than dot sprites, every dot is hidden rather than showing
            // only some of them.
            for (int i = 0; i < m_PagePic.Count; ++i)
            {
                m_PagePic[i].gameObject.SetActive(false);
            }
        }
        else
        {
            // Shows the first nPage dots and resets them all to the unpressed sprite; the first
            // page's dot is pressed once that page is created.
            for (int i = 0; i < m_PagePic.Count; ++i)
            {
                m_PagePic[i].gameObject.SetActive(i < nPage);
                m_PagePic[i].spriteName = "Button08Nor";
            }
        }
        m_PagePicGrid.Reposition();

        // Despite its name, this holds the page number to scroll to; it stays 0 when the previous
        // selection is not found.
        int nNewGoodsIndex = 0;   // 可能会有新物品出现在当前位置
        bool bCurGoodsFound = false;
        m_CurPage = null;
        int nLastGoodsIndex = -1;
        for (int page = 0; page < nPage; page++)
        {
            // page is always below nPage, so nTempPage is simply page.
            int nTempPage = page >= nPage ? (page - nPage) : page;

            // 创建页签
            GameObject goNewPage = AssetManager.InstantiateObjToParent(m_PageItem, m_PageGrid.transform, nTempPage.ToString());
            // The page object is named by its page number, which OnPageMoveOver parses to light
            // the matching dot.
            if (goNewPage == null)
            {
                continue;
            }

            // 获取新创建的页签的控制脚本
            SystemShopPage pageContrl = goNewPage.GetComponent<SystemShopPage>();
            if (pageContrl == null)
            {
                continue;
            }

            // 初始化页签脚本
            pageContrl.Init(SystemShopPage.ShopType.LimitShop);

            // 先添加，当作移动的目标
            m_DragPage.AddPageItem(goNewPage.transform);

            // 默认显示第一页
            if (m_CurPage == null)
            {
                // The first page created becomes m_CurPage, and its dot gets the pressed sprite.
                m_CurPage = pageContrl;
                m_PagePic[nTempPage].spriteName = "Button08Pus";
            }

            // index walks LimitShopInfo positions and i counts goods placed on this page. Each
            // page resumes after the last placed entry, so with 10 matching goods page 0 takes the
            // first 8 and page 1 takes the remaining 2.
            for (int index = nLastGoodsIndex + 1, i = 0; index < GameManager.PlayerDataPool.LimitShopInfo.Count && i < GoodsCount_PerPage; ++index)
            {
                if (!IsCurTabGoods(index))
                {
                    continue;
                }

                // 创建物品
                GameObject goNewGoods = AssetManager.InstantiateObjToParent(m_GoodsItem, goNewPage.transform, index.ToString());
                // Goods objects are named by their LimitShopInfo position.
                if (goNewGoods == null)
                {
                    continue;
                }
                // 将新创建的物品加到页签的物品容器中
                pageContrl.AddItem(goNewGoods, i);

                // 获取新创建的物品的控制脚本
                ShoppingMallItem itemControl = goNewGoods.GetComponent<ShoppingMallItem>();
                // AddItem has already placed the object, but an object without ShoppingMallItem is
                // not counted in i and does not advance nLastGoodsIndex.
                if (itemControl == null)
                {
                    continue;
                }

                // 初始化新创建的物品控制脚本
                itemControl.Init_Data_ByLimitShopGoods(index, null);

                // 设置为拖动页物品
                itemControl.SetDragPageItem();

                // 记录显示的物品数量
                i++;

                // 下次循环从此物品的下一个物品开始
                nLastGoodsIndex = index;

                // 记录新创建的物品中如果有刷新前显示的物品界面鼠标滑动至新页面
                if (GameManager.PlayerDataPool.LimitShopInfo[index].m_GoodsIndex == nCurGoodsIndex)
                {
                    // Matching uses the goods id rather than the list position, so the selection
                    // is found even if the entry moved within the refreshed list; its page is
                    // recorded for scrolling.
                    nNewGoodsIndex = nTempPage;
                    bCurGoodsFound = true;
                }
            }
        }

        // 重新排列商品列表
        m_PageGrid.Reposition();
        // 设置新创建的物品中如果有刷新前显示的物品界面鼠标滑动至新页面
        m_DragPage.MoveToPage(nNewGoodsIndex);

        // 刷新前显示的物品不在新列表中则清空显示
        if (nCurGoodsIndex != -1 && !bCurGoodsFound)
        {
            // The previously shown goods is no longer in this tab's list, so its stale details are
            // cleared.
            CleanGoodsInfo();
        }

        // 刷新界面时继续显示刷新前显示的物品
        if (m_CurPage != null && nCurGoodsIndex != -1)
        {
            // Re-clicks the matching item on m_CurPage so the detail panel is rebuilt from the new
            // data, including its remaining time.
            ShoppingMallItem[] itemControls = m_CurPage.GetComponentsInChildren<ShoppingMallItem>();
            for (int i = 0; i < itemControls.Length; ++i)
            {
                if (itemControls[i].LimitShopGoodsIndex == nCurGoodsIndex)
                {
                    m_CurPage.ShopItemClick(itemControls[i]);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Entry point once new shop data is in the pool. The start time is stamped before the rebuild
    /// because the re-selection inside it calls HandleGoodsClick, which measures elapsed time from
    /// m_RemainTimeStart.
    /// </summary>
    public void HandleLimitShopSync()
    {
        m_RemainTimeStart = DateTime.Now;
        InitLimitShopInfo();
    }

    // 剩余时间计时
    void UpdateRemainTime()
    {
        // -1 means the selected goods has no countdown under an hour, or nothing is selected.
        if (m_ChooseGoodsRemainTime == -1)
        {
            return;
        }

        // Once more seconds have passed since the sync than the goods had left, it has expired:
        // the countdown stops and fresh data is requested.
        double nLeftTime = (DateTime.Now - m_RemainTimeStart).TotalSeconds;
        if (nLeftTime > m_ChooseGoodsRemainTime)
        {
            m_ChooseGoodsRemainTime = -1;
            ReqNewLimitShopInfo();
            return;
        }

        // Example: 600 s left at sync and 125 s elapsed gives 475, shown as 475 / 60 = 7 minutes
        // with integer division; seconds are shown only below 60.
        Int64 nRemainTime = m_ChooseGoodsRemainTime - (Int64)(DateTime.Now - m_RemainTimeStart).TotalSeconds;
        if (nRemainTime >= 60)
        {
            m_RemainTimeLabel.text = StrDictionary.GetClientDictionaryString("#{6288}", nRemainTime / 60);
        }
        else if (nRemainTime > 0)
        {
            m_RemainTimeLabel.text = StrDictionary.GetClientDictionaryString("#{6289}", nRemainTime);
        }
        else
        {
            // Reaching exactly zero also ends the countdown and refreshes.
            m_ChooseGoodsRemainTime = -1;
            ReqNewLimitShopInfo();
        }
    }

    // 换页回调
    void OnPageMoveOver(GameObject newPage)
    {
        // Ignores objects without a page component, calls made before the first build, and pages
        // whose names are not integers.
        SystemShopPage pageControl = newPage.GetComponent<SystemShopPage>();
        if (pageControl == null)
        {
            return;
        }

        if (m_CurPage == null)
        {
            return;
        }

        int nPage = 0;
        if (!int.TryParse(newPage.name, out nPage))
        {
            return;
        }

        for (int i = 0; i < m_PagePic.Count; ++i)
        {
            // Presses only the dot whose index equals the parsed page number.
            m_PagePic[i].spriteName = i == nPage ? "Button08Pus" : "Button08Nor";
        }

        // 清除物品信息页
        CleanGoodsInfo();
        // Clears the old page's selection before switching, so GetCurGoodsShopInfoIndex returns -1
        // until goods on the new page is clicked.
        m_CurPage.CleanSelectItem();
        m_CurPage = pageControl;
    }

    // 清除物品信息
    void CleanGoodsInfo()
    {
        // 初始化数据
        m_BuyCountLabel.text = "0";
        // Returns the panel to its placeholder state with silver coin shown for both the own-money
        // and cost rows, and stops any countdown.
        m_PlayerRemainLabel.text = string.Empty;
        m_ServerRemainLabel.text = string.Empty;
        m_RemainTimeLabel.text = string.Empty;

        // 清除显示
        m_ShopLabel.SetActive(true);
        m_GoodsInfo.SetActive(false);
        m_ChooseGoodsRemainTime = -1;

        m_OwnMoneyPic.spriteName = Utils.GetCurrencyTypePic(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
        m_OwnMonayLabel.text = Utils.GetCurrencyStringForShow(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
        m_CostSumPic.spriteName = Utils.GetCurrencyTypePic(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
        m_CostSumLabel.text = "0";
    }

    // 限时、限购商店物品界面
    public void HandleGoodsClick(int nShopInfoIndex)
    {
        // nShopInfoIndex is a LimitShopInfo position; an out-of-range index or an item missing
        // from the item table leaves the panel unchanged.
        List<LimitShopGoods> lstLimitShopGoods = GameManager.PlayerDataPool.LimitShopInfo;
        if (nShopInfoIndex < 0 || nShopInfoIndex >= lstLimitShopGoods.Count)
        {
            return;
        }

        Tab_CommonItem tbItem = TableManager.GetCommonItemByID(lstLimitShopGoods[nShopInfoIndex].m_ItemId, 0);
        if (tbItem == null)
        {
            return;
        }

        // 显示物品界面
        if (m_ShopLabel.activeSelf)
        {
            m_ShopLabel.SetActive(false);
        }
        if (!m_GoodsInfo.activeSelf)
        {
            m_GoodsInfo.SetActive(true);
        }
        // 重置滚动条位置
        m_TipsScrollView.ResetPosition();

        // 更新物品信息
        m_GoodsNameLabel.text = tbItem.Name;
        // Item tips use "#r" as a line break marker.
        m_GoodsTipsLabel.text = tbItem.Tips.Replace("#r", "\n");
        m_GoodsPricePic.spriteName = Utils.GetCurrencyTypePic(lstLimitShopGoods[nShopInfoIndex].m_MoneyType);

        // A positive m_Discount is the discounted unit price, which GetCostSum also uses; it is
        // shown next to the original price. Otherwise the discount row is blanked.
        if (lstLimitShopGoods[nShopInfoIndex].m_Discount > 0)
        {
            m_GoodsPriceLabel.text = StrDictionary.GetClientDictionaryString("#{2905}", lstLimitShopGoods[nShopInfoIndex].m_Price); 	// 原价
            m_GoodsDiscountPic.spriteName = Utils.GetCurrencyTypePic(lstLimitShopGoods[nShopInfoIndex].m_MoneyType);
            m_GoodsDiscountLabel.text = StrDictionary.GetClientDictionaryString("#{2906}", lstLimitShopGoods[nShopInfoIndex].m_Discount); 	// 折扣价
        }
        else
        {
            m_GoodsPriceLabel.text = StrDictionary.GetClientDictionaryString("#{2907}", lstLimitShopGoods[nShopInfoIndex].m_Price);   // 价格
            m_GoodsDiscountPic.spriteName = string.Empty;
            m_GoodsDiscountLabel.text = string.Empty;
        }

        //修复跳转商城购买元宝后，回到商店扣除元宝不成功，价格显示0的bug
        m_GoodsPricePic.gameObject.SetActive(false);
        m_GoodsPricePic.gameObject.SetActive(true);
        m_GoodsDiscountPic.gameObject.SetActive(false);
        m_GoodsDiscountPic.gameObject.SetActive(true);
        //end
        m_BuyCountLabel.text = "1";
        // The currency must be set before the three Update calls below, because all of them read
        // m_CurGoodsCurrency.
        m_CurGoodsCurrency = lstLimitShopGoods[nShopInfoIndex].m_MoneyType;

        UpdateCostSumPic();
        // Cost is worked out from the count label just set to "1" and the unit price of the page's
        // current selection.
        UpdateCostSumLabel();
        UpdatePlayerMoney();

        // 个人限购
        if (lstLimitShopGoods[nShopInfoIndex].m_LimitType == 0)
        {
            // Limit types 0, 1 and 2 each use their own wording for the player's remaining count;
            // any other type leaves the label as it was.
            m_PlayerRemainLabel.text = StrDictionary.GetClientDictionaryString("#{4190}", lstLimitShopGoods[nShopInfoIndex].m_PlayerRemain);
        }

        // 时间限购
        if (lstLimitShopGoods[nShopInfoIndex].m_LimitType == 1)
        {
            m_PlayerRemainLabel.text = StrDictionary.GetClientDictionaryString("#{7543}", lstLimitShopGoods[nShopInfoIndex].m_PlayerRemain);
        }

        // 时间限购
        if (lstLimitShopGoods[nShopInfoIndex].m_LimitType == 2)
        {
            m_PlayerRemainLabel.text = StrDictionary.GetClientDictionaryString("#{7742}", lstLimitShopGoods[nShopInfoIndex].m_PlayerRemain);
        }

        // A server remaining count of -1 means no server-wide cap, which the quantity handlers
        // also treat as unlimited.
        if (lstLimitShopGoods[nShopInfoIndex].m_ServerRemain == -1)
        {
            m_ServerRemainLabel.text = StrDictionary.GetClientDictionaryString("#{5076}");
        }
        else
        {
            if (lstLimitShopGoods[nShopInfoIndex].m_LimitType == 0)
            {
                m_ServerRemainLabel.text = StrDictionary.GetClientDictionaryString("#{4191}", lstLimitShopGoods[nShopInfoIndex].m_ServerRemain);
            }

            // 时间限购
            if (lstLimitShopGoods[nShopInfoIndex].m_LimitType == 1)
            {
                m_ServerRemainLabel.text = StrDictionary.GetClientDictionaryString("#{7544}", lstLimitShopGoods[nShopInfoIndex].m_ServerRemain);
            }

            // 时间限购
            if (lstLimitShopGoods[nShopInfoIndex].m_LimitType == 2)
            {
                m_ServerRemainLabel.text = StrDictionary.GetClientDictionaryString("#{7743}", lstLimitShopGoods[nShopInfoIndex].m_ServerRemain);
            }
        }

        // 处理物品剩余时间
        if (lstLimitShopGoods[nShopInfoIndex].m_RemainTime == -1)
        {
            // A remaining time of -1 means the goods never expires, so no countdown runs.
            m_RemainTimeLabel.text = StrDictionary.GetClientDictionaryString("#{6290}");
            m_ChooseGoodsRemainTime = -1;
        }
        else
        {
            // 时间过期
            double nLeftTime = (DateTime.Now - m_RemainTimeStart).TotalSeconds;
            // Already expired by the time of the click: this returns after requesting fresh data,
            // so the time label keeps its earlier text.
            if (nLeftTime > lstLimitShopGoods[nShopInfoIndex].m_RemainTime)
            {
                m_ChooseGoodsRemainTime = -1;
                ReqNewLimitShopInfo();
                return;
            }
            Int64 nRemainTime = lstLimitShopGoods[nShopInfoIndex].m_RemainTime - (Int64)nLeftTime;
            // Days and hours are shown once and not ticked (-1); only under an hour does
            // FixedUpdate recount. Example: 90000 s shows 1 day, and 7300 s shows 2 hours.
            if (nRemainTime >= 86400)     // 1天 86400秒
            {
                m_RemainTimeLabel.text = StrDictionary.GetClientDictionaryString("#{6286}", nRemainTime / 86400);
                m_ChooseGoodsRemainTime = -1;
            }
            else if (nRemainTime >= 3600)   // 1小时 3600秒
            {
                m_RemainTimeLabel.text = StrDictionary.GetClientDictionaryString("#{6287}", nRemainTime / 3600);
                m_ChooseGoodsRemainTime = -1;
            }
            else if (nRemainTime >= 60)
            {
                m_RemainTimeLabel.text = StrDictionary.GetClientDictionaryString("#{6288}", nRemainTime / 60);
                // Stores the raw sync value, not nRemainTime, because UpdateRemainTime subtracts
                // the elapsed time itself.
                m_ChooseGoodsRemainTime = lstLimitShopGoods[nShopInfoIndex].m_RemainTime;
            }
            else if (nRemainTime > 0)
            {
                m_RemainTimeLabel.text = StrDictionary.GetClientDictionaryString("#{6289}", nRemainTime);
                m_ChooseGoodsRemainTime = lstLimitShopGoods[nShopInfoIndex].m_RemainTime;
            }
            else
            {
                m_ChooseGoodsRemainTime = -1;
                ReqNewLimitShopInfo();
            }
        }
    }

    // 更新玩家拥有货币类型及数量
    void UpdatePlayerMoney()
    {
        // Also runs as the money-changed handler. Silver uses the shared formatted string, the
        // other known currencies show raw amounts, and any other currency blanks the label.
        m_OwnMoneyPic.spriteName = Utils.GetCurrencyTypePic(m_CurGoodsCurrency);
        switch (m_CurGoodsCurrency)
        {
            case CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN:

                m_OwnMonayLabel.text = Utils.GetCurrencyStringForShow(CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN);
                break;
            case CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN:
                m_OwnMonayLabel.text = GameManager.PlayerDataPool.GetMoney_GoldCoin().ToString();
                break;
            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO:
                m_OwnMonayLabel.text = GameManager.PlayerDataPool.GetMoney_YuanBao().ToString();
                break;
            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND:
                m_OwnMonayLabel.text = GameManager.PlayerDataPool.GetMoney_YuanBaoBind().ToString();
                break;
            default:
                m_OwnMonayLabel.text = string.Empty;
                break;
        }
    }

    // 更新花费品类型
    void UpdateCostSumPic()
    {
        m_CostSumPic.spriteName = Utils.GetCurrencyTypePic(m_CurGoodsCurrency);
    }

    // 更新花费数量
    void UpdateCostSumLabel()
    {
        // The "[CB2626]" prefix is a colour tag in the label's markup that marks a total the
        // player cannot afford in the selected currency; other currencies are never marked.
        int nCostSum = GetCostSum();
        m_CostSumLabel.text = nCostSum.ToString();
        switch (m_CurGoodsCurrency)
        {
            case CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN:
                if (GameManager.PlayerDataPool.GetMoney_SilverCoin() < nCostSum)
                {
                    m_CostSumLabel.text = "[CB2626]" + m_CostSumLabel.text;
                }
                break;
            case CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN:
                if (GameManager.PlayerDataPool.GetMoney_GoldCoin() < nCostSum)
                {
                    m_CostSumLabel.text = "[CB2626]" + m_CostSumLabel.text;
                }
                break;
            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO:
                if (GameManager.PlayerDataPool.GetMoney_YuanBao() < nCostSum)
                {
                    m_CostSumLabel.text = "[CB2626]" + m_CostSumLabel.text;
                }
                break;
            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND:
                if (GameManager.PlayerDataPool.GetMoney_YuanBaoBind() < nCostSum)
                {
                    m_CostSumLabel.text = "[CB2626]" + m_CostSumLabel.text;
                }
                break;
        }
    }

    // 数量增加回调
    public void OnAddCountClick()
    {
        // Without a selection, notice 886 is shown. If both caps are -1 the count is left as it
        // is. Otherwise the max is the smaller cap that is not -1.
        List<LimitShopGoods> lstLimitShopGoods = GameManager.PlayerDataPool.LimitShopInfo;
        int nCurGoodsShopInfoIndex = GetCurGoodsShopInfoIndex();
        if (nCurGoodsShopInfoIndex < 0 || nCurGoodsShopInfoIndex >= lstLimitShopGoods.Count)
        {
            Utils.CentreNotice(886);	// 当前商品已下架，请选择其他商品
            return;
        }
        if (lstLimitShopGoods[nCurGoodsShopInfoIndex].m_PlayerRemain == -1 && lstLimitShopGoods[nCurGoodsShopInfoIndex].m_ServerRemain == -1)
        {
            return;
        }

        int nMaxBuyCount;
        if (lstLimitShopGoods[nCurGoodsShopInfoIndex].m_PlayerRemain == -1)
        {
            nMaxBuyCount = lstLimitShopGoods[nCurGoodsShopInfoIndex].m_ServerRemain;
        }
        else if (lstLimitShopGoods[nCurGoodsShopInfoIndex].m_ServerRemain == -1)
        {
            nMaxBuyCount = lstLimitShopGoods[nCurGoodsShopInfoIndex].m_PlayerRemain;
        }
        else
        {
            nMaxBuyCount = Mathf.Min(lstLimitShopGoods[nCurGoodsShopInfoIndex].m_PlayerRemain, lstLimitShopGoods[nCurGoodsShopInfoIndex].m_ServerRemain);
        }

        int nNewBuyCount;

        // A max of 0 pins the count to 1. Otherwise the count wraps past the max back to 1; for
        // example, with max 3 a count of 3 becomes 1.
        if (nMaxBuyCount == 0)
        {
            nNewBuyCount = 1;
        }
        else
        {
            nNewBuyCount = GetBuyCount() + 1;
            if (nNewBuyCount > nMaxBuyCount)
            {
                nNewBuyCount = 1;
            }
        }

        m_BuyCountLabel.text = nNewBuyCount.ToString();
        UpdateCostSumLabel();
    }

    // 数量减少回调
    public void OnDecCountClick()
    {
        // Same cap rules as OnAddCountClick, but going below 1 wraps to the max; for example, with
        // max 5 a count of 1 becomes 5.
        List<LimitShopGoods> lstLimitShopGoods = GameManager.PlayerDataPool.LimitShopInfo;
        int nCurGoodsShopInfoIndex = GetCurGoodsShopInfoIndex();
        if (nCurGoodsShopInfoIndex < 0 || nCurGoodsShopInfoIndex >= lstLimitShopGoods.Count)
        {
            Utils.CentreNotice(886);	// 当前商品已下架，请选择其他商品
            return;
        }
        if (lstLimitShopGoods[nCurGoodsShopInfoIndex].m_PlayerRemain == -1 && lstLimitShopGoods[nCurGoodsShopInfoIndex].m_ServerRemain == -1)
        {
            return;
        }

        int nMaxBuyCount;
        if (lstLimitShopGoods[nCurGoodsShopInfoIndex].m_PlayerRemain == -1)
        {
            nMaxBuyCount = lstLimitShopGoods[nCurGoodsShopInfoIndex].m_ServerRemain;
        }
        else if (lstLimitShopGoods[nCurGoodsShopInfoIndex].m_ServerRemain == -1)
        {
            nMaxBuyCount = lstLimitShopGoods[nCurGoodsShopInfoIndex].m_PlayerRemain;
        }
        else
        {
            nMaxBuyCount = Mathf.Min(lstLimitShopGoods[nCurGoodsShopInfoIndex].m_PlayerRemain, lstLimitShopGoods[nCurGoodsShopInfoIndex].m_ServerRemain);
        }

        int nNewBuyCount;
        if (nMaxBuyCount == 0)
        {
            nNewBuyCount = 1;
        }
        else
        {
            nNewBuyCount = GetBuyCount() - 1;
            if (nNewBuyCount < 1)
            {
                nNewBuyCount = nMaxBuyCount;
            }
        }

        m_BuyCountLabel.text = nNewBuyCount.ToString();
        UpdateCostSumLabel();
    }

    // 数量输入回调
    public void OnNumInputClick()
    {
        // Opens the numeric keyboard limited to 1..max, with a max of 0 raised to 1; goods with no
        // cap on either side never open it.
        List<LimitShopGoods> lstLimitShopGoods = GameManager.PlayerDataPool.LimitShopInfo;
        int nCurGoodsShopInfoIndex = GetCurGoodsShopInfoIndex();
        if (nCurGoodsShopInfoIndex < 0 || nCurGoodsShopInfoIndex >= lstLimitShopGoods.Count)
        {
            Utils.CentreNotice(886);	// 当前商品已下架，请选择其他商品
            return;
        }
        if (lstLimitShopGoods[nCurGoodsShopInfoIndex].m_PlayerRemain == -1 && lstLimitShopGoods[nCurGoodsShopInfoIndex].m_ServerRemain == -1)
        {
            return;
        }

        int nMaxBuyCount;
        if (lstLimitShopGoods[nCurGoodsShopInfoIndex].m_PlayerRemain == -1)
        {
            nMaxBuyCount = lstLimitShopGoods[nCurGoodsShopInfoIndex].m_ServerRemain;
        }
        else if (lstLimitShopGoods[nCurGoodsShopInfoIndex].m_ServerRemain == -1)
        {
            nMaxBuyCount = lstLimitShopGoods[nCurGoodsShopInfoIndex].m_PlayerRemain;
        }
        else
        {
            nMaxBuyCount = Mathf.Min(lstLimitShopGoods[nCurGoodsShopInfoIndex].m_PlayerRemain, lstLimitShopGoods[nCurGoodsShopInfoIndex].m_ServerRemain);
        }
        if (nMaxBuyCount == 0)
        {
            nMaxBuyCount = 1;
        }

        NumericKeyboardWindow.ShowGameNumKeyBoard(OnItemNumChoose, 1, nMaxBuyCount, string.Empty);
    }

    // 物品数量选择回调
    void OnItemNumChoose(int value)
    {
        // The value's range comes from the bounds passed in OnNumInputClick; the label remains the
        // single store of the quantity.
        m_BuyCountLabel.text = value.ToString();
        UpdateCostSumLabel();
    }

    // 获取当前选择商品考ShopMallInfo中的Index
    int GetCurGoodsShopInfoIndex()
    {
        // Returns the LimitShopInfo position used for indexing the list, while GetCurGoodsIndex
        // returns the goods id used to match goods across refreshes.
        if (m_CurPage == null)
        {
            return -1;
        }
        // 获取当前选择的物品
        ShoppingMallItem item = m_CurPage.GetCurSelectItem();
        if (item == null)
        {
            return -1;
        }
        return item.LimitShopIndex;
    }

    // 获取当前选择的商品的index
    int GetCurGoodsIndex()
    {
        if (m_CurPage == null)
        {
            return -1;
        }
        // 获取当前选择的物品
        ShoppingMallItem item = m_CurPage.GetCurSelectItem();
        if (item == null)
        {
            return -1;
        }
        return item.LimitShopGoodsIndex;
    }

    // 获取当前购买数量
    int GetBuyCount()
    {
        int nBuyCount = 0;
        // The count lives only in the label text; text that is not a number counts as 0.
        if (!int.TryParse(m_BuyCountLabel.text, out nBuyCount))
        {
            return 0;
        }
        return nBuyCount;
    }

    // 获取当前购买花费
    int GetCostSum()
    {
        List<LimitShopGoods> lstLimitShopGoods = GameManager.PlayerDataPool.LimitShopInfo;
        int nCurGoodsShopInfoIndex = GetCurGoodsShopInfoIndex();
        if (nCurGoodsShopInfoIndex < 0 || nCurGoodsShopInfoIndex >= lstLimitShopGoods.Count)
        {
            return 0;
        }

        // The discount replaces the price when positive; for example, price 100, discount 80 and
        // count 3 give 240.
        int nPrice = lstLimitShopGoods[nCurGoodsShopInfoIndex].m_Discount > 0 ? lstLimitShopGoods[nCurGoodsShopInfoIndex].m_Discount : lstLimitShopGoods[nCurGoodsShopInfoIndex].m_Price;
        return nPrice * GetBuyCount();
    }

    // 购买物品回调
    public void OnBuyClick()
    {
        // Snapshots the selection into the buy cache before any prompt, so later prompts and the
        // packet use these values.
        List<LimitShopGoods> lstLimitShopGoods = GameManager.PlayerDataPool.LimitShopInfo;
        int nCurGoodsShopInfoIndex = GetCurGoodsShopInfoIndex();
        if (nCurGoodsShopInfoIndex < 0 || nCurGoodsShopInfoIndex >= lstLimitShopGoods.Count)
        {
            Utils.CentreNotice(886);	// 当前商品已下架，请选择其他商品
            return;
        }
        Tab_CommonItem tbItem = TableManager.GetCommonItemByID(lstLimitShopGoods[nCurGoodsShopInfoIndex].m_ItemId, 0);
        if (tbItem == null)
        {
            return;
        }

        InitBuyGoodsCache(lstLimitShopGoods[nCurGoodsShopInfoIndex].m_GoodsIndex,
            lstLimitShopGoods[nCurGoodsShopInfoIndex].m_Discount > 0 ? lstLimitShopGoods[nCurGoodsShopInfoIndex].m_Discount : lstLimitShopGoods[nCurGoodsShopInfoIndex].m_Price,
            lstLimitShopGoods[nCurGoodsShopInfoIndex].m_ItemId,
            GetBuyCount(),
            lstLimitShopGoods[nCurGoodsShopInfoIndex].m_Stack);
        // 判断是否需要充值
        int nNeedPrice = m_ChooseGoodsPrice * m_BuyCount;
        // && binds tighter than ||, so this reads (yuanbao and short) or (bound yuanbao and
        // short). Bound purchases count bound plus unbound yuanbao together; for example, needing
        // 500 with 300 bound and 100 unbound gives 400, so the recharge prompt opens.
        if ((m_CurGoodsCurrency == CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO &&
             GameManager.PlayerDataPool.GetMoney_YuanBao() < nNeedPrice) ||
            m_CurGoodsCurrency == CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND &&
             GameManager.PlayerDataPool.GetMoney_YuanBaoBind() +
             GameManager.PlayerDataPool.GetMoney_YuanBao() < nNeedPrice)
        {
            // OK opens the shopping mall on tab 2 and leaves the cache filled; Cancel clears it.
            MessageBoxController.OpenOKCancelBox(3683, -1, GoToChargeOK, GoToChargeCancel,
                                                 -1, -1);
        }
        else
        {
            BuyConfirm();
        }
    }

    // 元宝不足提示充值确认
    void GoToChargeOK()
    {
        ShoppingMallController.OpenShoppingMall(2); // 元宝页签
    }

    // 元宝不足提示充值取消
    void GoToChargeCancel()
    {
        CleanBuyGoodsCache();
    }

    // 二次购买确认
    void BuyConfirm()
    {
        // Builds the confirmation text from the cached total cost, total units (count times stack,
        // so 3 bought with a stack of 10 is 30) and item name; an unlisted currency leaves the
        // text empty.
        Tab_CommonItem tbItem = TableManager.GetCommonItemByID(m_ChooseGoodsItemId, 0);
        if (tbItem == null)
        {
            return;
        }

        int moneySum = m_ChooseGoodsPrice * m_BuyCount;
        string strBoxContent = string.Empty;
        switch (m_CurGoodsCurrency)
        {
            case CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN:
                strBoxContent = StrDictionary.GetClientDictionaryString("#{4384}", moneySum, m_BuyCount * m_ChooseGoodsStack, tbItem.Name);
                break;
            case CURRENCY_TYPE.CURRENCY_TYPE_GOLDCOIN:
                strBoxContent = StrDictionary.GetClientDictionaryString("#{4383}", moneySum, m_BuyCount * m_ChooseGoodsStack, tbItem.Name);
                break;
            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO:
                strBoxContent = StrDictionary.GetClientDictionaryString("#{3682}", moneySum, m_BuyCount * m_ChooseGoodsStack, tbItem.Name);
                break;
            case CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND:
                strBoxContent = StrDictionary.GetClientDictionaryString("#{4382}", moneySum, m_BuyCount * m_ChooseGoodsStack, tbItem.Name);
                break;
        }

        MessageBoxController.OpenOKCancelBox(strBoxContent, string.Empty, BuyOK, BuyCancel);
    }

    // 购买确认OK
    void BuyOK()
    {
        // Bound yuanbao that is short on its own, though the combined check in OnBuyClick passed,
        // gets a second prompt before sending. Silver goes through TryCostSilver with the same
        // callbacks, and other currencies send at once.
        int moneySum = m_ChooseGoodsPrice * m_BuyCount;
        if (m_CurGoodsCurrency == CURRENCY_TYPE.CURRENCY_TYPE_YUANBAO_BIND &&
            GameManager.PlayerDataPool.GetMoney_YuanBaoBind() < moneySum)
        {
            MessageBoxController.OpenOKCancelBox(3684, -1, ChangeOK, ChangeCancel,
                                                 -1, -1);
        }
        else if (m_CurGoodsCurrency == CURRENCY_TYPE.CURRENCY_TYPE_SILVERCOIN)
        {
            MessageBoxController.TryCostSilver(
                     moneySum,
                     ChangeOK,
                     ChangeCancel);
        }
        else
        {
            ChangeOK();
        }
    }

    // 购买确认Cancel
    void BuyCancel()
    {
        CleanBuyGoodsCache();
    }

    void ChangeOK()
    {
        // Sends the cached goods id and quantity with the pool's current LimitShopVersion, then
        // clears the cache so a repeated callback cannot resend it.
        var packet = new CG_LIMITSHOP_BUY_PAK
                         {
                                 data =
                                         {
                                                 GoodsIndex = m_ChooseGoodsIndex,
                                                 BuyCount = m_BuyCount,
                                                 Version = GameManager.PlayerDataPool.LimitShopVersion
                                         }
                         };
        packet.SendPacket();

        CleanBuyGoodsCache();
    }

    void ChangeCancel()
    {
        CleanBuyGoodsCache();
    }

    // 换购物品缓存操作
    void InitBuyGoodsCache(int nGoodsIndex, int nPrice, int nItemId, int nBuyCount, int nStack)
    {
        // Filled only by OnBuyClick; nPrice is already the effective unit price, discounted when a
        // discount exists.
        m_ChooseGoodsIndex = nGoodsIndex;
        m_ChooseGoodsPrice = nPrice;
        m_ChooseGoodsItemId = nItemId;
        m_BuyCount = nBuyCount;
        m_ChooseGoodsStack = nStack;
    }

    void CleanBuyGoodsCache()
    {
        // Restores the field defaults: -1 ids, zero price and count, and a stack of 1.
        m_ChooseGoodsIndex = -1;
        m_ChooseGoodsPrice = 0;
        m_ChooseGoodsItemId = -1;
        m_BuyCount = 0;
        m_ChooseGoodsStack = 1;
    }

    // 返回物品是否属于当前页签
    bool IsCurTabGoods(int index)
    {
        // Out-of-range indices and a missing highlighted tab give false. Limit types other than 0,
        // 1 and 2 match neither tab and are never listed.
        if (index < 0 || index >= GameManager.PlayerDataPool.LimitShopInfo.Count)
        {
            return false;
        }

        if (m_GoodsTab.GetHighlightTab() == null)
        {
            return false;
        }
        if (m_GoodsTab.GetHighlightTab().name == TabName_LimitShop)
        {
            // 个人限购、时间限购商品类型
            if (GameManager.PlayerDataPool.LimitShopInfo[index].m_LimitType == 1 || GameManager.PlayerDataPool.LimitShopInfo[index].m_LimitType == 0)
            {
                return true;
            }
        }
        if (m_GoodsTab.GetHighlightTab().name == TabName_LimitTime)
        {
            if (GameManager.PlayerDataPool.LimitShopInfo[index].m_LimitType == 2)
            {
                return true;
            }
        }

        return false;
    }
}
