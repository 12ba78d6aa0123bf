/*
 * Drives the festival rank screens: reward slots, a paged rank list for PlayerRichRank, the
 * Valentine rank window, its reward window and the pop-up menu for one rank entry. Paging goes one
 * way: SendRankPack sends a CG_ASK_RANK_PAK with the current type and zero-based page, and the
 * static RankData holds the results that LoadPlayerRichRankItemList and LoadRankItemList later
 * read. Both loaders rebuild the grid from RankData.RankDataList and fill the player's own row
 * from RankData.MeRankData. ValentineLogic passes the chosen entry's Guid, RankType and Name to
 * ValentineRankItemMenu, which acts on that player and clears them when it is disabled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Reward slot that works out its own place from GameObject names. Its own name is the slot index
/// and its grandparent's name is the rank index, so a slot named "2" under a grandparent named "3"
/// shows the third shown reward of rank 3.
/// </summary>
public class PlayerRichAwardItem : MonoBehaviour
{
    /// <summary>
    /// These five fields are filled lazily by the properties below, from children named Icon,
    /// Quality, Disable, Lock and Count under this transform.
    /// </summary>
    UISprite m_Icon;
    UISprite m_Quality;
    UISprite m_Disable;
    UISprite m_Lock;
    UILabel m_Count;

    /// <summary>
    /// Set only after InitThisUI has run, so later enables skip the setup. If either name fails to
    /// parse, the flag stays false and the next OnEnable tries again.
    /// </summary>
    bool m_Inited = false;
    /// <summary>
    /// Both indices stay -1 until OnEnable parses them.
    /// </summary>
    int m_RankIndex = -1;
    int m_ItemIndex = -1;

    /// <summary>
    /// The lookup runs on first access and the result is cached. A slot prefab must have a child
    /// with this name.
    /// </summary>
    UISprite mIcon
    {
        get
        {
            if (m_Icon == null)
            {
                m_Icon = transform.FindChild("Icon").GetComponent<UISprite>();
            }
            return m_Icon;
        }
    }

    UISprite mQuality
    {
        get
        {
            if (m_Quality == null)
            {
                m_Quality = transform.FindChild("Quality").GetComponent<UISprite>();
            }
            return m_Quality;
        }
    }

    UISprite mDisable
    {
        get
        {
            if (m_Disable == null)
            {
                m_Disable = transform.FindChild("Disable").GetComponent<UISprite>();
            }
            return m_Disable;
        }
    }

    UISprite mLock
    {
        get
        {
            if (m_Lock == null)
            {
                m_Lock = transform.FindChild("Lock").GetComponent<UISprite>();
            }
            return m_Lock;
        }
    }

    UILabel mCount
    {
        get
        {
            if (m_Count == null)
            {
                m_Count = transform.FindChild("Count").GetComponent<UILabel>();
            }
            return m_Count;
        }
    }

    void OnEnable()
    {
        if (m_Inited)
        {
            return;
        }
        // On failure TryParse writes 0 into m_ItemIndex before the early return. That value is
        // replaced on the next attempt.
        if (!int.TryParse(gameObject.name, out m_ItemIndex))
        {
            return;
        }
        int nRkUnitIndex = -1;
        // Short-circuit order checks the parent and grandparent for null before their names are
        // read.
        if (transform.parent == null || transform.parent.parent == null || !int.TryParse(transform.parent.parent.name, out nRkUnitIndex))
        {
            return;
        }
        m_RankIndex = nRkUnitIndex;
        // InitThisUI can return early when no table row matches. m_Inited is still set afterwards,
        // so the slot is not retried.
        InitThisUI();
        m_Inited = true;
    }

    void InitThisUI()
    {
        // The drag component lets a drag that starts on this slot scroll the enclosing
        // UIScrollView.
        UIDragScrollView drSV = Utils.TryAddComponent<UIDragScrollView>(gameObject);
        if (drSV != null)
        {
            drSV.scrollView = GetComponentInParent<UIScrollView>();
        }
        Games.Table.Tab_FestivalRichAward tabReward = null;
        // Picks the AwardType 0 row whose Id modulo 100 equals the rank index. For example, Id
        // 1203 gives 3 and matches rank 3. The break leaves only the inner loop, so a match in a
        // later list replaces one found in an earlier list.
        foreach (List<Games.Table.Tab_FestivalRichAward> tabList in Games.Table.TableManager.GetFestivalRichAward().Values)
        {
            foreach (Games.Table.Tab_FestivalRichAward tabItem in tabList)
            {
                if (tabItem.AwardType != 0) continue;
                if (m_RankIndex != tabItem.Id % 100) continue;
                tabReward = tabItem;
                break;
            }
        }
        if (tabReward == null)
        {
            return;
        }

        // KnapsackItem is handed this slot's sprites and label so that it draws into them.
        KnapsackItem knapsackitem = Utils.TryAddComponent<KnapsackItem>(gameObject);
        if (knapsackitem == null)
        {
            return;
        }
        knapsackitem.m_Icon = mIcon;
        knapsackitem.m_Quality = mQuality;
        knapsackitem.m_Disable = mDisable;
        knapsackitem.m_Lock = mLock;
        knapsackitem.m_Count = mCount;

        UIEventTrigger eventTrigger = Utils.TryAddComponent<UIEventTrigger>(gameObject);
        if (eventTrigger != null)
        {
            // Clearing first leaves OnItemClick on the KnapsackItem as the only click handler.
            eventTrigger.onClick.Clear();
            eventTrigger.onClick.Add(new EventDelegate(knapsackitem, "OnItemClick"));
        }
        // index counts only the non-zero rewards, in the fixed order BindYuanBao, Gold, Silver,
        // then item pairs. With Gold 100, Silver 50 and one item, slot 0 shows Gold, slot 1
        // Silver, slot 2 the item, and slot 3 is hidden.
        int index = -1;
        if (tabReward.BindYuanBao > 0)
        {
            index++;
            if (m_ItemIndex == index)
            {
                knapsackitem.Init_Money(3, tabReward.BindYuanBao, new KnapsackItem.ClickMoney(KnapsackItem.ClickOpenMoneyInfoTips));
                return;
            }
        }
        if (tabReward.Gold > 0)
        {
            index++;
            if (m_ItemIndex == index)
            {
                knapsackitem.Init_Money(1, tabReward.Gold, new KnapsackItem.ClickMoney(KnapsackItem.ClickOpenMoneyInfoTips));
                return;
            }
        }
        if (tabReward.Silver > 0)
        {
            index++;
            if (m_ItemIndex == index)
            {
                knapsackitem.Init_Money(0, tabReward.Silver, new KnapsackItem.ClickMoney(KnapsackItem.ClickOpenMoneyInfoTips));
                return;
            }
        }
        // The loop stops at the shorter of the ID and count arrays. Pairs with a non-positive ID
        // or count are skipped and take no slot.
        for (int i = 0; i < tabReward.getRewardItemIDCount() &&
                        i < tabReward.getRewardItemCountCount(); i++)
        {
            if (tabReward.GetRewardItemIDbyIndex(i) <= 0 ||
                tabReward.GetRewardItemCountbyIndex(i) <= 0)
            {
                continue;
            }
            index++;
            if (m_ItemIndex != index)
            {
                continue;
            }
            // A bound Item is built from the table pair, and its count is also passed as the text
            // to display.
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = tabReward.GetRewardItemIDbyIndex(i);
            item.StackCount = tabReward.GetRewardItemCountbyIndex(i);
            item.Bind = true;

            knapsackitem.Init_Item(item, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips),
                true, tabReward.GetRewardItemCountbyIndex(i).ToString(), false, false, false);

            return;
        }
        // Reached only when m_ItemIndex is beyond the number of non-zero rewards, so surplus slots
        // are hidden.
        gameObject.SetActive(false);
    }
}

/// <summary>
/// Paged rank list with zero-based m_nPage and page count m_nTotalPage. The page buttons and page
/// label follow these two values.
/// </summary>
public class PlayerRichRank : MonoBehaviour
{
    public GameObject m_ResItem;
    public UILabel m_Rank;
    public UILabel m_RankName;
    public UILabel m_Rich;
    public UIGrid RankDataListGrid;
    public UIScrollView RankDataListScrollView;
    public UIButton NextImageButton;
    public UIButton PrevImageButton;
    public UILabel m_Page;

    private int m_nPage = 0;
    private int m_nTotalPage = 1;
    private int m_nRankType = 0;

    /// <summary>
    /// Takes the page state from RankData and rebuilds the list from RankData.RankDataList, so
    /// RankData must already hold the received page.
    /// </summary>
    public void OpenRankUI()
    {
        if (!gameObject.activeInHierarchy)
        {
            gameObject.SetActive(true);
        }
        SetTotalPage(RankData.RankTotalPage, RankData.RankCurPage);
        LoadPlayerRichRankItemList();
    }

    public void OnCloseUI()
    {
        if (gameObject.activeInHierarchy)
        {
            gameObject.SetActive(false);
        }
    }


    /// <summary>
    /// ClearRankData resets m_nRankType to 0, so the new type has to be assigned after it and
    /// before SendRankPack. The first page is then requested and the local RankData is emptied.
    /// </summary>
    public void AskRichRank(int nRankType)
    {
        ClearRankData();
        m_nRankType = nRankType;
        m_nPage = 0;
        SendRankPack();
        RankData.ClearRankData();
    }

    /// <summary>
    /// Returns to one page showing "1/1", scrolls back to the start and empties the grid.
    /// </summary>
    void CleanUp()
    {
        m_nRankType = 0;
        m_nPage = 0;
        m_nTotalPage = 1;
        SetPageText();
        if (RankDataListScrollView != null)
        {
            RankDataListScrollView.ResetPosition();
        }
        if (RankDataListGrid != null)
        {
            Utils.CleanGrid(RankDataListGrid.gameObject);
        }
    }

    /// <summary>
    /// With total 3 and curPage 2, Prev is enabled, Next is disabled because 3 &lt; 3 is false, and
    /// the label reads "3/3".
    /// </summary>
    public void SetTotalPage(int total, int curPage)
    {
        m_nPage = curPage;
        m_nTotalPage = total;
        if (PrevImageButton != null)
        {
            PrevImageButton.isEnabled = m_nPage > 0;
        }
        if (NextImageButton != null)
        {
            NextImageButton.isEnabled = (m_nPage + 1) < m_nTotalPage;
        }
        SetPageText();
    }

    /// <summary>
    /// Shows the page as one-based over the total, so page 0 of 1 reads "1/1".
    /// </summary>
    void SetPageText()
    {
        if (m_Page)
        {
            m_Page.text = (m_nPage + 1).ToString() + "/" + m_nTotalPage.ToString();
        }
    }

    /// <summary>
    /// Requests the previous page. Here RankData is cleared after the request is sent.
    /// </summary>
    public void OnUpClick()
    {
        if (m_nPage > 0)
        {
            m_nPage--;
            SetPageText();
            SendRankPack();
            RankData.ClearRankData();
        }
    }

    /// <summary>
    /// From page 1 of 3 this moves to page 2. The guard already keeps m_nPage below m_nTotalPage,
    /// so the clamp after it keeps the same limit.
    /// </summary>
    public void OnDownClick()
    {
        if ((m_nPage + 1) < m_nTotalPage)
        {
            m_nPage++;
            if (m_nPage >= m_nTotalPage)
                m_nPage = m_nTotalPage - 1;
            SetPageText();
            SendRankPack();
            RankData.ClearRankData();
        }
    }

    public void SendRankPack()
    {
        CG_ASK_RANK_PAK pak = new CG_ASK_RANK_PAK();
        pak.data.nType = m_nRankType;
        pak.data.nPage = m_nPage;
        pak.SendPacket();
    }

    /// <summary>
    /// Also resets m_nRankType to 0, which is why AskRichRank sets the type only after calling
    /// this.
    /// </summary>
    void ClearRankData()
    {
        m_nRankType = 0;
        if (m_Rank)
        {
            m_Rank.text = string.Empty;
        }
        if(m_RankName)
        {
            m_RankName.text = string.Empty;
        }
        if (m_Rich)
        {
            m_Rich.text = string.Empty;
        }
        if (RankDataListScrollView != null)
        {
            RankDataListScrollView.ResetPosition();
        }
        if (RankDataListGrid != null)
        {
            Utils.CleanGrid(RankDataListGrid.gameObject);
        }
    }

    /// <summary>
    /// RankPos -1 shows dictionary string 119 and returns at once, so the name and value labels
    /// keep whatever text they had before.
    /// </summary>
    void SetMyRankData()
    {
        if (m_Rank)
        {
            if (RankData.MeRankData.RankPos == -1)
            {
                m_Rank.text = StrDictionary.GetDicByID(119);
                return;
            }
            m_Rank.text = RankData.MeRankData.RankPos.ToString();
        }
        if (m_RankName)
        {
            m_RankName.text = RankData.MeRankData.Name;
        }
        if (m_Rich)
        {
            m_Rich.text = RankData.MeRankData.Val.ToString();
        }
    }

    public void LoadPlayerRichRankItemList()
    {
        SetMyRankData();
        UIGrid grid = this.RankDataListGrid;
        if (m_ResItem == null || grid == null)
        {
            return;
        }

        // The grid is emptied before one item per RankDataList entry is created in list order.
        // Reposition then lays them out.
        Utils.CleanGrid(grid.gameObject);
        foreach (RankData.RankDataItem data in RankData.RankDataList)
        {
            CreatePlayerRichRankItem(grid.gameObject, m_ResItem, data);
        }
        grid.Reposition();
    }

    /// <summary>
    /// Each instance is named after its rank position. The result is null if either input is null
    /// or instantiation fails, and it is also null when the prefab has no PlayerRichRankItem.
    /// </summary>
    static public PlayerRichRankItem CreatePlayerRichRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
    {
        if (grid == null || resObj == null)
        {
            return null;
        }
        GameObject newObj = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
        if (null != newObj)
        {
            PlayerRichRankItem item = newObj.GetComponent<PlayerRichRankItem>();
            if (null != item)
            {
                item.SetData(data);
            }
            return item;
        }
        return null;
    }
}

public class PlayerRichRankItem : RankItem
{
    public UILabel m_PlayerRich_Rank;
    public UILabel m_PlayerRich_Name;
    public UILabel m_PlayerRich_PlayerRich;
    public GameObject[] m_PosSpr;

    /// <summary>
    /// Guid goes back to ulong.MaxValue, the text labels are emptied and every position marker is
    /// hidden.
    /// </summary>
    void CleanUp()
    {
        Guid = ulong.MaxValue;
        if (m_PlayerRich_Rank)
        {
            m_PlayerRich_Rank.text = string.Empty;
        }
        if (m_PlayerRich_Name)
        {
            m_PlayerRich_Name.text = string.Empty;
        }
        if (m_PlayerRich_PlayerRich)
        {
            m_PlayerRich_PlayerRich.text = string.Empty;
        }

        for (int i = 0; i < m_PosSpr.Length; ++i)
        {
            if (m_PosSpr[i] != null)
            {
                m_PosSpr[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Only ranks 1 to 3 get a marker, so rank 2 activates m_PosSpr[1]. The second bounds check
    /// covers an array with fewer than three entries.
    /// </summary>
    void UpdatePos(int pos)
    {
        if (pos > 3 || pos < 1)
        {
            return;
        }
        int idx = pos - 1;
        if (idx < 0 || idx >= m_PosSpr.Length)
        {
            return;
        }

        if (m_PosSpr[idx] == null)
        {
            return;
        }
        m_PosSpr[idx].SetActive(true);
    }

    public void SetData(RankData.RankDataItem data)
    {
        // CleanUp runs first so that a reused item does not keep the previous entry's marker or
        // text.
        CleanUp();
        UpdateNomalBK(data.RankPos);
        Guid = data.Guid;
        UpdatePos(data.RankPos);
        if (m_PlayerRich_Rank)
        {
            m_PlayerRich_Rank.text = data.RankPos.ToString();
        }
        if (m_PlayerRich_Name)
        {
            m_PlayerRich_Name.text = data.Name;
        }
        if (m_PlayerRich_PlayerRich)
        {
            m_PlayerRich_PlayerRich.text = data.Val.ToString();
        }
    }
}

/// <summary>
/// Valentine rank window. m_Instance is set in OnEnable and cleared in OnDisable, so Instance()
/// returns null whenever the window is disabled.
/// </summary>
public class ValentineLogic : MonoBehaviour
{
    //上一页和下一页箭头图片
    public UIButton NextImageButton;
    public UIButton PrevImageButton;
    //页数
    public UILabel m_Page;
    //当前页数
    private int m_nPage = 0;
    //总页数
    private int m_nTotalPage = 1;
    //排行类型
    private int m_nRankType = 0;
    //排行查询等待时间
    private int m_nTipWaitWindow;
    //自己进入排行榜的名次
    public UILabel m_ValentineRank;
    //自己的名称
    public UILabel m_ValentineName;
    //性别
    public UILabel m_ValentineSex;
    //等级
    public UILabel m_ValentineLv;
    //数值
    //送花数量或受花数量
    public UILabel m_ValentineVal;
    //时间
    public UILabel m_Time;
    //魅力值
    public UILabel m_Meili;
    //魅瑰花数量
    public UILabel m_Meigui;
    //送花榜面板
    public GameObject m_SongHuaPanel;
    //收花榜面板
    public GameObject m_ShouHuaPanel;
    //滚动视窗
    public UIScrollView m_ScrollView;
    //排行格子
    public UIGrid m_RankGrid;
    //排行榜子项资源
    public GameObject m_ResItem;
    //菜单窗口
    public ValentineRankItemMenu m_MenuWindow;
    public ValentineRankItem m_CurSelectItem;
    //类型Tab键
    public TabController m_TypeController;

    private static ValentineLogic m_Instance = null;
    public static ValentineLogic Instance()
    {
        return m_Instance;
    }
    /// <summary>
    /// The tab delegate is assigned before ChangeTab, so any change notice that ChangeTab raises
    /// reaches OnTabChanged.
    /// </summary>
    void OnEnable()
    {
        m_Instance = this;
        //初始化排行查询等待时间
        m_nTipWaitWindow = 0;
        m_TypeController.delTabChanged = OnTabChanged;
        m_TypeController.ChangeTab("ShouHuaRank");
        //时间
        DateTime ST = Utils.GetNumeralDateTime(Games.GlobeDefine.GlobeVar._GameConfig.m_nValentineStartTime);
        DateTime ET = Utils.GetNumeralDateTime(Games.GlobeDefine.GlobeVar._GameConfig.m_nValentineEndTime);
        // GetTimeLabel does not zero-pad, so 9 hours, 5 minutes and 0 seconds appear as "9:5:0".
        m_Time.text = GetTimeLabel(ST.Year, ST.Month, ST.Day, ST.Hour, ST.Minute, ST.Second) + "-" +
                      GetTimeLabel(ET.Year, ET.Month, ET.Day, ET.Hour, ET.Minute, ET.Second);
        //魅力
        m_Meili.text = "" + PlayerCommonData.GetCommonData(Games.GlobeDefine.COMMONDATA.CD_VALENTINE_MEILIZHI);
        // A weighted sum of backpack counts. One item 22203 and two items 22205 give 1×1314 + 2×11
        // = 1336.
        m_Meigui.text = "" + (
            GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(22203) * 1314+
            GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(22204) * 520+
            GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(22205) * 11);
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Clears the current selection and hides the menu so that neither carries over to the other
    /// list.
    /// </summary>
    public void OnTabChanged(TabButton tab)
    {
        if (m_CurSelectItem != null)
        {
            m_CurSelectItem.EnableSelect(false);
            m_CurSelectItem = null;
        }

        if (m_MenuWindow != null)
        {
            m_MenuWindow.gameObject.SetActive(false);
        }

        // ShouHuaRank selects rank type 75 and SongHualRank selects 74, both starting from page 0.
        // Any other tab name keeps the previous type and page but still sends a request.
        if (tab.name == "ShouHuaRank")
        {
            m_nRankType = 75;
            m_nPage = 0;
            m_SongHuaPanel.SetActive(false);
            m_ShouHuaPanel.SetActive(true);
        }
        else if (tab.name == "SongHualRank")
        {
            m_nRankType = 74;
            m_nPage = 0;
            m_SongHuaPanel.SetActive(true);
            m_ShouHuaPanel.SetActive(false);
        }
        SendRankPack();
    }

    /// <summary>
    /// Fields are joined without padding as year.month.day hour:min:sec.
    /// </summary>
    public string GetTimeLabel(int year, int month, int day, int hour, int min, int sec)
    {
        return year + "." + month + "." + day + " " + hour + ":" + min + ":" + sec;
    }

    /// <summary>
    /// Fills the player's own row from RankData.MeRankData, then rebuilds the grid from
    /// RankData.RankDataList.
    /// </summary>
    public void LoadRankItemList()
    {
        if (m_ValentineRank)
        {
            if (RankData.MeRankData.RankPos == -1)
            {
                m_ValentineRank.text = StrDictionary.GetDicByID(119);
            }
            else
            {
                m_ValentineRank.text = RankData.MeRankData.RankPos.ToString();
            }
        }

        if (m_ValentineName)
        {
            m_ValentineName.text = RankData.MeRankData.Name;
        }

        if (m_ValentineSex)
        {
            // Val2 0 shows string 4529 and 1 shows 4528. Any other value leaves the sex label
            // unchanged.
            if (RankData.MeRankData.Val2 == 0)
            {
                m_ValentineSex.text = StrDictionary.GetDicByID(4529);
            }
            else if (RankData.MeRankData.Val2 == 1)
            {
                m_ValentineSex.text = StrDictionary.GetDicByID(4528);
            }
        }

        if (m_ValentineLv)
        {
            m_ValentineLv.text = Utils.GetLevelName(RankData.MeRankData.Lv);
        }

        // A value of zero or less is shown as "0".
        if (m_ValentineVal && RankData.MeRankData.Val > 0)
        {
            m_ValentineVal.text = RankData.MeRankData.Val.ToString();
        }
        else
        {
            m_ValentineVal.text = "0";
        }


        // The grid is emptied, one item per entry is instantiated in list order, then the scroll
        // view is reset and the grid laid out.
        Utils.CleanGrid(m_RankGrid.gameObject);

        foreach (RankData.RankDataItem data in RankData.RankDataList)
        {
            CreateRankItem(m_RankGrid.gameObject, m_ResItem, data);
        }
        m_ScrollView.ResetPosition();
        m_RankGrid.Reposition();
    }

    /// <summary>
    /// Same as CreatePlayerRichRankItem but for ValentineRankItem. The result is null when the
    /// inputs, the instance or the component is missing.
    /// </summary>
    static public ValentineRankItem CreateRankItem(GameObject grid, GameObject resObj, RankData.RankDataItem data)
    {
        if (grid == null || resObj == null)
        {
            return null;
        }
        GameObject newObj = AssetManager.InstantiateObjToParent(resObj, grid.transform, data.RankPos.ToString());
        if (null != newObj)
        {
            ValentineRankItem item = newObj.GetComponent<ValentineRankItem>();
            if (null != item)
            {
                item.SetData(data);
            }
            return item;
        }
        return null;
    }

    /// <summary>
    /// Page rules match PlayerRichRank.SetTotalPage: Prev needs m_nPage &gt; 0 and Next needs
    /// m_nPage + 1 &lt; total.
    /// </summary>
    public void SetTotalPage(int total, int curPage)
    {
        m_nPage = curPage;
        m_nTotalPage = total;
        if (PrevImageButton != null)
        {
            PrevImageButton.isEnabled = m_nPage > 0;
        }
        if (NextImageButton != null)
        {
            NextImageButton.isEnabled = (m_nPage + 1) < m_nTotalPage;

        }
        SetPageText();
    }

    void SetPageText()
    {
        if (m_Page)
        {
            m_Page.text = (m_nPage + 1).ToString() + "/" + m_nTotalPage.ToString();
        }
    }

    /// <summary>
    /// Unlike PlayerRichRank, RankData is cleared here before the request for the previous page is
    /// sent.
    /// </summary>
    public void OnUpClick()
    {
        if (m_nPage > 0)
        {
            m_nPage--;
            SetPageText();
            RankData.ClearRankData();
            SendRankPack();
        }
    }

    public void OnDownClick()
    {
        if ((m_nPage + 1) < m_nTotalPage)
        {
            m_nPage++;
            if (m_nPage >= m_nTotalPage)
                m_nPage = m_nTotalPage - 1;
            SetPageText();
            RankData.ClearRankData();
            SendRankPack();
        }
    }

    /// <summary>
    /// The menu is hidden first. The highlight then moves to the clicked item even when it is the
    /// player's own entry.
    /// </summary>
    public void OnClickItem(ValentineRankItem oItem)
    {
        if (m_MenuWindow == null)
        {
            return;
        }
        if (m_MenuWindow.gameObject.activeSelf)
        {
            m_MenuWindow.gameObject.SetActive(false);
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (oItem == null)
        {
            return;
        }
        if (m_CurSelectItem != null)
        {
            m_CurSelectItem.EnableSelect(false);
        }
        m_CurSelectItem = oItem;
        m_CurSelectItem.EnableSelect(true);
        // The menu opens only for another player's entry. The player's own Guid and the
        // ulong.MaxValue empty value stop here with the item still selected.
        if (oItem.Guid == ObjManager.MainPlayer.GUID || oItem.Guid == ulong.MaxValue)
        {
            return;
        }
        m_MenuWindow.Guid = oItem.Guid;
        m_MenuWindow.RankType = m_nRankType;
        m_MenuWindow.Name = oItem.m_NameVal;

        //把菜单设置到子项的旁边
        int itemHeight = 40;
        Vector3 vPos = m_CurSelectItem.gameObject.transform.position;
        m_MenuWindow.gameObject.transform.position = vPos;
        m_MenuWindow.gameObject.transform.localPosition += new Vector3(600, itemHeight, 0);
        m_MenuWindow.gameObject.SetActive(true);
    }
    /// <summary>
    /// Each call increments m_nTipWaitWindow. Every request after the first since the window was
    /// enabled shows notice 112.
    /// </summary>
    public void SendRankPack()
    {
        CG_ASK_RANK_PAK pak = new CG_ASK_RANK_PAK();
        pak.data.nType = m_nRankType;
        pak.data.nPage = m_nPage;
        pak.SendPacket();

        //网络查询排行数据等待
        if (m_nTipWaitWindow != 0)
        {
            //排行数据刷新等待
            Utils.CentreNotice(112, false);

        }
        ++m_nTipWaitWindow;
    }

    /// <summary>
    /// Works only while the Valentine event is open; otherwise it shows notice 2510.
    /// </summary>
    public void OnExchangeClick()
    {
        //活动期间才能送花
        if (!FestivalController.IsOpenValentine())
        {
            Utils.CentreNotice(2510);
            return;
        }
        // Builds an auto-search path to a fixed search point with no target name.
        AutoSearchPoint eScene = new AutoSearchPoint(5, 19.63f, 79.95f, false, 0f);
        GameManager.AutoSearch.BuildPath(eScene);
        if (GameManager.AutoSearch.Path != null)
        {
            GameManager.AutoSearch.Path.AutoSearchTargetName = string.Empty;
        }
        Games.Events.GameEvent oEvent = new Games.Events.GameEvent();
        oEvent.Reset();
        oEvent.EventID = Games.GlobeDefine.EVENT_DEFINE.EVENT_VALENTINE_NPC;
        // The GameEvent is attached as the path's finish callback only if a path was built.
        if (null != GameManager.AutoSearch && GameManager.AutoSearch.Path != null)
            GameManager.AutoSearch.Path.FinishCallBackEvent = oEvent;
        // The festival root UI closes only when a FestivalController instance exists.
        if (UIControllerBase<FestivalController>.Instance())
        {
            UIManager.CloseUI(UIInfo.FestivalRoot);
        }
    }

    //点击打开商城按钮
    public void OnClickBuy()
    {
        //活动期间才能送花
        if (!FestivalController.IsOpenValentine())
        {
            Utils.CentreNotice(2510);
            return;
        }
        // Search words from dictionary entry 7908 are set before ShowShangCheng, so they are in
        // place when the shop opens.
        YuanBaoShopWindow.SetDefaultSearchWords(StrDictionary.GetDicByID(7908));
        ShoppingMallController.ShowShangCheng();
    }

    public void OnClickOpenReward()
    {
        // Opens the UI that ValentineRankAwardLogic.OnClickClose closes.
        UIManager.ShowUI(UIInfo.ValentineRankRewards);
    }
    //活动规则
    public void ClickHelpInfo()
    {
        // The rules text comes from client dictionary entry "#{7580}" and is shown with an empty
        // second argument.
        HelpTipsController.ShowTips(StrDictionary.GetClientDictionaryString("#{7580}"), string.Empty);
    }
}

/// <summary>
/// Reward window with two tabs. Each tab's grid prefab is instantiated the first time that tab is
/// shown and cached; later switches only toggle the cached objects.
/// </summary>
public class ValentineRankAwardLogic : MonoBehaviour
{
    public GameObject objSongHuaAwardGrid;

    public GameObject objShouHuaAwardGrid;

    public TabController tabController;

    public UIScrollView scrollViewRoot;

    GameObject m_songRewardCache = null;
    GameObject m_shouRewardCache = null;

    /// <summary>
    /// SHOUHUA is the default, so Start shows the ShouHua grid until a tab change says otherwise.
    /// </summary>
    TabType m_curType = TabType.SHOUHUA;

    void Awake()
    {
        // Assigned in Awake so the delegate is in place before Start calls FreshWindow.
        tabController.delTabChanged = OnTabChange;
    }

    void Start()
    {
        FreshWindow();
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.ValentineRankRewards);
    }

    void OnTabChange(TabButton curTab)
    {
        // A tab name other than these two keeps the current type and only refreshes it.
        if (curTab.name == "SongHuaReward")
        {
            m_curType = TabType.SONGHUA;
        }
        else if (curTab.name == "ShouHuaReward")
        {
            m_curType = TabType.SHOUHUA;
        }
        FreshWindow();
    }

    void FreshWindow()
    {
        // Both cached grids are hidden first, so only the current type's grid ends up active.
        if (null != m_songRewardCache)
        {
            m_songRewardCache.SetActive(false);
        }
        if (null != m_shouRewardCache)
        {
            m_shouRewardCache.SetActive(false);
        }

        if (TabType.SONGHUA == m_curType)
        {
            if (null == m_songRewardCache)
            {
                // New instances are placed at local y 169 under the scroll view root.
                GameObject songrewardObj = AssetManager.InstantiateObjToParent(objSongHuaAwardGrid, scrollViewRoot.transform, null);
                if (null == songrewardObj)
                {
                    // If instantiation fails the cache stays null and the scroll reset is skipped,
                    // so the next refresh tries again.
                    return;
                }
                songrewardObj.transform.localPosition = new Vector3(0, 169, 0);
                // Only the SongHua grids are flagged to reposition after they are created.
                UIGrid[] grids = songrewardObj.GetComponentsInChildren<UIGrid>();
                for (int i = 0; i < grids.Length; ++i)
                {
                    grids[i].repositionNow = true;
                }
                m_songRewardCache = songrewardObj;
            }
            else
            {
                m_songRewardCache.SetActive(true);
            }
        }
        else if (TabType.SHOUHUA == m_curType)
        {
            if (null == m_shouRewardCache)
            {
                GameObject shouRewardObj = AssetManager.InstantiateObjToParent(objShouHuaAwardGrid, scrollViewRoot.transform, null);
                if (null == shouRewardObj)
                {
                    return;
                }
                shouRewardObj.transform.localPosition = new Vector3(0, 169, 0);
                m_shouRewardCache = shouRewardObj;
            }
            else
            {
                m_shouRewardCache.SetActive(true);
            }
        }

        // Any spring motion is stopped before the scroll position is reset for the newly shown
        // grid.
        scrollViewRoot.DisableSpring();
        scrollViewRoot.ResetPosition();
    }

    enum TabType : int
    {
        SONGHUA,
        SHOUHUA
    }
}

/// <summary>
/// Pop-up actions for one rank entry. ValentineLogic.OnClickItem sets Guid, RankType and Name
/// before showing it, and ulong.MaxValue in Guid means no target.
/// </summary>
public class ValentineRankItemMenu : MonoBehaviour
{
    public int Profession = 0;
    public ulong Guid = ulong.MaxValue;
    public int RankType = 0;
    public string Name = string.Empty;
    public ulong PetGuid = ulong.MaxValue;

    /// <summary>
    /// Resets every field on hide, so the next opening cannot act on the previous target.
    /// </summary>
    void OnDisable()
    {
        Guid = ulong.MaxValue;
        Profession = 0;
        Name = string.Empty;
        PetGuid = ulong.MaxValue;
        RankType = 0;
    }

    /// <summary>
    /// The view request is sent only for a set Guid. RankType is mapped through
    /// RankWindow.GetRankType to pick the VIP or normal open type, and the menu hides in either
    /// case.
    /// </summary>
    public void OnClickViewCharInfo()
    {
        if (Guid != ulong.MaxValue)
        {
            //查看角色信息
            CG_ASKOTHEROLE_VIEWINFO_PAK packet = new CG_ASKOTHEROLE_VIEWINFO_PAK();
            packet.data.roleguid = Guid;
            packet.SendPacket();
            if (RankWindow.GetRankType(RankType) == Games.GlobeDefine.ZHUXIANRANK_TYPE.TYPE_VIP)
            {
                OtherRoleViewController.SetOpenType(OtherRoleViewController.OPEN_TYPE.OPEN_TYPE_VIPRANK);
            }
            else
            {
                OtherRoleViewController.SetOpenType(OtherRoleViewController.OPEN_TYPE.OPEN_TYPE_RANK);
            }
        }
        gameObject.SetActive(false);
    }

    /// <summary>
    /// An existing friend gives notice 107; otherwise an add-friend request is sent. The menu hides
    /// afterwards either way.
    /// </summary>
    public void OnClickAddFriend()
    {
        Games.LogicObj.Obj_MainPlayer owner = ObjManager.MainPlayer;
        if (Guid != ulong.MaxValue && owner != null)
        {
            if (GameManager.PlayerDataPool.FriendList.IsExist(Guid))
            {
                Utils.CentreNotice(107, false);
            }
            else
            {
                owner.ReqAddFriend(Guid, Games.GlobeDefine.AddFrienType.RETTYPE_TRYADD);
            }
        }
        gameObject.SetActive(false);
    }

    /// <summary>
    /// There is no Guid check here, and the menu stays open. A friend gets the Giveflower UI with a
    /// Relation; anyone else gets an OK/Cancel box whose OK runs OnClickReqFriend.
    /// </summary>
    public void OnClickSendFlower()
    {
        if (GameManager.PlayerDataPool.FriendList.IsExist(Guid))
        {
            Relation re = new Relation();
            re.Guid = Guid;
            re.Name = Name;

            UIManager.ShowUI(UIInfo.Giveflower, OnFlowerUIOpened, re);
        }
        else
        {
            string noticeStr = StrDictionary.GetClientDictionaryString("#{4615}");
            MessageBoxController.OpenOKCancelBox(noticeStr, string.Empty, OnClickReqFriend);
        }
    }

    /// <summary>
    /// info should be the Relation passed to ShowUI. A failed opening, another type or a missing
    /// GiveFlowersLogic instance does nothing.
    /// </summary>
    void OnFlowerUIOpened(bool bSuccess, object info)
    {
        if (bSuccess)
        {
            Relation re = info as Relation;
            if ((re != null) && (GiveFlowersLogic.GetGiveFlowersLogicIns() != null))
            {
                GiveFlowersLogic.GetGiveFlowersLogicIns().InitGiveFlowerPanel(re.Guid, re.Name);
            }
        }
    }

    /// <summary>
    /// Opens the add-friend prompt, but only when a main player exists and Guid is set.
    /// </summary>
    void OnClickReqFriend()
    {
        if ((ObjManager.MainPlayer != null) && (Guid != ulong.MaxValue))
            ObjManager.MainPlayer.PopEditAddFriendMsgLogic(Guid, Games.GlobeDefine.AddFrienType.RETTYPE_TRYADD);
    }

    public void ClickCancel()
    {
        gameObject.SetActive(false);
    }
}
