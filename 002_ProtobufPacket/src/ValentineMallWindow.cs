/*
 * Runs a paged exchange shop. The window takes the first table row of each exchange group and
 * splits that list into pages of eight, and each page clones one item cell per row. A cell click
 * calls back into the window through its static instance. The window then highlights the cell,
 * fills the detail panel and recomputes both cost totals from the count label. That label is the
 * state shared by the buy, stepper and cost methods. A purchase sends the goods id, count and
 * tab-chosen buy type, after a confirmation box when the row asks for one. Mount and fashion goods
 * can be previewed on a fake copy of the main player.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.Item;
using Games.LogicObj;
using Games.Table;
using Games.GlobeDefine;

// 情人节兑换屋
public class ValentineMallItem : MonoBehaviour
{
    public KnapsackItem m_Item = null;              // 商品物品Icon
    public GameObject m_HightSpr = null;            // 高亮显示
    public UILabel m_ItemName = null;               // 商品名称
    public UISprite m_CostSpr = null;               // 消耗物品图标
    public UILabel m_CostName = null;               // 兑换物品绑元宝名称
    public UILabel m_CostName1 = null;              // 兑换物品元宝名称

    public UILabel m_CostLabel = null;              // 物品消耗——绑元宝
    public UILabel m_CostLabel1 = null;              // 物品消耗——元宝

    /// <summary>
    /// Looked up among parents in InitItem; press and drag events on the cell are forwarded to it
    /// so a swipe that starts on a cell still moves pages.
    /// </summary>
    private DragPageItem m_DragPage = null;           // 拖拽组件
    /// <summary>
    /// Stays -1 until InitItem accepts a row; the window treats -1 as no selection.
    /// </summary>
    public int GoodsId
    {
        get { return m_nGoodsId; }
    }
    private int m_nGoodsId = -1;

    /// <summary>
    /// Resets the cell to an empty, hidden state; InitItem runs it first, so a row that fails
    /// lookup leaves the cell inactive with id -1.
    /// </summary>
    private void CleanUp()
    {
        m_nGoodsId = -1;
        if(m_Item)
        {
            m_Item.Init_Empty();
        }

        EnableHight(false);
        if(m_ItemName)
        {
            m_ItemName.text = string.Empty;
        }
       
        if(m_CostSpr)
        {
            m_CostSpr.spriteName = "QuestionMark"; // 问号
        }
       
        if(m_CostLabel)
        {
            m_CostLabel.text = "0";
        }
       
        gameObject.SetActive(false);
    }

    #region 点击事件
    /// <summary>
    /// Goes through the window's static instance, which is null while the window is disabled, so
    /// clicks then do nothing.
    /// </summary>
    public void ClickItem()
    {
        if (ValentineMallWindow.Instance() != null)
        {
            ValentineMallWindow.Instance().ClickValentineMallItem(this);
        }
    }
    #endregion


    // 设置信息
    public void InitItem(Tab_ExchangeValentine excItem)
    {
        CleanUp();
        if(excItem == null)
        {
            return;
        }
        Tab_CommonItem commonItem = TableManager.GetCommonItemByID(excItem.ItemId,0);
        if(commonItem == null)
        {
            return;
        }

        // The id is stored only after the common item lookup succeeds, so a row whose ItemId is
        // missing keeps -1 and the cell stays hidden.
        m_nGoodsId  = excItem.Id;
        if(m_Item)
        {
            // A temporary Item carrying only the data id is passed to the icon widget to show the
            // item.
            Item itemTemp = new Item();
            itemTemp.DataID = excItem.ItemId;
            m_Item.Init_Item(itemTemp,null,false,string.Empty,false,false,false);
        }
       
        if(m_ItemName)
        {
            m_ItemName.text = commonItem.Name;
        }
      
        if(m_CostLabel)
        {
            // Both costs are written whatever BuyType is; BuyType then hides one label pair below.
            m_CostLabel.text = Utils.ConvertLargeNumToString(excItem.CostXiangsidou);
        }

        if(m_CostLabel1)
        {
            m_CostLabel1.text = Utils.ConvertLargeNumToString(excItem.CostMeilizhi);
        }

        // 取消不需要的标签
        if (excItem.BuyType == 0)
        {
            // BuyType 0 keeps only the first cost pair visible.
            m_CostName1.gameObject.SetActive(false);
            m_CostLabel1.gameObject.SetActive(false);
        }
        else if (excItem.BuyType == 1)
        {
            // BuyType 1 keeps only the second pair visible; any other value leaves both shown.
            m_CostName.gameObject.SetActive(false);
            m_CostLabel.gameObject.SetActive(false);
        }

        // If no DragPageItem is found among parents, OnPress and OnDrag forward nothing.
        m_DragPage = NGUITools.FindInParents<DragPageItem>(gameObject);
        // Shown only on the success path; every early return leaves the cell hidden by CleanUp.
        gameObject.SetActive(true);
    }
    #region 公开方法
    public void EnableHight(bool isHight)
    {
        if(m_HightSpr)
        {
            m_HightSpr.SetActive(isHight);
        }
    }
    #endregion


    #region 帧事件
    /// <summary>
    /// NGUI delivers press and drag messages to the cell; passing them to the page lets dragging on
    /// a cell scroll pages.
    /// </summary>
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
    #endregion
}

// (情人节)兑换屋 的单页数据
public class ValentineMallPage : MonoBehaviour
{
    /// <summary>
    /// Prefab cloned once for each goods row on this page.
    /// </summary>
    public GameObject m_ExcItem = null;    // 每一项商品信息
    public UIGrid m_ItemGrid = null;        // 每一个单页

    // 初始化排序过的商品表
    public void Init(List<Tab_ExchangeValentine> excinfo, int index)
    {
        if (m_ItemGrid == null)
        {
            return;
        }
        Utils.CleanGrid(m_ItemGrid.gameObject); // 清除旧数据

        // Page index selects rows index*8 up to index*8+7. For example, with 19 rows, page 1
        // covers rows 8 to 15 and page 2 covers 16 to 18, then breaks at the list end.
        for (int i = index * ValentineMallWindow.ItemCount_PerPage; i < (index + 1) * ValentineMallWindow.ItemCount_PerPage; ++i)
        {
            if (i >= excinfo.Count)
            {
                break;
            }

            // Each clone is named by its absolute row index, so names stay unique across pages.
            GameObject goItem = AssetManager.InstantiateObjToParent(m_ExcItem, m_ItemGrid.transform, i.ToString());
            if (goItem == null)
            {
                continue;
            }

            ValentineMallItem item = goItem.GetComponent<ValentineMallItem>();
            if (item == null)
            {
                continue;
            }

            item.InitItem(excinfo[i]);
        }

        // Lays out the children only after all of them have been added.
        m_ItemGrid.Reposition();
    }
}

// (情人节)兑换屋
public class ValentineMallWindow : MonoBehaviour
{
    #region 属性
    /// <summary>
    /// Read by ValentineMallPage to slice rows and by InitPagesInfo to count pages.
    /// </summary>
    public const int ItemCount_PerPage = 8;             // 每一项数
    
    public GameObject m_PageItem = null;                // 一个页数
    public DragPageController m_PageController = null;  // 页数控制器
    public UIGrid m_PageGrid = null;                    // 页数 Grid

    public UIGrid m_PagePicGrid = null;                 // 页数图标选项卡 Grid
    /// <summary>
    /// One tab icon per page; when there are more pages than icons, every icon is hidden.
    /// </summary>
    public List<UISprite> m_PagePic;                    // 页数图标

    // 右边商品细节数据
    public ValentineMallItem m_CurItem = null;          // 当前商品
    public UILabel m_ItemNameLabel = null;              // 商品名称
    public UIScrollView m_TipsScrollView = null;        // 物品描述滚动条
    public UILabel m_ItemTipsLabel = null;              // 商品描述
    /// <summary>
    /// The buy count exists only as this label's text; GetBuyCount parses it, and "0" is what
    /// CleanGoodsInfo leaves when nothing is selected.
    /// </summary>
    public UILabel m_BuyCountLabel = null;              // 兑换数量

    /// <summary>
    /// Total for cost type 0; m_CostLabel1 holds type 1, both refreshed by UpdateCostSumLabel.
    /// </summary>
    public UILabel m_CostLabel = null;                  // 花费东西合计
    public UILabel m_CostLabel1 = null;                  // 花费东西合计

    public UILabel m_XiangsidouLabel = null;            // 自身拥有的相思豆
    public UILabel m_MeilizhiLabel = null;              // 自身拥有的魅力值

    public GameObject m_PreviewBtn = null;              // 预览按钮
    public GameObject m_PreviewFrame = null;            // 预览界面

    public SpinWithMouse m_FakeSpin = null;             // 鼠标控制
    public Transform m_FakeTopLeft = null;              // 展示范围左上角
    public Transform m_FakeBottomRight = null;          // 展示范围右下角
    /// <summary>
    /// Only checked by OnPreviewCloseClick to decide whether to destroy the preview object.
    /// </summary>
    private Obj_Fake m_PreviewFakeObj = null;           // 展示对象

    public TabController m_BuyTypeController = null;    // 购买类型标签页
    /// <summary>
    /// Rebuilt by Init from the first row of each exchange group, in the table's enumeration order.
    /// </summary>
    private List<Tab_ExchangeValentine> m_CurTabGoodsInfo = new List<Tab_ExchangeValentine>();       // 当前标签页对应的物品

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so cells reach the window only while it is active.
    /// </summary>
    private static ValentineMallWindow m_Instance = null;
    #endregion
    public static ValentineMallWindow Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Callbacks are hooked before the tab is set to YuanBaoPay, and Init must fill
    /// m_CurTabGoodsInfo before InitPagesInfo builds pages from it.
    /// </summary>
    private void OnEnable()
    {
        m_Instance = this;
        if (m_PageController)
        {
            m_PageController.delOnMoveOver = OnPageMoveOver;
        }
        m_BuyTypeController.delTabChanged = OnBuyTabChanged;
        // Removed again in OnDisable, so the balance refresh runs only while the window is
        // enabled.
        PlayerData.delegateBackPackItemChanged += UpdateXiangSiDouItem;

        m_BuyTypeController.ChangeTab("YuanBaoPay");
        Init();
        InitPagesInfo();
    }

    /// <summary>
    /// Maps tab object names to m_BuyType: YuanBaoPay gives 0, BindYuanBaoPay gives 1, and any
    /// other name keeps the previous value.
    /// </summary>
    public void OnBuyTabChanged(TabButton tab)
    {
        if (tab.name == "YuanBaoPay")      // 元宝购买
        {
            m_BuyType = 0;
        }
        else if (tab.name == "BindYuanBaoPay") // 绑元宝购买
        {
            m_BuyType = 1;
        }
    }

    private void OnDisable()
    {
        m_Instance = null;
        PlayerData.delegateBackPackItemChanged -= UpdateXiangSiDouItem;
    }

    //  摆动一页完成
    void OnPageMoveOver(GameObject newPage)
    {
        if (newPage == null)
        {
            return;
        }

        // 清空原来的预览信息
        if (m_CurItem)
        {
            // A page change drops the selection. The panel is cleared, the highlight removed and
            // m_CurItem nulled, so GetCurGoodsId returns -1 and buying or stepping shows the
            // notice.
            CleanGoodsInfo();

            m_CurItem.EnableHight(false);
            m_CurItem = null;
        }

        int index = 0;
        // InitPagesInfo names page objects by index, so the name parses back to the page index; a
        // non-numeric name leaves the tab icons unchanged.
        if (!int.TryParse(newPage.name, out index))
        {
            return;
        }

        // 更新选项卡
        for (int i = 0; i < m_PagePic.Count; ++i)
        {
            if (m_PagePic[i] == null)
            {
                continue;
            }
            // Only the icon whose list index equals the page index gets the pressed sprite; for
            // example, moving to page 2 marks m_PagePic[2].
            m_PagePic[i].spriteName = ((i == index) ? "Button08Pus" : "Button08Nor");
        }
    }
    // 初始化 右边刷新信息
    private void Init()
    {
        if (m_CurTabGoodsInfo == null)
        {
            return;
        }

        // Cleared first so that enabling the window again does not append the same rows twice.
        m_CurTabGoodsInfo.Clear();

        // The two balance labels show the backpack count of item data id 801 and a common-data
        // value; the Update methods below repeat these same reads.
        m_XiangsidouLabel.text = string.Empty + GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(801);
        m_MeilizhiLabel.text = string.Empty + PlayerCommonData.GetCommonData(COMMONDATA.CD_VALENTINE_MEILIZHI);
       
        foreach (KeyValuePair<int, List<Tab_ExchangeValentine>> kvpType in TableManager.GetExchangeValentine())
        {
            if (kvpType.Value == null || kvpType.Value.Count <= 0)
            {
                continue;
            }

            // Only the first row of each group is offered, so later rows in a group never appear;
            // null or empty groups are skipped.
            m_CurTabGoodsInfo.Add(kvpType.Value[0]);
        }
    }

    // 魅力值更新
    public void UpdateValentineMeili()
    {
        // Not hooked to any event here; callers must invoke it when that common-data value
        // changes.
        m_MeilizhiLabel.text = string.Empty + PlayerCommonData.GetCommonData(COMMONDATA.CD_VALENTINE_MEILIZHI);
    }
    // 相思豆更新
    public void UpdateXiangSiDouItem()
    {
        // Runs on every backpack change while the window is enabled.
        m_XiangsidouLabel.text = string.Empty + GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(801);
    }
    // 使用 m_CurTabGoodsInfo 信息初始化页数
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

        // 清除旧数据
        CleanGoodsInfo();
        // Old pages are removed from both the controller and the grid before new ones are added.
        m_PageController.ClearPageItem();
        Utils.CleanGrid(m_PageGrid.gameObject);

        // 计算页数 因为要显示满一页  可以到 CeilToInt
        int pageCount = (int)(Mathf.CeilToInt(m_CurTabGoodsInfo.Count / (float)ItemCount_PerPage));  // 页面数
        // For example, 19 rows give ceil(19/8) = 3 pages, and 0 rows give 0 pages with no icons
        // shown.
        bool leave5Pics = pageCount <= m_PagePic.Count;     // 页数不超过图标数时才显示图标
        for (int i = 0; i < m_PagePic.Count; ++i)
        {
            if (m_PagePic[i] == null)
            {
                continue;
            }

            // 只显示与页数对应的图标,默认没有一个选中
            m_PagePic[i].gameObject.SetActive(leave5Pics && (i < pageCount) );   
            
            // All icons start unpressed; page 0 is marked after the pages are built.
            m_PagePic[i].spriteName = "Button08Nor";
        }
        if(m_PagePicGrid)
        {
            m_PagePicGrid.Reposition();
        }

        // A page object missing either component stays in the grid but is neither initialised nor
        // registered with the controller.
        for (int i = 0; i < pageCount; ++i)
        {
            GameObject goItem = AssetManager.InstantiateObjToParent(m_PageItem, m_PageGrid.transform, i.ToString());
            if (goItem == null)
            {
                continue;
            }

            ValentineMallPage page = goItem.GetComponent<ValentineMallPage>();
            if (page == null)
            {
                continue;
            }

            DragPageItem pageItem = goItem.GetComponent<DragPageItem>();
            if (pageItem == null)
            {
                continue;
            }

            page.Init(m_CurTabGoodsInfo, i);
            m_PageController.AddPageItem(goItem.transform);
        }

        // Marks page 0 as current, even when the icons are hidden.
        if (m_PagePic.Count > 0 && m_PagePic[0] != null)
        {
            m_PagePic[0].spriteName = "Button08Pus";
        }
        m_PageGrid.Reposition();
    }
    
    #region clickEvent

    // 点击事件
    public void ClickValentineMallItem(ValentineMallItem item)
    {
        // Clicking the already selected cell returns early, so a second click does not reset the
        // count to 1.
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
        
        // Moves the highlight, resets the tips scroll and refreshes the details, then sets the
        // count to 1 before the totals are recomputed from it.
        m_CurItem = item;
        m_CurItem.EnableHight(true);

        // 重置物品描述的滚动条
        if (m_TipsScrollView)
        {
            m_TipsScrollView.ResetPosition();
        }
       
        UpdateExchangeTips();

        if(m_BuyCountLabel)
        {
            m_BuyCountLabel.text = "1";
        }

        UpdateCostSumLabel();
    }
    // 更改状态为 兑换描述
    public void UpdateExchangeTips()
    {
        // Looks up both tables by the selected id; any failed lookup leaves the panel as it was.
        int goodId = GetCurGoodsId();
        if (goodId == -1)
        {
            return;
        }

        Tab_ExchangeValentine tabExchangeValentine = TableManager.GetExchangeValentineByID(goodId, 0);
        if (tabExchangeValentine == null)
        {
            return;
        }

        Tab_CommonItem tabItem = TableManager.GetCommonItemByID(tabExchangeValentine.ItemId, 0);
        if (tabItem == null)
        {
            return;
        }

        if (m_ItemNameLabel)
        {
            m_ItemNameLabel.text = tabItem.Name.ToString();
        }

        if (m_ItemTipsLabel)
        {
            // "#r" in the tips text is replaced by line breaks, and a blank line is added before
            // the limit text.
            string neirong = tabItem.Tips.Replace("#r", "\n") + "\n\n";

            //显示购买限额
            if (tabExchangeValentine.LimitCount == -1)  // 不限购买限额
            {
                // LimitCount -1 appends a fixed string; otherwise the player's count and the limit
                // are formatted into string 3823.
                neirong += StrDictionary.GetDicByID(3824);
            }
            else
            {
                // A count of -1 is shown as 0; for example, a limit of 5 with a -1 count shows 0
                // and 5.
                int playerBuyCount = GameManager.PlayerDataPool.GetExchangeCount(goodId);
                if (playerBuyCount == -1)
                {
                    playerBuyCount = 0;
                }

                neirong += StrDictionary.GetClientDictionaryString("#{3823}", playerBuyCount, tabExchangeValentine.LimitCount);
            }
            m_ItemTipsLabel.text = neirong;
        }

        if (m_PreviewBtn)
        {
            // The button appears only for mount and fashion items, the two classes OnPreviewClick
            // builds a model for.
            m_PreviewBtn.SetActive(tabItem.ClassID == (int)ITEM_CLASS.ITEM_CLASS_MOUNT || tabItem.ClassID == (int)ITEM_CLASS.ITEM_CLASS_FASHION);
        }
    }

    #region Buy

    // 购买
    public void OnBuyClick()
    {
        // With no selection, or a count label of "0" or non-numeric, the notice shows and nothing
        // is sent.
        int goodId = GetCurGoodsId();
        int count = GetBuyCount();
        if (goodId == -1 || count <= 0)
        {
            Utils.CentreNotice(3825, false);
            return;
        }

        Tab_ExchangeValentine tabExchangeValentine = TableManager.GetExchangeValentineByID(goodId, 0);
        if (tabExchangeValentine == null)
        {
            return;
        }

        Tab_CommonItem tabItem = TableManager.GetCommonItemByID(tabExchangeValentine.ItemId, 0);
        if (tabItem == null)
        {
            return;
        }

        // 消耗
        string m_TipsTxt = GetConfimDic(tabExchangeValentine.NeedConfirm == 1, m_BuyType);
        // A non-empty key is formatted with the current buy type's total, the count and the item
        // name, and BuyOK runs only on OK.
        if (!string.IsNullOrEmpty(m_TipsTxt))
        {
            string committxt = StrDictionary.GetClientDictionaryString(m_TipsTxt, GetCostSum(m_BuyType), count, tabItem.Name);

            MessageBoxController.OpenOKCancelBox(committxt, string.Empty, BuyOK);
        }
        else
        {
            // Rows that do not need confirmation are sent at once.
            BuyOK();
        }
    }
    
    /// <summary>
    /// Returns a dictionary key for buy types 0 and 1 when confirmation is needed; any other type
    /// returns empty and so buys without asking.
    /// </summary>
    private string GetConfimDic(bool needConfim,int buyType)
    {
        if(!needConfim)
        {
            return string.Empty;
        }

        switch (buyType)
        {
            case 0:
                return "#{7651}";
            case 1:
                return "#{7652}";
            default:
                return string.Empty;
        }
    }

    // 购买逻辑
    private void BuyOK()
    {
        // Id, count and type are read when BuyOK runs, not when the confirmation box opened.
        CG_ASK_BUY_VALENTINE_PAK packet = new CG_ASK_BUY_VALENTINE_PAK();
        packet.data.id = GetCurGoodsId();
        packet.data.count = GetBuyCount();
        packet.data.type = m_BuyType;
        packet.SendPacket();
    }
    /// <summary>
    /// Set only by OnBuyTabChanged; also picks which total the confirmation text shows.
    /// </summary>
    private int m_BuyType = 0; // 购买类型 0表示 元宝  1表示 绑元宝
    #endregion

    // 数量++  
    public void OnAdd()
    {
        // Needs a selection and a positive count before stepping.
        if (GetCurGoodsId() == -1 || GetBuyCount() <= 0)
        {
            Utils.CentreNotice(3825, false);
            return;
        }

        int count = GetBuyCount();
        int maxCount = GetMaxBuyCount();
        // Steps up and wraps past the maximum back to 1, so 999 becomes 1.
        count += 1;
        if (count > maxCount)
        {
            count = 1;
        }
        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = count.ToString();
        }

        UpdateCostSumLabel();
    }
    // 数量--
    public void OnPlus()
    {
        if (GetCurGoodsId() == -1 || GetBuyCount() <= 0)
        {
            Utils.CentreNotice(3825, false);
            return;
        }

        int count = GetBuyCount();
        // Steps down and wraps below 1 to the maximum, so 1 becomes 999.
        count -= 1;
        if (count < 1)
        {
            count = GetMaxBuyCount();
        }
        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = count.ToString();
        }

        UpdateCostSumLabel();
    }

    // 打开计算器选择数量
    public void OnNum()
    {
        if (GetCurGoodsId() == -1)
        {
            Utils.CentreNotice(3825, false);
            return;
        }

        int maxCount = GetMaxBuyCount();
        // The keyboard's range is 1 to GetMaxBuyCount, and the chosen value comes back through
        // OnItemNumChoose.
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnItemNumChoose, 1, maxCount);
    }
    // 计算器选择数量
    private void OnItemNumChoose(int value)
    {
        // The chosen value is written to the label as is, and the totals are recomputed from it.
        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = value.ToString();
        }
       
        UpdateCostSumLabel();
    }
    
    // 获取当前商品id 
    private int GetCurGoodsId()
    {
        // -1 is the no-selection value that the buy, step, tips and preview methods test for.
        if (m_CurItem != null)
        {
            return m_CurItem.GoodsId;
        }
        return -1;
    }

    // 获取最大能够兑换数量
    private int GetMaxBuyCount()
    {
        // A fixed cap used by the stepper wrap and the keyboard range; the row's LimitCount is not
        // applied here.
        int count = 999;
        return count;
    }

    // 获取兑换数量
    private int GetBuyCount()
    { 
        int count = 0;
        // A missing label or non-numeric text yields 0, which callers reject as a count.
        if (m_BuyCountLabel && int.TryParse(m_BuyCountLabel.text,out count))
        {
            return count;
        }
        return count;
    }

    // 获取花费总和   type 0表示元宝 。1表示 绑元宝
    private long GetCostSum(int type)
    {
        // An unknown id, including -1, yields a total of 0.
        Tab_ExchangeValentine tabExchangeValentine = TableManager.GetExchangeValentineByID(GetCurGoodsId(), 0);
        if (tabExchangeValentine == null)
        {
            return 0;
        }

        long cost = 0;
        if (type == 0)
        {
            // Type 0 multiplies CostXiangsidou and type 1 multiplies CostMeilizhi by the label
            // count, so a cost of 20 at count 3 gives 60; any other type gives 0.
            cost = tabExchangeValentine.CostXiangsidou * GetBuyCount();
        }
        else if (type == 1)
        {
            cost = tabExchangeValentine.CostMeilizhi * GetBuyCount();
        }
        return cost;
    }

    private void UpdateCostSumLabel()
    {
        // Both totals are computed regardless of m_BuyType.
        long cost = GetCostSum(0);
        long cost1 = GetCostSum(1);

        if (m_CostLabel)
        {
            m_CostLabel.text = Utils.ConvertLargeNumToString(cost);
        }
        if (m_CostLabel1)
        {
            m_CostLabel1.text = Utils.ConvertLargeNumToString(cost1);
        }
    }

    // 清除右边商品选项的数据
    private void CleanGoodsInfo()
    {
        if(m_ItemNameLabel)
        {
            m_ItemNameLabel.text = string.Empty;
        }
        if(m_TipsScrollView)
        {
            m_TipsScrollView.ResetPosition();
        }
        if(m_ItemTipsLabel)
        {
            m_ItemTipsLabel.text = string.Empty;
        }
        if(m_BuyCountLabel)
        {
            // "0" parses to a count of 0, so buying and stepping are refused until a cell is
            // clicked.
            m_BuyCountLabel.text = "0";
        }

        if(m_CostLabel)
        {
            m_CostLabel.text = "0";
        }
        if (m_CostLabel1)
        {
            m_CostLabel1.text = "0";
        }

        if(m_PreviewBtn)
        {
            m_PreviewBtn.SetActive(false);
        }
        if(m_PreviewFrame)
        {
            m_PreviewFrame.SetActive(false);
        }
    }

    // 关闭按钮
    public void OnCloseClick()
    {
        // Closing goes through UIManager, which disables this object and so runs OnDisable's
        // cleanup.
        UIManager.CloseUI(UIInfo.ValentineMallRoot);
    }

    // 预览
    public void OnPreviewClick()
    {
        // 销毁原来的物体
        ObjManager.DestroyFakeObj(string.Empty);

        // Item信息
        int goodId = GetCurGoodsId();
        // With no selection (-1) this lookup fails and the preview stops.
        Tab_ExchangeValentine tabExchangeValentine = TableManager.GetExchangeValentineByID(goodId, 0);
        if (tabExchangeValentine == null)
        {
            return;
        }
        Tab_CommonItem tabItem = TableManager.GetCommonItemByID(tabExchangeValentine.ItemId, 0);
        if (tabItem == null)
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

        // The mount path follows usable item, then mount base, then char mount. It copies the
        // player's current avatar parts, adds the mount model and uses the mount's own fake object
        // id.
        if (tabItem.ClassID == (int)ITEM_CLASS.ITEM_CLASS_MOUNT)
        {
            Tab_UsableItem tabUsableItem = TableManager.GetUsableItemByID(tabItem.Id, 0);
            if (tabUsableItem == null)
            {
                return;
            }
            Tab_MountBase mountBase = TableManager.GetMountBaseByID(tabUsableItem.UseParamA, 0);
            if (mountBase == null)
            {
                return;
            }
            Tab_CharMount charMount = TableManager.GetCharMountByID(mountBase.ModelID, 0);
            if (charMount == null)
            {
                return;
            }
            // 主角信息
            AvatarLoadInfo avatarInfo = new AvatarLoadInfo();
            avatarInfo.m_BodyId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Body");
            avatarInfo.m_FaceId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Face");
            avatarInfo.m_HairId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Hair");
            avatarInfo.m_WeaponId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Weapon");
            avatarInfo.m_MountId = charMount.Id;
            avatarInfo.m_WeaponRefineEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectR");
            avatarInfo.m_WeaponRefineEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectL");
            avatarInfo.m_WeaponPolishEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectR");
            avatarInfo.m_WeaponPolishEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectL");
            avatarInfo.m_BodyColorEffect = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("BodyColorEffect");

            int fakeObjId = charMount.FakeObjID;
            // Created under the name PreviewPlayer, the name OnPreviewCloseClick destroys.
            m_PreviewFakeObj = ObjManager.CreateFakeObj(fakeObjId, avatarInfo, ObjManager.MainPlayer.Profession, "PreviewPlayer", null, (int)Obj.ObjLayer.FakeObj, ObjManager.MainPlayer.SexType, null, true);

            // 映射
            if (m_PreviewFakeObj != null && m_FakeSpin != null)
            {
                m_FakeSpin.target = m_PreviewFakeObj.transform;
                // The spin control targets the new object, and the scene's preview area is bounded
                // by the two corner transforms.
                GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
            }
        }
        else if (tabItem.ClassID == (int)ITEM_CLASS.ITEM_CLASS_FASHION)
        {
            // The fashion path follows usable item, then fashion data. A sex requirement other
            // than none that differs from the player's shows a notice and stops.
            Tab_UsableItem tabUsableItem = TableManager.GetUsableItemByID(tabItem.Id, 0);
            if (tabUsableItem == null)
            {
                return;
            }

            Tab_FashionData tabFashionData = TableManager.GetFashionDataByID(tabUsableItem.UseParamA, 0);
            if (tabFashionData == null)
            {
                return;
            }

            if (tabFashionData.SexReq != (int)SexType.ST_NONE && tabFashionData.SexReq != ObjManager.MainPlayer.SexType)
            {
                Utils.CentreNotice(5794, false);

                return;
            }

            // 主角信息
            AvatarLoadInfo avatarInfo = new AvatarLoadInfo();
            avatarInfo.m_BodyId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Body");
            avatarInfo.m_FaceId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Face");
            avatarInfo.m_HairId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Hair");
            avatarInfo.m_WeaponId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Weapon");
            avatarInfo.m_WeaponRefineEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectR");
            avatarInfo.m_WeaponRefineEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectL");
            avatarInfo.m_WeaponPolishEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectR");
            avatarInfo.m_WeaponPolishEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectL");

            // Only the part the fashion covers gets the fashion's visual model for the player's
            // profession and sex; the other parts keep the player's current models.
            switch ((FashionPart)tabFashionData.FashionPart)
            {
                case FashionPart.Face:
                    avatarInfo.m_FaceId = Obj_Char.GetModelID(tabFashionData.VisualId, ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType, "Face");
                    break;
                case FashionPart.Hair:
                    avatarInfo.m_HairId = Obj_Char.GetModelID(tabFashionData.VisualId, ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType, "Hair"); 
                    break;
                case FashionPart.Body:
                    avatarInfo.m_BodyId = Obj_Char.GetModelID(tabFashionData.VisualId, ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType, "Body");
                    break;
                case FashionPart.Weapon:
                    avatarInfo.m_WeaponId = Obj_Char.GetModelID(tabFashionData.VisualId, ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType, "Weapon");
                    break;
                default:
                    break;
            }

            // 创建假的对象
            int fakeId = Obj_Char.GetYuanBaoShopPreviewFakeObjId(ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType);
            m_PreviewFakeObj = ObjManager.CreateFakeObj(fakeId, avatarInfo, ObjManager.MainPlayer.Profession, "PreviewPlayer", null, (int)Obj.ObjLayer.FakeObj, ObjManager.MainPlayer.SexType, null, true);

            // 映射
            if (m_PreviewFakeObj != null && m_FakeSpin != null)
            {
                m_FakeSpin.target = m_PreviewFakeObj.transform;
                GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight);
            }

            // 调整镜头
            if (tabFashionData.FashionPart == (int)FashionPart.Hair || tabFashionData.FashionPart == (int)FashionPart.Face)
            {
                // Hair and face previews move the camera closer. The position is chosen by sex
                // type 0 first, then profession 3, then a default; other parts use the normal
                // position.
                if (ObjManager.MainPlayer.SexType == 0)
                {
                    GameManager.CurActiveScene.SetFakeCameraPos(new Vector3(0f, 0.57f, 1.09f), false);
                }
                else if (ObjManager.MainPlayer.Profession == 3)
                {
                    GameManager.CurActiveScene.SetFakeCameraPos(new Vector3(-0.05f, 0.54f, 1.16f), false);
                }
                else
                {
                    GameManager.CurActiveScene.SetFakeCameraPos(new Vector3(0f, 0.54f, 1.16f), false);
                }
            }
            else
            {
                GameManager.CurActiveScene.SetFakeCameraPos(GlobeVar.FakeCameraPos_Normal, false);
            }
        }
      
        // Opens for any item that passed the lookups, though only mount and fashion items build a
        // preview object.
        if (m_PreviewFrame)
        {
            m_PreviewFrame.SetActive(true);
        }
    }

    // 预览关闭按钮
    public void OnPreviewCloseClick()
    {
        if (m_PreviewFrame)
        {
            m_PreviewFrame.SetActive(false);
        }
        // The object is destroyed by name; the field only decides whether that call is made.
        if (m_PreviewFakeObj != null)
        {
            ObjManager.DestroyFakeObj("PreviewPlayer");
            m_PreviewFakeObj = null;
        }
    }

    #endregion

    // 点击相思豆图标
    public void OnBuyXiangSiDouClick()
    {
        // 打开商城 搜索 相思豆  
        if(!FestivalController.IsOpenValentine())
        {
            // Both shortcuts need the festival to be open and otherwise show notice 2510.
            Utils.CentreNotice(2510, false);
            return;
        }

        // Presets the shop search to the name of item data id 801 before opening the mall.
        YuanBaoShopWindow.SetDefaultSearchWords(new Item() { DataID = 801 }.GetName());
        ShoppingMallController.ShowShangCheng();
    }

    public void OnMeiLiZhiClick()
    {
        if (!FestivalController.IsOpenValentine())
        {
            Utils.CentreNotice(2510, false);
            return;
        }

        // 打开情人节活动界面
        UIManager.ShowUI(UIInfo.FestivalRoot);
    }
}
