/*
 * Runs the seller side of the stall: the left grid lists the player's current listings from
 * UserSellList, and the right grid lists backpack items or fellows that may be listed, chosen by
 * two tabs. Picking a backpack entry stores its guids and asks StallData for sale information;
 * UpdateSellInfo then opens the price panel with those guids and the reply packet. Picking a
 * listing opens the same panel with that listing. Each rebuild of the listings also rebuilds the
 * backpack grid for the current tab.
 */
using Games.Item;
using ProtobufPacket;
using UnityEngine;

public class StallWindowSell : MonoBehaviour
{
    public UIGrid m_ContentGrid;
    public TabController m_ContentController;
    /// <summary>
    /// Not serialised; OnEnable copies the template from the root window when one exists, and
    /// UpdateSellList needs it to be set.
    /// </summary>
    StallSellOtherItem m_StandardItem;
    public UILabel m_GoldNumber;//金币数
    public UILabel m_SellCount;//上架数
    public StallRecordPanel m_Record;

    public StallPricePanel m_SellPricePanel;  //叫卖

    //背包
    public UIGrid m_BackPackGrid;
    public StallSellMyItem m_StandardMyItem;
    public TabController m_BackPackTypeController;
    private BACKPACK_TYPE m_CurBackPackType;
    /// <summary>
    /// Guids of the backpack entry last asked about, kept until UpdateSellInfo pairs them with the
    /// reply; the tips path passes 0 for the fellow.
    /// </summary>
    private ulong m_CurSellItemGUID;
    private ulong m_CurSellFellowGUID;

    public StallData.UserStallData m_CurSelledItem;

    public UIScrollView m_ScrollView;
    public UIScrollView m_LeftScrollView;

    public UILabel m_ShowTimes;

    //field
    static StallWindowSell m_Instance = null;
    //property
    public static StallWindowSell Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
        if (StallRootLogic.Instance() != null)
        {
            m_StandardItem = StallRootLogic.Instance().m_StandardItem;
        }
        PlayerData.delegateMoneyChanged += UpdateGold;
        Init();
    }

    void OnDisable()
    {
        PlayerData.delegateMoneyChanged -= UpdateGold;
        m_Instance = null;
    }

    public void UpdateShowTimes()
    {
        m_ShowTimes.text = string.Format("{0}/{1}", StallData.SyncData.m_curSellCount, StallData.SyncData.m_maxSellCount);
    }

    //Method
    public void UpdateSellCount(int nCount)
    {
        // The cap shown is fixed at 20, for example 7/20.
        m_SellCount.text = nCount.ToString() + "/" + 20.ToString();
    }

    public void OnClickRecord()
    {
        StallData.AskRecord();
    }

    public void OpenRecordInfo()
    {
        m_Record.gameObject.SetActive(true);
    }

    public void OnClickCloseRecord()
    {
        m_Record.gameObject.SetActive(false);
    }

    public void OnClickBuyGoin()
    {
        ShoppingMallController.OpenShoppingMall(3, ShoppingMallController.FromType.NONE);
    }

    private void Init()
    {
        // The tab callback and start tab are set before the sell list is requested.
        m_BackPackTypeController.delTabChanged = OnClickBackPackType;
        m_BackPackTypeController.startSelectTab = 0;
        InitData();
        StallData.AskSellList();
        m_SellPricePanel.gameObject.SetActive(false);

        // An item guid left by the tips window starts the sale flow for it at once and is cleared
        // so a later opening does not repeat it.
        if (StallRootLogic.m_ItemGuidFromTips != 0)
        {
            this.OnClickBackPackItem(StallRootLogic.m_ItemGuidFromTips, 0);
            StallRootLogic.m_ItemGuidFromTips = 0;
        }
        UpdateShowTimes();

    }

    //出售界面有物品被单机
    public void OnSelectContentItem(StallData.UserStallData selectedData)
    {
        // A null selection keeps the previous listing and leaves the panel as it was.
        if (selectedData != null)
        {
            m_CurSelledItem = selectedData;
            ShowCancelPricePanel();
        }
    }

    private void ShowCancelPricePanel()
    {
        if (m_CurSelledItem != null)
        {
            m_SellPricePanel.gameObject.SetActive(true);
            m_SellPricePanel.Init(m_CurSelledItem);
        }
    }

    //updateData  更新上架物品信息
    public void UpdateSellList()
    {
        // Rebuilds the listing grid from scratch, one entry per valid slot named by its slot
        // index, so names can skip numbers.
        Utils.CleanGrid(m_ContentGrid.gameObject);
        int nCount = 0;
        for (int i = 0; i < StallData.UserSellList.m_data.Length; i++)
        {
            if (StallData.UserSellList.m_data[i].IsValid())
            {
                GameObject go = AssetManager.InstantiateObjToParent(m_StandardItem.gameObject, m_ContentGrid.gameObject.transform, i.ToString());
                if (go != null)
                {
                    if (go.GetComponent<StallSellOtherItem>() != null)
                    {
                        go.GetComponent<StallSellOtherItem>().Init(StallData.UserSellList.m_data[i], false);
                    }
                    if (go.GetComponent<TabButton>() != null)
                    {
                        go.GetComponent<TabButton>().HighLightTab(false);
                    }
                    // The added UIDragScrollView lets a drag on an entry scroll the list.
                    go.AddComponent<UIDragScrollView>();
                }
                // nCount counts valid listings, including any whose instantiation returned null.
                nCount++;
            }
        }
        m_ContentGrid.Reposition();
        m_LeftScrollView.DisableSpring();
        m_LeftScrollView.ResetPosition();
        UpdateSellCount(nCount);

        // The backpack grid for the current tab is rebuilt too; m_CurBackPackType starts as ITEM,
        // the enum's default value.
        if (m_CurBackPackType == BACKPACK_TYPE.ITEM)
        {
            UpdateMyItemData();
        }
        if (m_CurBackPackType == BACKPACK_TYPE.FELLOW)
        {
            UpdateMyFellowData();
        }
    }

    //选择物品类型
    public void OnClickBackPackType(TabButton tab)
    {
        // Tab names pick the type; any other name leaves the type and grid unchanged but still
        // resets the scroll.
        if (tab.name == "ListButton01")
        {
            m_CurBackPackType = BACKPACK_TYPE.ITEM;
            UpdateMyItemData();
        }
        else if (tab.name == "ListButton02")
        {
            m_CurBackPackType = BACKPACK_TYPE.FELLOW;
            UpdateMyFellowData();
        }

        m_ScrollView.DisableSpring();
        m_ScrollView.ResetPosition();
    }

    public void OnClickBackPackItem(ulong itemguid, ulong fellowguid)
    {
        m_CurSellItemGUID = itemguid;
        m_CurSellFellowGUID = fellowguid;
        // The guids are stored first so UpdateSellInfo can pair them with the reply.
        StallData.AskSellInfo(itemguid, fellowguid);
    }

    //打开价格面板 单击背包物品时触发
    public void UpdateSellInfo(GC_STALL_RETSELLINFO packet)
    {
        m_SellPricePanel.gameObject.SetActive(true);
        m_SellPricePanel.Init(this, m_CurSellItemGUID, m_CurSellFellowGUID, packet);
    }

    public void UpdateGold()
    {
        m_GoldNumber.text = GameManager.PlayerDataPool.GetMoney_GoldCoin().ToString();
    }

    void InitData()
    {
        m_CurSelledItem = null;
        m_SellCount.text = string.Empty;
        UpdateGold();
    }

    void UpdateMyItemData()
    {
        Utils.CleanGrid(m_BackPackGrid.gameObject);
        Games.Item.ItemPack pack = GameManager.PlayerDataPool.BackPack;
        int nCount = 0;
        // Entries are named by a running count of placed items, so names stay contiguous; only
        // valid items that pass IsCanInStall are shown, each with no fellow.
        for (int i = 0; i < pack.ContainerSize; i++)
        {
            Games.Item.Item item = pack.GetItem(i);

            if ((item != null) && (item.IsValid()) && (item.IsCanInStall()))
            {
                GameObject myitem = AssetManager.InstantiateObjToParent(m_StandardMyItem.gameObject, m_BackPackGrid.gameObject.transform, nCount.ToString());
                if (myitem != null)
                {
                    nCount++;
                    if (myitem.GetComponent<StallSellMyItem>() != null)
                    {
                        myitem.GetComponent<StallSellMyItem>().Init(this, item, null);
                    }
                    if (myitem.GetComponent<TabButton>() != null)
                    {
                        myitem.GetComponent<TabButton>().HighLightTab(false);
                    }
                }
            }
        }
        m_BackPackGrid.Reposition();
    }

    void UpdateMyFellowData()
    {
        Utils.CleanGrid(m_BackPackGrid.gameObject);
        FellowPack pack = GameManager.PlayerDataPool.FellowPack;
        int nCount = 0;
        // Works like UpdateMyItemData but for fellows, passing no item.
        for (int i = 0; i < pack.ContainerSize; i++)
        {
            Fellow fellow = pack.GetFellow(i);

            if ((fellow != null) && (fellow.IsValid()) && (fellow.IsCanInStall()))
            {
                GameObject myfellow = AssetManager.InstantiateObjToParent(m_StandardMyItem.gameObject, m_BackPackGrid.gameObject.transform, nCount.ToString());
                if (myfellow != null)
                {
                    nCount++;
                    if (myfellow.GetComponent<StallSellMyItem>() != null)
                    {
                        myfellow.GetComponent<StallSellMyItem>().Init(this, null, fellow);
                    }
                    if (myfellow.GetComponent<TabButton>() != null)
                    {
                        myfellow.GetComponent<TabButton>().HighLightTab(false);
                    }
                }
            }
        }
        m_BackPackGrid.Reposition();
    }

    /// <summary>
    /// Chooses which backpack grid UpdateSellList and the tabs rebuild.
    /// </summary>
    public enum BACKPACK_TYPE
    {
        ITEM = 0,
        FELLOW,
    }
}
