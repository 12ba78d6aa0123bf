/*
 * Drives the stall search page. OnClickSearch passes the public/buy flag, the input text and the
 * price-order code to StallData.UserSearchData.Search, and OnUpdateSearchResult lays the results
 * out in a fixed set of StallSellOtherItem slots. Data is held in batches (m_BigPage), each
 * covering three display pages of six goods. FillGoods shows a page from the current batch, or
 * requests the next or previous batch when paging past its ends. Selecting a slot highlights it
 * and makes its stall m_CurGoods, which the favorite and buy buttons act on. Pages turn through
 * the arrow buttons or by dragging the scroll view more than 100 units.
 */
using System;
using UnityEngine;

using Games.GlobeDefine;
using Games.LogicObj;
using Games.Item;
using Games.Table;

public class StallSearchPanel : MonoBehaviour
{
    public enum SERACH_TYPE
    {
        SEARCH_TYPE_NORMAL = 0,  // 一般搜索
        SEARCH_TYPE_EQUIP = 1,  // 装备搜索
        SEARCH_TYPE_FELLOW = 2,  // 灵兽搜索
    }

    /// <summary>
    /// Goods per page. With three pages per batch, FillGoods reads data indices 0 to 17 of the
    /// current batch.
    /// </summary>
    private const int GoodsCount_PerPage = 6;   // 一页显示的摊位数据量

    public TabController m_SearchTypeController;
    public TabController m_SearchPublicController;

    public UIInput m_Input;

    /// <summary>
    /// 0 for the Buy tab and 1 for the Public tab. It is sent with every search request.
    /// </summary>
    private int m_IsPublic;
    /// <summary>
    /// Last submitted search text. FillGoods reuses it for batch requests, so edits made in the
    /// input afterwards are not picked up by paging.
    /// </summary>
    private string m_SearchString;

    public StallData.UserStallData m_CurGoods;

    public StallBuyPanel m_BuyPanel;     // 买东西界面

    public UILabel m_FavoriteButtonText;

    public UIScrollView m_GoodsScroll;
    public StallSellOtherItem[] m_Goods;
    public GameObject m_GoodsRoot;       // 商品根节点
    public UILabel m_PageText;
    public GameObject m_PageRoot;
    private int m_CurPage;            // 当前商品页

    private StallSellOtherItem m_HighlightItem;    // 当前反白的item

    public GameObject m_PriceOrderUp;       // 商品价格升序
    public GameObject m_PriceOrderDown;     // 商品价格降序

    private bool m_CurOrderUp;              // 当前价格序
    private int m_CurOrderInt;              // 当前排序参数（0，1代表着价格排序，其他值代表无排序）
    /// <summary>
    /// Static, so SetShowPublic can be called before the panel is enabled. Init reads it to pick
    /// the starting tab: 0 gives Buy, anything else Public.
    /// </summary>
    private static int m_Bufferpublic;

    static StallSearchPanel m_Instance = null;
    public static StallSearchPanel Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
        Init();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    /// <summary>
    /// -1 means no price sort. The up arrow is shown by default.
    /// </summary>
    public void InitPageOrder()
    {
        m_CurOrderInt = -1;
        m_CurOrderUp  = false;
        m_PriceOrderUp.SetActive(true);
        m_PriceOrderDown.SetActive(false);
    }

    /// <summary>
    /// Syncs the arrows to the order the search data reports. Values other than 0 and 1 leave the
    /// arrows and m_CurOrderUp unchanged.
    /// </summary>
    public void UpdateOrderButton(int nOrder)
    {
        if (nOrder == 1)
        {
            m_CurOrderUp = true;
            m_PriceOrderUp.SetActive(m_CurOrderUp);
            m_PriceOrderDown.SetActive(!m_CurOrderUp);
        }
        else if (nOrder == 0)
        {
            m_CurOrderUp = false;
            m_PriceOrderUp.SetActive(m_CurOrderUp);
            m_PriceOrderDown.SetActive(!m_CurOrderUp);
        }
    }

    public void OnClickPriceOrder()  // 点击【价格】按键对搜索排序
    {
        // Requests the opposite of the order shown: while ascending (m_CurOrderUp true) it sends
        // 0, otherwise 1. The arrows change only when OnUpdateSearchResult reads the order back.
        m_CurOrderInt = m_CurOrderUp ? 0 : 1;
        OnClickSearch();
    }

    public static void SetShowPublic(bool bShow)
    {
        m_Bufferpublic = bShow ? 1 : 0;
    }



    /// <summary>
    /// Runs on every enable. It restores the remembered tab, clears the selection and hides all
    /// slots, the buy panel and the pager.
    /// </summary>
    private void Init()
    {
        m_SearchTypeController.delTabChanged = OnSearchTypeChange;
        m_SearchPublicController.delTabChanged = OnPublicChange;

        if (m_Bufferpublic == 0)
        {
            m_SearchPublicController.ChangeTab("Buy");
        }
        else
        {
            m_SearchPublicController.ChangeTab("Public");
        }

        m_CurGoods = null;
        m_FavoriteButtonText.text = StrDictionary.GetDicByID(2343);  // 【收藏】

        // 初始化ITEM控件为空
        m_BuyPanel.gameObject.SetActive(false);
        for (int i = 0; i < m_Goods.Length; ++i)
        {
            m_Goods[i].gameObject.SetActive(false);
        }
        m_CurPage = 1;
        m_PageRoot.SetActive(false);

        m_HighlightItem = null;   // 清空反白条目

        InitPageOrder();          // 初始化价格排序
    }

    /// <summary>
    /// The previous highlight is released before the new slot is pressed, so only one slot is
    /// highlighted. The favorite label then follows the new stall.
    /// </summary>
    public void OnSelectShowItem( StallSellOtherItem data )
    {
        if (m_HighlightItem != null)  // 取消当前反白的item
        {
            m_HighlightItem.OnPressItem(false);
        }
        m_HighlightItem = data;       // 设置新反色的item
        data.OnPressItem(true);

        m_CurGoods = data.m_Data;
        UpdateCurFavorite();
    }

    // 3大类别
    public void OnPublicChange( TabButton tab )
    {
        // Tabs are matched by GameObject name. Any other name keeps the previous m_IsPublic.
        if (tab.name == "Buy")
        {
            m_IsPublic = 0;
        }
        else if( tab.name == "Public" )
        {
            m_IsPublic = 1;
        }
    }

    // 子类别
    public void OnSearchTypeChange( TabButton tab )
    {
    }

    public void OnClickSearch()
    {
        m_SearchString = m_Input.value;

        // Direction 0 here, compared with 1 and -1 in FillGoods for the following and preceding
        // batch.
        StallData.UserSearchData.Search(0, m_IsPublic, m_SearchString, m_CurOrderInt);
        // The view is reset as in Init. Slots stay hidden until OnUpdateSearchResult fills them.
        m_CurGoods = null;
        m_FavoriteButtonText.text = StrDictionary.GetDicByID(2343);  // 【收藏】

        // 初始化ITEM控件为空
        m_BuyPanel.gameObject.SetActive(false);
        for (int i = 0; i < m_Goods.Length; ++i)
        {
            m_Goods[i].gameObject.SetActive(false);
        }
        m_CurPage = 1;
        m_PageRoot.SetActive(false);

        m_HighlightItem = null;   // 清空反白条目

    }

    public void CloseMySelf()
    {
        gameObject.SetActive(false);
    }

	//目的是在页面关闭和打开时没有问题的刷新
	public void OnUpdateSearchResult()
	{
        // Batch b covers pages 3b+1 to 3b+3; for example, m_BigPage 2 gives pages 7 to 9.
        int nNullBeginPage = StallData.UserSearchData.m_BigPage * 3;
        int FirstPage = 1 + nNullBeginPage;
        int LastPage  = 3 + nNullBeginPage;

        // 更新排序类型（后台可更改）
        UpdateOrderButton(StallData.UserSearchData.m_Order);

        // After a backward batch request (m_bPre set in FillGoods), the last page of the new batch
        // is shown; otherwise the first page is.
        if (m_bPre)
        {
            FillGoods(LastPage);
            m_bPre = false;
        }
        else
        {
            FillGoods(FirstPage);
        }

	    // 通知玩家是否有搜索结果
	    bool bHaveData = false;  
	    // Any active slot counts as a result. If FillGoods returned early, the slots keep their
	    // earlier visibility.
	    for (int i = 0; i < m_Goods.Length; ++i)
	    {
	        if (m_Goods[i].gameObject.activeSelf == true)
	        {
	            bHaveData = true;
	            break;
	        }
	    }

	    if (!bHaveData)
	    {
	        Utils.CentreNotice(4431, false);   // 该页没有搜索到结果
	    }

	    m_PageRoot.SetActive(bHaveData);
	}

    void FillGoods(int nPage)
    {
        // Total pages across all batches; for example, 20 goods gives ceil(20/6) = 4. Pages
        // outside 1 to maxPage are ignored, which stops paging at either end.
        int maxPage = Mathf.CeilToInt(StallData.UserSearchData.m_AllCount / (float)GoodsCount_PerPage);

        int nNullBeginPage = StallData.UserSearchData.m_BigPage * 3;
        int FirstPage = 1 + nNullBeginPage;
        int LastPage = 3 + nNullBeginPage;

        if (nPage <= 0 || nPage > maxPage)
            return;

        // Only the request is sent here. m_CurPage and the page text are left unchanged.
        if (nPage > LastPage)                          // 超出当前已取数据的页，向服务器申请下一批
        {
            Utils.CentreNotice(112, false);

            StallData.UserSearchData.Search(1, m_IsPublic, m_SearchString, m_CurOrderInt);
            return;
        }
        if( nPage < FirstPage )                        // 早于当前已取数据的页，向服务器申请上一批
        {
            Utils.CentreNotice(112,false);
            StallData.UserSearchData.Search(-1, m_IsPublic, m_SearchString, m_CurOrderInt);
            m_bPre = true;    // 刷新完毕回跳到最后一页

            return;
        }

        // Page within the batch, from 1 to 3. For example, page 8 in batch 2 gives indexBase 2, so
        // slot i reads data index i + 6.
        int indexBase = nPage - nNullBeginPage;

        for (int i = 0; i < m_Goods.Length; ++i)
        {
            int dataIndex = i + (indexBase-1) * GoodsCount_PerPage;

            if (dataIndex < StallData.UserSearchData.m_data.Length)
            {
                StallData.UserStallData tempData = StallData.UserSearchData.m_data[dataIndex];
                // Slots past the end of the data, or holding invalid entries, are hidden.
                if (tempData.IsValid())
                {
                    // 显示1格
                    m_Goods[i].gameObject.SetActive(true);
                    m_Goods[i].Init(tempData, true);
                    continue;
                }
            }
            // 隐藏1格
            m_Goods[i].gameObject.SetActive(false);
        }
        m_CurPage = nPage;
        m_PageText.text = string.Format("{0}/{1}", m_CurPage, maxPage);
    }

    /// <summary>
    /// Toggles the selected stall's favorite status. This method does not change the button label
    /// itself.
    /// </summary>
    public void OnClickFavorite()
    {
        if (m_CurGoods == null)
            return;
        if (StallData.UserFavoriteData.HaveIt(m_CurGoods.m_StallGuid))
        {
            StallData.UserFavoriteData.DelFavorite(m_CurGoods.m_StallGuid);
        }
        else
        {
            StallData.UserFavoriteData.AddFavorite(m_CurGoods.m_StallGuid);
        }
    }

    public void UpdateCurFavorite()
    {
        if (m_CurGoods != null)
        {
            if (StallData.UserFavoriteData.HaveIt(m_CurGoods.m_StallGuid))
            {
                m_FavoriteButtonText.text = StrDictionary.GetDicByID(2344);  // 【删除】
            }
            else
            {
                m_FavoriteButtonText.text = StrDictionary.GetDicByID(2343); // 【收藏】
            }
        }
    }

    /// <summary>
    /// Updates the cached sell point only when guid matches the selected stall.
    /// </summary>
    public void UpdateCurSelect(UInt64 guid, int type, int point)
    {
        if (m_CurGoods != null && m_CurGoods.m_StallGuid == guid)
        {
            m_CurGoods.m_SellPoint = point;
        }
    }

    // 点击购买按钮
    public void OnClickBuy()
    {
        if (m_CurGoods != null)
        {
            m_BuyPanel.gameObject.SetActive(true);
            m_BuyPanel.Init(m_CurGoods);
        }
    }

    /// <summary>
    /// Closing the buy panel drops the selection and releases the slot's highlight.
    /// </summary>
    public void OnCloseBuyPanel()
    {
        m_CurGoods = null;
        m_BuyPanel.gameObject.SetActive(false);

        if (m_HighlightItem != null)  // 取消当前反白的item
        {
            m_HighlightItem.OnPressItem(false);
        }
    }

    public void OnClickPrePage()
    {
        FillGoods(m_CurPage - 1);
    }

    public void OnClickNextPage()
    {
        FillGoods(m_CurPage + 1);
    }

    /// <summary>
    /// A drag released more than 100 units to the right turns to the previous page, more than 100
    /// to the left to the next. The scroll view then snaps back without spring.
    /// </summary>
    public void OnReleaseItem()
    {
        if (m_GoodsScroll.gameObject.transform.localPosition.x > 100)
        {
            OnClickPrePage();
            m_GoodsScroll.DisableSpring();
            m_GoodsScroll.ResetPosition();
        }
        else if (m_GoodsScroll.gameObject.transform.localPosition.x < -100)
        {
            OnClickNextPage();
            m_GoodsScroll.DisableSpring();
            m_GoodsScroll.ResetPosition();
        }
    }


    /// <summary>
    /// Set when a previous batch is requested and cleared by OnUpdateSearchResult once it shows the
    /// last page.
    /// </summary>
    private bool m_bPre;
}
