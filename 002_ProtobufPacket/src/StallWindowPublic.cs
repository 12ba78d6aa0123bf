/*
 * Drives the buyer side of a stall market window: a left-hand tab list picks either the favourites
 * list or a goods category, categories open a sub-class menu, and a chosen sub-class builds a
 * StallLookFilter and asks StallData for goods. Results are drawn six per page into the fixed
 * m_Goods slots by FillGoods, reading from UserFavoriteData for favourites or, for searches, from
 * UserLookData_Public, which holds one block of READ_PAGE pages at a time. Paging by buttons, drag
 * or the numeric keypad either moves within that block or asks for another block, and drawing then
 * resumes in OnUpdateLook using m_bPre and m_PageAddtion. The static m_bOpenFirstTime makes only
 * the first opening reset tab, page and selection.
 */
using UnityEngine;
using Games.GlobeDefine;

public class StallWindowPublic : MonoBehaviour {
    /// <summary>
    /// Static, so it is shared by every instance and survives the window being disabled; OnEnable
    /// clears it after the first initialisation, so later openings skip the reset branches in
    /// InitFrame and InitData and keep the previous tab and page.
    /// </summary>
    public static bool m_bOpenFirstTime = true;

    //组数量
    private const int GoodsCount_PerPage = 6;

    //实例
    private static StallWindowPublic m_Instance = null;
    /// <summary>
    /// Returns the enabled window, or null while it is disabled, because OnEnable and OnDisable set
    /// and clear m_Instance.
    /// </summary>
    public static StallWindowPublic Instance()
    {
        return m_Instance;
    }

    public UIGrid m_LeftOptionGrid;
    public TabController m_LeftOptionController;
    public StallClassItem m_StandardClassItem;
    public UIScrollView m_LeftViewScroll;

    public UIScrollView m_GoodsScroll;
    /// <summary>
    /// Fixed slots reused for every page; FillGoods maps slot i to entry i + (page - 1) * 6 of the
    /// current source and hides slots with no valid entry.
    /// </summary>
    public StallSellOtherItem[] m_Goods;
    public GameObject m_GoodsRoot;

    public GameObject m_PageRoot;
    

    //金币数量
    public UILabel m_GoldNumber;

    //子类二级菜单
    public StallSubClassShow m_SubClassShow;

    //分页相关
    public UILabel m_PageInputText;
    public UILabel m_PageText;
    //当前页
    private int m_CurPage;

    //收藏按钮
    public UILabel m_FavoriteButtonText;
    //过滤按钮
    public UILabel m_FilterButtonText;
    public GameObject m_PriceButton;
    public GameObject m_FilterButton;
    public GameObject m_PriceOrderUp;
    public GameObject m_PriceOrderDown;
    /// <summary>
    /// True after a reply with ascending order; OnClickPriceOrder requests the order opposite to
    /// this flag.
    /// </summary>
    private bool m_CurOrderUp = false;

    //显示已上架次数
    public UILabel m_ShowTimes;

    //当前页面
    private int m_CurIndex;

    

    //当前物品
    public StallData.UserStallData m_CurGoods = null;
    /// <summary>
    /// Filter of the last search; reused by ReClickSubClass, the filter panel, price ordering and
    /// block requests, and replaced by a fresh filter on every tab or sub-class click.
    /// </summary>
    public StallData.StallLookFilter m_CurFilter;

    public GameObject m_NonePicture;

    void OnEnable()
    {
        m_Instance = this;
        // Paired with the removal in OnDisable so the gold label follows balance changes only
        // while the window is shown.
        PlayerData.delegateMoneyChanged += UpdateGold;

        InitController();
        InitFrame();
        InitData();
        // InitFrame and InitData both test this flag, so it is cleared only after both have run.
        m_bOpenFirstTime = false;
    }

    void OnDisable()
    {
        PlayerData.delegateMoneyChanged -= UpdateGold;
        m_Instance = null;
    }

    public void UpdateShowTimes()
    {
        // Shows the synced buy counter as current/maximum, for example 3/10.
        m_ShowTimes.text = string.Format("{0}/{1}", StallData.SyncData.m_curBuyCount, StallData.SyncData.m_maxBuyCount);
    }

    public void UpdateGold()
    {
        m_GoldNumber.text = GameManager.PlayerDataPool.GetMoney_GoldCoin().ToString();
    }

    void InitData()
    {
        UpdateGold();
        // Only the first opening clears the selection, labels, highlight and page; later openings
        // keep them.
        if (m_bOpenFirstTime)
        {
            //当前物品
            m_CurGoods = null;

            //收藏按钮
            m_FavoriteButtonText.text = StrDictionary.GetDicByID(2343);
            m_FilterButtonText.text = StrDictionary.GetDicByID(3071);

            //空
            m_NonePicture.SetActive(false);

            m_HighlightItem = null;
            m_CurPage = STALLDATAPUBLIC.PAGE_CUR;
        }
        // Every opening drops any block jump still pending, so the next OnUpdateLook starts from
        // its block's first page.
        m_PageAddtion = 0;
        m_bPre = false;
        UpdateShowTimes();
    }

    void CleanUpGoods()
    {
        for (int i = 0; i < m_Goods.Length; i++)
        {
            m_Goods[i].gameObject.SetActive(false);
        }
    }

    void InitController()
    {
    }

    private void OnPageMoveOver(GameObject newPage)
    {
        
        SystemShopPage page = newPage.GetComponent<SystemShopPage>();
        if (page == null)
        {
            return;
        }
    }

    void InitFrame()
    {
        // The first opening lands on the favourites tab with empty slots and no pager, and asks
        // for fresh favourites data.
        if (m_bOpenFirstTime)
        {
            m_PriceButton.SetActive(false);
            m_FilterButton.SetActive(false);
            m_LeftViewScroll.ResetPosition();
            m_LeftOptionController.ChangeTab("Favorite");//就是第一个tab

            //上次的值
            m_CurIndex = STALLDATAPUBLIC.VALID_FAVOINT;

            //GameObjects
            StallData.UserFavoriteData.AskForNew();
            m_GoodsRoot.SetActive(true);
            CleanUpGoods();
            m_PageRoot.SetActive(false);
            m_SubClassShow.gameObject.SetActive(false);
        }
        // The root window's search tree is hidden on every opening; OnClickSearch shows it again.
        if (StallRootLogic.Instance() != null)
        {
            StallRootLogic.Instance().m_SearchTree.SetActive(false);
        }
        
        // While the favourites tab is current, the favourites are requested again on each opening.
        if (m_CurIndex == STALLDATAPUBLIC.VALID_FAVOINT)
        {
            StallData.UserFavoriteData.AskForNew();
        }
    }

    public void OnClickSearch()
    {
        StallSearchPanel.SetShowPublic(true);
        if (StallRootLogic.Instance() != null)
        {
            StallRootLogic.Instance().m_SearchTree.SetActive(true);
        }
    }
	
    #region 左边选项操作
    /// <summary>
    /// Every click with a non-null button resets the filter, selection and page and hides the price
    /// and filter buttons; the button's name then picks the tab. Favourites shows the goods slots
    /// directly, while each category stores its index 1 to 10 in m_CurIndex and opens the sub-class
    /// menu for its STALL_FRAME_SUBINDEX range. A name not listed leaves m_CurIndex and the panels
    /// as they were.
    /// </summary>
    public void OnLeftOptionChange(GameObject bt)
    {
        if (bt != null )
        {
            m_CurFilter = new StallData.StallLookFilter();
            m_CurGoods = null;
            m_CurPage = STALLDATAPUBLIC.PAGE_CUR;
            
            m_FilterButtonText.text = StrDictionary.GetDicByID(3071);
            m_NonePicture.SetActive(false);
            m_PriceButton.SetActive(false);
            m_FilterButton.SetActive(false);

            switch (bt.name)
            {
                case "Favorite":
                    {
                        m_CurIndex = STALLDATAPUBLIC.VALID_FAVOINT;
                        StallData.UserFavoriteData.AskForNew();
                        m_GoodsRoot.SetActive(true);
                        CleanUpGoods();
                        m_PageRoot.SetActive(false);
                        m_SubClassShow.gameObject.SetActive(false);
                        

                        break;
                    }
                case "Weapon":
                    {
                        m_CurIndex = 1;
                        ShowSubClass(STALL_FRAME_SUBINDEX.SUBINDEX_BEGIN, STALL_FRAME_SUBINDEX.SUBINDEX_WEAPON_HUAN);
                        break;
                    }
                case "Equip":
                    {
                        m_CurIndex = 2;
                        ShowSubClass(STALL_FRAME_SUBINDEX.SUBINDEX_EQUIP_BEGIN, STALL_FRAME_SUBINDEX.SUBINDEX_EQUIP_XIEZI);
                        break;
                    }
                case "Attach":
                    {
                        m_CurIndex = 3;
                        ShowSubClass(STALL_FRAME_SUBINDEX.SUBINDEX_ATTACH_BEGIN, STALL_FRAME_SUBINDEX.SUBINDEX_ATTACH_YUPEI);
                        break;
                    }
                case "Magic":
                    {
                        m_CurIndex = 4;
                        ShowSubClass(STALL_FRAME_SUBINDEX.SUBINDEX_MAGIC_BEGIN, STALL_FRAME_SUBINDEX.SUBINDEX_MAGIC_GAOJI);
                        break;
                    }
                case "Enhance":
                    {
                        m_CurIndex = 5;
                        ShowSubClass(STALL_FRAME_SUBINDEX.SUBINDEX_ENHANCE_BEGIN, STALL_FRAME_SUBINDEX.SUBINDEX_ENHANCE_LONGLIN);
                        break;
                    }
                case "HandMake":
                    {
                        m_CurIndex = 6;
                        ShowSubClass(STALL_FRAME_SUBINDEX.SUBINDEX_HANDMAKE_BEGIN, STALL_FRAME_SUBINDEX.SUBINDEX_HANDMAKE_GRAPH);
                        break;
                    }
                case "Fellow":
                    {
                        m_CurIndex = 7;
                        ShowSubClass(STALL_FRAME_SUBINDEX.SUBINDEX_FELLOW_BEGIN, STALL_FRAME_SUBINDEX.SUBINDEX_FELLOW_90);
                        break;
                    }
                case "Other":
                    {
                        m_CurIndex = 8;
                        ShowSubClass(STALL_FRAME_SUBINDEX.SUBINDEX_OTHER_BEGIN, STALL_FRAME_SUBINDEX.SUBINDEX_OTHER_3);
                        break;
                    }
                case "FellowOth":
                    {
                        m_CurIndex = 9;
                        ShowSubClass(STALL_FRAME_SUBINDEX.SUBINDEX_ABOUT_FELLOW_BEGIN, STALL_FRAME_SUBINDEX.SUBINDEX_ABOUT_FELLOW_JINENGYU);
                        break;
                    }
                case "MagicOth":
                    {
                        m_CurIndex = 10;
                        ShowSubClass(STALL_FRAME_SUBINDEX.SUBINDEX_ABOUT_MAGIC_BEGIN, STALL_FRAME_SUBINDEX.SUBINDEX_ABOUT_MAGIC_CAILIAO);
                        break;
                    }    
                            
            }
        }
    }

    /// <summary>
    /// Swaps the goods list and pager for the sub-class menu and passes it the category's bounds as
    /// ints.
    /// </summary>
    void ShowSubClass(STALL_FRAME_SUBINDEX nMin, STALL_FRAME_SUBINDEX nMax)
    {
        //Gameobjects
        m_GoodsRoot.SetActive(false);
        m_PageRoot.SetActive(false);
        m_SubClassShow.gameObject.SetActive(true);

        //Data
        m_SubClassShow.Init((int)nMin, (int)nMax);
    }

    /// <summary>
    /// Builds a new filter from the chosen sub-class value with SUB_CLASS_0 and ascending order,
    /// discarding any filter set through the filter panel, then asks StallData for matching goods.
    /// </summary>
    public void ClickSubClass(int nValue)
    {
        m_CurFilter = new StallData.StallLookFilter();
        m_CurFilter.BuildFilter(GameDefine_Globe.SUB_CLASS_0, (int)STALL_LOOK_ORDER.ORDER_UP, nValue);
        StallData.LookGoods(m_CurFilter); 
    }

    public void ReClickSubClass()
    {
        // Repeats the search with the stored filter unchanged; SetFilter calls this after adopting
        // a new filter.
        StallData.LookGoods(m_CurFilter); 
    }

    #endregion

    #region 右边商品列表操作
    //物品被选中

    private StallSellOtherItem m_HighlightItem = null;

    /// <summary>
    /// Moves the highlight from the previous item to this one, makes its data the current goods and
    /// refreshes the favourite label; data must not be null because it is dereferenced.
    /// </summary>
    public void OnSelectShowItem(StallSellOtherItem data)
    {
        if (m_HighlightItem != null)
        {
            m_HighlightItem.OnPressItem(false);
        }
        m_HighlightItem = data;
        data.OnPressItem(true);
        m_CurGoods = data.m_Data;
        UpdateCurFavorite();
    }

    public void OnClickBuyGoin()
    {
        ShoppingMallController.OpenShoppingMall(3, ShoppingMallController.FromType.NONE);
    }

	
    /// <summary>
    /// Toggles the current goods in the favourites by stall guid; does nothing until an item has
    /// been selected.
    /// </summary>
    public void OnClickFavorite()
    {
        if (m_CurGoods == null)
        {
            return;
        }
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
        // With no selection the label keeps its text; otherwise it shows string 2344 if the goods'
        // stall is a favourite and 2343 if not.
        if (m_CurGoods != null)
        {
            if (StallData.UserFavoriteData.HaveIt(m_CurGoods.m_StallGuid))
            {
                m_FavoriteButtonText.text = StrDictionary.GetDicByID(2344);
            }
            else
            {
                m_FavoriteButtonText.text = StrDictionary.GetDicByID(2343);
            }
        }

    }

    public void UpdateCurSelect(ulong guid, int type, int point)
    {
        // Only the selected goods is touched, and only its sell point, when its stall guid
        // matches.
        if (m_CurGoods != null && m_CurGoods.m_StallGuid == guid)
        {
            m_CurGoods.m_SellPoint = point;
        }
    }

    public void OnClickFilter()
    {
        m_FavoriteButtonText.text = StrDictionary.GetDicByID(2343);
        if (StallRootLogic.Instance() != null)
        {
            StallRootLogic.Instance().m_Filter.gameObject.SetActive(true);
            // Opens the root window's filter panel seeded with the current filter.
            StallRootLogic.Instance().m_Filter.Init(1, m_CurFilter);
        }
    }

    public void SetFilter(StallData.StallLookFilter filter)
    {
        // Adopts the filter, switches the filter label to string 3072 and reruns the search with
        // it.
        m_CurFilter = filter;
        m_FilterButtonText.text = StrDictionary.GetDicByID(3072);
        ReClickSubClass();
    }

    public void OnClickPriceOrder()
    {
        // Ordering applies only to searches, not to the favourites list. The request asks for the
        // order opposite m_CurOrderUp and restarts at page 0; the flag itself changes only when
        // UpdateOrderButton sees the reply's order.
        if (m_CurIndex != STALLDATAPUBLIC.VALID_FAVOINT)
        {
            m_CurFilter.order = (m_CurOrderUp ? (int)STALL_LOOK_ORDER.ORDER_DOWM : (int)STALL_LOOK_ORDER.ORDER_UP);
            m_CurFilter.page = 0;
            StallData.LookGoods(m_CurFilter); 
        }
    }

    public void InitPageOrder()
    {
        // Resets the order flag and arrows before OnUpdateLook applies the reply's order; a reply
        // that returns early leaves them in this state.
        m_CurOrderUp = false;
        m_PriceOrderUp.SetActive(true);
        m_PriceOrderDown.SetActive(false);
    }

    public void UpdateOrderButton(int nOrder)
    {
        // Orders other than ORDER_UP and ORDER_DOWM leave the flag and arrows unchanged.
        if (nOrder == (int)STALL_LOOK_ORDER.ORDER_UP)
        {
            m_CurOrderUp = true;
            m_PriceOrderUp.SetActive(m_CurOrderUp);
            m_PriceOrderDown.SetActive(!m_CurOrderUp);
        }
        else if (nOrder == (int)STALL_LOOK_ORDER.ORDER_DOWM)
        {
            m_CurOrderUp = false;
            m_PriceOrderUp.SetActive(m_CurOrderUp);
            m_PriceOrderDown.SetActive(!m_CurOrderUp);
        }
    }

    //收藏
    public void OnUpdateFavorite()
    {
        // Acts only while the favourites tab is current: it clears the selection, draws page 1 of
        // the favourites and shows the pager only if at least one slot was filled.
        if (m_CurIndex == STALLDATAPUBLIC.VALID_FAVOINT)
        {
            m_CurGoods = null;
            m_SubClassShow.gameObject.SetActive(false);
            m_GoodsRoot.SetActive(true);
            CleanUpGoods();
            m_FavoriteButtonText.text = StrDictionary.GetDicByID(2343);
            // With zero valid favourites there are zero pages, so FillGoods returns without
            // drawing and every slot stays hidden from CleanUpGoods.
            FillGoods(true, 1);

            bool show = false;
            for (int i = 0; i < m_Goods.Length; i++)
            {
                if (m_Goods[i].gameObject.activeSelf)
                {
                    show = true;
                    break;
                }
            }
            m_PageRoot.SetActive(show);
        }
    }

    /// <summary>
    /// Draws page nPage, counted from 1, into the slots and updates the page labels; an
    /// out-of-range page is ignored and the current page is kept.
    /// </summary>
    private void FillGoods(bool bFavorite, int nPage)
    {
        if (bFavorite)//收藏
        {
            // Page count rounds up, so 13 valid favourites give ceil(13 / 6) = 3 pages, and page 2
            // reads entries 6 to 11. The count uses ValidSize while slots index m_data directly,
            // so an invalid entry inside a page just leaves its slot hidden.
            int nAll = Mathf.CeilToInt(StallData.UserFavoriteData.ValidSize() / (float)GoodsCount_PerPage);

            if (nPage > nAll || nPage <= 0)
            {
                return;
            }

            for (int i = 0; i < m_Goods.Length; i++)
            {
                int pos = i + ((nPage -1) * GoodsCount_PerPage);
                if (pos < StallData.UserFavoriteData.m_data.Length)
                {
                    StallData.UserStallData data = StallData.UserFavoriteData.m_data[pos];
                    if (data.IsValid())
                    {
                        m_Goods[i].gameObject.SetActive(true);
                        m_Goods[i].Init(data, true);
                    }
                    else
                    {
                        m_Goods[i].gameObject.SetActive(false);
                    }
                }
                else
                {
                    m_Goods[i].gameObject.SetActive(false);
                }
            }

            //分页相关
            m_CurPage = nPage;
            m_PageInputText.text = m_CurPage.ToString();
            m_PageText.text = string.Format("/{0}", nAll);
        }
        else//搜索
        {
            // Search pages are numbered over all m_AllCount results, but m_data holds only block
            // m_BigPage of READ_PAGE pages; nMin to nMax are the global page numbers that block
            // covers.
            int nAll = Mathf.CeilToInt(StallData.UserLookData_Public.m_AllCount / (float)GoodsCount_PerPage);
            int nBig = STALLDATAPUBLIC.READ_PAGE * StallData.UserLookData_Public.m_BigPage;
            int nMin = STALLDATAPUBLIC.PAGE_CUR + nBig;
            int nMax = STALLDATAPUBLIC.READ_PAGE + nBig;

            if (nPage <= 0)
            {
                return;
            }
            else if (nPage > nAll)
            {
                return;
            }
            else if (nPage > nMax)
            {
                // A page beyond the loaded block shows notice 112 and asks UserLookData_Public for
                // the following block instead of drawing anything.
                Utils.CentreNotice(112, false, new object[0]);
                StallData.UserLookData_Public.Look(1, m_CurFilter);
                return;
            }
            else if (nPage < nMin)
            {
                // A page before the block asks for the preceding block and sets m_bPre so that
                // OnUpdateLook shows that block's last page rather than its first.
                Utils.CentreNotice(112, false, new object[0]);
                StallData.UserLookData_Public.Look(-1, m_CurFilter);
                m_bPre = true;
                return;
            }
            else
            {
                //当前大页数
                int nChagePage = nPage - nBig;

                // nChagePage is the page within the block. For example, if READ_PAGE were 5,
                // PAGE_CUR 1 and m_BigPage 2, nBig is 10, the block spans pages 11 to 15, and page
                // 13 becomes local page 3, so slot i reads m_data[12 + i].
                for (int i = 0; i < m_Goods.Length; i++)
                {
                    int pos = i + ((nChagePage - 1) * GoodsCount_PerPage);
                    if (pos < StallData.UserLookData_Public.m_data.Length)
                    {
                        StallData.UserStallData data = StallData.UserLookData_Public.m_data[pos];
                        if (data.IsValid())
                        {
                            m_Goods[i].gameObject.SetActive(true);
                            m_Goods[i].Init(data, true);
                        }
                        else
                        {
                            m_Goods[i].gameObject.SetActive(false);
                        }
                    }
                    else
                    {
                        m_Goods[i].gameObject.SetActive(false);
                    }
                }

                m_CurPage = nPage;
                m_PageInputText.text = m_CurPage.ToString();
                m_PageText.text = string.Format("/{0}", nAll);
            }
        }
    }


    //查询搜索
    private bool m_bPre = false;
    /// <summary>
    /// Offset within a block set by a keypad jump and consumed by the next OnUpdateLook; m_bPre
    /// marks a backward block step.
    /// </summary>
    private int m_PageAddtion = 0;
    /// <summary>
    /// Handles a search result: it clears the selection and slots and shows the pager, price and
    /// filter buttons. Only when the filter's publictime is 1 does it apply the reply's order and
    /// draw a page of the loaded block; for any other value the slots stay cleared and the empty
    /// picture stays hidden.
    /// </summary>
    public void OnUpdateLook(StallData.StallLookFilter filter)
    {
        m_CurGoods = null;
        m_FavoriteButtonText.text = StrDictionary.GetDicByID(2343);
        
        //GameObjects
        m_SubClassShow.gameObject.SetActive(false);
        m_GoodsRoot.SetActive(true);
        CleanUpGoods();
        m_PageRoot.SetActive(true);
        m_NonePicture.SetActive(false);

        m_PriceButton.SetActive(true);
        InitPageOrder();
        m_FilterButton.SetActive(true);

        if (filter.publictime != 1)
        {
            return;
        }
        UpdateOrderButton(filter.order);

        int nBig = STALLDATAPUBLIC.READ_PAGE * StallData.UserLookData_Public.m_BigPage;

        int nPreMax = STALLDATAPUBLIC.PAGE_CUR + nBig;
        int nCurrentMax = STALLDATAPUBLIC.READ_PAGE + nBig;

        // After a backward block step the block's last page (nCurrentMax) is shown; otherwise its
        // first page plus the offset left by a keypad jump, which is then cleared.
        if (m_bPre)
        {
            FillGoods(false, nCurrentMax);
            m_bPre = false;
        }
        else
        {
            FillGoods(false, nPreMax + m_PageAddtion);
            m_PageAddtion = 0;
        }
        bool show = false;
        for (int i = 0; i < m_Goods.Length; i++)
        {
            if (m_Goods[i].gameObject.activeSelf)
            {
                show = true;
                break;
            }
        }
        // With no filled slot the empty picture replaces the pager.
        m_NonePicture.SetActive(!show);
        m_PageRoot.SetActive(show);
    }

    public void OnClickPrePage()
    {
        // The current tab decides between favourites and search paging; FillGoods ignores a step
        // past the first or last page.
        FillGoods(m_CurIndex == STALLDATAPUBLIC.VALID_FAVOINT, m_CurPage - 1);
    }

    public void OnClickNextPage()
    {
        FillGoods(m_CurIndex == STALLDATAPUBLIC.VALID_FAVOINT, m_CurPage + 1);
    }

    public void OnReleaseItem()//左右滑动切换分页
    {
        // A drag of more than 100 local units to the right turns back a page and more than 100 to
        // the left turns forward; the scroll then snaps back without a spring.
        if (m_GoodsScroll.gameObject.transform.localPosition.x > 100f)
        {
            OnClickPrePage();
            m_GoodsScroll.DisableSpring();
            m_GoodsScroll.ResetPosition();
        }
        else if (m_GoodsScroll.gameObject.transform.localPosition.x < -100f)
        {
            OnClickNextPage();
            m_GoodsScroll.DisableSpring();
            m_GoodsScroll.ResetPosition();
        }
    }

    //点击页数文本
    public void OnClickPageNum()
    {
        int nMin = STALLDATAPUBLIC.PAGE_CUR;
        // The keypad's upper bound comes from favourite counts on the favourites tab, search counts otherwise.
        int nMax = (m_CurIndex == STALLDATAPUBLIC.VALID_FAVOINT)
            ? Mathf.CeilToInt(StallData.UserFavoriteData.ValidSize() / (float)GoodsCount_PerPage)
            : Mathf.CeilToInt(StallData.UserLookData_Public.m_AllCount / (float)GoodsCount_PerPage);

        // The keypad limits input to PAGE_CUR through nMax and hands the chosen page to
        // OnAfterClickPageNum.
        NumericKeyboardWindow.ShowGameNumKeyBoard(new NumericKeyboardWindow.OnSubmitClick(OnAfterClickPageNum), nMin, nMax, string.Empty);
    }

    void OnAfterClickPageNum(int nInputPage)
    {
        // All favourites are held locally, so the chosen page is drawn at once.
        if (m_CurIndex == STALLDATAPUBLIC.VALID_FAVOINT)
        {
            FillGoods(true, nInputPage);
            return;
        }

        //当前大页数
        int nBigPage = STALLDATAPUBLIC.READ_PAGE;

        // Guards the division below against a zero or negative block size.
        if (nBigPage <= 0)
        {
            return;
        }

        // Splits the 1-based page into a block index and an offset: with READ_PAGE 5, page 13
        // gives block (13 - 1) / 5 = 2 and offset 12 - 10 = 2. Only the block is requested here;
        // OnUpdateLook later adds the offset to the block's first page.
        int nChangePage = (nInputPage - 1) / nBigPage;

        m_PageAddtion = (nInputPage - 1) - nChangePage * nBigPage;

        StallData.UserLookData_Public.LookEx(nChangePage, m_CurFilter);
    }
    #endregion
}
