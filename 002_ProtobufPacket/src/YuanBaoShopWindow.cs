/*
 * Runs a paged item shop for YuanBao and bind YuanBao. On enable it wires the tab, pay-type and
 * drag-page callbacks, then either opens the default tab or runs a stored keyword search. A tab
 * change filters the shop table into m_CurTabGoodsInfo, sorts it and builds pages of eight slots,
 * but fills only the current page and its two ring neighbours; dragging between pages fills the
 * page ahead and clears the one behind. Clicking an item fills the detail panel, and the quantity
 * label, pay-type tab and balances together drive the cost label and the buy flow, which can pass
 * through up to two confirmation boxes before a buy packet is sent. Static fields carry a default
 * tab, search text and goods id from callers into the next OnEnable, and OnDisable resets them.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Events;
using Games.LogicObj;
using Games.Table;
/// <summary>
/// 元宝商城
/// </summary>
public class YuanBaoShopWindow : MonoBehaviour
{
    /// <summary>
    /// Page size used for all index maths: item i of m_CurTabGoodsInfo sits on page i / 8 in slot i
    /// % 8, so item 19 is on page 2, whose range is 16..23.
    /// </summary>
    private const int GoodsCount_PerPage = 8;
    /// <summary>
    /// Lower bound of the quantity. Decrementing below it wraps to BuyCount_Max, and it is the
    /// minimum passed to the numeric keyboard.
    /// </summary>
    private const int BuyCount_Min = 1;
    /// <summary>
    /// Upper bound of the quantity; incrementing past it wraps to BuyCount_Min. GoodsTabChanged
    /// also reuses this value as the starting sentinel for m_VipTabOpenLevel.
    /// </summary>
    private const int BuyCount_Max = 999;
    /// <summary>
    /// Fallback level shown in the VIP hint when no VIP-tab row lowered m_VipTabOpenLevel from its
    /// sentinel.
    /// </summary>
    private const int VipTab_OpenVipLevel = 7;      //VIP次数商城打开的VIP等级  

    /// <summary>
    /// Values other than Recommend and Precious are compared directly with the table's TabIndex,
    /// and SearchGoods casts TabIndex back to this enum, so the numbers must match the table; Vip =
    /// 4 matches the literal 4 used in the filters. During a search, the lowest value among
    /// matching tabs is opened first.
    /// </summary>
    public enum GoodsTab
    {
        Recommend = 0,                  //推荐物品
        Pet = 1,                        //宝宝
        Gem = 2,                        //宝石
        Mount = 3,                      //坐骑
        Vip = 4,                        //VIP
        General = 5,                    //通用
        Refine = 6,                     //坐骑炼化
        Perfusion = 7,                  //坐骑灌注
        Talisman = 8,                   //符
        Fashion = 9,                    //时装
        FaceHair = 10,                  //换面
        Polish = 11,                    //淬灵
        Psychic = 12,                   //玲珑
        TransStone = 13,                //寰界石
        Precious = 999,                 //珍稀物品
    }
    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance() returns null whenever the window is
    /// not enabled.
    /// </summary>
    private static YuanBaoShopWindow m_Instance;
    /// <summary>
    /// Exposes the enabled window so other code can reach its public handlers such as
    /// HandleGoodsClick and UpdateBillBtn.
    /// </summary>
    public static YuanBaoShopWindow Instance()
    {
        return m_Instance;
    }
    /// <summary>
    /// Static so SetDefaultTab can set it before the window is enabled. It is read by OnEnable,
    /// SearchGoods and OnSearchCleanClick, and it is reset to Recommend on disable.
    /// </summary>
    private static GoodsTab m_DefaultTab = GoodsTab.Recommend;
    /// <summary>
    /// The callbacks are assigned before any ChangeTab call below, so the first tab selection can
    /// reach GoodsTabChanged and build the list. The money delegate subscribed here is removed in
    /// OnDisable. InitTabShow restores every tab before either branch below runs, because a
    /// previous search may have hidden some tabs.
    /// </summary>
    void OnEnable()
    {
        m_Instance = this;
        m_GoodsTab.delTabChanged = GoodsTabChanged;
        m_BuyTypeTab.delTabChanged = BuyTypeTabChanged;
        m_DragPage.delOnMoveOver = OnPageMoveOver;
        PlayerData.delegateMoneyChanged += UpdatePlayerMoney;
        UpdatePlayerMoney();
        UpdateBillBtn();
        m_PresentBtn.SetActive(false);
        m_SearchInput.value = string.Empty;
        m_SearchInput.defaultText = StrDictionary.GetClientDictionaryString("#{3989}");
        m_SearchCleanBtn.SetActive(false);
        m_SearchNoneLabel.SetActive(false);
        m_PreviewBtn.SetActive(false);
        m_PreviewFrame.SetActive(false);
        InitTabShow();
        m_GoodsTabGrid.Reposition();
        m_GoodsTabScroll.ResetPosition();

        //默认要跳转的搜索关键字
        if (string.IsNullOrEmpty(m_DefaultSearch))
        {
            // With no stored search text, the window opens on the static default tab, which is
            // Recommend unless SetDefaultTab was called.
            m_GoodsTab.ChangeTab(TranslateGoodsTabValue2Name(m_DefaultTab));
        }
        else
        {
            m_SearchInput.value = m_DefaultSearch;
            // The input shows the stored text, and SearchGoods hides tabs with no matching goods
            // and picks which tab to open.
            SearchGoods(m_DefaultSearch);
        }
    }
    /// <summary>
    /// Drops all state for this opening, including the static defaults, so the next open starts on
    /// Recommend with no search and no preselected goods unless a caller sets them again.
    /// </summary>
    void OnDisable()
    {
        m_Instance = null;
        PlayerData.delegateMoneyChanged -= UpdatePlayerMoney;
        m_CurPage = null;
        m_PageCount = 0;
        if (m_CurTabGoodsInfo != null)
        {
            // The list is cleared rather than replaced, so the same instance is reused by
            // InitCurTabGoodsData.
            m_CurTabGoodsInfo.Clear();
        }
        m_DefaultTab = GoodsTab.Recommend;
        m_SearchKeyWords = null;
        m_DefaultSearch = string.Empty;
        m_DefaultGoodsId = -1;
        if (m_PreviewFakeObj != null)
        {
            // Passes the same name that OnPreviewClick gives the preview object.
            ObjManager.DestroyFakeObj("PreviewPlayer");
            m_PreviewFakeObj = null;
        }
    }
    /// <summary>
    /// 初始化tabshow
    /// </summary>
    private void InitTabShow()
    {
        // Reactivates every child of the tab controller, then re-hides the VIP and Polish tabs by
        // their config flags and the TransStone tab by m_bShowTimeGoods.
        var t = m_GoodsTab.transform;
        for (int i = 0; i < t.childCount; ++i)
        {
            if (t.GetChild(i) != null)
            {
                t.GetChild(i).gameObject.SetActive(true);
            }
        }
        m_VipTabButton.gameObject.SetActive(IsGoodsTabCanShow(GoodsTab.Vip));
        m_PolishTab.SetActive(IsGoodsTabCanShow(GoodsTab.Polish));
        m_TransStoneTab.SetActive(GlobeVar._GameConfig.m_bShowTimeGoods);
    }
    /// <summary>
    /// 初始化支付类型Tab
    /// </summary>
    private void InitBuyTypeTab()
    {
        // Picks bind YuanBao when its balance is positive, otherwise YuanBao. When both balances
        // are zero, the current highlight is left as it is.
        if (GameManager.PlayerDataPool.GetMoney_YuanBaoBind() > 0)
        {
            m_BuyTypeTab.ChangeTab("BindYuanBaoPay");
        }
        else if (GameManager.PlayerDataPool.GetMoney_YuanBao() > 0)
        {
            m_BuyTypeTab.ChangeTab("YuanBaoPay");
        }
    }
    /// <summary>
    /// 更新角色元宝等数据
    /// </summary>
    private void UpdatePlayerMoney()
    {
        // Called on every money change through the delegate. Besides the two labels, it disables
        // the collider of any pay type whose balance is not positive and shows that type's
        // disabled image. If the other type has money, it switches the tab to it. Example: YuanBao
        // 0 and bind 50 disables the YuanBao button and selects bind pay. With both at 0, both are
        // disabled and the tab is not switched.
        m_YuanBaoLabel.text = GameManager.PlayerDataPool.GetMoney_YuanBao().ToString();
        m_BindYuanBaoLabel.text = GameManager.PlayerDataPool.GetMoney_YuanBaoBind().ToString();

        if (GameManager.PlayerDataPool.GetMoney_YuanBao() <= 0)
        {
            // The enabled checks make the collider and image swap happen only when the state
            // changes, not on every call.
            if (m_YuanBaoPayBox.enabled)
            {
                m_YuanBaoPayBox.enabled = false;
                m_YuanBaoToggleDis.SetActive(true);
            }
            if (GameManager.PlayerDataPool.GetMoney_YuanBaoBind() > 0)
            {
                m_BuyTypeTab.ChangeTab("BindYuanBaoPay");
            }
        }
        else
        {
            if (m_YuanBaoPayBox.enabled == false)
            {
                m_YuanBaoPayBox.enabled = true;
                m_YuanBaoToggleDis.SetActive(false);
            }
        }

        if (GameManager.PlayerDataPool.GetMoney_YuanBaoBind() <= 0)
        {
            if (m_BindYuanBaoPayBox.enabled)
            {
                m_BindYuanBaoPayBox.enabled = false;
                m_BindYuanBaoToggleDis.SetActive(true);
            }
            if (GameManager.PlayerDataPool.GetMoney_YuanBao() > 0)
            {
                m_BuyTypeTab.ChangeTab("YuanBaoPay");
            }
        }
        else
        {
            if (m_BindYuanBaoPayBox.enabled == false)
            {
                m_BindYuanBaoPayBox.enabled = true;
                m_BindYuanBaoToggleDis.SetActive(false);
            }
        }
    }
    /// <summary>
    /// 更新账单按钮
    /// </summary>
    public void UpdateBillBtn()
    {
        // Returns without any change while no bill record data exists. Otherwise each button shows
        // only if its record list is non-empty.
        if (GameManager.PlayerDataPool.BillRecord == null)
        {
            return;
        }
        m_MyWaitPayBtn.SetActive(GameManager.PlayerDataPool.BillRecord.WaitPayRecord.Count > 0);
        m_MyPresentBtn.SetActive(GameManager.PlayerDataPool.BillRecord.PresentRecord.Count > 0);
        // Repositioning closes the gap left by a hidden button.
        m_MyBillBtnGrid.Reposition();
    }
    //------------------------------tab切换--------------------------------//
    /// <summary>
    /// TabChanged
    /// </summary>
    /// <param name="tab"></param>
    private void GoodsTabChanged(TabButton tab)
    {
        // Resets the sentinel before the rebuild, because InitCurTabGoodsData only ever lowers it
        // with Mathf.Min. Example: VIP rows visible at levels 5 and 8 give 5, so a player at VIP 3
        // sees the hint with 5.
        m_VipTabOpenLevel = BuyCount_Max;
        InitCurTabGoodsData();
        // The order matters: the list must be rebuilt before this check reads m_VipTabOpenLevel,
        // and pages are built from the rebuilt list.
        if (TranslateGoodsTabName2Value(m_GoodsTab.GetHighlightTab().name) == GoodsTab.Vip && 
            GameManager.PlayerDataPool.GetVipLevel() < m_VipTabOpenLevel)
        {
            m_VipShopLabel.text = StrDictionary.GetClientDictionaryString("#{4229}", m_VipTabOpenLevel);
            m_VipShopLabel.gameObject.SetActive(true);
        }
        else
        {
            m_VipShopLabel.gameObject.SetActive(false);
        }
        InitPagesInfo();
        InitBuyTypeTab();
        // Refreshes the pay-button states after InitBuyTypeTab may have moved the highlight.
        UpdatePlayerMoney();
    }
    /// <summary>
    /// 支付类型TabChanged
    /// </summary>
    /// <param name="tab"></param>
    private void BuyTypeTabChanged(TabButton tab)
    {
        // The cost label's colour depends on which balance the chosen pay type checks, so it is
        // recomputed on every pay-type switch.
        UpdateCostSumLabel();
    }

    /// <summary>
    /// 设置商城默认跳转Tab
    /// </summary>
    /// <param name="goodstab"></param>
    public static void SetDefaultTab(GoodsTab goodstab)
    {
        // Only takes effect on the next OnEnable or search clear. OnDisable resets it afterwards.
        m_DefaultTab = goodstab;
    }

    //----------------------------商品列表数据------------------------------//
    private List<Tab_YuanBaoShop> m_CurTabGoodsInfo = new List<Tab_YuanBaoShop>();
    /// <summary>
    /// Only the VIP branch of InitCurTabGoodsData lowers this value; any other tab leaves it at the
    /// sentinel, which then falls back to VipTab_OpenVipLevel.
    /// </summary>
    private int m_VipTabOpenLevel = 999;    //vip次数商品有2个级别的打开VIP等级，这里默认找最小的那个
    /// <summary>
    /// 初始化当前Tab商品数据
    /// </summary>
    private void InitCurTabGoodsData()
    {
        // With no highlighted tab, the list keeps its previous content.
        if (m_GoodsTab.GetHighlightTab() == null)
        {
            return;
        }

        #region 获取当前Tab所有商品数据
        GoodsTab curTab = TranslateGoodsTabName2Value(m_GoodsTab.GetHighlightTab().name);

        // Each table key maps to a list of rows, and only row [0] of each list is used for every
        // check below.
        m_CurTabGoodsInfo.Clear();                                                                          //先清空

        // Filters run in this order: tab, sale flag, sale window, common-item lookup, time-limited
        // config, then keywords. A row must pass all of them to be listed.
        foreach (var temp in TableManager.GetYuanBaoShop())                     //遍历所有商城的商品数据
        {
            if (temp.Value == null || temp.Value.Count <= 0)
            {
                continue;
            }

            #region 只筛选当前Tab的商品
            if (curTab == GoodsTab.Vip)                                         //VIP tab筛选
            {
                if (temp.Value[0].TabIndex != 4)                                //vip商品 page是4
                {
                    continue;
                }
                // The minimum is taken before the level check, so it covers VIP rows the player
                // cannot see yet; this is what lets the hint show the next level to reach.
                m_VipTabOpenLevel = Mathf.Min(m_VipTabOpenLevel, temp.Value[0].VipLevelVisible);
                if (GameManager.PlayerDataPool.GetVipLevel() < temp.Value[0].VipLevelVisible)
                {
                    continue;
                }
            }
            else if (curTab == GoodsTab.Recommend)                              //推荐tab筛选
            {
                // The Recommend and Precious tabs are chosen by flags instead of TabIndex, and
                // both leave out rows on the VIP tab (TabIndex 4).
                if (temp.Value[0].IsRecommend != 1 || temp.Value[0].TabIndex == 4)
                {
                    continue;
                }
            }
            else if (curTab == GoodsTab.Precious)                               //珍稀tab筛选
            {
                if (temp.Value[0].IsPrecious != 1 || temp.Value[0].TabIndex == 4)
                {
                    continue;
                }
            }
            else if (temp.Value[0].TabIndex != (int)curTab)                     //其余tab筛选
            {
                continue;
            }
            #endregion
            if (temp.Value[0].IsSell == 0)                                      //是否销售
            {
                continue;
            }
            // A SellStart or SellEnd of 0 or less means that side of the window is open. Otherwise
            // the numeric date is converted and compared with server time, so a row is hidden
            // before its start and after its end.
            if ((temp.Value[0].SellStart > 0 && Utils.GetServerDateTime() < Utils.GetNumeralDateTime(temp.Value[0].SellStart))
                || (temp.Value[0].SellEnd > 0 && Utils.GetServerDateTime() > Utils.GetNumeralDateTime(temp.Value[0].SellEnd)))
            {
                continue;
            }
            Tab_CommonItem common = TableManager.GetCommonItemByID(temp.Value[0].ItemId, 0);    //通用道具根据物品ID查询出来的第一个结果
            if (common == null)
            {
                continue;
            }
            if (!GlobeVar._GameConfig.m_bShowTimeGoods)         //不开启显示时效性物品，而该物品是时效性的
            {
                // An ExistTime of -1 marks an item as not time-limited. Any other value is hidden
                // while the config flag is off.
                if (common.ExistTime != -1)
                {
                    continue;
                }
            }
            if (m_SearchKeyWords != null && m_SearchKeyWords.Length > 0)        //有搜索关键字
            {
                bool search = true;
                // Every keyword must be a substring of the name, so "a b" keeps only names that
                // contain both. An empty keyword from a doubled space matches every name, because
                // string.Contains("") is true.
                for (int i = 0; i < m_SearchKeyWords.Length; i++)
                {
                    if (!common.Name.Contains(m_SearchKeyWords[i]))
                    {
                        search = false;
                        break;
                    }
                }
                if (!search)
                {
                    continue;
                }
            }
            m_CurTabGoodsInfo.Add(temp.Value[0]);
        }
        #endregion

        #region 对列表排序
        if (curTab == GoodsTab.Recommend)                           //排序方式：首先按Recommend字段 大->小，然后按原始顺序idx 小->大
        {
            m_CurTabGoodsInfo.Sort(new RecommendGoodsCompare());
        }
        else                                                        //排序方式：首先按idx字段 小->大，然后按原始顺序 小->大
        {
            m_CurTabGoodsInfo.Sort(new GoodsCompare());
        }
        #endregion
        // Still at the sentinel means no VIP-tab row was seen, so the hint uses the constant
        // level.
        if (m_VipTabOpenLevel == BuyCount_Max)
        {
            m_VipTabOpenLevel = VipTab_OpenVipLevel;
        }
    }
    /// <summary>
    /// 清空商品数据
    /// </summary>
    private void CleanGoodsInfo()
    {
        // Resets the detail panel and shows the banner picture again. Setting the count to "0"
        // makes GetBuyCount return 0, so the add, subtract, buy and present actions show the
        // select-goods notice until an item is clicked again.
        m_GoodsInfo.SetActive(false);
        m_ShopPic.SetActive(true);
        m_GoodsNameLabel.text = string.Empty;
        m_GoodsTipsLabel.text = string.Empty;
        m_GoodsPriceLabel.text = string.Empty;
        m_GoodsDiscountLabel.text = string.Empty;
        m_BuyCountLabel.text = "0";
        m_CostSumLabel.text = "0";
        // Bind-pay controls are shown again, because HandleGoodsClick hides them for precious
        // goods.
        m_BindYuanBaoOwn.SetActive(true);
        m_BindYuanBaoToggle.SetActive(true);
        m_PreciousLabel.SetActive(false);
    }
    /// <summary>
    /// 初始化Pag页码数据
    /// </summary>
    private void InitPagesInfo()
    {
        // Ceiling division: 17 goods give 3 pages and 0 goods give 0 pages. With 0 pages the build
        // loop never runs and m_CurPage stays null.
        m_PageCount = Mathf.CeilToInt((float)m_CurTabGoodsInfo.Count / GoodsCount_PerPage);
        m_DragPage.ClearPageItem();
        Utils.CleanGrid(m_PageRoot);
        // Page dots are shown only when there is one dot per page; otherwise the whole dot grid is
        // hidden.
        if (m_PageCount > m_PagePic.Count)                                  //数量太多，只显示物品,不现实Page提示图片
        {
            m_PagePicGrid.gameObject.SetActive(false);
        }
        else
        {
            m_PagePicGrid.gameObject.SetActive(true);
            // Every dot is reset to the normal sprite first; the default page's dot is switched to
            // the pressed sprite inside the build loop.
            for (int p = 0; p < m_PagePic.Count; ++p)
            {
                m_PagePic[p].spriteName = "Button08Nor";
                m_PagePic[p].gameObject.SetActive(p < m_PageCount);
            }
        }
        m_PagePicGrid.Reposition();

        CleanGoodsInfo();

        m_CurPage = null;
        #region 初始化页面
        // Pages are created starting from the default page and wrapping round. Example: 5 pages
        // with default 3 give i = 3, 4, 0, 1, 2 at x positions 0..4 pages, so the default page
        // sits at the origin.
        int defaultPageIndex = GetDefaultGoodsPageIndex();
        ShoppingMallItem defaultItem = null;                                //默认预选中的物品，优先级高于默认页面物品index
        int i = defaultPageIndex;
        for (int count = 0; count < m_PageCount; ++i, ++count)              //这样生成实际是下面2个数组的连接，defaultPageIndex~m_PageCount-1，0~defaultPageIndex-1
        {
            // The page object is named by its page index. OnPageMoveOver parses these names back
            // to indices and looks pages up by them.
            GameObject pageObj = AssetManager.InstantiateObjToParent(m_PageItem, m_PageRoot.transform, i.ToString());
            if (pageObj == null)
            {
                continue;
            }
            SystemShopPage sp = pageObj.GetComponent<SystemShopPage>();
            if (sp == null)
            {
                continue;
            }
            sp.Init(SystemShopPage.ShopType.YuanBaoShop);
            m_DragPage.AddPageItem(pageObj.transform);
            pageObj.transform.localPosition = new Vector3(count * m_DragPage.m_PageSize, 0, 0);
            // The default page becomes m_CurPage, and its dot is highlighted if a dot exists for
            // it.
            if (m_CurPage == null && i == defaultPageIndex)
            {
                m_CurPage = sp;
                if (i < m_PagePic.Count)
                {
                    m_PagePic[i].spriteName = "Button08Pus";
                }
            }

            // Only the default page and its next and previous pages (wrapping) get items; the
            // others stay empty until a drag brings them next to the current page. Example: 5
            // pages with default 0 fill pages 0, 1 and 4. With one page, all three tests match
            // page 0.
            if (i == defaultPageIndex ||
                i == ((defaultPageIndex + 1) >= m_PageCount ? (defaultPageIndex + 1) - m_PageCount : (defaultPageIndex + 1)) ||
                i == ((defaultPageIndex - 1) < 0 ? (defaultPageIndex - 1) + m_PageCount : (defaultPageIndex - 1)))    //默认第一个,第二个,最后一个
            {
                // Page i holds list entries 8i up to 8i+7, capped at the list end. Each item is
                // named by its list index, and j is its slot within the page.
                int index = GoodsCount_PerPage * i;
                for (int j = 0; index < GoodsCount_PerPage * (i + 1) && index < m_CurTabGoodsInfo.Count; ++index, ++j)
                {
                    GameObject iObj = AssetManager.InstantiateObjToParent(m_GoodsItem, pageObj.transform, index.ToString());
                    if (iObj == null)
                    {
                        continue;
                    }
                    sp.AddItem(iObj, j);
                    ShoppingMallItem shoppingItem = iObj.GetComponent<ShoppingMallItem>();
                    if (shoppingItem == null)
                    {
                        continue;
                    }
                    shoppingItem.Init_Data_ByYuanBaoShopGoods(m_CurTabGoodsInfo[index].Id, KnapsackItem.ClickOpenInfoTips);
                    shoppingItem.SetDragPageItem();
                    // Only an item actually built here can be preselected. The default goods
                    // always lands on the default page, which is always filled.
                    if (m_CurTabGoodsInfo[index].Id == m_DefaultGoodsId && m_DefaultGoodsId != -1)
                    {
                        defaultItem = shoppingItem;
                    }
                }
            }
            // Wraps the page index so that the ++i in the loop header continues from page 0.
            if (i == m_PageCount - 1)
            {
                i = -1;
            }
        }
        #endregion

        if (defaultItem != null)
        {
            // Runs after all pages exist so the click acts on the built item. The goods id is then
            // cleared so preselection happens only once.
            defaultItem.OnItemClick();
            defaultItem = null;
            m_DefaultGoodsId = -1;
        }
    }
    /// <summary>
    /// 获取默认商品id的Page索引
    /// </summary>
    /// <returns></returns>
    private int GetDefaultGoodsPageIndex()
    {
        // Returns the page holding the requested goods, for example list position 19 gives page 2.
        // Returns 0 when no goods was requested or it is not in the filtered list.
        if (m_DefaultGoodsId == -1)
        {
            return 0;
        }
        for (int i = 0; i < m_CurTabGoodsInfo.Count; ++i)
        {
            if (m_CurTabGoodsInfo[i] == null)
            {
                continue;
            }
            if (m_CurTabGoodsInfo[i].Id == m_DefaultGoodsId)
            {
                return i / GoodsCount_PerPage;
            }
        }
        return 0;
    }
    //-------------------------------响应拖动翻页功能----------------------------------//
    private SystemShopPage m_CurPage;
    /// <summary>
    /// Set by InitPagesInfo to the number of pages. OnPageMoveOver uses it for wrapping and to
    /// decide whether pages must be filled while dragging.
    /// </summary>
    private int m_PageCount;
    /// <summary>
    /// Keeps a ring of three filled pages around the shown one. A forward move clears the page
    /// behind the old one and fills the page after the new one; a backward move does the mirror.
    /// This only happens with more than 3 pages, since with 3 or fewer InitPagesInfo has already
    /// filled every page. If either page name is not a number, it returns before changing anything,
    /// and m_CurPage stays as it was.
    /// </summary>
    private void OnPageMoveOver(GameObject newPage)
    {
        var sp = newPage.GetComponent<SystemShopPage>();
        if (sp == null)
        {
            return;
        }
        if (m_CurPage == null)
        {
            return;
        }

        int oldIndex = 0;
        if (!int.TryParse(m_CurPage.gameObject.name, out oldIndex))
        {
            return;
        }
        int newIndex = 0;
        if (!int.TryParse(newPage.name, out newIndex))
        {
            return;
        }

        CleanGoodsInfo();
        // The selection and detail panel are cleared on every page change, so the quantity label
        // returns to "0".
        m_CurPage.CleanSelectItem();

        for (int i = 0; i < m_PagePic.Count; ++i)
        {
            m_PagePic[i].spriteName = i == newIndex ? "Button08Pus" : "Button08Nor";
        }
        if (m_PageCount > 3)
        {
            if (newIndex == oldIndex + 1 || (newIndex == 0 && oldIndex == m_PageCount - 1))       //往左滑
            {
                // Example with 6 pages, old 5 and new 0: page 4 is cleared and page 1 is filled,
                // leaving 5, 0 and 1 populated.
                int destroyIndex = oldIndex - 1;   //应被销毁的item位置
                if (destroyIndex == -1)
                {
                    destroyIndex = m_PageCount - 1;
                }
                var delPage = m_DragPage.GetPageItem(destroyIndex.ToString());
                if (delPage != null)
                {
                    Utils.CleanGrid(delPage);
                }

                int createIndex = newIndex + 1;     //应被创建的item位置
                if (createIndex == m_PageCount)
                {
                    createIndex = 0;
                }
                var createPage = m_DragPage.GetPageItem(createIndex.ToString());
                var sp2 = createPage.GetComponent<SystemShopPage>();
                if (createPage != null && sp2 != null)
                {
                    // The same slot filling as InitPagesInfo, for list entries 8 * createIndex
                    // onward.
                    int index2 = GoodsCount_PerPage * createIndex;
                    for (int j = 0; index2 < GoodsCount_PerPage * (createIndex + 1) && index2 < m_CurTabGoodsInfo.Count; ++index2, ++j)
                    {
                        GameObject iObj = AssetManager.InstantiateObjToParent(m_GoodsItem, createPage.transform, index2.ToString());
                        if (iObj == null)
                        {
                            continue;
                        }
                        sp2.AddItem(iObj, j);
                        ShoppingMallItem shoppingItem = iObj.GetComponent<ShoppingMallItem>();
                        if (shoppingItem == null)
                        {
                            continue;
                        }
                        shoppingItem.Init_Data_ByYuanBaoShopGoods(m_CurTabGoodsInfo[index2].Id, KnapsackItem.ClickOpenInfoTips);
                        shoppingItem.SetDragPageItem();
                    }
                }
            }
            if (newIndex == oldIndex - 1 || (newIndex == m_PageCount - 1 && oldIndex == 0))       //往右滑
            {
                // Example with 6 pages, old 0 and new 5: page 1 is cleared and page 4 is filled,
                // leaving 4, 5 and 0 populated.
                int destroyIndex = oldIndex + 1;    //应被销毁的item位置
                if (destroyIndex == m_PageCount)
                {
                    destroyIndex = 0;
                }
                var delPage = m_DragPage.GetPageItem(destroyIndex.ToString());
                if (delPage != null)
                {
                    Utils.CleanGrid(delPage);
                }

                int createIndex = newIndex - 1;     //应被创建的item位置
                if (createIndex == -1)
                {
                    createIndex = m_PageCount - 1;
                }
                var createPage = m_DragPage.GetPageItem(createIndex.ToString());
                var sp2 = createPage.GetComponent<SystemShopPage>();
                if (createPage != null && sp2 != null)
                {
                    int index2 = GoodsCount_PerPage * createIndex;
                    for (int j = 0; index2 < GoodsCount_PerPage * (createIndex + 1) && index2 < m_CurTabGoodsInfo.Count; ++index2, ++j)
                    {
                        GameObject iObj = AssetManager.InstantiateObjToParent(m_GoodsItem, createPage.transform, index2.ToString());
                        if (iObj == null)
                        {
                            continue;
                        }
                        sp2.AddItem(iObj, j);
                        ShoppingMallItem shoppingItem = iObj.GetComponent<ShoppingMallItem>();
                        if (shoppingItem == null)
                        {
                            continue;
                        }
                        shoppingItem.Init_Data_ByYuanBaoShopGoods(m_CurTabGoodsInfo[index2].Id, KnapsackItem.ClickOpenInfoTips);
                        shoppingItem.SetDragPageItem();
                    }
                }
            }
        }
        // Updated even when no refill happened, so the next move compares against this page.
        m_CurPage = sp;
    }

    //------------------------------响应商城物品点击功能--------------------------------//
    #region 对商品KnaspackItem操作而第一时间传过来的消息
    /// <summary>
    /// 选择
    /// </summary>
    /// <param name="knaspackitem"></param>
    public void HandleGoodsKnaspackItemClick(KnapsackItem knaspackitem)
    {
        // Clicks before any page exists are ignored.
        if (m_CurPage == null)
        {
            return;
        }
        // The click arrives from the inner item, so the owning shop item is found by searching up
        // the parents; the current page then handles the selection.
        ShoppingMallItem item = NGUITools.FindInParents<ShoppingMallItem>(knaspackitem.gameObject);
        if (item == null)
        {
            return;
        }
        m_CurPage.ShopItemClick(item);
    }
    #endregion
    #region 对具体商品是否能购买而发过来的消息
    /// <summary>
    /// Fills the detail panel for one goods id and resets the quantity to 1. Precious goods hide
    /// the bind-pay controls and force YuanBao pay. If the player has no YuanBao, the pay highlight
    /// is cleared, which turns the cost label red and sends the buy button to the charge prompt.
    /// </summary>
    public void HandleGoodsClick(int goodsid)
    {
        //获得KnaspackItem的数据
        Tab_YuanBaoShop yuanBaoShopData = TableManager.GetYuanBaoShopByID(goodsid, 0);
        if (yuanBaoShopData == null)
        {
            return;
        }                                                             //通用道具根据物品ID查询出来的第一个结果
        Tab_CommonItem common = TableManager.GetCommonItemByID(yuanBaoShopData.ItemId, 0);
        if (common == null)
        {
            return;
        }
        //显示商品详细信息
        if (!m_GoodsInfo.activeSelf)
        {
            m_GoodsInfo.SetActive(true);
        }
        if (m_ShopPic.activeSelf)
        {
            m_ShopPic.SetActive(false);
        }
        m_TipsScrollView.ResetPosition();

        GoodsTab curTab = TranslateGoodsTabName2Value(m_GoodsTab.GetHighlightTab().name);
        // Shown for the listed tabs or for item classes 7, 8 and 10, which are the classes
        // OnPreviewClick builds a model for.
        m_PreviewBtn.SetActive(curTab == GoodsTab.Fashion || curTab == GoodsTab.Mount ||
            curTab == GoodsTab.FaceHair || curTab == GoodsTab.TransStone || common.ClassID == 7 || common.ClassID == 8 || common.ClassID == 10);

        m_GoodsNameLabel.text = common.Name;
        // "#r" markers in the item tips are turned into line breaks.
        m_GoodsTipsLabel.text = common.Tips.Replace("#r", "\n");
        // TabIndex 4 is the VIP tab value, so VIP goods get an extra paragraph with their required
        // VIP level.
        if (yuanBaoShopData.TabIndex == 4)
        {
            m_GoodsTipsLabel.text += Environment.NewLine + Environment.NewLine +
                                    StrDictionary.GetClientDictionaryString("#{4230}",
                                                                            yuanBaoShopData.VipLevelBuy);            //VIP商城打开VIP等级提示
        }

        m_GoodsPriceLabel.text = yuanBaoShopData.Price.ToString();
        // On-sale goods show both the price and the discount value. GetCostSum charges the
        // Discount field per unit in that case.
        if (yuanBaoShopData.OnSale == 1)
        {
            m_GoodsPriceLabel.text = StrDictionary.GetClientDictionaryString("#{2905}", yuanBaoShopData.Price);
            m_GoodsDiscountLabel.text = StrDictionary.GetClientDictionaryString("#{2906}", yuanBaoShopData.Discount);
        }
        else
        {
            m_GoodsPriceLabel.text = StrDictionary.GetClientDictionaryString("#{2907}", yuanBaoShopData.Price);
            m_GoodsDiscountLabel.text = string.Empty;
        }
        m_BuyCountLabel.text = "1";
        UpdateCostSumLabel();
        m_PresentBtn.SetActive(yuanBaoShopData.IsPresent == 1);
        m_BindYuanBaoOwn.SetActive(yuanBaoShopData.IsPrecious != 1);
        m_BindYuanBaoToggle.SetActive(yuanBaoShopData.IsPrecious != 1);
        m_PreciousLabel.SetActive(yuanBaoShopData.IsPrecious == 1);
        if (yuanBaoShopData.IsPrecious == 1)
        {
            if (GameManager.PlayerDataPool.GetMoney_YuanBao() > 0)
            {
                m_BuyTypeTab.ChangeTab("YuanBaoPay");
            }
            else
            {
                m_BuyTypeTab.ClearHighLight();
            }
        }
        else
        {
            InitBuyTypeTab();
            UpdatePlayerMoney();
        }
    }
    #endregion
    //------------------------------------------------------------//
    /// <summary>
    /// 增加购买数量
    /// </summary>
    public void OnAddCountClick()
    {
        // A count of 0 means nothing is selected, because CleanGoodsInfo writes "0" on every
        // reset.
        if (GetCurGoodsId() == -1 || GetBuyCount() <= 0)
        {
            Utils.CentreNotice(886);        //请先选择商品
            return;
        }
        int buyCount = GetBuyCount();
        buyCount++;
        // Wraps around instead of clamping: 999 + 1 becomes 1.
        if (buyCount > BuyCount_Max)
        {
            buyCount = BuyCount_Min;
        }
        m_BuyCountLabel.text = buyCount.ToString();
        UpdateCostSumLabel();
    }
    /// <summary>
    /// 减少购买数量
    /// </summary>
    public void OnDecCountClick()
    {
        if (GetCurGoodsId() == -1 || GetBuyCount() <= 0)
        {
            Utils.CentreNotice(886);  //请先选择商品
            return;
        }
        int buyCount = GetBuyCount();
        buyCount--;
        // Wraps around instead of clamping: 1 - 1 becomes 999.
        if (buyCount < BuyCount_Min)
        {
            buyCount = BuyCount_Max;
        }
        m_BuyCountLabel.text = buyCount.ToString();
        UpdateCostSumLabel();
    }
    public void OnNumInputClick()
    {
        // Unlike the add and subtract buttons, only the selection is checked here. The keyboard
        // itself limits the value to 1..999.
        if (GetCurGoodsId() == -1)
        {
            Utils.CentreNotice(886);  //请先选择商品
            return;
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnItemNumChoose, BuyCount_Min, BuyCount_Max, string.Empty);
    }
    /// <summary>
    /// Keyboard callback. The chosen value is written straight into the label, which is the only
    /// place the quantity is stored.
    /// </summary>
    private void OnItemNumChoose(int value)
    {
        m_BuyCountLabel.text = value.ToString();
        UpdateCostSumLabel();
    }
    /// <summary>
    /// 获取购买数量
    /// </summary>
    /// <returns></returns>
    private int GetBuyCount()
    {
        // Parses the quantity from the label text. A parse failure returns 0, which callers treat
        // the same as having no selection.
        int buyCount = 0;
        if (int.TryParse(m_BuyCountLabel.text, out buyCount))
        {
            return buyCount;
        }
        return 0;
    }
    /// <summary>
    /// 获取当前总花费的元宝数量
    /// </summary>
    /// <returns></returns>
    private int GetCostSum()
    {
        // Unit price is Discount when OnSale is 1, otherwise Price, multiplied by the quantity.
        // Example: Discount 80 with quantity 3 gives 240. Returns 0 when no goods is selected.
        Tab_YuanBaoShop yuanBaoShop = TableManager.GetYuanBaoShopByID(GetCurGoodsId(), 0);
        if (yuanBaoShop == null)
        {
            return 0;
        }
        int price = yuanBaoShop.OnSale == 1 ? yuanBaoShop.Discount : yuanBaoShop.Price;
        return price * GetBuyCount();
    }
    /// <summary>
    /// 更新花费label
    /// </summary>
    private void UpdateCostSumLabel()
    {
        // The NGUI colour tag prefix marks a cost the chosen pay type cannot cover; with no pay
        // type highlighted, the cost is always marked.
        int costSum = GetCostSum();         //获取元宝总花费
        if (m_BuyTypeTab.GetHighlightTab() == null)
        {
            m_CostSumLabel.text = "[CB2626]" + costSum.ToString();
            return;
        }

        if (m_BuyTypeTab.GetHighlightTab().name == "BindYuanBaoPay")
        {
            // Bind pay counts bind and YuanBao together. Example: bind 30 and YuanBao 50 against
            // cost 70 is affordable under bind pay, but marked under YuanBao pay.
            if (costSum > GameManager.PlayerDataPool.GetMoney_YuanBaoBind() + GameManager.PlayerDataPool.GetMoney_YuanBao())
            {
                m_CostSumLabel.text = "[CB2626]" + costSum.ToString();
            }
            else
            {
                m_CostSumLabel.text = costSum.ToString();
            }
        }
        if (m_BuyTypeTab.GetHighlightTab().name == "YuanBaoPay")
        {
            if (costSum > GameManager.PlayerDataPool.GetMoney_YuanBao())
            {
                m_CostSumLabel.text = "[CB2626]" + costSum.ToString();
            }
            else
            {
                m_CostSumLabel.text = costSum.ToString();
            }
        }

    }
    /// <summary>
    /// 获取当前商品id
    /// </summary>
    /// <returns></returns>
    private int GetCurGoodsId()
    {
        // Returns -1 when there is no page or nothing is selected on it. Every buy, present and
        // preview action starts from this id.
        if (m_CurPage == null)
        {
            return -1;
        }
        ShoppingMallItem item = m_CurPage.GetCurSelectItem();
        if (item == null)
        {
            return -1;
        }
        return item.GoodsId;
    }
    /// <summary>
    /// 购买
    /// </summary>
    public void OnBuyClick()
    {
        // Validates the selection, then sends the player either to the charge prompt (no pay type,
        // or not enough money under the same rule as the cost label) or to a confirmation box
        // showing the cost and the total item count.
        int goodsId = GetCurGoodsId();
        int buyCount = GetBuyCount();
        if (goodsId == -1 || buyCount <= 0)
        {
            Utils.CentreNotice(886);        //请先选择商品
            return;
        }
        if (m_BuyTypeTab.GetHighlightTab() == null)
        {
            MessageBoxController.OpenOKCancelBox(3683, -1, GoToChargeOK);
            return;
        }

        int costSum = GetCostSum();         //获取元宝总花费
        Tab_YuanBaoShop yuanBaoShop = TableManager.GetYuanBaoShopByID(goodsId, 0);
        if (yuanBaoShop == null)
        {
            return;
        }                                                             //通用道具根据物品ID查询出来的第一个结果
        Tab_CommonItem common = TableManager.GetCommonItemByID(yuanBaoShop.ItemId, 0);
        if (common == null)
        {
            return;
        }
        //优先级：绑定元宝 > 元宝
        if (m_BuyTypeTab.GetHighlightTab().name == "BindYuanBaoPay")
        {
            if (costSum > GameManager.PlayerDataPool.GetMoney_YuanBaoBind() + GameManager.PlayerDataPool.GetMoney_YuanBao())
            {
                MessageBoxController.OpenOKCancelBox(3683, -1, GoToChargeOK);
            }
            else
            {
                // The shown quantity is the purchase count times the row's Stack. Example: 3
                // bought with Stack 5 shows 15.
                string buymsg = StrDictionary.GetClientDictionaryString("#{3682}", costSum, buyCount * yuanBaoShop.Stack, common.Name);
                MessageBoxController.OpenOKCancelBox(buymsg, string.Empty, BuyOK);
            }
        }
        if (m_BuyTypeTab.GetHighlightTab().name == "YuanBaoPay")
        {
            if (costSum > GameManager.PlayerDataPool.GetMoney_YuanBao())
            {
                MessageBoxController.OpenOKCancelBox(3683, -1, GoToChargeOK);
            }
            else
            {
                string buymsg = StrDictionary.GetClientDictionaryString("#{3682}", costSum, buyCount * yuanBaoShop.Stack, common.Name);
                MessageBoxController.OpenOKCancelBox(buymsg, string.Empty, BuyOK);
            }
        }
    }
    /// <summary>
    /// 去充值
    /// </summary>
    private void GoToChargeOK()
    {
        // Opens the shopping mall with the fixed argument 2 when the player confirms the charge
        // prompt.
        ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.NONE);
    }
    /// <summary>
    /// 购买按钮点击弹框
    /// </summary>
    private void BuyOK()
    {
        // Runs after the first confirmation. A second box appears only under bind pay when the
        // cost exceeds the bind balance alone, for example bind 30 against cost 70, because the
        // rest would come from YuanBao.
        if (m_BuyTypeTab.GetHighlightTab() == null)
        {
            return;
        }
        if (m_BuyTypeTab.GetHighlightTab().name == "BindYuanBaoPay" && GetCostSum() > GameManager.PlayerDataPool.GetMoney_YuanBaoBind())  //绑定元宝不足，使用的是非绑定元宝购买
        {
            MessageBoxController.OpenOKCancelBox(3684, -1, CostConfirmOK);
        }
        else
        {
            CostConfirmOK();
        }
    }
    /// <summary>
    /// 最终使用非绑定元宝购买
    /// </summary>
    private void CostConfirmOK()
    {
        // Goods id, quantity and pay type are read again when the packet is built, not taken from
        // the moment OnBuyClick ran.
        if (m_BuyTypeTab.GetHighlightTab() == null)
        {
            return;
        }

        CG_YUANBAOSHOP_BUY_PAK packet = new CG_YUANBAOSHOP_BUY_PAK();
        packet.data.GoodsId = GetCurGoodsId();
        packet.data.BuyCount = GetBuyCount();
        // The bind flag is true only when bind pay is highlighted.
        packet.data.IsBind = m_BuyTypeTab.GetHighlightTab().name == "BindYuanBaoPay";
        packet.SendPacket();
    }
    //------------------------------赠送功能--------------------------------//
    public PresentFriendWindow m_PresentFriendWindow;
    /// <summary>
    /// 赠送按钮
    /// </summary>
    public void OnPresentBtnClick()
    {
        // Requires a selection and a positive quantity, then passes both to the present window.
        int goodsId = GetCurGoodsId();
        int buyCount = GetBuyCount();
        if (goodsId == -1 || buyCount <= 0)
        {
            Utils.CentreNotice(886);        //请先选择商品
            return;
        }
        m_PresentFriendWindow.Show(goodsId, buyCount);
    }
    //------------------------------我的账单功能--------------------------------//
    public BillRecordWindow m_BillRecordWindow;              //我的账单
    /// <summary>
    /// 我的账单
    /// </summary>
    public void OnMyWaitPayClick()
    {
        // Opens the shared bill window in wait-pay mode; OnMyPresentClick opens the same window in
        // present mode.
        m_BillRecordWindow.Show(BillRecordWindow.RecordType.WaitPay);
    }
    /// <summary>
    /// Same bill window as above, opened in present mode.
    /// </summary>
    public void OnMyPresentClick()
    {
        m_BillRecordWindow.Show(BillRecordWindow.RecordType.Present);
    }
    //---------------------------------搜索功能-------------------------------------//
    private string[] m_SearchKeyWords;
    /// <summary>
    /// 搜索按钮
    /// </summary>
    public void OnSearchClick()
    {
        // Searching with an empty box behaves exactly like the clear button. Otherwise tabs are
        // restored first, because SearchGoods hides tabs starting from the full set.
        if (string.IsNullOrEmpty(m_SearchInput.value))
        {
            OnSearchCleanClick();
        }
        else
        {
            InitTabShow();
            m_GoodsTabScroll.ResetPosition();
            SearchGoods(m_SearchInput.value);
        }
    }
    /// <summary>
    /// 搜索物品
    /// </summary>
    /// <param name="szKeyWords"></param>
    private void SearchGoods(string szKeyWords)
    {
        // Splits the text on single spaces into AND keywords, which stay active in
        // m_SearchKeyWords for every later tab change. All tabs are hidden, then shown again for
        // each selling, in-window item whose name matches every keyword and whose tab passes
        // IsGoodsTabCanShow. The tab to open is Recommend if any match is recommended, otherwise
        // the matching tab with the lowest GoodsTab value; a non-Recommend default tab that became
        // visible overrides both.
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        #region 初始化搜索关键字数组
        m_SearchKeyWords = szKeyWords.Split(' ');
        if (m_SearchKeyWords == null || m_SearchKeyWords.Length < 1)
        {
            return;
        }
        #endregion

        #region Tab初步处理
        var t = m_GoodsTab.transform;
        for (int i = 0; i < t.childCount; ++i)          //先隐藏所有Tab
        {
            if (t.GetChild(i) != null)
            {
                t.GetChild(i).gameObject.SetActive(false);
            }
        }
        #endregion

        #region Tab显示处理
        string firstTab = string.Empty;     //显示的第一个tab
        foreach (var temp in TableManager.GetYuanBaoShop())                             //遍历所有商城的商品数据
        {
            if (temp.Value == null || temp.Value.Count <= 0)
            {
                continue;
            }

            if (temp.Value[0].IsSell == 0)                                              //是否销售
            {
                continue;
            }

            if ((temp.Value[0].SellStart > 0 && Utils.GetServerDateTime() < Utils.GetNumeralDateTime(temp.Value[0].SellStart))
                || (temp.Value[0].SellEnd > 0 && Utils.GetServerDateTime() > Utils.GetNumeralDateTime(temp.Value[0].SellEnd)))
            {
                continue;
            }

            Tab_CommonItem common = TableManager.GetCommonItemByID(temp.Value[0].ItemId, 0);        //通用道具根据物品ID查询出来的第一个结果
            if (common == null)
            {
                continue;
            }

            #region 搜索关键字判断
            bool search = true;
            for (int i = 0; i < m_SearchKeyWords.Length; i++)
            {
                if (!common.Name.Contains(m_SearchKeyWords[i]))
                {
                    search = false;
                    break;
                }
            }
            if (!search)
            {
                continue;
            }
            #endregion

            // The row's TabIndex is read directly as a GoodsTab value and mapped to the tab button
            // name.
            var page = (GoodsTab)temp.Value[0].TabIndex;
            if (!IsGoodsTabCanShow(page))
            {
                continue;
            }
            var tabName = TranslateGoodsTabValue2Name(page);
            if (m_GoodsTab.GetTabButton(tabName) != null)
            {
                m_GoodsTab.GetTabButton(tabName).gameObject.SetActive(true);
            }

            #region 特殊推荐物品特殊Tab
            if (temp.Value[0].IsRecommend == 1)
            {
                if (m_GoodsTab.GetTabButton("tab01-Recommend") != null)
                {
                    m_GoodsTab.GetTabButton("tab01-Recommend").gameObject.SetActive(true);
                }
                // Once set to Recommend, the check below stops any later item from replacing the
                // choice.
                firstTab = "tab01-Recommend";
            }
            #endregion

            #region 特殊珍稀物品特殊Tab
            // The Precious tab is shown when a match is flagged, but it is never chosen as the
            // first tab.
            if (temp.Value[0].IsPrecious == 1)
            {
                if (m_GoodsTab.GetTabButton("tab14-Precious") != null)
                {
                    m_GoodsTab.GetTabButton("tab14-Precious").gameObject.SetActive(true);
                }
            }
            #endregion

            #region 打开TAB赋值
            if (firstTab != "tab01-Recommend")          //非推荐tab，第一个显示的Tab做多做些TabSafe判断
            {
                if (string.IsNullOrEmpty(firstTab))     //直接赋值
                {
                    firstTab = tabName;
                }
                else                                    //index索引小的那个先显示
                {
                    // Example: firstTab is Fashion (9) and a Gem (2) item matches, so Gem becomes
                    // firstTab because 2 < 9.
                    int curTabIndex = (int)TranslateGoodsTabName2Value(firstTab);
                    int newTabIndex = (int)page;
                    if (curTabIndex > newTabIndex)
                    {
                        firstTab = tabName;
                    }
                }
            }
            #endregion
        }
        m_GoodsTabGrid.Reposition();

        // A default tab other than Recommend wins when at least one matching item made that tab
        // visible.
        var defaultTab = m_GoodsTab.GetTabButton(TranslateGoodsTabValue2Name(m_DefaultTab));
        if (m_DefaultTab != GoodsTab.Recommend && defaultTab.gameObject.activeSelf)
        {
            firstTab = TranslateGoodsTabValue2Name(m_DefaultTab);
        }
        #endregion

        //默认选中第一个Tab
        if (!string.IsNullOrEmpty(firstTab))
        {
            // Opening the tab rebuilds the list with the keywords applied, so its pages show only
            // matching goods.
            m_GoodsTab.ChangeTab(firstTab);
            m_SearchNoneLabel.SetActive(false);
        }
        else
        {
            // With no match, the old pages are cleared and the no-result label is shown in place
            // of the detail panel.
            Utils.CleanGrid(m_PageRoot);
            m_SearchNoneLabel.SetActive(true);
            m_GoodsInfo.SetActive(false);
            m_ShopPic.SetActive(true);
        }
        // The clear button stays visible after every search, including ones with no results.
        m_SearchCleanBtn.SetActive(true);
        m_GoodsTab.EnableClick(true);
    }

    /// <summary>
    /// Vip标签或珍稀物品按钮能否点击
    /// </summary>
    /// <param name="tab"></param>
    /// <returns></returns>
    private bool IsGoodsTabCanShow(GoodsTab tab)
    {
        // Gate used by InitTabShow and SearchGoods. VIP needs m_bOpenVip, Polish needs both
        // Samsara flags, and every other tab is always allowed.
        if (tab == GoodsTab.Vip)
        {
            return GlobeVar._GameConfig.m_bOpenVip;
        }
        else if (tab == GoodsTab.Polish)
        {
            return GlobeVar._GameConfig.m_bOpenSamsara
                && GlobeVar._GameConfig.m_bOpenSamsaraShow;
        }
        else
        {
            return true;
        }
    }

    //---------------------------------取消搜索功能-------------------------------------//
    /// <summary>
    /// 取消搜索按钮
    /// </summary>
    public void OnSearchCleanClick()
    {
        // Undoes a search. The keywords and the stored default search are cleared before the
        // default tab is reopened, so its list is rebuilt unfiltered.
        m_SearchInput.value = string.Empty;
        m_SearchInput.defaultText = StrDictionary.GetClientDictionaryString("#{3989}");
        m_SearchCleanBtn.SetActive(false);
        m_SearchNoneLabel.SetActive(false);
        InitTabShow();
        m_GoodsTabGrid.Reposition();
        m_GoodsTabScroll.ResetPosition();
        m_SearchKeyWords = null;
        m_DefaultSearch = string.Empty;
        m_GoodsTab.ChangeTab(TranslateGoodsTabValue2Name(m_DefaultTab));
    }
    //搜索功能
    private static string m_DefaultSearch = string.Empty;
    /// <summary>
    /// Static so callers can set it before the window opens. OnEnable runs a search when it is
    /// non-empty, and it is cleared on disable and on search clear.
    /// </summary>
    public static void SetDefaultSearchWords(string szKeyWords)
    {
        m_DefaultSearch = szKeyWords;
    }
    //----------------------------预览功能-------------------------------//
    public GameObject m_PreviewBtn;             //预览按钮
    /// <summary>
    /// Hidden in OnEnable and OnPreviewCloseClick, and shown at the end of OnPreviewClick.
    /// </summary>
    public GameObject m_PreviewFrame;           //预览框
    /// <summary>
    /// Its target is set to each new preview object so the model can be rotated.
    /// </summary>
    public SpinWithMouse m_FakeSpin;
    /// <summary>
    /// The two corners passed to SetFakeObjView to place the preview model on screen.
    /// </summary>
    public Transform m_FakeTopLeft;
    public Transform m_FakeBottomRight;
    /// <summary>
    /// Created under the name "PreviewPlayer"; the close button and OnDisable destroy it by that
    /// name and null this field.
    /// </summary>
    private Obj_Fake m_PreviewFakeObj;          //预览假人

    /// <summary>
    /// 预览坐骑或时装或符
    /// </summary>
    public void OnPreviewClick()
    {
        // Builds a preview model from the selected goods by following shop row, common item,
        // usable item and then a class-specific table. Any missing row returns before the frame is
        // shown.
        ObjManager.DestroyFakeObj(string.Empty);

        int goodsId = GetCurGoodsId();

        Tab_YuanBaoShop yuanBaoShop = TableManager.GetYuanBaoShopByID(goodsId, 0);
        if (yuanBaoShop == null)
        {
            return;
        }

        Tab_CommonItem common = TableManager.GetCommonItemByID(yuanBaoShop.ItemId, 0);
        if (common == null)
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        if (GameManager.CurActiveScene == null)
        {
            return;
        }

        // Mount chain: UseParamA gives the mount base, whose ModelID gives the mount model row;
        // that row's Id and FakeObjID build the preview.
        if (common.ClassID == 8)                        //坐骑
        {
            #region 坐骑
            Tab_UsableItem usableItem = TableManager.GetUsableItemByID(common.Id, 0);
            if (usableItem == null)
            {
                return;
            }
            Tab_MountBase mountbase = TableManager.GetMountBaseByID(usableItem.UseParamA, 0);   //坐骑基础属性
            if (mountbase == null)
            {
                return;
            }
            Tab_CharMount charMount = TableManager.GetCharMountByID(mountbase.ModelID, 0);      //客户端坐骑动作模型表
            if (charMount == null)
            {
                return;
            }

            AvatarLoadInfo avatarInfo = new AvatarLoadInfo();

            // The player's current body, face, hair, weapon and weapon effects are copied so the
            // preview shows the player's own look with the new item.
            avatarInfo.m_BodyId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Body");
            avatarInfo.m_FaceId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Face");
            avatarInfo.m_HairId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Hair");
            avatarInfo.m_WeaponId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Weapon");
            avatarInfo.m_MountId = charMount.Id;
            avatarInfo.m_WeaponRefineEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectR");
            avatarInfo.m_WeaponRefineEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectL");
            avatarInfo.m_WeaponPolishEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectR");
            avatarInfo.m_WeaponPolishEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectL");

            m_PreviewFakeObj = ObjManager.CreateFakeObj(charMount.FakeObjID, avatarInfo, ObjManager.MainPlayer.Profession, "PreviewPlayer", null, 16, ObjManager.MainPlayer.SexType, null);
            if (m_PreviewFakeObj != null)
            {
                m_FakeSpin.target = m_PreviewFakeObj.transform;
                GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
            }
            #endregion
        }
        else if (common.ClassID == 7)                   //时装和换面
        {
            #region 时装
            Tab_UsableItem usableItem = TableManager.GetUsableItemByID(common.Id, 0);
            if (usableItem == null)
            {
                return;
            }
            Tab_FashionData fashion = TableManager.GetFashionDataByID(usableItem.UseParamA, 0);
            if (fashion == null)
            {
                return;
            }

            // A SexReq of -1 allows any sex. A mismatch shows a notice and returns before any
            // model is created or the frame is shown.
            if (fashion.SexReq != -1 && fashion.SexReq != ObjManager.MainPlayer.SexType)
            {
                Utils.CentreNotice(5794);
                return;
            }

            AvatarLoadInfo avatarInfo = new AvatarLoadInfo();

            avatarInfo.m_BodyId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Body");
            avatarInfo.m_FaceId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Face");
            avatarInfo.m_HairId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Hair");
            avatarInfo.m_WeaponId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Weapon");
            avatarInfo.m_WeaponRefineEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectR");
            avatarInfo.m_WeaponRefineEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectL");
            avatarInfo.m_WeaponPolishEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectR");
            avatarInfo.m_WeaponPolishEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectL");

            // Only the part named by FashionPart is replaced. Other values keep the player's
            // current models.
            switch ((FashionPart)fashion.FashionPart)
            {
                case FashionPart.Face:              //替换脸
                    avatarInfo.m_FaceId = Obj_Char.GetModelID(fashion.VisualId, ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType, "Face");
                    break;
                case FashionPart.Hair:              //替换发
                    avatarInfo.m_HairId = Obj_Char.GetModelID(fashion.VisualId, ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType, "Hair");
                    break;
                case FashionPart.Body:              //替换身体
                    avatarInfo.m_BodyId = Obj_Char.GetModelID(fashion.VisualId, ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType, "Body");
                    break;
                case FashionPart.Weapon:            //替换武器
                    avatarInfo.m_WeaponId = Obj_Char.GetModelID(fashion.VisualId, ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType, "Weapon");
                    break;
                default:
                    break;
            }

            // The preview character comes from a fake object id chosen by profession and sex.
            int shopFakeObj = Obj_Char.GetYuanBaoShopPreviewFakeObjId(ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType);
            m_PreviewFakeObj = ObjManager.CreateFakeObj(shopFakeObj, avatarInfo, ObjManager.MainPlayer.Profession, "PreviewPlayer", null, 16, ObjManager.MainPlayer.SexType, null);
            if (m_PreviewFakeObj != null)
            {
                m_FakeSpin.target = m_PreviewFakeObj.transform;
                GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
            }
            // FashionPart values 0 and 1 use close camera positions that vary with sex and
            // profession; all other parts use the normal position.
            if (fashion.FashionPart == 0 || fashion.FashionPart == 1)
            {
                if (ObjManager.MainPlayer.SexType == 0)
                {
                    GameManager.CurActiveScene.SetFakeCameraPos(new Vector3(0.0f, 0.57f, 1.09f), false);
                }
                else if (ObjManager.MainPlayer.Profession == 3)
                {
                    GameManager.CurActiveScene.SetFakeCameraPos(new Vector3(-0.05f, 0.54f, 1.16f), false);
                }
                else
                {
                    GameManager.CurActiveScene.SetFakeCameraPos(new Vector3(0, 0.54f, 1.16f), false);
                }
            }
            else
            {
                GameManager.CurActiveScene.SetFakeCameraPos(GlobeVar.FakeCameraPos_Normal, false);
            }
            #endregion
        }
        else if (common.ClassID == 10)                  //寰界石
        {
            #region 寰界石
            Tab_UsableItem usableItem = TableManager.GetUsableItemByID(common.Id, 0);
            if (usableItem == null)
            {
                return;
            }
            Tab_TransStoneData transStone = TableManager.GetTransStoneDataByID(usableItem.UseParamA, 0);
            if (transStone == null)
            {
                return;
            }

            AvatarLoadInfo avatarInfo = new AvatarLoadInfo();
            // Only the body is set, from the trans stone's visual id, and the stone's own fake
            // object is used.
            avatarInfo.m_BodyId = Obj_Char.GetModelID(transStone.VisualId, ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType);
            m_PreviewFakeObj = ObjManager.CreateFakeObj(transStone.FakeObjId, avatarInfo, ObjManager.MainPlayer.Profession, "PreviewPlayer", null, 16, ObjManager.MainPlayer.SexType, null);
            if (m_PreviewFakeObj != null)
            {
                m_FakeSpin.target = m_PreviewFakeObj.transform;
                GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
            }
            #endregion
        }
        // Reached by every class that passed the lookups, even when the branch created no model.
        m_PreviewFrame.SetActive(true);
    }
    /// <summary>
    /// 关闭预览
    /// </summary>
    public void OnPreviewCloseClick()
    {
        // Hides the frame and destroys the preview object only if one was created.
        m_PreviewFrame.SetActive(false);
        if (m_PreviewFakeObj != null)
        {
            ObjManager.DestroyFakeObj("PreviewPlayer");
            m_PreviewFakeObj = null;
        }
    }
    /// <summary>
    /// 设置默认跳转商品id
    /// </summary>
    /// <param name="nDefaultGoodsId"></param>
    public static void SetDefaultGoodsId(int nDefaultGoodsId)
    {
        // Read when pages are built: the list opens on this goods' page and it is clicked once;
        // InitPagesInfo then clears the id.
        m_DefaultGoodsId = nDefaultGoodsId;
    }
    /// <summary>
    /// -1 means no goods is preselected; GetDefaultGoodsPageIndex and InitPagesInfo both test for
    /// it.
    /// </summary>
    private static int m_DefaultGoodsId = -1;  //默认选中的物品id

    #region 翻译器
    /// <summary>
    /// The returned strings must match the names of the tab child objects under m_GoodsTab, because
    /// ChangeTab and GetTabButton look tabs up by name. Values not listed map to an empty string.
    /// </summary>
    private string TranslateGoodsTabValue2Name(GoodsTab goodstab)
    {
        switch (goodstab)
        {
            case GoodsTab.Recommend:
                {
                    return "tab01-Recommend";
                }
            case GoodsTab.Refine:
                {
                    return "tab02-Refine";
                }
            case GoodsTab.Polish:
                {
                    return "tab03-DiaoZhuo";
                }
            case GoodsTab.Perfusion:
                {
                    return "tab04-Perfusion";
                }
            case GoodsTab.Fashion:
                {
                    return "tab05-Fashion";
                }
            case GoodsTab.Mount:
                {
                    return "tab06-Mount";
                }
            case GoodsTab.FaceHair:
                {
                    return "tab07-FaceHair";
                }
            case GoodsTab.Vip:
                {
                    return "tab08-Vip";
                }
            case GoodsTab.Gem:
                {
                    return "tab09-Gem";
                }
            case GoodsTab.Psychic:
                {
                    return "tab10-XingHun";
                }
            case GoodsTab.Talisman:
                {
                    return "tab11-Talisman";
                }
            case GoodsTab.Pet:
                {
                    return "tab12-Pet";
                }
            case GoodsTab.General:
                {
                    return "tab13-General";
                }
            case GoodsTab.Precious:
                {
                    return "tab14-Precious";
                }
            case GoodsTab.TransStone:
                {
                    return "tab15-Huanlingshi";
                }
            default:
                {
                    return string.Empty;
                }

        }
    }
    /// <summary>
    /// Inverse of TranslateGoodsTabValue2Name for all 15 names. Any unknown name maps to Recommend,
    /// so a renamed tab object would silently behave as the Recommend tab.
    /// </summary>
    private GoodsTab TranslateGoodsTabName2Value(string tabname)
    {
        switch (tabname)
        {
            case "tab01-Recommend":
                {
                    return GoodsTab.Recommend;
                }
            case "tab02-Refine":
                {
                    return GoodsTab.Refine;
                }
            case "tab03-DiaoZhuo":
                {
                    return GoodsTab.Polish;
                }
            case "tab04-Perfusion":
                {
                    return GoodsTab.Perfusion;
                }
            case "tab05-Fashion":
                {
                    return GoodsTab.Fashion;
                }
            case "tab06-Mount":
                {
                    return GoodsTab.Mount;
                }
            case "tab07-FaceHair":
                {
                    return GoodsTab.FaceHair;
                }
            case "tab08-Vip":
                {
                    return GoodsTab.Vip;
                }
            case "tab09-Gem":
                {
                    return GoodsTab.Gem;
                }
            case "tab10-XingHun":
                {
                    return GoodsTab.Psychic;
                }
            case "tab11-Talisman":
                {
                    return GoodsTab.Talisman;
                }
            case "tab12-Pet":
                {
                    return GoodsTab.Pet;
                }
            case "tab13-General":
                {
                    return GoodsTab.General;
                }
            case "tab14-Precious":
                {
                    return GoodsTab.Precious;
                }
            case "tab15-Huanlingshi":
                {
                    return GoodsTab.TransStone;
                }
            default:
                {
                    return GoodsTab.Recommend;
                }

        }
    }
    #endregion

    #region 编辑器上指定使用的控件
    /// <summary>
    /// 物品Item(编辑器添加)
    /// </summary>
    public GameObject m_PageItem;
    /// <summary>
    /// 商品Item(编辑器添加)
    /// </summary>
    public GameObject m_GoodsItem;
    /// <summary>
    /// 物品Tab ShopWindow(编辑器添加)
    /// </summary>
    public TabController m_GoodsTab;
    /// <summary>
    /// 物品页面拖拽控制 ShopWindow(编辑器添加)
    /// </summary>
    public DragPageController m_DragPage;
    /// <summary>
    /// 物品页面 根节点 ShopWindow(编辑器添加)
    /// </summary>
    public GameObject m_PageRoot;
    /// <summary>
    /// 页面图片(编辑器添加)
    /// </summary>
    public List<UISprite> m_PagePic;
    /// <summary>
    /// 页面图片Grid(编辑器添加)
    /// </summary>
    public UIGrid m_PagePicGrid;

    /// <summary>
    /// vip商城标题提示(编辑器添加)
    /// </summary>
    public UILabel m_VipShopLabel;
    /// <summary>
    /// VipTab按钮(编辑器添加)
    /// </summary>
    public GameObject m_VipTabButton;
    /// <summary>
    /// 淬灵tab标签(编辑器添加)
    /// </summary>
    public GameObject m_PolishTab;
    /// <summary>
    /// 寰界石tab标签(编辑器添加)
    /// </summary>
    public GameObject m_TransStoneTab;

    #region 搜索功能
    /// <summary>
    /// 物品Tab ...Grid(编辑器添加)
    /// </summary>
    public UIGrid m_GoodsTabGrid;
    /// <summary>
    /// 物品Tab ...Grid 的ScrollView(编辑器添加)
    /// </summary>
    public UIScrollView m_GoodsTabScroll;
    /// <summary>
    /// 搜索输入(编辑器添加)
    /// </summary>
    public UIInput m_SearchInput;
    /// <summary>
    /// 搜索取消按钮(编辑器添加)
    /// </summary>
    public GameObject m_SearchCleanBtn;
    /// <summary>
    /// 没有搜索结果提示文字(编辑器添加)
    /// </summary>
    public GameObject m_SearchNoneLabel;
    #endregion

    #region 商品信息面板控件
    /// <summary>
    /// 商品详细信息面板 ShopWindow(编辑器添加)
    /// </summary>
    public GameObject m_GoodsInfo;
    /// <summary>
    /// 标签广告图片 ShopWindow(编辑器添加)
    /// </summary>
    public GameObject m_ShopPic;
    /// <summary>
    /// 滚动视窗 ShopWindow(编辑器添加)
    /// </summary>
    public UIScrollView m_TipsScrollView;
    /// <summary>
    /// 商品Name ShopWindow(编辑器添加)
    /// </summary>
    public UILabel m_GoodsNameLabel;
    /// <summary>
    /// 商品Tips ShopWindow(编辑器添加)
    /// </summary>
    public UILabel m_GoodsTipsLabel;
    /// <summary>
    /// 商品售价 ShopWindow(编辑器添加)
    /// </summary>
    public UILabel m_GoodsPriceLabel;
    /// <summary>
    /// 商品折扣数 ShopWindow(编辑器添加)
    /// </summary>
    public UILabel m_GoodsDiscountLabel;
    /// <summary>
    /// 购买数量 ShopWindow(编辑器添加)
    /// </summary>
    public UILabel m_BuyCountLabel;
    /// <summary>
    /// 总价 ShopWindow(编辑器添加)
    /// </summary>
    public UILabel m_CostSumLabel;

    /// <summary>
    /// 角色元宝 ShopWindow(编辑器添加)
    /// </summary>
    public UILabel m_YuanBaoLabel;
    /// <summary>
    /// 角色绑定元宝 ShopWindow(编辑器添加)
    /// </summary>
    public UILabel m_BindYuanBaoLabel;
    /// <summary>
    /// 赠送按钮 ShopWindow(编辑器添加)
    /// </summary>
    public GameObject m_PresentBtn;

    /// <summary>
    /// 购买方式tab(编辑器添加)
    /// </summary>
    public TabController m_BuyTypeTab;
    /// <summary>
    /// 元宝选择禁用图片(编辑器添加)
    /// </summary>
    public GameObject m_YuanBaoToggleDis;
    /// <summary>
    /// 元宝button(编辑器添加)
    /// </summary>
    public BoxCollider m_YuanBaoPayBox;
    /// <summary>
    /// 绑定元宝选择禁用图片(编辑器添加)
    /// </summary>
    public GameObject m_BindYuanBaoToggleDis;
    /// <summary>
    /// 绑定元宝button(编辑器添加)
    /// </summary>
    public BoxCollider m_BindYuanBaoPayBox;

    /// <summary>
    /// 元宝绑定标签(编辑器添加)
    /// </summary>
    public GameObject m_BindYuanBaoOwn;
    /// <summary>
    /// 元宝绑定标签(编辑器添加)
    /// </summary>
    public GameObject m_BindYuanBaoToggle;
    /// <summary>
    /// 珍稀物品不支持绑定元宝(编辑器添加)
    /// </summary>
    public GameObject m_PreciousLabel;
    #endregion

    #region 账单按钮
    /// <summary>
    /// 我的账单待付款按钮
    /// </summary>
    public GameObject m_MyWaitPayBtn;
    /// <summary>
    /// 我的账单已赠送按钮
    /// </summary>
    public GameObject m_MyPresentBtn;
    /// <summary>
    /// grid组件
    /// </summary>
    public UIGrid m_MyBillBtnGrid;
    #endregion

    #endregion
}
