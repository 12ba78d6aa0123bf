/*
 * Drives a window where the player puts up to six qualifying backpack items into stuff slots and
 * crafts them with a formula from the QianKunDai formula table. Backpack items that pass
 * IsQianKunDaiStuff are gathered into m_QianKunDaiFilter and shown 25 per page across five tab
 * pages. Putting and taking keep three things in step by Guid: the m_QianKunDaiStuff copies, the
 * slot display and the page selection marks. Combining is a chain of callbacks: CalculateMakeMax
 * picks the formula and the maximum count, then the bind, count, equipment, trade-time, money and
 * silver-shortfall steps each lead to the next, and every cancel callback here resets the formula
 * through ClearFormulaInfo. The last step sends a make packet, and HandleQianKunDaiProduct shows
 * the result.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Item;
using Games.Table;

public class QianKunDaiController : MonoBehaviour
{
    /// <summary>
    /// This is also the number of KnapsackItem cells built once at start; page p shows filter
    /// entries p*25 to p*25+24, so page 2 starts at index 50.
    /// </summary>
    private const int PAGE_ITEM_NUM = 25;       // 每页显示个数
    /// <summary>
    /// PutQianKunDai rejects a put once m_QianKunDaiStuff already holds this many entries.
    /// </summary>
    private const int STUFF_SIZE = 6;           // 朔源珠容量

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() returns null whenever the window is not
    /// alive.
    /// </summary>
    private static QianKunDaiController m_Instance = null;

    public KnapsackItem m_KnapsackItem;
    public UIGrid m_ItemGrid;
    public TabController m_KnapsackTab;     // 页签

    public UISprite[] m_PageNewFlag;        // 新物品标记
    public UILabel m_GoldCoin;
    public UILabel m_SilverCoin;

    public ItemSlotLogic[] m_StuffSlot;         // 朔源珠放入道具栏
    public ItemSlotLogic m_ProductSlot;                    // 朔源珠结果物品栏

    private List<KnapsackItem> m_CurPageItem = new List<KnapsackItem>();      // 当前页的背包物品
    private List<Item> m_QianKunDaiFilter = new List<Item>();       // 背包中被筛选出来的朔源珠物品（全）
    /// <summary>
    /// Entries are copies of backpack items, matched back to the backpack by Guid; their order is
    /// put order, which is also the order the make packet lists them in.
    /// </summary>
    private List<Item> m_QianKunDaiStuff = new List<Item>();        // 放入朔源珠容器的道具

    /// <summary>
    /// Static so OpenUI can set it before the window exists; Start puts it in and OnDestroy clears
    /// it.
    /// </summary>
    public static Item m_DefaultPutItem = null; // 默认放入的物品

    /// <summary>
    /// Set together with m_MakeMax only by CalculateMakeMax when a formula matches; m_MakeCount
    /// comes later from OnNumChoose, and ClearFormulaInfo resets all three.
    /// </summary>
    private Games.Table.Tab_QianKunDaiFormula m_ChooseFormula = null;   // 当前选择的合成公式
    private int m_MakeMax = 0;      // 最大制作数量
    private int m_MakeCount = 0;    // 实际制作数量

    private int m_CurPage = 0;      // 当前页数

    /// <summary>
    /// A null putItem leaves any earlier default item in place rather than clearing it.
    /// </summary>
    public static void OpenUI(Item putItem = null)
    {
        if (putItem != null)
        {
            m_DefaultPutItem = putItem;
        }
        UIManager.ShowUI(UIInfo.QianKunDai);
    }

    public static QianKunDaiController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    /// <summary>
    /// Order matters here: slots are cleared and the 25 cells built before UpdateBackPack fills
    /// them, and the default item is put only after the page is shown so that its cell can be
    /// marked selected.
    /// </summary>
    void Start()
    {
        InitItemSlot();     // 预初始化道具栏
        InitBackPackItem(); // 预初始化背包道具

        UpdateBackPack();       // 刷新背包
        UpdateBackPackTab();    // 刷新界面显示
        UpdateMoneyInfo();      // 刷新元宝银两信息

        if (m_DefaultPutItem != null)
        {
            PutQianKunDai(m_DefaultPutItem);
        }

        // Handlers run in subscription order, so the filter is rebuilt before the tab flags and
        // the selection marks read it, and stale stuff entries are removed before the selection is
        // recomputed.
        PlayerData.delegateBackPackItemChanged += UpdateBackPack;
        PlayerData.delegateBackPackItemChanged += UpdateBackPackTab;
        PlayerData.delegateBackPackItemChanged += UpdateQianKunDaiStuff;
        PlayerData.delegateBackPackItemChanged += UpdateBackPackItemSelected;
        PlayerData.delegateMoneyChanged += UpdateMoneyInfo;
    }

    void OnDestroy()
    {
        m_Instance = null;
        m_DefaultPutItem = null;
        m_CurPage = 0;      // 页数归零
        m_QianKunDaiFilter.Clear();
        m_QianKunDaiStuff.Clear();
        ClearFormulaInfo();

        // The delegates are reached through the PlayerData type, so without these removals they
        // would keep calling into the destroyed controller.
        PlayerData.delegateBackPackItemChanged -= UpdateBackPack;
        PlayerData.delegateBackPackItemChanged -= UpdateBackPackTab;
        PlayerData.delegateBackPackItemChanged -= UpdateQianKunDaiStuff;
        PlayerData.delegateBackPackItemChanged -= UpdateBackPackItemSelected;
        PlayerData.delegateMoneyChanged -= UpdateMoneyInfo;
    }

    // 清空道具
    void InitItemSlot()
    {
        for (int i = 0; i < m_StuffSlot.Length; ++i)
        {
            m_StuffSlot[i].ClearInfo();
        }
        m_ProductSlot.ClearInfo();
    }

    // 预初始化背包道具
    void InitBackPackItem()
    {
        Utils.CleanGrid(m_ItemGrid.gameObject);
        m_CurPageItem.Clear();

        // Each cell is named 1000 + i (1000 to 1024) and starts empty until UpdateBackPack fills
        // it.
        for (int i = 0; i < PAGE_ITEM_NUM; ++i)
        {
            GameObject go = AssetManager.InstantiateObjToParent(m_KnapsackItem.gameObject, m_ItemGrid.transform, (1000 + i).ToString());
            if (go != null)
            {
                KnapsackItem curGrid = go.GetComponent<KnapsackItem>();
                if (curGrid != null)
                {
                    m_CurPageItem.Add(curGrid);
                    curGrid.Init_Empty(null);
                }
            }
        }

        m_ItemGrid.Reposition();

        // The callback is assigned rather than added, so it replaces any earlier tab handler.
        m_KnapsackTab.delTabChanged = OnPageTabChanged;
    }

    // 页签变更
    void OnPageTabChanged(TabButton tab)
    {
        // The five tab names map to pages 0 to 4; an unknown name keeps the current page but still
        // refreshes the view.
        if (tab.name == "ListButton01")
        {
            m_CurPage = 0;
        }
        else if (tab.name == "ListButton02")
        {
            m_CurPage = 1;
        }
        else if (tab.name == "ListButton03")
        {
            m_CurPage = 2;
        }
        else if (tab.name == "ListButton04")
        {
            m_CurPage = 3;
        }
        else if (tab.name == "ListButton05")
        {
            m_CurPage = 4;
        }

        UpdateBackPack();
        UpdateBackPackTab();
        UpdateBackPackItemSelected();
    }

    // 刷新背包道具信息
    void UpdateBackPack()
    {
        // The filter is rebuilt from every valid backpack slot in container order, then the 25
        // cells are filled from the current page. For example, with 30 filtered items on page 1,
        // cells 0 to 4 show items 25 to 29 and cells 5 to 24 are set empty.
        m_QianKunDaiFilter.Clear();

        for (int i = 0; i < GameManager.PlayerDataPool.BackPack.ContainerSize; ++i)
        {
            Item item = GameManager.PlayerDataPool.BackPack.GetItem(i);
            if (item == null || !item.IsValid()) continue;

            if (item.IsQianKunDaiStuff())
            {
                m_QianKunDaiFilter.Add(item);
            }
        }

        for (int i = 0; i < m_CurPageItem.Count; ++i)
        {
            int index = m_CurPage * PAGE_ITEM_NUM + i;
            if (0 <= index && index < m_QianKunDaiFilter.Count)
            {
                if (m_QianKunDaiFilter[index] == null) continue;

                if (m_QianKunDaiFilter[index].IsValid())
                {
                    m_CurPageItem[i].Init_Item(m_QianKunDaiFilter[index], BackPackItemOnClick);
                }
                else
                {
                    m_CurPageItem[i].Init_Empty(null);
                }
            }
            else
            {
                m_CurPageItem[i].Init_Empty(null);
            }
        }
    }

    // 刷新背包按钮显示
    void UpdateBackPackTab()
    {
        for (int i = 0; i < m_PageNewFlag.Length; ++i)
        {
            m_PageNewFlag[i].gameObject.SetActive(IsNewInPage(i));
        }
    }

    // 某一页是否有新物品
    bool IsNewInPage(int pageIndex)
    {
        // Only pages 0 to 4 exist, matching the five tabs.
        if (pageIndex >= 5 || pageIndex < 0) return false;
        for (int i = 0; i < PAGE_ITEM_NUM; ++i)
        {
            int index = pageIndex * PAGE_ITEM_NUM + i;

            // Filter entries are contiguous, so the first index past the end means no later index
            // on this page can hold an item.
            if (index < 0 || index >= m_QianKunDaiFilter.Count)
                break;

            Item item = m_QianKunDaiFilter[index];
            if (item == null || !item.IsValid())
            {
                continue;
            }

            // A page is flagged as new if any of its items has its Guid in the backpack's
            // NewItemList.
            if (GameManager.PlayerDataPool.BackPack.NewItemList.Contains(item.Guid))
            {
                return true;
            }
        }

        return false;
    }

    // 更新放入朔源珠的道具列表
    void UpdateQianKunDaiStuff()
    {
        // 先清除无效道具
        List<Item> RemoveItem = new List<Item>();
        // Each valid stuff entry is looked up in the backpack by Guid. If it is found, CopyFrom
        // refreshes its stack count; if it is missing, the entry is queued for removal. Removal
        // happens after the loop so the list is not changed while it is being indexed.
        for (int i = 0; i < m_QianKunDaiStuff.Count; ++i)
        {
            if (m_QianKunDaiStuff[i] != null && m_QianKunDaiStuff[i].IsValid())
            {
                Item newItem = GameManager.PlayerDataPool.BackPack.GetItemByGuid(m_QianKunDaiStuff[i].Guid);
                if (newItem != null)
                {
                    // 道具数量刷新
                    m_QianKunDaiStuff[i].CopyFrom(newItem);
                }
                else
                {
                    RemoveItem.Add(m_QianKunDaiStuff[i]);
                }
            }
        }
        // Removing any entry changes the groups, so the chosen formula and the counts are
        // discarded.
        if (RemoveItem.Count > 0) ClearFormulaInfo();  // 重新计算公式
        for (int i = 0; i < RemoveItem.Count; ++i)
        {
            m_QianKunDaiStuff.Remove(RemoveItem[i]);
        }

        // 刷新道具栏
        for (int i = 0; i < m_StuffSlot.Length; ++i)
        {
            // Each filled slot either gets a fresh copy of its matching stuff entry with the
            // updated count label, or is cleared when its Guid is no longer in the stuff list.
            if (m_StuffSlot[i].Item == null || !m_StuffSlot[i].Item.IsValid())
            {
                continue;
            }
            bool bFindInQianKunDaiStuff = false;

            for (int j = 0; j < m_QianKunDaiStuff.Count; ++j)
            {
                Item item = m_QianKunDaiStuff[j];
                if (item == null || !item.IsValid())
                {
                    continue;
                }

                if (m_StuffSlot[i].Item.Guid == item.Guid)
                {
                    Item curItem = new Item();

                    curItem.CopyFrom(item);
                    // 更新道具栏显示
                    m_StuffSlot[i].InitInfo_Item(curItem, StuffSlotOnClick, curItem.StackCount.ToString());
                    bFindInQianKunDaiStuff = true;
                    break;
                }
            }

            if (!bFindInQianKunDaiStuff)    // 不在朔源珠道具列表中
            {
                m_StuffSlot[i].ClearInfo();
            }
        }
    }

    // 刷新背包状态
    void UpdateBackPackItemSelected()
    {
        for (int i = 0; i < m_CurPageItem.Count; ++i)
        {
            if (m_CurPageItem[i].GetGameItem() == null || !m_CurPageItem[i].GetGameItem().IsValid())
            {
                continue;
            }

            // A cell is selected when its Guid matches a stuff entry, and deselected when the loop
            // reaches the last entry without a match.
            for (int j = 0; j < m_QianKunDaiStuff.Count; ++j)
            {
                if (m_QianKunDaiStuff[j] == null || !m_QianKunDaiStuff[j].IsValid())
                {
                    continue;
                }

                if (m_CurPageItem[i].GetGameItem().Guid == m_QianKunDaiStuff[j].Guid)
                {
                    m_CurPageItem[i].SelectItem(true);
                    break;
                }
                else if (j == (m_QianKunDaiStuff.Count - 1))
                {
                    m_CurPageItem[i].SelectItem(false);
                    break;
                }
            }
        }
    }

    // 道具点击
    public void BackPackItemOnClick(Item item)
    {
        if (item == null || !item.IsValid()) return;

        // The new-item flags are refreshed, then the tooltip opens in its put mode.
        UpdateBackPackTab();

        if (item.IsEquipMent())
        {
            EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.QianKunDaiPut);
        }
        else
        {
            ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.QianKunDaiPut);
        }
    }

    // 刷新金币
    void UpdateMoneyInfo()
    {
        m_GoldCoin.text = GameManager.PlayerDataPool.GetMoney_GoldCoin().ToString();
        m_SilverCoin.text = GameManager.PlayerDataPool.GetMoney_SilverCoin().ToString();
    }

    // 放入朔源珠
    public void PutQianKunDai(Item item)
    {
        if (item == null || !item.IsValid()) return;
        // The capacity check runs before the duplicate check, so a full container reports capacity
        // even for an item that is already in it.
        if (m_QianKunDaiStuff.Count >= STUFF_SIZE)
        {
            Utils.CentreNotice(4434);
            return;
        }
        // An item with the same Guid is rejected, so one backpack item fills at most one entry.
        for (int i = 0; i < m_QianKunDaiStuff.Count; ++i)
        {
            if (m_QianKunDaiStuff[i] == null || !m_QianKunDaiStuff[i].IsValid())
            {
                continue;
            }
            if (m_QianKunDaiStuff[i].Guid == item.Guid)
            {
                Utils.CentreNotice("#{1503}");
                return;
            }
        }
        // 道具放入朔源珠容器
        Item curItem = new Item();

        curItem.CopyFrom(item);

        m_QianKunDaiStuff.Add(curItem);

        // 显示到道具栏
        for (int i = 0; i < m_StuffSlot.Length; ++i)
        {
            // The item goes into the first slot that reports itself invalid (empty), labelled with
            // its stack count.
            if (!m_StuffSlot[i].IsValid())
            {
                Item stuffItem = new Item();
                stuffItem.CopyFrom(item);
                m_StuffSlot[i].InitInfo_Item(stuffItem, StuffSlotOnClick, item.StackCount.ToString());
                break;
            }
        }

        // 背包道具选中变化
        for (int i = 0; i < m_CurPageItem.Count; ++i)
        {
            if (m_CurPageItem[i].GetGameItem() == null || !m_CurPageItem[i].GetGameItem().IsValid())
            {
                continue;
            }

            if (item.Guid == m_CurPageItem[i].GetGameItem().Guid)
            {
                m_CurPageItem[i].SelectItem(true);
                break;
            }
        }

        // The stuff list changed, so any formula computed earlier is discarded.
        ClearFormulaInfo();
    }

    // 取出朔源珠
    public void TakeQianKunDai(Item item)
    {
        if (item == null || !item.IsValid()) return;
        if (m_QianKunDaiStuff.Count <= 0) return;

        ulong itemGuid = item.Guid;
        // Only the first valid entry with this Guid is removed; if the last entry is reached
        // without a match, the method returns without touching the selection or the slots.
        for (int i = 0; i < m_QianKunDaiStuff.Count; ++i)
        {
            if (m_QianKunDaiStuff[i] == null || !m_QianKunDaiStuff[i].IsValid())
            {
                continue;
            }

            if (m_QianKunDaiStuff[i].Guid == itemGuid)
            {
                m_QianKunDaiStuff.RemoveAt(i);
                break;
            }
            else if (i == (m_QianKunDaiStuff.Count - 1))
            {
                return;
            }
        }

        // 背包道具选中变化
        for (int i = 0; i < m_CurPageItem.Count; ++i)
        {
            if (m_CurPageItem[i].GetGameItem() == null || !m_CurPageItem[i].GetGameItem().IsValid())
            {
                continue;
            }

            if (itemGuid == m_CurPageItem[i].GetGameItem().Guid)
            {
                m_CurPageItem[i].SelectItem(false);
                break;
            }
        }

        // 显示到道具栏
        for (int i = 0; i < m_StuffSlot.Length; ++i)
        {
            if (m_StuffSlot[i].Item == null || !m_StuffSlot[i].Item.IsValid())
            {
                continue;
            }
            if (m_StuffSlot[i].Item.Guid == itemGuid)
            {
                m_StuffSlot[i].ClearInfo();
                break;
            }
        }

        // The stuff list changed, so any formula computed earlier is discarded.
        ClearFormulaInfo();
    }

    // 放入栏道具点击
    void StuffSlotOnClick(Item item)
    {
        // Items that fail IsQianKunDaiStuff get no tooltip; the tooltip opens in its take mode.
        if (item == null || !item.IsValid()) return;
        if (!item.IsQianKunDaiStuff()) return;

        if (item.IsEquipMent())
        {
            EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.QianKunDaiTake);
        }
        else
        {
            ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.QianKunDaiTake);
        }
    }

    // 整理背包按钮
    public void OnNeatenClick()
    {
        // When the backpack reports stall-time items to overlap, the player picks the operation
        // type: OK sends IPT_BIND and cancel sends IPT_UNBIND. Otherwise IPT_UNBIND is sent
        // directly.
        if (GameManager.PlayerDataPool.BackPack.HasStallTimeToOverlap())
        {
            MessageBoxController.OpenOKCancelBox(6308, -1, () => OnClickNeatenOK((int)ItemPackOpType.IPT_BIND), () => OnClickNeatenOK((int)ItemPackOpType.IPT_UNBIND));
        }
        else
        {
            OnClickNeatenOK((int)ItemPackOpType.IPT_UNBIND);
        }
    }

    // 确定整理
    public void OnClickNeatenOK(int opType)
    {
        CG_NEATEN_ITEMPACK_PAK pak = new CG_NEATEN_ITEMPACK_PAK();
        // The sort request targets the QianKunDai pack type, not the ordinary backpack.
        pak.data.PackType = (int)ItemPackType.ITEM_PACK_QIANKUNDAI;
        pak.data.OpType = opType;
        pak.SendPacket();
    }

    // 合成点击
    public void OnCombineClick()
    {
        if (m_QianKunDaiStuff.Count <= 0)
        {
            Utils.CentreNotice("#{1253}"); // 未放入朔源珠
            return;
        }
        // Recomputes the formula from the current stuff every time; a zero maximum means no
        // formula matched or one group falls short of its required count.
        CalculateMakeMax();
        if (m_MakeMax <= 0)
        {
            Utils.CentreNotice("#{1254}");  // 所选道具不符合合成条件
            return;
        }

        if (m_ChooseFormula == null) return;

        // The first bound entry opens the bind confirmation and stops the loop; when no entry is
        // bound, reaching the last entry goes straight to the count step.
        for (int i = 0; i < m_QianKunDaiStuff.Count; ++i)
        {
            if (m_QianKunDaiStuff[i] != null && m_QianKunDaiStuff[i].IsValid())
            {
                if (m_QianKunDaiStuff[i].Bind)
                {
                    MessageBoxController.OpenOKCancelBox(1255, -1, OnStuffBindConfirmOK, OnStuffBindConfirmCancel);   // 确认消耗绑定的道具
                    break;
                }
                else if (i == (m_QianKunDaiStuff.Count - 1))    // 不需要确认绑定
                {
                    OnStuffBindConfirmOK();
                }
            }
        }
    }

    void OnStuffBindConfirmOK()
    {
        // The numeric keyboard is limited to the range 1 to m_MakeMax; when the maximum is 1, the
        // count is taken as 1 without asking.
        if (m_MakeMax > 1)
        {
            NumericKeyboardWindow.ShowGameNumKeyBoard(OnNumChoose, 1, m_MakeMax);
        }
        else
        {
            OnNumChoose(1);
        }
    }

    void OnStuffBindConfirmCancel()
    {
        ClearFormulaInfo();
    }

    // 计算最大制作数
    void CalculateMakeMax()
    {
        // Without a main player it returns early and leaves any earlier formula values as they
        // were.
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        // Stack counts are summed per group. For example, entries of group 3 with stacks 4 and 2
        // and one entry of group 7 with stack 5 give {3: 6, 7: 5}.
        Dictionary<int, int> QianKunDaiGroup = new Dictionary<int, int>();

        // 统计朔源珠组
        for (int i = 0; i < m_QianKunDaiStuff.Count; ++i)
        {
            if (m_QianKunDaiStuff[i] == null || !m_QianKunDaiStuff[i].IsValid())
            {
                continue;
            }
            int nQianKunDaiGroup = m_QianKunDaiStuff[i].GetQianKunDaiGroup();
            if (QianKunDaiGroup.ContainsKey(nQianKunDaiGroup))
            {
                QianKunDaiGroup[nQianKunDaiGroup] += m_QianKunDaiStuff[i].StackCount;
            }
            else
            {
                QianKunDaiGroup.Add(nQianKunDaiGroup, m_QianKunDaiStuff[i].StackCount);
            }
        }

        // 匹配合成公式
        Games.Table.Tab_QianKunDaiFormula matchTable = null;
        // Only the first row of each table list is compared, rows whose LevelReq is above the
        // player's level are skipped, and the first matching row in enumeration order wins.
        foreach (KeyValuePair<int, List<Games.Table.Tab_QianKunDaiFormula>> itorTable in TableManager.GetQianKunDaiFormula())
        {
            Games.Table.Tab_QianKunDaiFormula tableCompare = itorTable.Value[0];
            if (tableCompare == null)
            {
                continue;
            }
            if (ObjManager.MainPlayer.Level < tableCompare.LevelReq)
            {
                continue;
            }
            // A formula's groups are read in order, and -1 marks the end of the used columns. The
            // loop stops at the first group the player lacks. When it reaches -1 or the last
            // column, the formula matches only if the number of groups read equals the number of
            // distinct groups put in. For example, formula groups [3, 7, -1] against {3, 7} reach
            // -1 at i = 2, which equals Keys.Count 2, so they match; against {3, 7, 9}, 2 is not
            // 3, so they do not.
            for (int i = 0; i < tableCompare.getStuffGroupCount(); ++i)
            {
                int nStuffGroup = tableCompare.GetStuffGroupbyIndex(i);
                if (nStuffGroup != -1 && !QianKunDaiGroup.ContainsKey(nStuffGroup))
                {
                    break;
                }
                else if (nStuffGroup == -1 || i == (tableCompare.getStuffGroupCount() - 1))
                {
                    if (i == QianKunDaiGroup.Keys.Count && QianKunDaiGroup.Keys.Count > 0)
                    {
                        matchTable = tableCompare;
                    }
                    else if (nStuffGroup != -1 && i == QianKunDaiGroup.Keys.Count - 1)
                    {
                        matchTable = tableCompare;
                    }
                    break;
                }
            }
            if (matchTable != null)
            {
                break;
            }
        }

        if (matchTable == null)
        {
            return;
        }

        // 计算最小制作数量
        int nMakeMax = 99999;
        // The make count is the smallest whole quotient of owned count over required count. For
        // example, {3: 6, 7: 5} with needs 3 -> 2 and 7 -> 2 gives min(3, 2) = 2. Groups of -1 are
        // not in the dictionary and are skipped.
        for (int i = 0; i < matchTable.getStuffGroupCount(); ++i)
        {
            int nStuffGroup = matchTable.GetStuffGroupbyIndex(i);
            if (QianKunDaiGroup.ContainsKey(nStuffGroup) && matchTable.GetStuffCountbyIndex(i) > 0)
            {
                nMakeMax = Mathf.Min(QianKunDaiGroup[nStuffGroup] / matchTable.GetStuffCountbyIndex(i), nMakeMax);
            }
        }
        // The sentinel survives only if no group has a positive requirement; the method then
        // returns without setting a formula.
        if (nMakeMax == 99999)
        {
            return;
        }

        m_MakeMax = nMakeMax;
        m_ChooseFormula = matchTable;
    }

    // 制作数量选择
    void OnNumChoose(int value)
    {
        if (m_ChooseFormula == null) return;

        m_MakeCount = value;

        // 判断是否包含装备
        bool bStuffHasEquip = false;
        // Any equipment entry adds a confirmation step before the trade-time check.
        for (int i = 0; i < m_QianKunDaiStuff.Count; ++i)
        {
            if (m_QianKunDaiStuff[i].IsEquipMent())
            {
                bStuffHasEquip = true;
                break;
            }
        }
        if (bStuffHasEquip)
        {
            MessageBoxController.OpenOKCancelBox(5068, -1, OnEquipConfirmOK, OnEquipConfirmCancel);
        }
        else
        {
            OnEquipConfirmOK();
        }
    }

    void OnEquipConfirmCancel()
    {
        ClearFormulaInfo();
    }

    void OnEquipConfirmOK()
    {
        // 获取装备冷却最长时间
        long lMaxCd = 0;
        // Takes the largest CanTradeTime among the entries; the box shows the time left as that
        // value minus the server time.
        for (int i = 0; i < m_QianKunDaiStuff.Count; ++i)
        {
            if (m_QianKunDaiStuff[i].CanTradeTime > lMaxCd)
            {
                lMaxCd = m_QianKunDaiStuff[i].CanTradeTime;
            }
        }
        if (lMaxCd > 0)
        {
            string strOKTime = ItemTool.GetItemLeftNoTradeTimeStr(lMaxCd - GameManager.ServerAnsiTime);
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{6311}", strOKTime), string.Empty, OnTradeTimeConfirmOK, OnTradeTimeConfirmCancel);
        }
        else
        {
            OnTradeTimeConfirmOK();
        }
    }

    void OnTradeTimeConfirmOK()
    {
        // The cost scales with the chosen count, for example 50 per make times 3 = 150. MoneyType
        // 0 and 1 pick different confirmation texts, and a zero cost skips confirmation.
        int costMoney = m_ChooseFormula.Money * m_MakeCount;    // 消耗的金钱
        if (costMoney > 0)
        {
            if (m_ChooseFormula.MoneyType == 0)
            {
                MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{1257}", costMoney), string.Empty, OnMoneyConfirmOK, OnMoneyConfirmCancel);
            }
            else if (m_ChooseFormula.MoneyType == 1)
            {
                MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{1392}", costMoney), string.Empty, OnMoneyConfirmOK, OnMoneyConfirmCancel);
            }
        }
        else if (costMoney == 0)
        {
            OnMoneyConfirmOK();
        }
    }

    void OnTradeTimeConfirmCancel()
    {
        ClearFormulaInfo();
    }

    void OnMoneyConfirmCancel()
    {
        ClearFormulaInfo();
    }

    void OnMoneyConfirmOK()
    {
        if (m_MakeCount <= 0) return;

        if (m_ChooseFormula == null) return;

        // Only MoneyType 0 is compared with silver. When silver alone is short but the total
        // available covers the cost, the shortfall is converted to gold rounded up per 100. For
        // example, cost 250 with 30 silver leaves 220 short, which is 3 gold shown as 300. In
        // every other case the request goes straight to the send step.
        if (m_ChooseFormula.MoneyType == 0 && GameManager.PlayerDataPool.GetMoney_SilverCoin() < m_MakeCount * m_ChooseFormula.Money)
        {
            if (m_MakeCount * m_ChooseFormula.Money <= GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin())
            {
                // 计算需要消耗金币数量
                long needGoldCoin = m_MakeCount * m_ChooseFormula.Money - GameManager.PlayerDataPool.GetMoney_SilverCoin();
                long needCoin = (needGoldCoin % 100 == 0) ? (needGoldCoin / 100) : (needGoldCoin / 100 + 1);
                string strTips = StrDictionary.GetClientDictionaryString("#{394}", needCoin, needCoin * 100);
                MessageBoxController.OpenOKCancelBox(strTips, string.Empty, OnGoldCoinExchangeConfirmOK, OnGoldCoinExchangeConfirmCancel);
                return;
            }
        }

        // 发送制作消息
        OnGoldCoinExchangeConfirmOK();
    }

    void OnGoldCoinExchangeConfirmCancel()
    {
        ClearFormulaInfo();
    }

    void OnGoldCoinExchangeConfirmOK()
    {
        // Every stuff entry's Guid and current stack count go out in put order, along with the
        // chosen make count; the formula state is not cleared here.
        CG_QIANKUNDAI_MAKE_PAK packet = new CG_QIANKUNDAI_MAKE_PAK();

        for (int i = 0; i < m_QianKunDaiStuff.Count; ++i)
        {
            packet.data.StuffGuid.Add(m_QianKunDaiStuff[i].Guid);
            packet.data.StuffCount.Add(m_QianKunDaiStuff[i].StackCount);
        }

        packet.data.MakeCount = m_MakeCount;
        packet.SendPacket();
    }

    // 显示制作结果
    public void HandleQianKunDaiProduct(int dataid)
    {
        // The product slot shows a new Item that has only DataID set; the formula is cleared so
        // the next combine recomputes it.
        Item item = new Item();
        item.DataID = dataid;
        m_ProductSlot.InitInfo_Item(item, ProductSlotOnClick, string.Empty, false);

        // 刷新整个显示
        ClearFormulaInfo();
    }

    void ProductSlotOnClick(Item item)
    {
        if (item == null || !item.IsValid()) return;
        // Same checks and take-mode tooltip as the stuff slots.
        if (!item.IsQianKunDaiStuff()) return;

        if (item.IsEquipMent())
        {
            EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.QianKunDaiTake);
        }
        else
        {
            ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.QianKunDaiTake);
        }
    }

    // 关闭
    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.QianKunDai);
    }

    // 帮助
    public void OnHelpClick()
    {
        Utils.HelpTips(4286);
    }

    // 清除公式信息
    void ClearFormulaInfo()
    {
        // With the formula null and the counts zero, nothing can be sent until OnCombineClick runs
        // CalculateMakeMax again.
        m_ChooseFormula = null;
        m_MakeMax = 0;
        m_MakeCount = 0;
    }
}
