/*
 * Drives the screen where players spend recharge score on shop goods. The outer window shows the
 * activity dates and the current score. OnExchageClick opens the exchange panel, which asks the
 * server for goods data and rebuilds pages of eight items once HandleRechargeScoreShopSync is
 * called. Picking an item through HandleGoodsClick fills the detail labels, sets the buy count
 * label to 1 and may start a countdown that FixedUpdate advances until it runs out and requests
 * fresh data. Buying copies the selection into the m_ChooseGoods fields, may warn about low score,
 * then sends the buy packet from that copy once the player confirms.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;

/* 充值积分兑换界面 */
public class RechargeScoreShopWindow : MonoBehaviour {

    /// <summary>
    /// Items per page. The page count is the goods count divided by this and rounded up, and a
    /// selection's page is its list position divided by this, so 17 goods make 3 pages and position
    /// 10 lands on page 1.
    /// </summary>
    public const int GoodsCount_PerPage = 8;

    public UILabel m_ShopDateLabel = null; // 活动日期Label
    public UILabel m_RechargeScoreLabel = null; // 当前充值积分Label
    public GameObject m_ExcObj = null; // 交易界面物体
    public GameObject m_PageItem = null; // Page预设
    public DragPageController m_PageController = null; // Page拖拽控制器
    public UIGrid m_PageGrid = null; // 种类列表父节点
    public UIGrid m_PagePicGrid = null; // 种类图片列表父节点
    public List<UISprite> m_PagePic = null; // Page页面图片列表，用于显示当前位置
    public UIScrollView m_TipsScrollView = null; // Tips列表滑动条
    public UILabel m_GoodsNameLabel = null; // 物品名称Label
    public UILabel m_GoodsTipsLabel = null; // 物品Tips Label
    public UILabel m_BuyCountLabel = null; // 购买数量Label
    public UILabel m_CostSumLabel = null; // 消费积分总额Label
    public UILabel m_OwnScoreLabel = null; // 当前充值积分Label
    public UILabel m_PlayerRemainLabel = null; // 个人剩余有限数量Label
    public UILabel m_ServerRemainLabel = null; // 全服剩余有限数量Label
    public UILabel m_RemainTimeLabel = null; // 剩余时间Label
    
    /// <summary>
    /// Set to the first page built by InitRechargeScoreShopInfo, then follows the page the drag
    /// controller settles on; while it is null, OnPageMoveOver does nothing.
    /// </summary>
    private ExchangePage m_CurPage = null; // 当前页面
    /// <summary>
    /// The selected entry. Its Goods data feeds every price, id, stack and limit getter below, and
    /// when it is null those getters return -1.
    /// </summary>
    private RechargeScoreShopItem m_CurItem = null; // 当前物品
    /// <summary>
    /// Local time of the last shop sync. Countdowns subtract the seconds elapsed since then from
    /// the server's remain time, because that value was measured at sync.
    /// </summary>
    private DateTime m_RemainTimeStart = new DateTime(); // 剩余时间开始时间
    /// <summary>
    /// While a countdown is running this holds the remain time as received at sync, not the live
    /// value; UpdateRemainTime works out the live value on every step.
    /// </summary>
    private long m_ChooseGoodsRemainTime = -1; // 选择物品的剩余时间，-1表示没有限制，正数表示剩余时间
    // 买东西前的存数变量，用于存储商店数据刷新前的值，防止在积分不足提示时选择了该栏位物品
    private int m_ChooseGoodsIndex = -1;
    private int m_ChooseGoodsPrice = 0;
    private int m_ChooseGoodsItemId = -1;
    private int m_ChooseGoodsItemStack = 0;
    private int m_BuyCount = 0;
    
    // 预览界面相关的内容
    public GameObject m_PreviewBtn = null; // 预览Button
    public GameObject m_PreviewFrame = null; // 预览界面
    public SpinWithMouse m_FakeSpin = null; // 旋转预览人物
    public Transform m_FakeTopLeft = null;// 预览人物显示范围
    public Transform m_FakeBottomRight = null; // 预览人物显示范围
    private Obj_Fake m_PreviewFakeObj = null; // 预览FakeObj

    /// <summary>
    /// Points only at the enabled window: OnEnable sets it and OnDisable clears it, so callers get
    /// null while the window is hidden.
    /// </summary>
    private static RechargeScoreShopWindow m_Instance = null;
    public static RechargeScoreShopWindow Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Marks today's shop tip as seen before asking ChargeController to refresh its red dot, so the
    /// refresh sees the new state; Init then closes any exchange panel left open.
    /// </summary>
    void OnEnable()
    {
        m_Instance = this;

        // 充值积分商店界面已激活，若按钮红点提示，则去掉红点
        GameManager.PlayerDataPool.SetRechargeScoreShopAlreadyTipToday();
        if (ChargeController.Instance() != null)
        {
            ChargeController.Instance().UpdateRechargeScoreShopRedDot();
        }

        Init();
    }

    /// <summary>
    /// Advances the countdown on each fixed step; UpdateRemainTime returns at once when no
    /// countdown is active.
    /// </summary>
    void FixedUpdate()
    {
        UpdateRemainTime();
    }

    /// <summary>
    /// Closing the exchange panel here also clears the buy copy and destroys the preview model, so
    /// reopening starts from a blank state.
    /// </summary>
    void OnDisable()
    {
        m_Instance = null;
        CancelExcObj();
    }

    /* 初始化 */
    private void Init()
    {
        CancelExcObj();
        UpdateShopDateLabel();
        UpdateRechargeScoreLabel();
    }

    /* 初始化购买界面 */
    private void ShowExcObj()
    {
        // Without the panel object nothing happens, and no server request is sent.
        if (m_ExcObj == null)
            return;

        if (m_PageController)
        {
            // Page-change callbacks go to OnPageMoveOver, which highlights the matching dot and
            // clears the selection.
            m_PageController.delOnMoveOver = OnPageMoveOver;
        }
        
        for (int i = 0; i < m_PagePic.Count; ++i)
        {
            if (m_PagePic[i] != null)
            {
                m_PagePic[i].gameObject.SetActive(false);
            }
        }
        
        if (m_PageGrid)
        {
            Utils.CleanGrid(m_PageGrid.gameObject);
        }
        
        CleanGoodsInfo();
        // The page grid stays empty until HandleRechargeScoreShopSync runs with this panel active
        // and rebuilds it from the returned data.
        ReqNewRechargeScoreShopInfo(); // 向服务器请求最新数据
        
        m_ExcObj.SetActive(true);
    }
    
    /* 取消购买界面 */
    private void CancelExcObj()
    {
        if (m_ExcObj == null)
            return;
        
        m_CurPage = null;
        // The default DateTime makes any elapsed-time check before the next sync run to thousands
        // of years, so a timed item clicked in that gap requests fresh data instead of counting
        // down.
        m_RemainTimeStart = new DateTime();
        m_ChooseGoodsRemainTime = -1;
        CleanBuyGoodsCache();
        
        if (m_PreviewFakeObj != null)
        {
            // The name matches the one passed to CreateFakeObj in OnPreviewClick.
            ObjManager.DestroyFakeObj("PreviewPlayer");
            m_PreviewFakeObj = null;
        }
        
        m_ExcObj.SetActive(false);
    }

    /* 更新活动日期标签 */
    public void UpdateShopDateLabel()
    {
        if (m_ShopDateLabel == null)
            return;

        string strDate = string.Empty;
        // Both configured times must be positive; otherwise the label is emptied instead of
        // showing half a range.
        if (GlobeVar._GameConfig.m_nRechargeScoreShopStartTime > 0 && GlobeVar._GameConfig.m_nRechargeScoreShopEndTime > 0)
        {
            DateTime dtBegin = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nRechargeScoreShopStartTime);
            DateTime dtEnd = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nRechargeScoreShopEndTime);

            strDate = StrDictionary.GetClientDictionaryString("#{7654}", dtBegin.Year, dtBegin.Month, dtBegin.Day, dtEnd.Year, dtEnd.Month, dtEnd.Day);
        }
        
        m_ShopDateLabel.text = strDate;
    }

    /* 更新充值积分Label */
    public void UpdateRechargeScoreLabel()
    {
        if (m_RechargeScoreLabel == null)
            return;

        // Formats the score through a dictionary string, while UpdateShopRechargeScoreLabel writes
        // the raw number into the exchange panel.
        m_RechargeScoreLabel.text = StrDictionary.GetClientDictionaryString("#{7655}", PlayerCommonData.GetCommonData64(COMMONDATA64.CD64_RECHARGE_SCORE));
    }

    /* 点击取消交易按钮 */
    public void OnExchageCloseClick()
    {
        CancelExcObj();
    }

    /* 点击交易按钮 */
    public void OnExchageClick()
    {
        // When the shop is not available the notice is shown and the panel stays closed, so no
        // request is sent.
        if (GameManager.PlayerDataPool.IsShowRechargeScoreShop() == false)
        {
            Utils.CentreNotice(5670, false);
            return;
        }

        ShowExcObj();
    }

    /* 请求更新充值积分兑换商店数据 */
    private void ReqNewRechargeScoreShopInfo()
    {
        CG_RECHARGESCORESHOP_REQ_PAK pak = new CG_RECHARGESCORESHOP_REQ_PAK();
        pak.SendPacket();
    }

    /* 初始化充值积分兑换信息 */
    private void InitRechargeScoreShopInfo()
    {
        // 若当前已选择栏位索引超出合理范围，则清空
        int CurGoodsItemIndex = GetCurGoodsShopInfoIndex();
        // This check runs before the grid is cleared. A selection that disappeared from the
        // refreshed list therefore also wipes the detail labels and countdown, and position -1,
        // meaning no selection or not found, is cleared the same way.
        if (CurGoodsItemIndex < 0 || CurGoodsItemIndex >= GameManager.PlayerDataPool.RechargeScoreShopInfo.Count)
            CleanGoodsInfo();
        
        if (m_PageGrid == null || m_PageController == null)
            return;
        
        // Old pages are detached from the drag controller and destroyed before the rebuild, so
        // repeated syncs do not stack pages.
        m_PageController.ClearPageItem();
        Utils.CleanGrid(m_PageGrid.gameObject);
        
        // 计算页面物体
        int pageCount = Mathf.CeilToInt((float)GameManager.PlayerDataPool.RechargeScoreShopInfo.Count / GoodsCount_PerPage);
        // Dots appear only when there is one for every page; with more pages than dot sprites,
        // every dot is hidden. An empty list gives zero pages, no dots and no page objects.
        bool isPageAllLight = (pageCount <= m_PagePic.Count);
        for (int n = 0; n < m_PagePic.Count; ++n)
        {
            if (m_PagePic[n] == null)
                continue;
            
            m_PagePic[n].gameObject.SetActive(n < pageCount && isPageAllLight);
            // All dots start unpressed; OnPageMoveOver sets the one for the page reached to the
            // pressed sprite.
            m_PagePic[n].spriteName = "Button08Nor";
        }
        
        if (m_PagePicGrid)
        {
            m_PagePicGrid.Reposition();
        }
        
        // 保证当前选中栏位在第一页显示
        int desPageIndex = 0;
        // Only a selection still present in the list moves the view; otherwise the view opens on
        // page 0.
        if (0 <= CurGoodsItemIndex && CurGoodsItemIndex < GameManager.PlayerDataPool.RechargeScoreShopInfo.Count)
        {
            desPageIndex = CurGoodsItemIndex / GoodsCount_PerPage;
        }
        
        m_CurPage = null;
        for (int i = 0; i < pageCount; ++i)
        {
            // Each page object is named by its index, which OnPageMoveOver parses back to choose
            // the dot.
            GameObject obj = AssetManager.InstantiateObjToParent(m_PageItem, m_PageGrid.transform, i.ToString());
            
            if (obj == null)
                continue;
            
            ExchangePage page = obj.GetComponent<ExchangePage>();
            if (page == null)
                continue;
            
            // m_CurPage becomes the first page that has an ExchangePage. It is set before the
            // DragPageItem check, so it stays set even if that page is then skipped.
            if (m_CurPage == null)
            {
                m_CurPage = page;
            }
            
            DragPageItem dragItem = obj.GetComponent<DragPageItem>();
            if (dragItem == null)
                continue;
            
            // page.Init receives the whole list plus the page index, so selecting this page's
            // slice of eight happens inside ExchangePage.
            page.Init(GameManager.PlayerDataPool.RechargeScoreShopInfo, i);
            m_PageController.AddPageItem(obj.transform);
        }
        
        m_PageGrid.Reposition();
        m_PageController.MoveToPage(desPageIndex);

        // 刷新正确的栏位内容
        if (m_CurPage != null && 0 <= CurGoodsItemIndex && CurGoodsItemIndex < GameManager.PlayerDataPool.RechargeScoreShopInfo.Count)
        {
            RechargeScoreShopItem[] items = m_CurPage.GetComponentsInChildren<RechargeScoreShopItem>();
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i] != null && items[i].gameObject != null && items[i].gameObject.name == CurGoodsItemIndex.ToString())
                {
                    items[i].ClickItem();
                    break;
                }
            }
        }
    }

    /* 处理玩家充值积分兑换商店数据同步包 */
    public void HandleRechargeScoreShopSync()
    {
        // Syncs that arrive while the panel is closed are dropped; opening the panel sends a new
        // request anyway.
        if (m_ExcObj == null || m_ExcObj.activeSelf == false)
            return;

        // 记录剩余时间开始等待时间
        m_RemainTimeStart = System.DateTime.Now;
        InitRechargeScoreShopInfo();
    }

    /* 更新剩余时间 */
    private void UpdateRemainTime()
    {
        if (m_ChooseGoodsRemainTime == -1)
            return;
        
        // 请求包有可能超时，所以要判断一下
        double dSeconds = (System.DateTime.Now - m_RemainTimeStart).TotalSeconds;
        if (dSeconds > m_ChooseGoodsRemainTime)
        {
            m_ChooseGoodsRemainTime = -1;
            ReqNewRechargeScoreShopInfo(); // 拿剩余时间-1时请求新数据
        }
        else
        {
            // Truncating the elapsed seconds keeps this from reaching zero a fraction early. The
            // second check catches exact expiry, where the double comparison above is not yet
            // greater.
            long remainTime = m_ChooseGoodsRemainTime - (long)(System.DateTime.Now - m_RemainTimeStart).TotalSeconds;
            if (remainTime <= 0)
            {
                m_ChooseGoodsRemainTime = -1;
                ReqNewRechargeScoreShopInfo(); // 拿剩余时间-1时请求新数据
            }
            else
            {
                string remainTimeStr = string.Empty;
                if (remainTime >= 60) // 大于1分钟
                {
                    // Minutes use integer division, so 119 seconds show as 1.
                    remainTimeStr = StrDictionary.GetClientDictionaryString("#{6288}", remainTime / 60);
                }
                else
                {
                    remainTimeStr = StrDictionary.GetClientDictionaryString("#{6289}", remainTime);
                }
                
                if (m_RemainTimeLabel)
                {
                    m_RemainTimeLabel.text = remainTimeStr;
                }
            }
        }
    }

    /// <summary>
    /// 执行页面滚动
    /// </summary>
    /// <param name="newPage"></param>
    private void OnPageMoveOver(GameObject newPage)
    {
        // Ignores moves to objects that have no ExchangePage or whose names are not integers.
        if (newPage == null) return;
        ExchangePage exchagePage = newPage.GetComponent<ExchangePage>();
        if (exchagePage == null) return;
        
        if (m_CurPage == null)
            return;
        
        int pageIndex = 0;
        if (!int.TryParse(newPage.name, out pageIndex))
            return;
        
        for (int i = 0; i < m_PagePic.Count; ++i)
        {
            if (m_PagePic[i] == null)
                continue;
            
            m_PagePic[i].spriteName = (i == pageIndex) ? "Button08Pus" : "Button08Nor";
        }
        
        // 清空当前高亮标志
        if (m_CurItem)
        {
            m_CurItem.EnableHight(false);
        }
        
        // Changing page drops the selection and its countdown, so the count and buy handlers take
        // their no-selection branch until another item is clicked.
        CleanGoodsInfo();
        
        m_CurPage = exchagePage;
    }

    /* 清空物品信息 */
    private void CleanGoodsInfo()
    {
        if (m_GoodsNameLabel)
        {
            m_GoodsNameLabel.text = string.Empty;
        }
        
        if (m_TipsScrollView)
        {
            m_TipsScrollView.ResetPosition();
        }
        
        if (m_GoodsTipsLabel)
        {
            m_GoodsTipsLabel.text = string.Empty;
        }
        
        if (m_BuyCountLabel)
        {
            // Count and cost are reset to "0", so GetBuyCount returns 0 and the add, subtract and
            // buy handlers refuse to act until an item is chosen.
            m_BuyCountLabel.text = "0";
        }
        
        if (m_CostSumLabel)
        {
            m_CostSumLabel.text = "0";
        }
        UpdateShopRechargeScoreLabel();

        if (m_PlayerRemainLabel)
        {
            m_PlayerRemainLabel.text = string.Empty;
        }
        
        if (m_ServerRemainLabel)
        {
            m_ServerRemainLabel.text = string.Empty;
        }
        
        if (m_RemainTimeLabel)
        {
            m_RemainTimeLabel.text = string.Empty;
        }
        
        // Stops any running countdown. Callers that need the highlight removed call
        // EnableHight(false) first, as OnPageMoveOver does.
        m_ChooseGoodsRemainTime = -1;
        m_CurItem = null;
        
        if (m_PreviewBtn)
        {
            m_PreviewBtn.SetActive(false);
        }
        
        if (m_PreviewFrame)
        {
            m_PreviewFrame.SetActive(false);
        }
    }

    /* 点击某物品 */
    public void HandleGoodsClick(RechargeScoreShopItem item)
    {
        // An item with no table entry is ignored entirely. Clicking the selected item again
        // changes nothing, so its count and countdown are not reset.
        if (item == null)
            return;

        Tab_CommonItem tabItem = TableManager.GetCommonItemByID(item.Goods.m_ItemId, 0);
        if (tabItem == null)
            return;

        if (m_CurItem == item)
            return;

        if (m_CurItem != null)
        {
            m_CurItem.EnableHight(false);
        }
        
        m_CurItem = item;
        m_CurItem.EnableHight(true);
        
        if (m_TipsScrollView)
        {
            m_TipsScrollView.ResetPosition();
        }
        
        if (m_GoodsNameLabel)
        {
            m_GoodsNameLabel.text = tabItem.Name.ToString();
        }
        
        if (m_GoodsTipsLabel)
        {
            // Tip text uses "#r" as its line-break marker, which is turned into newlines for the
            // label.
            m_GoodsTipsLabel.text = tabItem.Tips.Replace("#r", "\n");
        }
        
        if (m_PreviewBtn)
        {
            // The preview button is offered only for the mount and fashion classes, the two that
            // OnPreviewClick can build.
            m_PreviewBtn.SetActive(tabItem.ClassID == (int)ITEM_CLASS.ITEM_CLASS_MOUNT 
                || tabItem.ClassID == (int)ITEM_CLASS.ITEM_CLASS_FASHION);
        }
        
        if (m_BuyCountLabel)
        {
            // A new selection always starts at one unit, and the cost label is then derived from
            // this text.
            m_BuyCountLabel.text = "1";
        }
        
        UpdateCostSumLabel();
        UpdateShopRechargeScoreLabel();
        
        if (m_PlayerRemainLabel)
        {
            string s = string.Empty;
            // A negative limit shows a fixed dictionary entry instead of a count, matching
            // GetMaxBuyCount, which treats negative limits as no cap.
            if (item.Goods.m_PlayerRemain < 0)
            {
                s = StrDictionary.GetDicByID(7675);
            }
            else
            {
                s = StrDictionary.GetClientDictionaryString("#{7673}", item.Goods.m_PlayerRemain);
            }
            m_PlayerRemainLabel.text = s;
        }
        
        if (m_ServerRemainLabel)
        {
            string s = string.Empty;
            if (item.Goods.m_ServerRemain < 0)
            {
                s = StrDictionary.GetDicByID(7676);
            }
            else
            {
                s = StrDictionary.GetClientDictionaryString("#{7674}", item.Goods.m_ServerRemain);
            }
            m_ServerRemainLabel.text = s;
        }
        
        // -1 marks goods with no time limit; any other value is seconds counted from the sync time
        // in m_RemainTimeStart.
        long remainTime = item.Goods.m_RemainTime;
        if (remainTime == -1)
        {
            if (m_RemainTimeLabel)
            {
                m_RemainTimeLabel.text = StrDictionary.GetClientDictionaryString("#{6290}"); // 长期有效
            }
            m_ChooseGoodsRemainTime = -1;
        }
        else
        {
            // 请求包有可能超时，所以要判断一下
            double dSeconds = (System.DateTime.Now - m_RemainTimeStart).TotalSeconds;
            if (dSeconds > remainTime)
            {
                m_ChooseGoodsRemainTime = -1;
                ReqNewRechargeScoreShopInfo(); // 拿剩余时间-1时请求新数据
            }
            else
            {
                long remainTimeUpadate = remainTime - (long)dSeconds;
                if (remainTimeUpadate <= 0)
                {
                    m_ChooseGoodsRemainTime = -1;
                    ReqNewRechargeScoreShopInfo(); // 拿剩余时间-1时请求新数据
                }
                else
                {
                    string remainTimeStr = string.Empty;
                    // The countdown is armed for FixedUpdate only when under an hour remains. Days
                    // and hours are shown once with integer division, so 90000 seconds shows as 1
                    // day, and that text stays until the next click or sync.
                    if (remainTimeUpadate >= 60 * 60 * 24) // 大于1天
                    {
                        remainTimeStr = StrDictionary.GetClientDictionaryString("#{6286}", remainTimeUpadate / (60 * 60 * 24));
                        m_ChooseGoodsRemainTime = -1; // 时间比较长，不需要每秒更新刷新
                    }
                    else if (remainTimeUpadate >= 60 * 60) // 大于1小时
                    {
                        remainTimeStr = StrDictionary.GetClientDictionaryString("#{6287}", remainTimeUpadate / (60 * 60));
                        m_ChooseGoodsRemainTime = -1;
                    }
                    else if (remainTimeUpadate >= 60) // 大于1分钟
                    {
                        remainTimeStr = StrDictionary.GetClientDictionaryString("#{6288}", remainTimeUpadate / (60));
                        // Stores the value from sync, not remainTimeUpadate, because
                        // UpdateRemainTime subtracts the elapsed time itself.
                        m_ChooseGoodsRemainTime = remainTime; // 需要每秒更新刷新
                    }
                    else
                    {
                        remainTimeStr = StrDictionary.GetClientDictionaryString("#{6289}", remainTimeUpadate);
                        m_ChooseGoodsRemainTime = remainTime; // 需要每秒更新刷新
                    }

                    if (m_RemainTimeLabel)
                    {
                        m_RemainTimeLabel.text = remainTimeStr;
                    }
                }
            }
        }
    }

    /* 缓存买东西前的数据，用于积分不足是选择栏位，此时商店数据刷新，栏位发生变化 */
    private void InitBuyGoodsCache(int nGoodsIndex, int nPrice, int nItemId, int nItemStack, int nBuyCount)
    {
        m_ChooseGoodsIndex = nGoodsIndex;
        m_ChooseGoodsPrice = nPrice;
        m_ChooseGoodsItemId = nItemId;
        m_ChooseGoodsItemStack = nItemStack;
        m_BuyCount = nBuyCount;
    }
    
    /* 清空买东西前的数据 */
    private void CleanBuyGoodsCache()
    {
        m_ChooseGoodsIndex = -1;
        m_ChooseGoodsPrice = 0;
        m_ChooseGoodsItemId = -1;
        m_ChooseGoodsItemStack = 0;
        m_BuyCount = 0;
    }
    
    /* 更新充值积分Label */
    public void UpdateShopRechargeScoreLabel()
    {
        if (m_OwnScoreLabel)
        {
            // Reads the same 64-bit common data as the outer label but shows it as a plain number.
            m_OwnScoreLabel.text = PlayerCommonData.GetCommonData64(COMMONDATA64.CD64_RECHARGE_SCORE).ToString();
        }
    }

    /* 更新消费积分总额Label */
    private void UpdateCostSumLabel()
    {
        if (m_CostSumLabel)
        {
            // Example: price 50 with a label of "3" gives 150.
            int sum = GetCostSum();
            m_CostSumLabel.text = sum.ToString();
        }
    }

    // 当item的PlayerRemain与ServerRemain都小于0时，默认最大购买数量999
    // 当item的PlayerRemain与ServerRemain都大于0时，取两者最小
    // 当item的PlayerRemain小于0而ServerRemain大于0时，最大购买数量为ServerRemain
    // 当item的PlayerRemain大于0而ServerRemain小于0时，最大购买数量为PlayerRemain
    private int GetMaxBuyCount()
    {
        // Without a selection the cap is 1. A zero on either side matches none of the branches and
        // also gives 1. For example, player 3 with server 10 gives 3, and player -1 with server 10
        // gives 10.
        if (m_CurItem == null)
            return 1;
        
        int playerRemain = m_CurItem.Goods.m_PlayerRemain;
        int serverRemain = m_CurItem.Goods.m_ServerRemain;

        if (playerRemain < 0 && serverRemain < 0)
            return 999;
        else if (playerRemain > 0 && serverRemain > 0)
            return Mathf.Min(playerRemain, serverRemain);
        else if (playerRemain > 0 && serverRemain < 0)
            return playerRemain;
        else if (playerRemain < 0 && serverRemain > 0)
            return serverRemain;
        else
            return 1;
    }
    
    /* 点击数量+按钮 */
    public void OnAddCountClick()
    {
        // 未选择某物品时弹出提示
        if (GetCurGoodsIndex() < 0 || GetBuyCount() <= 0)
        {
            Utils.CentreNotice(886, false);
            return;
        }

        int count = GetBuyCount();
        int maxCount = GetMaxBuyCount(); // 默认最大数量为999

        // The count wraps: adding at the cap goes back to 1, so with cap 5 a count of 5 becomes 1.
        ++count;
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

    /* 点击数量-按钮 */
    public void OnDecCountClick()
    {
        // 未选择某物品时弹出提示
        if (GetCurGoodsIndex() < 0 || GetBuyCount() <= 0)
        {
            Utils.CentreNotice(886, false);
            return;
        }

        int count = GetBuyCount();

        --count;
        // Going below 1 wraps to the cap, so with both limits negative a count of 1 becomes 999.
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

    /* 数量输入按钮*/
    public void OnNumInputClick()
    {
        // 未选择某物品时弹出提示
        if (GetCurGoodsIndex() < 0)
        {
            Utils.CentreNotice(886, false);
            return;
        }

        int maxCount = GetMaxBuyCount();
        // Opens the keyboard with 1 and the current cap; OnItemNumChoose writes the returned value
        // straight into the count label.
        NumericKeyboardWindow.ShowGameNumKeyBoard(OnItemNumChoose, 1, maxCount, string.Empty);
    }

    /* 数量输入回调 */
    private void OnItemNumChoose(int value)
    {
        if (m_BuyCountLabel)
        {
            m_BuyCountLabel.text = value.ToString();
        }

        UpdateCostSumLabel();
    }

    /* 获取当前选择物品的充值积分兑换商店数据索引，索引超出表示没找到 */
    private int GetCurGoodsShopInfoIndex()
    {
        if (m_CurItem == null)
            return -1;

        // Matches on m_GoodsIndex and returns the list position, which can differ from the goods
        // index itself. InitRechargeScoreShopInfo uses this position to find the page and object
        // name after the list is refreshed.
        List<RechargeScoreShopGoods> rechargeScoreShopInfo = GameManager.PlayerDataPool.RechargeScoreShopInfo;
        for (int i = 0; i < rechargeScoreShopInfo.Count; ++i)
        {
            if (rechargeScoreShopInfo[i].m_GoodsIndex == m_CurItem.Goods.m_GoodsIndex)
                return i; // 返回时应是从0起始
        }

        return -1; // 未找到
    }

    /* 获取当前选择栏位索引 */
    private int GetCurGoodsIndex()
    {
        if (m_CurItem == null)
            return -1;

        return m_CurItem.Goods.m_GoodsIndex;
    }

    /* 获取当前选择物品单价 */
    private int GetCurGoodsShopInfoPrice()
    {
        if (m_CurItem == null)
            return -1;

        return m_CurItem.Goods.Cost;
    }

    /* 获取当前选择物品表格ID */
    private int GetCurGoodsShopInfoItemId()
    {
        if (m_CurItem == null)
            return -1;
        
        return m_CurItem.Goods.m_ItemId;
    }

    /* 获取当前选择物品数量 */
    private int GetCurGoodsShopInfoItemCount()
    {
        if (m_CurItem == null)
            return -1;
        
        return m_CurItem.Goods.m_Stack;
    }

    /* 获取所购买物品数量 */
    private int GetBuyCount()
    {
        int count = 0;
        // The label text is the only place the buy count is kept.
        if (m_BuyCountLabel && int.TryParse(m_BuyCountLabel.text, out count))
        {
            return count;
        }

        return 0;
    }

    /* 获取消费积分总额 */
    private int GetCostSum()
    {
        // Both factors come from live state, the selection's Cost and the parsed label, so the
        // result changes as soon as either one does.
        return GetCurGoodsShopInfoPrice() * GetBuyCount();
    }

    /* 点击购买按钮 */
    public void OnBuyClick()
    {
        // 未选择某物品时弹出提示
        if (GetCurGoodsIndex() < 0 || GetBuyCount() <= 0)
        {
            Utils.CentreNotice(886, false);
            return;
        }

        Tab_CommonItem item = TableManager.GetCommonItemByID(GetCurGoodsShopInfoItemId(), 0);
        if (item == null)
            return;

        // The copy is taken before any dialog opens, so the later buy packet uses these values
        // even if a sync rebuilds the pages in the meantime.
        InitBuyGoodsCache(GetCurGoodsIndex(), GetCurGoodsShopInfoPrice(), GetCurGoodsShopInfoItemId(), GetCurGoodsShopInfoItemCount(), GetBuyCount());

        // 若积分不足弹出充值窗口
        int costSum = m_ChooseGoodsPrice * m_BuyCount;
        // The 64-bit score is compared with the int cost. The low-score prompt appears only while
        // IsShowRechargeScore is true; otherwise the flow goes straight to confirmation whatever
        // the balance.
        if (PlayerCommonData.GetCommonData64(COMMONDATA64.CD64_RECHARGE_SCORE) < costSum && IsShowRechargeScore())
        {
            // OK opens the shopping mall and keeps the copy; Cancel clears it.
            MessageBoxController.OpenOKCancelBox(7671, -1, GoToChargeOK, GoToChargeCancel); // 积分不足提示窗口
        }
        else
        {
            BuyConfirm();
        }
    }

    private bool IsShowRechargeScore()
    {
        // Requires the feature flag, two positive configured times and a server time strictly
        // between them; a time equal to either bound counts as outside.
        if (!GlobeVar._GameConfig.m_bOpenRechargeScore)
        {
            return false;
        }

        if (GlobeVar._GameConfig.m_nRechargeScoreStartTime <= 0 || GlobeVar._GameConfig.m_nRechargeScoreEndTime <= 0)
        {
            return false;
        }
        
        DateTime dtNow = Utils.GetServerDateTime();
        DateTime dtBegin = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nRechargeScoreStartTime);
        DateTime dtEnd = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nRechargeScoreEndTime);
        
        if (dtNow <= dtBegin || dtNow >= dtEnd)
        {
            return false;
        }
        return true;
    }

    private void GoToChargeOK()
    {
        ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.NONE);
    }

    private void GoToChargeCancel()
    {
        CleanBuyGoodsCache();
    }

    /* 购买确认 */
    private void BuyConfirm()
    {
        Tab_CommonItem item = TableManager.GetCommonItemByID(m_ChooseGoodsItemId, 0);
        if (item == null)
            return;

        int costSum = m_ChooseGoodsPrice * m_BuyCount;
        // The item count shown is the buy count times the stack per unit, so 3 units of a stack of
        // 10 show 30.
        string text = StrDictionary.GetClientDictionaryString("#{7672}", costSum, m_BuyCount * m_ChooseGoodsItemStack, item.Name);

        MessageBoxController.OpenOKCancelBox(text, string.Empty, BuyOK, BuyCancel);
    }

    private void BuyOK()
    {
        CG_RECHARGESCORESHOP_BUY_PAK pak = new CG_RECHARGESCORESHOP_BUY_PAK();
        // Sends the copied values, not the current selection, then clears the copy.
        pak.data.GoodsIndex = m_ChooseGoodsIndex;
        pak.data.BuyCount = m_BuyCount;
        pak.SendPacket();
        
        CleanBuyGoodsCache();
    }

    private void BuyCancel()
    {
        CleanBuyGoodsCache();
    }

    /* 点击预览按钮 */
    public void OnPreviewClick()
    {
        ObjManager.DestroyFakeObj(string.Empty);

        Tab_CommonItem itemTabInfo = TableManager.GetCommonItemByID(GetCurGoodsShopInfoItemId(), 0);
        if (itemTabInfo == null)
            return;

        if (ObjManager.MainPlayer == null)
            return;

        if (GameManager.CurActiveScene == null)
            return;
            
        // Mount lookup chain: the item's usable entry gives UseParamA as the mount base id, whose
        // ModelID is the char mount id, and that mount's FakeObjID is the model template. Each
        // missing link returns before the frame opens.
        if (itemTabInfo.ClassID == (int)ITEM_CLASS.ITEM_CLASS_MOUNT)// 坐骑预览
        {
            Tab_UsableItem useableItemTabInfo = TableManager.GetUsableItemByID(itemTabInfo.Id, 0);
            if (useableItemTabInfo == null)
                return;
            Tab_MountBase tabMountBase = TableManager.GetMountBaseByID(useableItemTabInfo.UseParamA, 0);
            if (tabMountBase == null)
                return;
            Tab_CharMount tabMount = TableManager.GetCharMountByID(tabMountBase.ModelID, 0);
            if (tabMount == null)
                return;
            
            AvatarLoadInfo loadInfo = new AvatarLoadInfo();
            // Body, face, hair, weapon and weapon effects come from the main player's current
            // look, so the preview shows the player riding the mount.
            loadInfo.m_BodyId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Body");
            loadInfo.m_FaceId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Face");
            loadInfo.m_HairId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Hair");
            loadInfo.m_WeaponId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Weapon");
            loadInfo.m_MountId = tabMount.Id;

            // 武器精炼 & 打磨特效
            loadInfo.m_WeaponRefineEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectR");
            loadInfo.m_WeaponRefineEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectL");
            loadInfo.m_WeaponPolishEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectR");
            loadInfo.m_WeaponPolishEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectL");

            m_PreviewFakeObj = ObjManager.CreateFakeObj(tabMount.FakeObjID, loadInfo, ObjManager.MainPlayer.Profession, "PreviewPlayer", null, (int)eModelLoadMask.SHARE_USE, ObjManager.MainPlayer.SexType);
            if (m_PreviewFakeObj != null && m_FakeSpin != null)
            {
                m_FakeSpin.target = m_PreviewFakeObj.transform;
                GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight); // 设置预览人物显示范围
            }
        }
        else if (itemTabInfo.ClassID == (int)ITEM_CLASS.ITEM_CLASS_FASHION) // 时装预览
        {
            Tab_UsableItem useableItemTabInfo = TableManager.GetUsableItemByID(itemTabInfo.Id, 0);
            if (useableItemTabInfo == null)
                return;
            Tab_FashionData fashionTabInfo = TableManager.GetFashionDataByID(useableItemTabInfo.UseParamA, 0);
            if (fashionTabInfo == null)
                return;

            // A SexReq of -1 accepts either sex; any other value must match the main player, or a
            // notice is shown and no model is made.
            if (fashionTabInfo.SexReq != -1 && fashionTabInfo.SexReq != ObjManager.MainPlayer.SexType)
            {
                Utils.CentreNotice(5794, false);
                return;
            }
            
            AvatarLoadInfo loadInfo = new AvatarLoadInfo();
            loadInfo.m_BodyId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Body");
            loadInfo.m_FaceId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Face");
            loadInfo.m_HairId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Hair");
            loadInfo.m_WeaponId = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("Weapon");
            
            // 武器精炼 & 打磨特效
            loadInfo.m_WeaponRefineEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectR");
            loadInfo.m_WeaponRefineEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponRefineEffectL");
            loadInfo.m_WeaponPolishEffect_RHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectR");
            loadInfo.m_WeaponPolishEffect_LHand = ObjManager.MainPlayer.GetPlayerRealAvatarModelId("WeaponPolishEffectL");
            // Only the fashion's own slot is replaced, using the model id for the player's
            // profession and sex; other slots keep the current look, and unknown parts change
            // nothing.
            switch((FashionPart)fashionTabInfo.FashionPart)
            {
            case FashionPart.Face:
                loadInfo.m_FaceId = Obj_Char.GetModelID(fashionTabInfo.VisualId, ObjManager.MainPlayer.Profession,
                    ObjManager.MainPlayer.SexType, "Face");
                break;
            case FashionPart.Hair:
                loadInfo.m_HairId = Obj_Char.GetModelID(fashionTabInfo.VisualId, ObjManager.MainPlayer.Profession,
                    ObjManager.MainPlayer.SexType, "Hair");
                break;
            case FashionPart.Body:
                loadInfo.m_BodyId = Obj_Char.GetModelID(fashionTabInfo.VisualId, ObjManager.MainPlayer.Profession,
                    ObjManager.MainPlayer.SexType, "Body");
                break;
            case FashionPart.Weapon:
                loadInfo.m_WeaponId = Obj_Char.GetModelID(fashionTabInfo.VisualId, ObjManager.MainPlayer.Profession,
                    ObjManager.MainPlayer.SexType, "Weapon");
                break;
            default:
                break;
            }
            int fakePerviewModelID = Obj_Char.GetYuanBaoShopPreviewFakeObjId(ObjManager.MainPlayer.Profession, ObjManager.MainPlayer.SexType); // 通过职业获得一个FakeObj模板ID
            m_PreviewFakeObj = ObjManager.CreateFakeObj(fakePerviewModelID, loadInfo, ObjManager.MainPlayer.Profession, "PreviewPlayer", null, (int)eModelLoadMask.SHARE_USE, ObjManager.MainPlayer.SexType);
            if (m_PreviewFakeObj != null && m_FakeSpin != null)
            {
                m_FakeSpin.target = m_PreviewFakeObj.transform;
                GameManager.CurActiveScene.SetFakeObjView(m_FakeTopLeft, m_FakeBottomRight); // 设置预览人物显示范围
            }
            // 设置预览人物位置以显示头部(脸、发由于体型原因需要修改显示位置，其他只需显示正常位置即可)
            if (fashionTabInfo.FashionPart == (int)FashionPart.Face || fashionTabInfo.FashionPart == (int)FashionPart.Hair)
            {
                // 根据性别设置相机位置
                if (ObjManager.MainPlayer.SexType == (int)SEX.MALE)
                {
                    GameManager.CurActiveScene.SetFakeCameraPos(new Vector3(0, 0.57f, 1.09f));
                }
                else
                {
                    if (ObjManager.MainPlayer.Profession == (int)PROFESSION.MASTER)
                    {
                        GameManager.CurActiveScene.SetFakeCameraPos(new Vector3(-0.05f, 0.54f, 1.16f));
                    }
                    else
                    {
                        GameManager.CurActiveScene.SetFakeCameraPos(new Vector3(0, 0.54f, 1.16f));
                    }
                }
            }
            else
            {
                GameManager.CurActiveScene.SetFakeCameraPos(GlobeVar.FakeCameraPos_Normal);
            }
        }

        // Reached only when no earlier check has returned.
        if (m_PreviewFrame)
        {
            m_PreviewFrame.SetActive(true);
        }
    }

    /* 预览界面关闭按钮时 */
    public void OnPreviewCloseClick()
    {
        if (m_PreviewFrame)
        {
            m_PreviewFrame.SetActive(false);
        }

        if (m_PreviewFakeObj != null)
        {
            // Destroyed by the same name it was created with, and the reference is cleared so
            // CancelExcObj does not destroy it again.
            ObjManager.DestroyFakeObj("PreviewPlayer");
            m_PreviewFakeObj = null;
        }
    }
}
