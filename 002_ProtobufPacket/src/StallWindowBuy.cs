/*
 * Drives the stall buying window. The left tabs pick a category, ShowSubClass swaps the goods grid
 * for the subclass picker, and ClickSubClass sends a filter through StallData.LookGoods.
 * OnUpdateLook and OnUpdateFavorite redraw the six-per-page grid from StallData's favorite buffer
 * or look buffer, and the selected row feeds the favorite, filter, sort and buy actions. Looked
 * goods are buffered in blocks of three display pages, so FillGoods either shows a page from the
 * current block or requests a neighbouring block; m_PageAddtion and m_bPre steer which page the
 * reply lands on. m_Instance is set in OnEnable and cleared in OnDisable, so other panels reach
 * the open window through Instance().
 */
using UnityEngine;

public class StallWindowBuy : MonoBehaviour
{
    /// <summary>
    /// Page stride used in all page arithmetic. The fill loops still walk every slot in m_Goods.
    /// </summary>
    const int GoodsCount_PerPage = 6;
    static StallWindowBuy m_Instance;

    public UIGrid m_LeftOptionGrid;
    public TabController m_LeftOptionController;
    public StallClassItem m_StandardClassItem;
    public UIScrollView m_LeftViewScroll;

    public UIScrollView m_GoodsScroll;
    public StallSellOtherItem[] m_Goods;
    public GameObject m_GoodsRoot;
    public GameObject m_PageRoot;
    public UILabel m_GoldNumber;

    public StallSubClassShow m_SubClassShow;
    public UILabel m_PageInputText;
    public UILabel m_PageText;
    /// <summary>
    /// One-based page shown in the page box. For looked goods it counts across blocks, not within
    /// the current block.
    /// </summary>
    int m_CurPage;

    public UILabel m_FavoriteButtonText;
    public UILabel m_FilterButtonText;

    public GameObject m_PriceButton;
    public GameObject m_FilterButton;
    public GameObject m_PriceOrderUp;
    public GameObject m_PriceOrderDown;

    bool m_CurOrderUp;
    /// <summary>
    /// Selected big category. A value of 0 sends paging, refresh, re-query and price ordering down
    /// the favorites path.
    /// </summary>
    private int m_CurIndex;
    public StallData.UserStallData m_CurGoods;
    public StallData.StallLookFilter m_CurFilter;

    public StallBuyPanel m_BuyPanel;

    public GameObject m_NonePicture;

    StallSellOtherItem m_HighlightItem;

    public UILabel m_ShowTimes;
    /// <summary>
    /// Static, so the first-open setup in InitData and InitFrame runs once per process. Later
    /// openings keep the previous tab, page and selection.
    /// </summary>
    public static bool m_bOpenFirstTime = true;
    /// <summary>
    /// Item ID to jump to on the next OnEnable. Values of 0 or below mean none, and OpenForItemID
    /// resets it to -1 after reading it.
    /// </summary>
    public static int m_OpenForItemID = -1;
    /// <summary>
    /// Item ID for a name search on the next OnEnable, read by OpenSearchForItemID and reset to -1
    /// after use.
    /// </summary>
    public static int m_OpenSearchForItemID = -1;

    public static StallWindowBuy Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Shows the current and maximum buy counts from StallData.SyncData in the form cur/max.
    /// </summary>
    public void UpdateShowTimes()
    {
        m_ShowTimes.text = string.Format
        (
            "{0}/{1}",
            StallData.SyncData.m_curBuyCount,
            StallData.SyncData.m_maxBuyCount
        );
    }

    /// <summary>
    /// Finds the first stall view group, in dictionary enumeration order, whose first row matches
    /// the item, treating a negative class, subclass, profession or quality as a wildcard. It then
    /// opens that row's tab and looks up its subclass.
    /// </summary>
    private void OpenForItemID()
    {
        if (m_OpenForItemID <= 0)
        {
            return;
        }

        // The ID is cleared before any lookup, so a missing item or a failed match is not retried
        // on the next enable.
        int nOpenForItemID = m_OpenForItemID;
        m_OpenForItemID = -1;

        Games.Table.Tab_CommonItem item = Games.Table.TableManager.GetCommonItemByID(nOpenForItemID, 0);
        if (item == null)
        {
            return;
        }

        System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Games.Table.Tab_StallView>> stallView =
            Games.Table.TableManager.GetStallView();
        foreach (var pair in stallView)
        {
            if (pair.Value == null || pair.Value.Count <= 0)
            {
                continue;
            }
            int realSubClass = pair.Value[0].Id;
            int classValue = pair.Value[0].ClassID;
            int subClassValue = pair.Value[0].SubClassID;
            int professionValue = pair.Value[0].Profession;
            int qualityValue = pair.Value[0].Quality;

            if (classValue >= 0 && classValue != item.ClassID)
            {
                continue;
            }
            if (subClassValue >= 0 && subClassValue != item.SubClassID)
            {
                continue;
            }
            if (professionValue >= 0 && professionValue != item.ProfessionRequire)
            {
                continue;
            }
            if (qualityValue >= 0 && qualityValue != item.Quality)
            {
                continue;
            }

            // Rounds the row Id down to its category start; for example, 2003 gives 2000. That
            // value is compared with each SUBINDEX begin value to pick the tab.
            int nUIIndex = realSubClass - (realSubClass % 1000);
            if (nUIIndex == (int)Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_BEGIN)
            {
                m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_WEAPON;
                m_LeftOptionController.ChangeTab("Weapon");
            }
            else if (nUIIndex == (int)Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_EQUIP_BEGIN)
            {
                m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_EQUIP;
                m_LeftOptionController.ChangeTab("Equip");
            }
            else if (nUIIndex == (int)Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_ATTACH_BEGIN)
            {
                m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_ATTACH;
                m_LeftOptionController.ChangeTab("Attach");
            }
            else if (nUIIndex == (int)Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_MAGIC_BEGIN)
            {
                m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_MAGIC;
                m_LeftOptionController.ChangeTab("Magic");
            }
            else if (nUIIndex == (int)Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_ENHANCE_BEGIN)
            {
                m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_ENHANCE;
                m_LeftOptionController.ChangeTab("Enhance");
            }
            else if (nUIIndex == (int)Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_HANDMAKE_BEGIN)
            {
                m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_HANDMAKE;
                m_LeftOptionController.ChangeTab("HandMake");
            }
            else if (nUIIndex == (int)Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_FELLOW_BEGIN)
            {
                m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_FELLOW;
                m_LeftOptionController.ChangeTab("Fellow");
            }
            else if (nUIIndex == (int)Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_OTHER_BEGIN)
            {
                m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_OTHER;
                m_LeftOptionController.ChangeTab("Other");
            }
            else if (nUIIndex == (int)Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_ABOUT_FELLOW_BEGIN)
            {
                m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_ABOUT_FELLOW;
                m_LeftOptionController.ChangeTab("FellowOth");
            }
            else if (nUIIndex == (int)Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_ABOUT_MAGIC_BEGIN)
            {
                m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_ABOUT_MAGIC;
                m_LeftOptionController.ChangeTab("MagicOth");
            }

            // Runs even if no begin value matched, in which case the lookup happens with the tab
            // left unchanged.
            ClickSubClass(realSubClass);
            break;
        }
    }

    /// <summary>
    /// Shows the search tree, fills the search box with the item's name and starts a search. The ID
    /// is reset at the end even when the item or the search panel is missing.
    /// </summary>
    private void OpenSearchForItemID()
    {
        if (m_OpenSearchForItemID <= 0)
        {
            return;
        }

        if (StallRootLogic.Instance() != null)
        {
            StallRootLogic.Instance().m_SearchTree.SetActive(true);
        }

        Games.Table.Tab_CommonItem item = Games.Table.TableManager.GetCommonItemByID
        (
            m_OpenSearchForItemID,
            0
        );

        if (item != null && StallSearchPanel.Instance() != null)
        {
            if (StallSearchPanel.Instance().m_Input)
            {
                StallSearchPanel.Instance().m_Input.value = item.Name;
            }
            StallSearchPanel.Instance().OnClickSearch();
        }

        m_OpenSearchForItemID = -1;
    }

    /// <summary>
    /// The instance is set before initialising, so any call back into Instance() during setup sees
    /// this window. InitFrame hides the search tree and sets the default tab, so the item jump and
    /// the search run after it to override those. m_bOpenFirstTime is cleared only after both init
    /// steps have read it.
    /// </summary>
    void OnEnable()
    {
        m_Instance = this;
        PlayerData.delegateMoneyChanged += UpdateGold;
        InitData();
        InitFrame();
        m_bOpenFirstTime = false;
        OpenForItemID();
        OpenSearchForItemID();
    }

    void OnDisable()
    {
        // Unsubscribing keeps a closed window from receiving money updates through the static
        // delegate.
        PlayerData.delegateMoneyChanged -= UpdateGold;
        m_Instance = null;
    }

    public void UpdateGold()
    {
        m_GoldNumber.text = GameManager.PlayerDataPool.GetMoney_GoldCoin().ToString();
    }

    /// <summary>
    /// Always refreshes the gold and buy counts and clears the pending page offset and the backward
    /// flag. Selection, button text and page are reset only on the first open.
    /// </summary>
    void InitData()
    {
        UpdateGold();
        if (m_bOpenFirstTime)
        {
            m_CurGoods = null;

            m_FavoriteButtonText.text = StrDictionary.GetDicByID(2343);
            m_FilterButtonText.text = StrDictionary.GetDicByID(3071);
            m_NonePicture.SetActive(false);

            m_HighlightItem = null;

            m_CurPage = 1;

        }

        m_PageAddtion = 0;
        m_bPre = false;

        UpdateShowTimes();
        // Favorites are re-requested each time the window opens on that tab.
        if (m_CurIndex == 0)
        {
            StallData.UserFavoriteData.AskForNew();
        }
    }

    void CleanUpGoods()
    {
        for (int i = 0; i < m_Goods.Length; ++i)
        {
            m_Goods[i].gameObject.SetActive(false);
        }
    }

    void OnPageMoveOver(GameObject newPage)
    {
        SystemShopPage page = newPage.GetComponent<SystemShopPage>();

        if (page == null)
            return;
    }

    /// <summary>
    /// On the first open it hides the sort and filter buttons and picks the starting tab: Enhance
    /// during the stall guide, Favorite otherwise. On every open it hides the buy panel and the
    /// search tree.
    /// </summary>
    void InitFrame()
    {
        if (m_bOpenFirstTime)
        {
            m_PriceButton.SetActive(false);
            m_FilterButton.SetActive(false);
            m_LeftViewScroll.ResetPosition();

            if (NewGuide.IsInStallNewGuide())
            {
                m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_ENHANCE;
                m_LeftOptionController.ChangeTab("Enhance");
            }
            else
            {
                m_LeftOptionController.ChangeTab("Favorite");
                m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_FAVORITE;

                StallData.UserFavoriteData.AskForNew();
            }

            m_GoodsRoot.SetActive(true);
            CleanUpGoods();
            m_PageRoot.SetActive(false);
            m_SubClassShow.gameObject.SetActive(false);


            // show if stall guide is ongoing
            if (NewGuide.IsInStallNewGuide())
            {
                // Builds a local record and shows it in every slot with a one-page bar, so the
                // guide has a selectable goods row before any LookGoods call.
                StallData.UserStallData item = new StallData.UserStallData();
                item.m_StallGuid = 1;
                item.m_StallType = 0;
                item.m_Item.DataID = 3000;
                item.m_Item.StackCount = 1;
                item.m_Price = 1000;
                this.m_CurGoods = item;

                for (int i = 0; i < m_Goods.Length; ++i)
                {
                    m_Goods[i].Init(item);
                    m_Goods[i].gameObject.SetActive(true);
                }

                m_PageRoot.SetActive(true);
                m_PageInputText.text = "1";
                m_PageText.text = "/1";
            }
        }

        m_BuyPanel.gameObject.SetActive(false);
        if(StallRootLogic.Instance() != null)
            StallRootLogic.Instance().m_SearchTree.SetActive(false);
    }

    public void OnClickSearch()
    {
        // Tells the search panel it serves this window rather than the public one before the
        // search tree is shown.
        StallSearchPanel.SetShowPublic(false);

        if (StallRootLogic.Instance() != null)
        {
            StallRootLogic.Instance().m_SearchTree.SetActive(true);
        }
    }

    /// <summary>
    /// Resets the filter, selection, page and the filter, sort and empty indicators, then chooses
    /// the view by the button's name. An unknown name performs only the reset.
    /// </summary>
    public void OnLeftOptionChange(GameObject bt)
    {
        if (bt != null)
        {
            m_CurFilter = new StallData.StallLookFilter();
            m_CurGoods = null;
            m_CurPage = 1;

            m_FilterButtonText.text = StrDictionary.GetDicByID(3071);
            m_NonePicture.SetActive(false);
            m_PriceButton.SetActive(false);
            m_FilterButton.SetActive(false);

            switch (bt.name)
            {
                case "Favorite":
                    {
                        this.m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_FAVORITE;
                        // The Favorite tab shows an emptied goods grid and requests fresh
                        // favorites. OnUpdateFavorite fills the grid later.
                        StallData.UserFavoriteData.AskForNew();

                        m_GoodsRoot.SetActive(true);
                        CleanUpGoods();
                        m_PageRoot.SetActive(false);
                        m_SubClassShow.gameObject.SetActive(false);
                        break;
                    }
                case "Weapon":
                    {
                        this.m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_WEAPON;
                        ShowSubClass
                        (
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_BEGIN,
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_WEAPON_HUAN
                        );
                        break;
                    }
                case "Equip":
                    {
                        this.m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_EQUIP;
                        ShowSubClass
                        (
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_EQUIP_BEGIN,
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_EQUIP_XIEZI
                        );
                        break;
                    }
                case "Attach":
                    {
                        this.m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_ATTACH;
                        ShowSubClass
                        (
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_ATTACH_BEGIN,
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_ATTACH_YUPEI
                        );
                        break;
                    }
                case "Magic":
                    {
                        this.m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_MAGIC;
                        ShowSubClass
                        (
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_MAGIC_BEGIN,
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_MAGIC_GAOJI
                        );
                        break;
                    }
                case "Enhance":
                    {
                        this.m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_ENHANCE;
                        ShowSubClass
                        (
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_ENHANCE_BEGIN,
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_ENHANCE_LONGLIN
                        );
                        break;
                    }
                case "HandMake":
                    {
                        this.m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_HANDMAKE;
                        ShowSubClass
                        (
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_HANDMAKE_BEGIN,
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_HANDMAKE_GRAPH
                        );
                        break;
                    }
                case "Fellow":
                    {
                        this.m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_FELLOW;
                        ShowSubClass
                        (
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_FELLOW_BEGIN,
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_FELLOW_90
                        );
                        break;
                    }
                case "Other":
                    {
                        this.m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_BIG_CLASS_OTHER;
                        ShowSubClass
                        (
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_OTHER_BEGIN,
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_OTHER_3
                        );


                        break;
                    }
                case "FellowOth":
                    {
                        this.m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_ABOUT_FELLOW;
                        ShowSubClass
                        (
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_ABOUT_FELLOW_BEGIN,
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_ABOUT_FELLOW_JINENGYU
                        );
                        break;
                    }
                case "MagicOth":
                    {
                        this.m_CurIndex = Games.GlobeDefine.STALL_FRAME.SELECT_ABOUT_MAGIC;
                        ShowSubClass
                        (
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_ABOUT_MAGIC_BEGIN,
                            Games.GlobeDefine.STALL_FRAME_SUBINDEX.SUBINDEX_ABOUT_MAGIC_CAILIAO
                        );
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Hides the goods grid and paging and lets the subclass picker list the indices from nMin to
    /// nMax.
    /// </summary>
    void ShowSubClass(Games.GlobeDefine.STALL_FRAME_SUBINDEX nMin, Games.GlobeDefine.STALL_FRAME_SUBINDEX nMax)
    {
        m_GoodsRoot.SetActive(false);
        m_PageRoot.SetActive(false);
        m_SubClassShow.gameObject.SetActive(true);
        m_SubClassShow.Init((int)nMin, (int)nMax);
    }

    public void ClickSubClass(int nValue)
    {
        // Replaces the previous filter, including its sort order and filter settings, with one
        // built only from the subclass.
        m_CurFilter = new StallData.StallLookFilter();
        m_CurFilter.BuildFilter(0, 0, nValue);
        StallData.LookGoods(m_CurFilter);
    }

    /// <summary>
    /// Re-queries with the current filter while remembering the position inside the three-page
    /// block. From page 5, (5 - 1) % 3 = 1, so OnUpdateLook lands on the block start plus 1.
    /// </summary>
    public void ReClickSubClass()
    {
        if (m_CurIndex == 0)
        {
            StallData.UserFavoriteData.AskForNew();
        }
        else
        {
            int nLookCount = 3;
            m_PageAddtion = (m_CurPage - 1) % nLookCount;
            StallData.LookGoods(m_CurFilter);
        }
    }

    /// <summary>
    /// Moves the pressed highlight from the previous row to this one and makes the row's record the
    /// target for the favorite and buy actions.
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
    /// Toggles the selected record's favorite state. Nothing happens when no record is selected.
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

    /// <summary>
    /// The button text shows whether the selected record is already a favorite. With no selection
    /// the text is left as it is.
    /// </summary>
    public void UpdateCurFavorite()
    {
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

    /// <summary>
    /// Only the selected record is updated, and only when its guid matches. That record is the
    /// row's own m_Data, so the row's next timer tick shows the new point.
    /// </summary>
    public void UpdateCurSelect(ulong guid, int type, int point)
    {
        if (m_CurGoods != null && m_CurGoods.m_StallGuid == guid)
        {
            m_CurGoods.m_SellPoint = point;
        }
    }

    /// <summary>
    /// Opens the shared filter panel in mode 0 with the current filter, and resets the favorite
    /// button text.
    /// </summary>
    public void OnClickFilter()
    {
        m_FavoriteButtonText.text = StrDictionary.GetDicByID(2343);
        if (StallRootLogic.Instance() != null)
        {
            StallRootLogic.Instance().m_Filter.gameObject.SetActive(true);
            StallRootLogic.Instance().m_Filter.Init(0, m_CurFilter);
        }
    }

    /// <summary>
    /// Stores the filter chosen in the filter panel, switches the button label and re-queries at
    /// the current block offset.
    /// </summary>
    public void SetFilter(StallData.StallLookFilter filter)
    {
        m_CurFilter = filter;
        m_FilterButtonText.text = StrDictionary.GetDicByID(3072);
        ReClickSubClass();
    }

    /// <summary>
    /// Requests the opposite of the shown order from the first page: with m_CurOrderUp true it
    /// sends order 0, otherwise 1. Favorites are not sorted.
    /// </summary>
    public void OnClickPriceOrder()
    {
        if (m_CurIndex != 0)
        {
            m_CurFilter.order = m_CurOrderUp ? 0 : 1;
            m_CurFilter.page = 0;
            StallData.LookGoods(m_CurFilter);
        }
    }

    public void InitPageOrder()
    {
        m_CurOrderUp = false;
        m_PriceOrderUp.SetActive(true);
        m_PriceOrderDown.SetActive(false);
    }

    /// <summary>
    /// Only orders 0 and 1 change the arrows. Other values keep the state set by InitPageOrder.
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

    /// <summary>
    /// Opens the buy panel only when a record is selected.
    /// </summary>
    public void OnClickBuy()
    {
        if (m_CurGoods != null)
        {
            m_BuyPanel.gameObject.SetActive(true);
            m_BuyPanel.Init(m_CurGoods);
        }
    }

    /// <summary>
    /// Clears the selection and the row's pressed look when the buy panel closes.
    /// </summary>
    public void OnCloseBuyPanel()
    {
        m_CurGoods = null;
        m_BuyPanel.gameObject.SetActive(false);
        if (m_HighlightItem != null)
        {
            m_HighlightItem.OnPressItem(false);
        }
    }

    /// <summary>
    /// Redraws favorites from page 1, but only while the favorites tab is active. The page bar
    /// shows only if at least one slot was filled.
    /// </summary>
    public void OnUpdateFavorite()
    {
        if (m_CurIndex == 0)
        {
            m_CurGoods = null;
            m_SubClassShow.gameObject.SetActive(false);
            m_GoodsRoot.SetActive(true);
            CleanUpGoods();

            m_FavoriteButtonText.text = StrDictionary.GetDicByID(2343);

            FillGoods(true, 1);
            bool bGoodsShow = false;
            for (int i = 0; i < m_Goods.Length; ++i)
            {
                if (m_Goods[i].gameObject.activeSelf)
                {
                    bGoodsShow = true;
                    break;
                }
            }

            m_PageRoot.SetActive(bGoodsShow);
        }
    }

    /// <summary>
    /// Shows page nPage from either the favorite buffer or the looked-goods buffer. Out-of-range
    /// pages return without changing the grid or m_CurPage.
    /// </summary>
    void FillGoods(bool bFavorite, int nPage)
    {
        if (bFavorite)
        {
            // For example, 13 valid favorites give ceil(13 / 6) = 3 pages. With no favorites the
            // maximum is 0 and every page is rejected.
            int nPageMax = Mathf.CeilToInt((float)StallData.UserFavoriteData.ValidSize() / GoodsCount_PerPage);
            if (nPage > nPageMax || nPage <= 0)
            {
                return;
            }

            for (int i = 0; i < m_Goods.Length; ++i)
            {
                // Page 2 covers m_data indices 6 to 11. Invalid or past-the-end entries hide their
                // slot instead of shifting later entries up.
                int nIndex = i + (nPage - 1) * GoodsCount_PerPage;
                if (nIndex < StallData.UserFavoriteData.m_data.Length)
                {
                    StallData.UserStallData gooods = StallData.UserFavoriteData.m_data[nIndex];
                    if (gooods.IsValid())
                    {
                        m_Goods[i].gameObject.SetActive(true);
                        m_Goods[i].Init(gooods);
                        continue;
                    }
                }
                m_Goods[i].gameObject.SetActive(false);
            }
            m_CurPage = nPage;
            m_PageInputText.text = m_CurPage.ToString();
            m_PageText.text = string.Format("/{0}", nPageMax);
        }
        else
        {
            // The page count comes from the total m_AllCount, not from the buffered block.
            int nPageMax = Mathf.CeilToInt((float)StallData.UserLookData_Buy.m_AllCount / GoodsCount_PerPage);

            // The buffer holds one block of three display pages; for example, block 1 covers pages
            // 4 to 6.
            int nPreBigPageTotal = (StallData.UserLookData_Buy.m_BigPage) * 3;
            int nCurPageStart = 1 + nPreBigPageTotal;
            int nCurPageEnd = 3 + nPreBigPageTotal;

            if (nPage <= 0)
            {
                return;
            }
            if (nPage > nPageMax)
            {
                return;
            }

            // Past the block end, a notice is shown and Look is called with 1 for the following
            // block. The grid keeps the old page until OnUpdateLook draws the reply.
            if (nPage > nCurPageEnd)
            {
                Utils.CentreNotice(112, false);
                StallData.UserLookData_Buy.Look(1, m_CurFilter);
                return;
            }
            else
            {
                if (nPage < nCurPageStart)
                {
                    // Before the block start, the previous block is requested and m_bPre is set,
                    // so OnUpdateLook opens on that block's last page, such as page 3 when
                    // stepping back from page 4.
                    Utils.CentreNotice(112, false);
                    StallData.UserLookData_Buy.Look(-1, m_CurFilter);
                    m_bPre = true;
                    return;
                }
            }

            // Converts to the page within the block: page 5 in block 1 is real page 2, which is
            // indices 6 to 11 of m_data.
            int nRealPage = nPage - nPreBigPageTotal;
            for (int i = 0; i < m_Goods.Length; ++i)
            {
                int nIndex = i + (nRealPage - 1) * GoodsCount_PerPage;
                if (nIndex < StallData.UserLookData_Buy.m_data.Length)
                {
                    StallData.UserStallData gooods = StallData.UserLookData_Buy.m_data[nIndex];
                    if (gooods.IsValid())
                    {
                        m_Goods[i].gameObject.SetActive(true);
                        m_Goods[i].Init(gooods);
                        continue;
                    }
                }
                m_Goods[i].gameObject.SetActive(false);
            }
            m_CurPage = nPage;
            m_PageInputText.text = m_CurPage.ToString();
            m_PageText.text = string.Format("/{0}", nPageMax);
        }
    }

    /// <summary>
    /// Rebuilds the view after looked goods change. It clears the selection and grid, shows the
    /// paging, sort and filter controls, and resets the sort arrows before applying the filter's
    /// order.
    /// </summary>
    public void OnUpdateLook(StallData.StallLookFilter filter)
    {
        m_CurGoods = null;
        m_FavoriteButtonText.text = StrDictionary.GetDicByID(2343);
        m_SubClassShow.gameObject.SetActive(false);
        m_GoodsRoot.SetActive(true);
        CleanUpGoods();
        m_PageRoot.SetActive(true);

        m_NonePicture.SetActive(false);
        m_PriceButton.SetActive(true);
        InitPageOrder();
        m_FilterButton.SetActive(true);

        // A non-zero publictime stops here, leaving the grid empty with the page bar shown.
        if (filter.publictime != 0)
        {
            return;
        }

        UpdateOrderButton(filter.order);

        int nPreBigPageTotal = (StallData.UserLookData_Buy.m_BigPage) * 3;
        int nCurPageStart = 1 + nPreBigPageTotal;
        int nCurPageEnd = 3 + nPreBigPageTotal;


        // After a backward step, m_bPre lands on the block's last page. Otherwise the start plus
        // any offset from a page jump or re-query is shown, and the offset is then cleared.
        if (m_bPre)
        {
            FillGoods(false, nCurPageEnd);
            m_bPre = false;
        }
        else
        {
            FillGoods(false, nCurPageStart + m_PageAddtion);
            m_PageAddtion = 0;
        }

        

        bool bGoodsShow = false;
        for (int i = 0; i < m_Goods.Length; ++i)
        {
            if (m_Goods[i].gameObject.activeSelf)
            {
                bGoodsShow = true;
                break;
            }
        }

        // The empty picture shows when no slot was filled, and the page bar only when at least one
        // was.
        m_NonePicture.SetActive(!bGoodsShow);
        m_PageRoot.SetActive(bGoodsShow);
    }

    /// <summary>
    /// Steps back one page. FillGoods rejects page 0 and may request the previous block.
    /// </summary>
    public void OnClickPrePage()
    {
        if (m_CurIndex == 0)
        {
            FillGoods(true, m_CurPage - 1);
        }
        else
        {
            FillGoods(false, m_CurPage - 1);
        }
    }

    /// <summary>
    /// Steps forward one page. FillGoods rejects pages past the last and may request the next
    /// block.
    /// </summary>
    public void OnClickNextPage()
    {
        if (m_CurIndex == 0)
        {
            FillGoods(true, m_CurPage + 1);
        }
        else
        {
            FillGoods(false, m_CurPage + 1);
        }
    }

    /// <summary>
    /// After a drag, a local x beyond 100 to the right steps back and beyond 100 to the left steps
    /// forward. Disabling the spring and resetting the position snaps the list back instead of
    /// animating it.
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
    /// The keyboard bounds run from 1 to the page count of the active source, which is favorites
    /// when m_CurIndex is 0.
    /// </summary>
    public void OnClickPageNum()
    {
        int nMin = 1;
        int nMax = Mathf.CeilToInt((float)StallData.UserLookData_Buy.m_AllCount / GoodsCount_PerPage);
        if (m_CurIndex == 0)
        {
            nMax = Mathf.CeilToInt((float)StallData.UserFavoriteData.ValidSize() / GoodsCount_PerPage);
        }
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnAfterClickPageNum, nMin, nMax);
    }

    /// <summary>
    /// Page offset within the next block to show after a query, plus a flag that a backward step
    /// should land on the block's last page. OnUpdateLook reads both.
    /// </summary>
    int m_PageAddtion;
    bool m_bPre;

    /// <summary>
    /// Favorites jump directly. Otherwise the block is fetched with LookEx and the offset saved:
    /// page 8 gives block (8 - 1) / 3 = 2 and offset 1, so OnUpdateLook shows 7 + 1 = 8.
    /// </summary>
    void OnAfterClickPageNum(int nInputPage)
    {
        if (m_CurIndex == 0)
        {
            FillGoods(true, nInputPage);
            return;
        }
        int nLookCount = 3;
        if (nLookCount <= 0)
        {
            return;
        }
        int nBigPage = (nInputPage - 1) / nLookCount;
        m_PageAddtion = (nInputPage - 1) % nLookCount;
        StallData.UserLookData_Buy.LookEx(nBigPage, m_CurFilter);
    }
}
