/*
 * Drives the token exchange window, where the player picks an exchange type and then buys goods
 * priced in that type's currency. CreateLeftList makes one type entry from each exchange table
 * key, and UpdateLeftList selects the entry that matches the static m_nExchangeType. Selecting a
 * type gathers the matching shop rows into m_CurTabGoodsInfo and builds draggable pages of eight
 * goods each. Selecting a good fills the detail panel, and m_BuyCountLabel then holds the purchase
 * count that the add, minus and keypad handlers change and that BuyOK sends. Mount and fashion
 * goods can be previewed on a fake copy of the player.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using Games.Item;
using Games.LogicObj;

public class TokensExchangeWindow : MonoBehaviour
{
    /// <summary>
    /// Goods per page. InitPagesInfo divides the goods count by this and rounds up, so 17 goods
    /// give 3 pages.
    /// </summary>
    public const int ItemCount_PerPage = 8;

    public GameObject ExchangeListGrid;
    public GameObject m_ResTypeItem;
    public GameObject m_PageItem;
    public DragPageController m_PageController;
    public UIGrid m_PageGrid;
    public UIGrid m_PagePicGrid;
    /// <summary>
    /// Page indicator sprites. Index i belongs to the page object named i.ToString(), which
    /// OnPageMoveOver parses back to an index.
    /// </summary>
    public List<UISprite> m_PagePic;

    /// <summary>
    /// The selected goods entry and exchange type entry. Each is null when nothing is selected, and
    /// CleanUp resets both.
    /// </summary>
    public ExchangeItem m_CurItem;
    public ExchangeTypeItem m_CurTypeItem;

    public UILabel m_ItemNameLabel;
    public UIScrollView m_TipsScrollView;
    public UILabel m_ItemTipsLabel;

    public UILabel m_BuyCountLabel;
    public UISprite m_CostSpr;
    public UILabel m_CostLabel;
    public UISprite m_OwnSpr;
    public UILabel m_OwnLabel;

    public GameObject m_PreviewBtn;
    public GameObject m_PreviewFrame;
    public SpinWithMouse m_FakeSpin;
    public Transform m_FakeTopLeft;
    public Transform m_FakeBottomRight;
    /// <summary>
    /// The model that OnPreviewClick creates under the name "PreviewPlayer". While it is non-null,
    /// OnDisable and OnPreviewCloseClick destroy it by that name.
    /// </summary>
    Obj_Fake m_PreviewFakeObj = null;

    /// <summary>
    /// Type entries created by CreateLeftList, in table order, and searched by UpdateLeftList.
    /// </summary>
    private List<ExchangeTypeItem> m_ExcTypeList = new List<ExchangeTypeItem>();
    /// <summary>
    /// The first row of each shop table key whose TabIndex matches the selected type, sorted by
    /// ExcGoodsCompare. The page count and page contents come from this list.
    /// </summary>
    private List<Tab_ExchangeShop> m_CurTabGoodsInfo = new List<Tab_ExchangeShop>();
    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance() returns null while the window is
    /// inactive.
    /// </summary>
    private static TokensExchangeWindow m_Instance = null;

    // 当前打开的兑换类型，关闭窗口时重置为1
    private static int m_nExchangeType = 1;

    public static TokensExchangeWindow Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Each enable rebuilds the window from the tables. Only the static exchange type survives from
    /// an earlier opening.
    /// </summary>
    void OnEnable()
    {
        m_Instance = this;

        if (m_PageController)
        {
            m_PageController.delOnMoveOver = this.OnPageMoveOver; 
        }

        Init();
    }

    /// <summary>
    /// Runs when the page controller reports a new page. The selection is dropped and the panel is
    /// cleared on every page change. If the page name is not an integer, the selection is still
    /// cleared but the indicators stay as they are. Otherwise the indicator at the parsed index
    /// gets the pressed sprite and all others get the normal one.
    /// </summary>
    private void OnPageMoveOver(GameObject newPage)
    {
        if (newPage == null)
        {
            return;
        }

        if (m_CurItem)
        {
            CleanGoodsInfo();
            m_CurItem.EnableHight(false);
            m_CurItem = null;
        }

        // Set the page pic
        int pageIndex = 0;
        if (!int.TryParse(newPage.name, out pageIndex))
        {
            return;
        }

        for (int i = 0; i < m_PagePic.Count; ++i)
        {
            if (m_PagePic[i] == null)
            {
                continue;
            }

            m_PagePic[i].spriteName = (i == pageIndex ? "Button08Pus" : "Button08Nor");
        }
    }

    /// <summary>
    /// Resetting the type to 1 means the next opening starts on type 1 unless SetCurExcType is
    /// called before the window is enabled.
    /// </summary>
    void OnDisable()
    {
        m_Instance = null;

        // 关闭模型预览界面
        if (m_PreviewFakeObj != null)
        {
            ObjManager.DestroyFakeObj("PreviewPlayer");
            m_PreviewFakeObj = null;
        }

        // 关闭窗口，设置当前兑换类型为1
        TokensExchangeWindow.SetCurExcType(1);
    }


    /// <summary>
    /// Because UpdateLeftList selects the entry matching this value, setting it before the window
    /// is enabled chooses the type that opens first.
    /// </summary>
    public static void SetCurExcType(int nExctype)
    {
        m_nExchangeType = nExctype;
    }

    public static int GetCurExcType()
    {
        return m_nExchangeType;
    }

    /// <summary>
    /// The order matters. CleanUp empties the lists and labels, CreateLeftList builds the type
    /// entries, and UpdateLeftList can only select a type once those entries exist.
    /// </summary>
    private void Init()
    {
        CleanUp();
        CreateLeftList();
        UpdateLeftList();
    }

    /// <summary>
    /// Resets the whole window to an empty state. The cost and owned icons still show the stored
    /// type's currency. The selection fields are nulled so that the later type click is not ignored
    /// by ClickExchangeType's same-item check.
    /// </summary>
    private void CleanUp()
    {
        if (m_ExcTypeList != null)
        {
            m_ExcTypeList.Clear();
        }

        if (ExchangeListGrid)
        {
            Utils.CleanGrid(ExchangeListGrid);
        }

        if (m_CurTabGoodsInfo != null)
        {
            m_CurTabGoodsInfo.Clear();
        }

        if (m_ItemNameLabel)
        {
            m_ItemNameLabel.text = string.Empty;
        }

        if (m_TipsScrollView)
        {
            m_TipsScrollView.ResetPosition();
        }

        if (m_ItemTipsLabel)
        {
            m_ItemTipsLabel.text = string.Empty;
        }

        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = "0";
        }

        SetCostSprByExcType(m_nExchangeType, m_CostSpr);

        if (m_CostLabel)
        {
            m_CostLabel.text = "0";
        }

        SetCostSprByExcType(m_nExchangeType, m_OwnSpr);

        if (m_OwnLabel)
        {
            m_OwnLabel.text = "0";
        }

        if (m_PreviewBtn)
        {
            m_PreviewBtn.SetActive(false);
        }

        if (m_PreviewFrame)
        {
            m_PreviewFrame.SetActive(false);
        }

        m_CurItem = null;
        m_CurTypeItem = null;
    }

    /// <summary>
    /// Adds one type entry for each exchange table key with a non-empty row list, using the first
    /// row's name and Id. An entry's object name comes from idx, which counts entries whose
    /// creation was attempted.
    /// </summary>
    private void CreateLeftList()
    {
        if (m_ExcTypeList == null)
        {
            return;
        }

        // 左侧兑换栏界面
        int idx = 0;
        foreach (KeyValuePair<int, List<Tab_Exchange>> pair in TableManager.GetExchange())
        {
            if (pair.Value == null || pair.Value.Count <= 0)
            {
                continue;
            }

            // The ET_CHUANGGUAN type is listed only when a main player exists and is level 150 or
            // higher.
            if (pair.Value[0].Id == (int)ExchangeType.ET_CHUANGGUAN)
            {
                if (ObjManager.MainPlayer == null || ObjManager.MainPlayer.Level < 150)
                {
                    continue;
                }
            }
  
            ExchangeTypeItem item = CreateExcTypeItem(m_ResTypeItem, idx);
            if (item != null)
            {
                item.InitUI(pair.Value[0].Name, pair.Value[0].Id);
                if (m_ExcTypeList != null)
                {
                    m_ExcTypeList.Add(item);
                }
            }

            idx++;
        }

        if (ExchangeListGrid.GetComponent<UIGrid>() != null)
        {
            ExchangeListGrid.GetComponent<UIGrid>().Reposition();
        }
    }

    /// <summary>
    /// Instantiates the type template under the list grid, named by the index. Returns its
    /// ExchangeTypeItem component, or null if the template, the grid, the instance or the component
    /// is missing.
    /// </summary>
    private ExchangeTypeItem CreateExcTypeItem(GameObject resType, int nType)
    {
        if (resType != null && ExchangeListGrid != null)
        {
            GameObject obj = AssetManager.InstantiateObjToParent(resType, ExchangeListGrid.transform, nType.ToString());
            if (obj != null)
            {
                ExchangeTypeItem item = obj.GetComponent<ExchangeTypeItem>();
                if (item != null)
                {
                    return item;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Calls ClickExchangeType on the first entry whose Type equals the stored type. If no entry
    /// matches, for example because the ET_CHUANGGUAN entry was left out, no type is selected and
    /// no goods pages are built.
    /// </summary>
    private void UpdateLeftList()
    {
        if (m_ExcTypeList == null)
        {
            return;
        }

        for (int i = 0; i < m_ExcTypeList.Count; ++i)
        {
            if (m_ExcTypeList[i] == null)
            {
                continue;
            }

            if(m_ExcTypeList[i].Type == m_nExchangeType)
            {
                m_ExcTypeList[i].ClickExchangeType();
                return;
            }
        }
    }

    /// <summary>
    /// Ignores null and a repeat click on the current goods. Otherwise it moves the highlight,
    /// refreshes the tips and sets the count to 1.
    /// </summary>
    public void ClickExchangeItem(ExchangeItem item)
    {
        if (item == null)
        {
            return;
        }

        if (m_CurItem == item)
        {
            return;
        }

        if (m_CurItem != null)
        {
            m_CurItem.EnableHight(false);
        }

        // Update the tips
        m_CurItem = item;
        m_CurItem.EnableHight(true);

        if (m_TipsScrollView)
        {
            m_TipsScrollView.ResetPosition();
        }

        UpdateExchangeTips();

        // 更新数量
        if (m_BuyCountLabel)
        {
            // The count must be written before UpdateCostSumLabel, because the total is the unit
            // cost times the parsed label text.
            m_BuyCountLabel.text = "1";
        }

        SetCostSprByExcType(m_nExchangeType, m_CostSpr);
        UpdateCostSumLabel();

        // 更新拥有值
        SetCostSprByExcType(m_nExchangeType, m_OwnSpr);
    }

    /// <summary>
    /// Ignores null and a repeat click on the current type. The chosen Type is stored in the static
    /// field, so it persists across refreshes until OnDisable resets it.
    /// </summary>
    public void ClickExchangeType(ExchangeTypeItem item)
    {
        if (item == null)
        {
            return;
        }

        if (m_CurTypeItem == item)
        {
            return;
        }

        if(m_CurTypeItem != null)
        {
            m_CurTypeItem.EnableHight(false);
        }

        m_CurTypeItem = item;
        m_CurTypeItem.EnableHight(true);

        m_nExchangeType = m_CurTypeItem.Type;

        // Update the items page
        InitCurTabGoodsData();
        InitPagesInfo();

        // 更新拥有值
        UpdateExchangeOwnValue();
    }

    /// <summary>
    /// Keeps only the first row of each shop table key, and only rows whose TabIndex equals the
    /// selected type's Type. The list is empty if no type is selected.
    /// </summary>
    private void InitCurTabGoodsData()
    {
        if(m_CurTabGoodsInfo == null || m_CurTypeItem == null)
        {
            return;
        }

        m_CurTabGoodsInfo.Clear();

        foreach (KeyValuePair<int, List<Tab_ExchangeShop>> pair in TableManager.GetExchangeShop())
        {
            if(pair.Value == null || pair.Value.Count <= 0)
            {
                continue;
            }

            if(pair.Value[0].TabIndex != m_CurTypeItem.Type)
            {
                continue;
            }

            m_CurTabGoodsInfo.Add(pair.Value[0]);
        }

        // 按顺排序
        m_CurTabGoodsInfo.Sort(new ExcGoodsCompare());
    }

    /// <summary>
    /// Blanks the detail panel and hides the preview controls. It does not change m_CurItem or the
    /// owned label, so callers that drop the selection null m_CurItem themselves.
    /// </summary>
    private void CleanGoodsInfo()
    {
        // 物品名称
        if (m_ItemNameLabel)
        {
            m_ItemNameLabel.text = string.Empty;
        }

        if (m_TipsScrollView)
        {
            m_TipsScrollView.ResetPosition();
        }

        // 物品提示
        if (m_ItemTipsLabel)
        {
            m_ItemTipsLabel.text = string.Empty;
        }

        // 物品数量
        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = "0";
        }

        // 消耗：价格
        if (m_CostLabel)
        {
            m_CostLabel.text = "0";
        }

        if (m_PreviewBtn)
        {
            m_PreviewBtn.SetActive(false);
        }

        if (m_PreviewFrame)
        {
            m_PreviewFrame.SetActive(false);
        }
    }

    /// <summary>
    /// Rebuilds the goods pages for the current goods list. It does nothing if the list, the page
    /// controller or the page grid is missing.
    /// </summary>
    private void InitPagesInfo()
    {
        if (m_CurTabGoodsInfo == null)
        {
            return;
        }

        if (m_PageController == null)
        {
            return;
        }

        if (m_PageGrid == null)
        {
            return;
        }

        // 删除旧数据
        CleanGoodsInfo();
        // 消耗
        SetCostSprByExcType(m_nExchangeType, m_CostSpr);
        // 更新拥有值
        SetCostSprByExcType(m_nExchangeType, m_OwnSpr);

        // Old pages are removed from both the controller and the grid before new ones are added,
        // so pages from the previous type do not remain.
        m_PageController.ClearPageItem();
        Utils.CleanGrid(m_PageGrid.gameObject);
        
        // 获取页数
        int nPageCount = Mathf.CeilToInt(m_CurTabGoodsInfo.Count / (float)ItemCount_PerPage);
        // 修剪页数图标
        bool bIsCountValid = nPageCount <= m_PagePic.Count;

        for (int i = 0; i < m_PagePic.Count; ++i)
        {
            if (m_PagePic[i] == null)
            {
                continue;
            }

            m_PagePic[i].gameObject.SetActive(bIsCountValid && i < nPageCount);
            m_PagePic[i].spriteName = "Button08Nor";
        }

        if (m_PagePicGrid)
        {
            m_PagePicGrid.Reposition();
        }

        // 加载数据
        for(int i = 0; i < nPageCount; ++ i)
        {
            GameObject obj = AssetManager.InstantiateObjToParent(m_PageItem, m_PageGrid.transform, i.ToString());
            if(obj == null)
            {
                continue;
            }

            ExchangePage page = obj.GetComponent<ExchangePage>();
            if(page == null)
            {
                continue;
            }

            DragPageItem dragItem = obj.GetComponent<DragPageItem>();
            if(dragItem == null)
            {
                continue;
            }

            // Each page gets the whole goods list together with its own page index.
            page.Init(m_CurTabGoodsInfo, i);

            m_PageController.AddPageItem(obj.transform);
        }

        // After all indicators were set to normal, the first one is marked as the current page.
        if (m_PagePic.Count > 0 && m_PagePic[0] != null)
        {
            m_PagePic[0].spriteName = "Button08Pus";
        }

        m_PageGrid.Reposition();
    }

    /// <summary>
    /// Needs a selected goods entry and a positive count, otherwise notice 3825 is shown. If
    /// GetConfimDic returns a message, it is filled with the total cost, the count and the item
    /// name, and BuyOK runs only when the player presses OK. Otherwise BuyOK runs at once.
    /// </summary>
    public void OnBuyClick()
    {
        int nGoodId = GetCurGoodsId();
        int nCount = GetBuyCount();

        if (nGoodId == -1 || nCount <= 0)
        {
            Utils.CentreNotice(3825);
            return;
        }

        Tab_ExchangeShop excItemInfo = TableManager.GetExchangeShopByID(nGoodId, 0);
        if(excItemInfo == null)
        {
            return;
        }

        Tab_CommonItem itemInfo = TableManager.GetCommonItemByID(excItemInfo.ItemId, 0);
        if(itemInfo == null)
        {
            return;
        }

        string strMessage = GetConfimDic(excItemInfo.NeedConfirm == 1, excItemInfo.TabIndex);
        if (!string.IsNullOrEmpty(strMessage))
        {
            string str = StrDictionary.GetClientDictionaryString(strMessage, GetCostSum(), nCount, itemInfo.Name);
            MessageBoxController.OpenOKCancelBox(str, string.Empty, new MessageBoxController.OnOKClick(this.BuyOK), null);
        }
        else
        {
            BuyOK();
        }     
    }

    /// <summary>
    /// Returns a confirmation message only when the row needs confirmation and its tab is ET_TOKEN.
    /// Every other case returns an empty string, so that purchase goes ahead without a dialog.
    /// </summary>
    string GetConfimDic(bool needConfim, int type)
    {
        if (!needConfim)
        {
            return string.Empty;
        }

        switch (type) 
        {
            case (int)ExchangeType.ET_TOKEN:
                return "#{6362}";
        }
       
        return string.Empty;
    }

    /// <summary>
    /// Reads the goods id and the count again when it runs, so the values sent are those current
    /// when OK is pressed.
    /// </summary>
    private void BuyOK()
    {
        CG_ASK_BUY_EXCITEM_PAK req = new CG_ASK_BUY_EXCITEM_PAK();
        req.data.id = GetCurGoodsId();
        req.data.count = GetBuyCount();
        req.SendPacket();
    }

    /// <summary>
    /// The count is whatever the label shows. A missing label or unparsable text gives 0.
    /// </summary>
    private int GetBuyCount()
    {
        int show_value = 0;

        if (m_BuyCountLabel && int.TryParse(m_BuyCountLabel.text, out show_value))
            return show_value;

        return show_value;
    }

    /// <summary>
    /// -1 means no goods are selected, and callers test for it.
    /// </summary>
    private int GetCurGoodsId()
    {
        if (m_CurItem != null)
        {
            return m_CurItem.GoodsId;
        }

        return -1;
    }

    /// <summary>
    /// The unit Cost times the current count. With Cost 50 and count 3 the result is 150. It
    /// returns 0 when no shop row exists for the id, including when nothing is selected.
    /// </summary>
    private long GetCostSum()
    {
        Tab_ExchangeShop shopInfo = TableManager.GetExchangeShopByID(GetCurGoodsId(), 0);
        if(shopInfo == null)
        {
            return 0;
        }

        return (shopInfo.Cost * GetBuyCount());
    }

    /// <summary>
    /// The upper bound used both for wrapping the count and for the keypad: 99 for ET_CHUANGGUAN,
    /// 999 for every other type.
    /// </summary>
    private int GetMaxBuyCount()
    {
        if (m_nExchangeType == (int)ExchangeType.ET_CHUANGGUAN)
        {
            return 99;
        }

        return 999;
    }

    /// <summary>
    /// Increases the count and wraps past the maximum. At 999 the next value, 1000, is above the
    /// maximum, so the count becomes 1.
    /// </summary>
    public void OnAdd()
    {
        if (GetCurGoodsId() == -1 || GetBuyCount() <= 0)
        {
            Utils.CentreNotice(3825);
            return;
        }

        int curCount = GetBuyCount();
        int maxCount = GetMaxBuyCount();

        curCount++;
        if (curCount > maxCount)
        {
            curCount = 1;
        }

        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = curCount.ToString();
        }

        UpdateCostSumLabel();
    }

    /// <summary>
    /// Decreases the count and wraps below 1. Going down from 1 gives 0, so the count becomes the
    /// maximum, which is 99 or 999.
    /// </summary>
    public void OnPlus()
    {
        if (GetCurGoodsId() == -1 || GetBuyCount() <= 0)
        {
            Utils.CentreNotice(3825);
            return;
        }

        int curCount = GetBuyCount();

        curCount--;
        if (curCount < 1)
        {
            curCount = GetMaxBuyCount();
        }
        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = curCount.ToString();
        }

        UpdateCostSumLabel();
    }

    /// <summary>
    /// Opens a keypad limited to 1 through the maximum. Unlike the add and minus handlers, it needs
    /// only a selection and not a positive count.
    /// </summary>
    public void OnNum()
    {
        if (GetCurGoodsId() == -1)
        {
            Utils.CentreNotice(3825);
            return;
        }

        int maxCount = GetMaxBuyCount();
        NumericKeyboardWindow.ShowGameNumKeyBoard(new NumericKeyboardWindow.OnSubmitClick(OnItemNumChoose), 1, maxCount);
    }

    void OnItemNumChoose(int value)
    {
        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = value.ToString();
        }

        UpdateCostSumLabel();
    }

    /// <summary>
    /// Shows the total cost in the format produced by ConvertLargeNumToString.
    /// </summary>
    private void UpdateCostSumLabel()
    {
        long sum_cost = GetCostSum();
        if (m_CostLabel)
        {
            m_CostLabel.text = Utils.ConvertLargeNumToString(sum_cost);
        }
    }

    /// <summary>
    /// Fills the name and tips for the selected goods. It returns early and leaves the panel
    /// unchanged if the goods or item row cannot be found.
    /// </summary>
    public void UpdateExchangeTips()
    {
        int nGoodId = GetCurGoodsId();
        if(nGoodId == -1)
        {
            return;
        }

        Tab_ExchangeShop excItemInfo = TableManager.GetExchangeShopByID(nGoodId, 0);
        if(excItemInfo == null)
        {
            return;
        }

        Tab_CommonItem itemInfo = TableManager.GetCommonItemByID(excItemInfo.ItemId, 0);
        if(itemInfo == null)
        {
            return;
        }

        if (m_ItemNameLabel)
        {
            m_ItemNameLabel.text = itemInfo.Name.ToString();
        }

        if (m_ItemTipsLabel)
        {
            // Each "#r" in the tips becomes a newline, and a blank line is added before the limit
            // text.
            string strTips = itemInfo.Tips.Replace("#r", "\n") + "\n\n";
            // LimitCount -1 shows dictionary text 3824 instead of a counter. Any other limit shows
            // the player's exchange count so far and the limit, with a pool value of -1 shown as
            // 0.
            if (excItemInfo.LimitCount == -1)
            {
                strTips += StrDictionary.GetDicByID(3824);
            }
            else
            {
                int nOwnCount = GameManager.PlayerDataPool.GetExchangeCount(nGoodId);
                if (nOwnCount == -1)
                {
                    nOwnCount = 0;
                }

                strTips += StrDictionary.GetClientDictionaryString("#{3823}", nOwnCount, excItemInfo.LimitCount);
            }

            m_ItemTipsLabel.text = strTips;
        }

        if (m_PreviewBtn)
        {
            // The preview button is shown only for mount and fashion items, the two classes
            // OnPreviewClick can build a model for.
            m_PreviewBtn.SetActive(itemInfo.ClassID == (int)ItemType.ITEMTYPE_MOUNT || itemInfo.ClassID == (int)ItemType.ITEMTYPE_FASHION);
        }
    }

    public void UpdateExchangeOwnValue()
    {
        long value = GetOwnValueByExcType(m_nExchangeType);
        if (m_OwnLabel)
        {
            m_OwnLabel.text = Utils.ConvertLargeNumToString(value);
        }
    }

    /// <summary>
    /// Maps each exchange type to the player value that pays for it. ET_CHUANGGUAN uses the main
    /// player's Exp, or 0 when there is no main player. An unknown type gives 0.
    /// </summary>
    private long GetOwnValueByExcType(int type)
    {
        switch (type)
        {
            case (int)ExchangeType.ET_TOKEN:
                return PVEData.Fairy;
            case (int)ExchangeType.ET_HONOUR:
                return GameManager.PlayerDataPool.Honour;
            case (int)ExchangeType.ET_FACTION:
                return GameManager.PlayerDataPool.GuildContribute;
            case (int)ExchangeType.ET_SHENWU:
                return PlayerCommonData.GetCommonData(COMMONDATA.CD_SHENWUTONGBAO);
            case (int)ExchangeType.ET_MASTER:
                return MasterData.MyMasterData.m_CurMasterPoint;
            case (int)ExchangeType.ET_CHUANGGUAN:
                if (ObjManager.MainPlayer != null)
                {
                    return ObjManager.MainPlayer.Exp;
                }
                return 0;
        }

        return 0;
    }

    /// <summary>
    /// Takes the atlas and icon from the exchange table row for the type. The sprite is left
    /// unchanged if it is null, if the row is missing or if the atlas cannot be found.
    /// </summary>
    public static void SetCostSprByExcType(int type, UISprite iconSpr)
    {
        if (null == iconSpr)
            return;

        Tab_Exchange info = TableManager.GetExchangeByID(type, 0);
        if(info == null)
        {
            return;
        }

        UIAtlas at = Item.GetAtals(info.Atlas);
        if (null != at)
        {
            iconSpr.atlas = at;
            iconSpr.spriteName = info.Icon;
        }
    }

    /// <summary>
    /// Builds a preview model for the selected goods and shows the preview frame. It stops before
    /// showing the frame if the shop row, the item row, the main player or the active scene is
    /// missing.
    /// </summary>
    public void OnPreviewClick()
    {
        ObjManager.DestroyFakeObj(string.Empty);

        int excGoodId = GetCurGoodsId();

        Tab_ExchangeShop excGoodInfo = TableManager.GetExchangeShopByID(excGoodId, 0);
        if(excGoodInfo == null)
        {
            return;
        }

        Tab_CommonItem commonItemInfo = TableManager.GetCommonItemByID(excGoodInfo.ItemId, 0);
        if(commonItemInfo == null)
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

        if (commonItemInfo.ClassID == (int)ItemType.ITEMTYPE_MOUNT)
        {
            // Mount chain: the item's usable row gives UseParamA, which is a mount base id. Its
            // ModelID is a character mount id, and that row's FakeObjID is the model to create.
            // The player's current parts are kept and the mount is added.
            Tab_UsableItem usableItemInfo = TableManager.GetUsableItemByID(commonItemInfo.Id, 0);
            if (usableItemInfo == null)
            {
                return;
            }

            Tab_MountBase mountBaseInfo = TableManager.GetMountBaseByID(usableItemInfo.UseParamA, 0);
            if (mountBaseInfo == null)
            {
                return;
            }

            Tab_CharMount charMountInfo = TableManager.GetCharMountByID(mountBaseInfo.ModelID, 0);
            if (charMountInfo == null)
            {
                return;
            }

            // 构造坐骑外形数据集
            AvatarLoadInfo avatarInfo = new AvatarLoadInfo();
            avatarInfo.m_BodyId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Body");
            avatarInfo.m_FaceId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Face");
            avatarInfo.m_HairId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Hair");
            avatarInfo.m_WeaponId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Weapon");
            avatarInfo.m_MountId = charMountInfo.Id;
            avatarInfo.m_WeaponRefineEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectR");
            avatarInfo.m_WeaponRefineEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectL");
            avatarInfo.m_WeaponPolishEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectR");
            avatarInfo.m_WeaponPolishEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectL");
            avatarInfo.m_BodyColorEffect = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("BodyColorEffect");

            m_PreviewFakeObj = ObjManager.CreateFakeObj(charMountInfo.FakeObjID, avatarInfo, ObjManager.MainPlayer.Profession, "PreviewPlayer", null, 16, ObjManager.MainPlayer.SexType, null, true);
            if (m_PreviewFakeObj != null && m_FakeSpin != null)
            {
                m_FakeSpin.target = m_PreviewFakeObj.transform;
                GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
            }
        }
        else if (commonItemInfo.ClassID == (int)ItemType.ITEMTYPE_FASHION)
        {
            Tab_UsableItem usableItemInfo = TableManager.GetUsableItemByID(commonItemInfo.Id, 0);
            if (usableItemInfo == null)
            {
                return;
            }

            Tab_FashionData fashionData = TableManager.GetFashionDataByID(usableItemInfo.UseParamA, 0);
            if (fashionData == null)
            {
                return;
            }

            // SexReq -1 means any sex. Otherwise a player of another sex gets notice 5794 and no
            // preview.
            if (fashionData.SexReq != -1 && fashionData.SexReq != ObjManager.MainPlayer.SexType)
            {
                Utils.CentreNotice(5794);
                return;
            }

            // 构造时装外形数据集
            AvatarLoadInfo avatarInfo = new AvatarLoadInfo();
            avatarInfo.m_BodyId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Body");
            avatarInfo.m_FaceId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Face");
            avatarInfo.m_HairId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Hair");
            avatarInfo.m_WeaponId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Weapon");
            avatarInfo.m_WeaponRefineEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectR");
            avatarInfo.m_WeaponRefineEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectL");
            avatarInfo.m_WeaponPolishEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectR");
            avatarInfo.m_WeaponPolishEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectL");
            avatarInfo.m_BodyColorEffect = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("BodyColorEffect");

            switch ((FashionPart)fashionData.FashionPart)
            {
                case FashionPart.Face:
                    {
                        avatarInfo.m_FaceId = Obj_Char.GetModelID(fashionData.VisualId,
                                                                    ObjManager.MainPlayer.Profession,
                                                                    ObjManager.MainPlayer.SexType,
                                                                    "Face");
                        break;
                    }
                case FashionPart.Hair:
                    {
                        avatarInfo.m_HairId = Obj_Char.GetModelID(fashionData.VisualId,
                                                                    ObjManager.MainPlayer.Profession,
                                                                    ObjManager.MainPlayer.SexType,
                                                                    "Hair");
                        break;
                    }
                case FashionPart.Body:
                    {
                        avatarInfo.m_BodyId = Obj_Char.GetModelID(fashionData.VisualId,
                                                                    ObjManager.MainPlayer.Profession,
                                                                    ObjManager.MainPlayer.SexType,
                                                                    "Body");
                        break;
                    }
                case FashionPart.Weapon:
                    {
                        avatarInfo.m_WeaponId = Obj_Char.GetModelID(fashionData.VisualId, 
                                                                    ObjManager.MainPlayer.Profession, 
                                                                    ObjManager.MainPlayer.SexType,
                                                                    "Weapon");
                        break;
                    }
                default:
                    break;
            }

            // 读取假人模型编号
            int nFakeObjId = Obj_Char.GetYuanBaoShopPreviewFakeObjId(ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType);

            m_PreviewFakeObj = ObjManager.CreateFakeObj(nFakeObjId, avatarInfo, ObjManager.MainPlayer.Profession, "PreviewPlayer", null, 16, ObjManager.MainPlayer.SexType, null, true);
            if (m_PreviewFakeObj != null && m_FakeSpin != null)
            {
                m_FakeSpin.target = m_PreviewFakeObj.transform;
                GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
            }

            // 判断是否部件为脸部或头发
            if (fashionData.FashionPart == (int)FashionPart.Face || fashionData.FashionPart == (int)FashionPart.Hair)
            {
                if (ObjManager.MainPlayer.SexType == (int)SEX.SEX_WOMAN)
                {
                    GameManager.CurActiveScene.SetFakeCameraPos(new Vector3(0f, 0.57f, 1.09f), false);
                }
                else
                {
                    if (ObjManager.MainPlayer.Profession == (int)CharProfession.Assassin)
                    {
                        GameManager.CurActiveScene.SetFakeCameraPos(new Vector3(-0.05f, 0.54f, 1.16f), false);
                    }
                    else
                    {
                        GameManager.CurActiveScene.SetFakeCameraPos(new Vector3(0f, 0.54f, 1.16f), false);
                    }
                }
            }
            else
            {
                GameManager.CurActiveScene.SetFakeCameraPos(GlobeVar.FakeCameraPos_Normal, false);
            }
        }

        if (m_PreviewFrame)
        {
            m_PreviewFrame.SetActive(true);
        }
    }

    /// <summary>
    /// Hides the preview frame and destroys the model, if one exists, by the same name it was
    /// created with.
    /// </summary>
    public void OnPreviewCloseClick()
    {
        if (m_PreviewFrame)
        {
            m_PreviewFrame.SetActive(false);
        }

        if (m_PreviewFakeObj != null)
        {
            ObjManager.DestroyFakeObj("PreviewPlayer");
            m_PreviewFakeObj = null;
        }
    }
}
