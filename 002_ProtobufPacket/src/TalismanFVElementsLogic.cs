/*
 * Drives a Unity panel where the player picks a talisman from a list, then views, switches and
 * levels up its five element slots, paying with one item counted in the backpack. On enable it
 * builds the talisman list and creates one list entry per item. Selecting an entry goes through
 * OnItemBeSelected to InitPanelInfo, which refreshes the labels, shows one slot layout in
 * DesideTruePanels and selects an element item in InitFVElemitems. Element items call back
 * OnFVElemSelect, which tracks the chosen element and its cost label. The switch and level-up
 * actions only send packets and do not redraw, while AutoPlayerData fields carry the selection
 * across a trip to the shop.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.Item;
using Games.GlobeDefine;
using Games.Table;

/// <summary>
/// Keeps one shared instance in m_Instance. It is set in OnEnable and cleared in OnDisable, so
/// Instance() returns null while the panel is disabled or while the config switch checked in
/// OnEnable is off.
/// </summary>
public class TalismanFVElementsLogic : MonoBehaviour
{
    //日月的精华道具的DataId
    private const int m_RiYueJinghuaId = 4014;
    //切换日月一次的日月精华花费
    private const int m_SwithSunOrMoonCostCount = 1;

    public UIGrid m_magicweaponListRoot;
    public GameObject m_magicweaponListItem;
    /// <summary>
    /// UI entries built by InitItemList, in the same order as m_magicWeaponItemList; an entry is
    /// added only when its instantiated object carries a MagicWeaponListItem.
    /// </summary>
    private List<MagicWeaponListItem> m_magicWeaponItemObjects = new List<MagicWeaponListItem>();
    /// <summary>
    /// Talisman items to list: the equipped one first, then collected ones, then uncollected ones,
    /// as filled by GetMeagicWeaponInPackAndSelf.
    /// </summary>
    private List<Games.Item.Item> m_magicWeaponItemList = new List<Games.Item.Item>();
    /// <summary>
    /// List entry currently selected; it is assigned only in OnItemBeSelected and never reset to
    /// null here.
    /// </summary>
    MagicWeaponListItem m_curSelectedItem = null;
    private static TalismanFVElementsLogic m_Instance = null;

    //没激活时的文字显示
    public UILabel m_IsNotActive;
    //当前战力
    public UILabel m_CurCombatValue;

    //五元素总的精力能力面板
    //阴时右层层的element列表
    public GameObject[] m_ElementItemsPanels;
    //日月阴阳精华的拥有数量
    public UILabel m_yongyouJinghuaCount;
    //日月阴阳精华的花费数量
    public UILabel m_HuafeiJinghuaCount;
    //日月属性切换
    public TalismanFVElementSMAttrItem m_SunOrMoonAttrItem;

    //精进属性查看的子面板
    public GameObject m_CastAttrWin;
    //精进属性总的战力
    public UILabel m_TotalCombatValue;
    //玩家每个子属性的列表
    public UIGrid m_AttrLbsRoot;
    //单个子属性的显示item
    public UILabel m_AttrLbItem;

    //显示下一级fve属性的窗口
    public GameObject m_NextLevelAttr;
    //阳的下一级属性
    public UILabel m_NextLevelSunAttr;
    //阴的下一级属性
    public UILabel m_NextLevelMoonAttr;
    
    /// <summary>
    /// Scrolled in InitFirstSelected so that the chosen entry comes into view.
    /// </summary>
    public UIScrollView m_ScrollView;

    //当前所选中的FVElemIndex
    TalismanFVElementItem m_CurSelectedFVElem = null;

    /// <summary>
    /// Element items of the one visible panel, where item i is bound to the i-th active slot id by
    /// DesideTruePanels.
    /// </summary>
    private TalismanFVElementItem[] m_TrueElementItems;

    /// <summary>
    /// Order in which positions of m_TrueElementItems are tried when no saved element selection
    /// applies; the first active item wins.
    /// </summary>
    private int[] m_sortindex = new int[] { 0, 1, 2, 3, 4 };
    /// <summary>
    /// Dictionary ids for the max-level notice, indexed by element index, so only indices 0 to 4
    /// produce a notice in OnClickJingJinFV.
    /// </summary>
    private int[] m_StrdicForTip = new int[] { 7851, 7852, 7853, 7854, 7855 };

    public static TalismanFVElementsLogic Instance()
    {
        return m_Instance;
    }
    
    void OnEnable()
    {
        // The instance is registered only after the list has been built, and only when the config
        // switch is on; otherwise the panel shows nothing.
        if (GlobeVar._GameConfig.m_OpenTalismanCastVigour)
        {
            InitTalismanFVEInfo();
            m_Instance = this;
        }  
    }

    void OnDisable()
    {
        m_Instance = null;
    }
    
    public void InitTalismanFVEInfo()
    {
        // Clearing first keeps entries from doubling when the panel is enabled again.
        m_magicWeaponItemList.Clear();
        GetMeagicWeaponInPackAndSelf();
        InitItemList();
    }

    public int GetCurTalismanId()
    {
        // 0 stands for no selection, so callers get 0 until a list entry has been picked.
        if (m_curSelectedItem == null)
        {
            return 0;
        }
        return ((int)m_curSelectedItem.SelfItem.DataID);
    }
    
    /// <summary>
    /// Fills m_magicWeaponItemList in three groups: the item at position 9 of the equip pack, then
    /// collected talismans sorted by SortId, then uncollected talismans sorted the same way. Hidden
    /// ids are skipped in every group, and so is the equipped id in the later two.
    /// </summary>
    private void GetMeagicWeaponInPackAndSelf()
    {
        TalismanList talismanList = GameManager.PlayerDataPool.TalismanList;
        if (talismanList == null)
        {
            return;
        }
        Games.Item.Item item2 = GameManager.PlayerDataPool.EquipPack.GetItem(9);
        // The equipped item is added only if valid and not hidden; it is then left out of both
        // loops below so it appears once.
        if (item2 != null && item2.IsValid() && (!talismanList.IsNeedToHide((int)item2.DataID)))
        {
            m_magicWeaponItemList.Add(item2);
        }

        List<Games.Item.Item> tempItems = new List<Games.Item.Item>();
        for (int i = 0; i < talismanList.GetListCount(); i++)
        {
            // A fresh Item with only DataID set, so IsValid and IsTalisman below judge it by that
            // id alone.
            Games.Item.Item temp = new Games.Item.Item();
            temp.DataID = (int)talismanList.GetTalismanItemIdByCollectId(i);
            if (talismanList.IsNeedToHide((int)temp.DataID))
            {
                continue;
            }
            if (item2 != null && item2.DataID == temp.DataID)
            {
                continue;
            }
            // This pass keeps only ids whose collect status is true; the second pass keeps the
            // rest.
            if (!talismanList.GetTalisCollectStatusByCollectId(i))
            {
                continue;
            }
            
            if (temp.IsValid() && temp.IsTalisman())
            {
                tempItems.Add(temp);
            }
        }

        //按SortId排序
        tempItems.Sort((Games.Item.Item a, Games.Item.Item b) =>
        {
            // Ascending by SortId. With SortId 3 for a and 7 for b the result is -4, so a comes
            // first; if either table row is missing the pair counts as equal.
            Tab_MagicWeaponItem ItemA = TableManager.GetMagicWeaponItemByID((int)a.DataID, 0);
            Tab_MagicWeaponItem ItemB = TableManager.GetMagicWeaponItemByID((int)b.DataID, 0);
            if (ItemA != null && ItemB != null)
            {
                return ItemA.SortId - ItemB.SortId;
            }
            return 0;
        });
        
        foreach (var ins in tempItems)
        {
            m_magicWeaponItemList.Add(ins);
        }

        //开始添加激活之外的card
        List<Games.Item.Item> tempItems2 = new List<Games.Item.Item>();
        // Same filters as the first pass except that the collect status must be false.
        for (int i = 0; i < talismanList.GetListCount(); i++)
        {
            Games.Item.Item temp = new Games.Item.Item();
            temp.DataID = (int)talismanList.GetTalismanItemIdByCollectId(i);
            if (talismanList.IsNeedToHide((int)temp.DataID))
            {
                continue;
            }
            if (item2 != null && item2.DataID == temp.DataID)
            {
                continue;
            }
            if (talismanList.GetTalisCollectStatusByCollectId(i))
            {
                continue;
            }

            if (temp.IsValid() && temp.IsTalisman())
            {
                tempItems2.Add(temp);
            }
        }

        //按SortId排序
        tempItems2.Sort((Games.Item.Item a, Games.Item.Item b) =>
        {
            Tab_MagicWeaponItem ItemA = TableManager.GetMagicWeaponItemByID((int)a.DataID, 0);
            Tab_MagicWeaponItem ItemB = TableManager.GetMagicWeaponItemByID((int)b.DataID, 0);
            if (ItemA != null && ItemB != null)
            {
                return ItemA.SortId - ItemB.SortId;
            }
            return 0;
        });

        foreach (var ins in tempItems2)
        {
            m_magicWeaponItemList.Add(ins);
        }
    }
    
    /// <summary>
    /// Rebuilds the grid from m_magicWeaponItemList. Each entry is created as a child of the grid
    /// root, bound to its item in FVELEMENT_JINGJIN mode and given this panel as its owner for
    /// selection callbacks.
    /// </summary>
    private void InitItemList()
    {
        // 清空上一回打开窗口时的列表   
        Utils.CleanGrid(m_magicweaponListRoot.gameObject);
        // 清除缓冲数据
        m_magicWeaponItemObjects.Clear();

        for (int i = 0; i < m_magicWeaponItemList.Count; i++)
        {
            // Children are named from the index plus 1000, so the first three are "1000", "1001"
            // and "1002".
            GameObject child = AssetManager.InstantiateObjToParent(m_magicweaponListItem, m_magicweaponListRoot.gameObject.transform, (i + 1000).ToString());
            if (child != null)
            {
                MagicWeaponListItem itemControl = child.GetComponent<MagicWeaponListItem>();
                if (null != itemControl)
                {
                    itemControl.InitMagicWeaponItemForFVElem(m_magicWeaponItemList[i], MagicWeaponListItem.SHOWITEM_TYPE.FVELEMENT_JINGJIN);
                    itemControl.SetTalismanFVElemIns(this);
                    m_magicWeaponItemObjects.Add(itemControl);
                }
            }
        }
        // Repositions once after all children exist so the grid lays them out together.
        m_magicweaponListRoot.Reposition();
    }

    /// <summary>
    /// Selects the entry whose item id matches talismanId and scrolls the list by the number of
    /// entries before it.
    /// </summary>
    private void InitFirstSelected(int talismanId)
    {
        int count = 0;
        foreach (var ins in m_magicWeaponItemObjects)
        {
            if (talismanId == ins.SelfItem.DataID)
            {
                ins.OnMagicweaponItemSelectedForFVElem();
                break;
            }
            count++;
        }
        m_ScrollView.ResetPosition();
        // If the match is the fourth entry, count is 3 and the view moves up two cell heights. If
        // nothing matches, count ends equal to the number of entries.
        m_ScrollView.MoveRelative((m_magicweaponListRoot.cellHeight * (count - 1)) * Vector3.up);
    }

    public void OnItemBeSelected(MagicWeaponListItem item)
    {
        if (item == null)
        {
            return;
        }
        // Deselects the previous entry only when it differs, so clicking the same entry again
        // keeps it highlighted.
        if (m_curSelectedItem != null && m_curSelectedItem != item)
        {
            m_curSelectedItem.SetSelected(false);
        }
        m_curSelectedItem = item;
        //将选中的法宝Id保存下来
        AutoPlayerData.CurSelectedTalismanForFVE = m_curSelectedItem.SelfItem.DataID;
        // Because m_curSelectedItem is already set at this point, InitPanelInfo will not call
        // InitFirstSelected from here.
        InitPanelInfo(m_curSelectedItem.SelfItem.DataID);
    }
   
    /// <summary>
    /// Refreshes the whole right side for one talisman: the combat value or the inactive hint, the
    /// owned count, the cost label, the element items and the sun and moon panel. It stops at once
    /// when the player's five-element data is null.
    /// </summary>
    public void InitPanelInfo(int talismanId)
    {
        if (GameManager.PlayerDataPool.TalismanFVElement == null)
        {
            return;
        }
        //是否被激活了
        bool isActive = GameManager.PlayerDataPool.TalismanFVElement.GetTargetActive(talismanId);
        if (isActive)
        {
            m_CurCombatValue.gameObject.SetActive(true);
            // The shown value is the total from GetTotalCombatValue, not a value for this talisman
            // alone, cast to int.
            m_CurCombatValue.text = StrDictionary.GetClientDictionaryString("#{7963}", (int)GameManager.PlayerDataPool.TalismanFVElement.GetTotalCombatValue());
            m_IsNotActive.gameObject.SetActive(false);
        }
        else
        {
            m_CurCombatValue.gameObject.SetActive(false);
            m_IsNotActive.gameObject.SetActive(true);
        }
       
        UpdateYongyouItemCount();

        //如果当前的selected和真正的不一样  置为null
        if (m_CurSelectedFVElem != null && m_curSelectedItem != null && (m_CurSelectedFVElem.GetTaismanId() != m_curSelectedItem.SelfItem.DataID))
        {
            // Dropping an element that belongs to another talisman makes InitFVElemitems choose
            // one from the new talisman's panel instead of clicking an item of the previous one.
            m_CurSelectedFVElem = null;
        }
        
        //对于花费数量
        if (m_CurSelectedFVElem == null)
        {
            m_HuafeiJinghuaCount.text = string.Empty;
        }
        else
        {
            // The cost label shows the level-up cost from the row of the current level. For
            // example, with a max level of 10, level 4 shows that row's LevelUpCostItemCount,
            // while level 10 or a missing level row shows nothing.
            int curLevel = GameManager.PlayerDataPool.TalismanFVElement.GetElemAttrLevelByIdAndIndex(talismanId, m_CurSelectedFVElem.GetItemElemIndex());
            Tab_TalismanWuXingLevel tabWuXingLevel = TableManager.GetTalismanWuXingLevelByID(curLevel, 0);
            if (tabWuXingLevel != null)
            {
                Tab_TalismanWuXing tabwuxing = TableManager.GetTalismanWuXingByID(talismanId, 0);
                if (tabwuxing != null)
                {
                    if (curLevel >= tabwuxing.MaxWuXingLevel)
                    {
                        m_HuafeiJinghuaCount.text = string.Empty;
                    }
                    else
                    {
                        m_HuafeiJinghuaCount.text = tabWuXingLevel.LevelUpCostItemCount.ToString();
                    }
                }
                

            }
            else
            {
                m_HuafeiJinghuaCount.text = string.Empty;
            }
        }

        // Elements are set up before the sun and moon panel; the return below then skips the
        // auto-selection whenever an entry is already chosen.
        InitFVElemitems(talismanId);
        InitTotalSunMoonPanel();
        //已有选中的法宝时不再重新选择
        if (m_curSelectedItem != null)
        {
            return;
        }
        
        InitFirstSelected(talismanId);
    }

    public void UpdateYongyouItemCount()
    {
        // When the backpack is null the label keeps its previous text.
        if (GameManager.PlayerDataPool.BackPack != null)
        {
            m_yongyouJinghuaCount.text = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(m_RiYueJinghuaId).ToString();
        }
    }


    /// <summary>
    /// Shows the right panel for the talisman and selects an element item. When no element is
    /// chosen, it first tries the element index saved in AutoPlayerData and otherwise falls back to
    /// the first active item in m_sortindex order. When an element is already chosen, it clicks
    /// that element again to refresh it.
    /// </summary>
    public void InitFVElemitems(int talismanId)
    {
        if (GameManager.PlayerDataPool.TalismanFVElement == null)
        {
            return;
        }
        
        DesideTruePanels(talismanId);
        // Stays null only if DesideTruePanels has never found a panel, for instance when the
        // talisman has no active slot.
        if (m_TrueElementItems == null)
        {
            return;
        }

        if (m_CurSelectedFVElem == null)
        {
            int indexID = AutoPlayerData.CurSelectedTalismanIndexForFVE;
            int trueSelectIndex = -1;
            int count = 0;
            // Finds the position of the saved element index. With a saved index of 2 and items
            // holding element indices 0, 2 and 3, trueSelectIndex becomes 1.
            foreach (var item in m_TrueElementItems)
            {
                if (item.GetItemElemIndex() == indexID)
                {
                    trueSelectIndex = count;
                    break;
                }
                count++;
            }

            if (trueSelectIndex >= 0 && trueSelectIndex < m_TrueElementItems.Length && m_TrueElementItems[trueSelectIndex] != null)
            {
                // Restores the saved element only if it is active and belongs to the saved
                // talisman, then resets the saved index to -1 so the restore happens once. If the
                // item is found but inactive, nothing is clicked.
                if (m_TrueElementItems[trueSelectIndex].GetItemActive() && m_TrueElementItems[trueSelectIndex].GetTaismanId() == AutoPlayerData.CurSelectedTalismanForFVE)
                {
                    m_TrueElementItems[trueSelectIndex].OnClickItem();
                    AutoPlayerData.CurSelectedTalismanIndexForFVE = -1;
                }
            }
            else
            {
                // Runs only when the saved index matched no item, for example when it is -1.
                for (int i = 0; i < m_sortindex.Length; ++i)
                {
                    if (m_sortindex[i] < m_TrueElementItems.Length && m_sortindex[i] >= 0
                        && m_TrueElementItems[m_sortindex[i]] != null 
                        && m_TrueElementItems[m_sortindex[i]].GetItemActive())
                    {
                        m_TrueElementItems[m_sortindex[i]].OnClickItem();
                        break;
                    }
                }
            }
        }
        else
        {
            // Clicking the current element again runs OnFVElemSelect, which redraws its highlight
            // and cost.
            m_CurSelectedFVElem.OnClickItem();
        }
        
       
    }

    public void InitTotalSunMoonPanel()
    {
        if (GameManager.PlayerDataPool.TalismanFVElement == null)
        {
            return;
        }
        // Runs only when the player's five-element data is present.
        m_SunOrMoonAttrItem.InitSMPanelInfo();
    }

    public void OnClickSwithFV()
    {
        if (m_curSelectedItem == null)
        {
            return;
        }
        // Switching is refused with a notice when the talisman is not active; otherwise a
        // confirmation box shows the configured switch cost and calls SureToSwith on OK.
        if (!GameManager.PlayerDataPool.TalismanFVElement.GetTargetActive(m_curSelectedItem.SelfItem.DataID))
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7964}"), false);
            return;
        }
        MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{7849}", GlobeVar._GameConfig.m_TalismanFVElementSwithCost), string.Empty, SureToSwith, null);

    }

    private void SureToSwith()
    {
        // Uses the same configured cost that the confirmation box showed; when it is short,
        // CheckCostItemEnough has already offered the shop.
        if (!CheckCostItemEnough(GlobeVar._GameConfig.m_TalismanFVElementSwithCost))
        {
            return;
        }
        CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN_PAK pak = new CG_SWITH_TALISMAN_FIVEELEM_MOONORSUN_PAK();
        pak.data.talismanId = m_curSelectedItem.SelfItem.DataID;
        if (m_CurSelectedFVElem != null)
        {
            // Sends the chosen element's index, or 0 when no element is chosen.
            pak.data.elemindex = m_CurSelectedFVElem.GetItemElemIndex();
        }
        else
        {
            pak.data.elemindex = 0;
        }
        // The panel is not redrawn here; it waits for InitPanelInfo to run again after the reply.
        pak.SendPacket();
        //请求来之后在InitPanelInfo中自动刷新面板
        PowerUpLogic.WaitValueChange();
    }

    /// <summary>
    /// Level-up flow: needs a chosen talisman and element, an active talisman and a table row for
    /// the talisman. At max level it shows the notice for that element, and otherwise it checks the
    /// cost and either asks first or sends at once.
    /// </summary>
    public void OnClickJingJinFV()
    {
        if (m_curSelectedItem == null ||  m_CurSelectedFVElem == null || GameManager.PlayerDataPool.TalismanFVElement == null)
        {
            return;
        }
        if (!GameManager.PlayerDataPool.TalismanFVElement.GetTargetActive(m_curSelectedItem.SelfItem.DataID))
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{7964}"), false);
            return;
        }
        int index = m_CurSelectedFVElem.GetItemElemIndex();
        int fvLevel = GameManager.PlayerDataPool.TalismanFVElement.GetElemAttrLevelByIdAndIndex(m_curSelectedItem.SelfItem.DataID,index);
        Tab_TalismanWuXing tabWuXing = TableManager.GetTalismanWuXingByID(m_curSelectedItem.SelfItem.DataID, 0);
        if (tabWuXing == null)
        {
            return;
        }
        
       
        // The max-level notice needs an index in range; at max level with an index of 5 or more,
        // the flow goes on to the level row lookup below.
        if (fvLevel >= tabWuXing.MaxWuXingLevel && (index >= 0 && index < m_StrdicForTip.Length))
        {
            int diclable = m_StrdicForTip[index];
            Utils.CentreNotice(StrDictionary.GetDicByID(diclable));
            return;
        }
        // The cost of going up one level is read from the row of the current level, not the next
        // one.
        Tab_TalismanWuXingLevel tabWuXingLevel = TableManager.GetTalismanWuXingLevelByID(fvLevel, 0);
        if (tabWuXingLevel == null)
        {
            return;
        }
        int costCount = tabWuXingLevel.LevelUpCostItemCount;
        //花费检查
        if (!CheckCostItemEnough(costCount))
        {
            return;
        }
        
        // Large costs ask first. A cost of 1500 at level 4 shows a box with 1500 and 5, while a
        // cost of 800 sends straight away.
        if (costCount > 1000)
        {
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{7980}", costCount, fvLevel + 1), string.Empty, SureToLevelUp, null);
        }
        else
        {
            SureToLevelUp();
        }        
    }

    private void SureToLevelUp()
    {
        // Checks again because the confirmation box can call this later, after the selection has
        // changed.
        if (m_curSelectedItem == null || m_CurSelectedFVElem == null)
        {
            return;
        }
        int index = m_CurSelectedFVElem.GetItemElemIndex();
        CG_TALISMAN_FIVEELEM_LEVELUP_PAK pak = new CG_TALISMAN_FIVEELEM_LEVELUP_PAK();
        pak.data.talismanId = m_curSelectedItem.SelfItem.DataID;
        pak.data.elemindex = index;
        pak.data.costcount = 0;
        pak.SendPacket();
        //请求来之后在InitPanelInfo中自动刷新面板
        PowerUpLogic.WaitValueChange();
    }

    //检查精华花费是否足够，如果不足够直接返回false，这里面就已经指引了去购买，调用的地方直接return就可以了
    private bool CheckCostItemEnough(int needCount)
    {
        // Compares the backpack count of that item with needCount: owning 3 with 5 needed opens
        // the buy prompt and returns false, while owning 5 passes.
        if (GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(m_RiYueJinghuaId) < needCount)
        {
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{7848}"), string.Empty, OnClickSureToBuyDaoju, null);
            return false;
        }
        return true;
    }
    
    /// <summary>
    /// Called by element items when clicked. It moves the highlight from the previous element to
    /// SelectItem and updates the cost label with the same rules as InitPanelInfo.
    /// </summary>
    public void OnFVElemSelect(TalismanFVElementItem SelectItem)
    {
        if (null == SelectItem)
        {
            return;
        }
        
        if (m_CurSelectedFVElem == null)
        {
            m_CurSelectedFVElem = SelectItem;
        }
        else
        {
            // The previous element is cleared before the switch, and the same item clicked twice
            // ends up highlighted again.
            m_CurSelectedFVElem.SetItemSelected(false);
            m_CurSelectedFVElem = SelectItem;
        }
        
        if (m_CurSelectedFVElem != null)
        {
            m_CurSelectedFVElem.SetItemSelected(true);

            if (m_curSelectedItem != null)
            {
                // The level is read for the selected talisman entry, not for the talisman id
                // stored on the element item.
                int curLevel = GameManager.PlayerDataPool.TalismanFVElement.GetElemAttrLevelByIdAndIndex(m_curSelectedItem.SelfItem.DataID, m_CurSelectedFVElem.GetItemElemIndex());
                Tab_TalismanWuXingLevel tabWuXingLevel = TableManager.GetTalismanWuXingLevelByID(curLevel, 0);
                if (tabWuXingLevel != null)
                {
                    Tab_TalismanWuXing tabwuxing =  TableManager.GetTalismanWuXingByID(m_curSelectedItem.SelfItem.DataID, 0);
                    if (tabwuxing != null)
                    {
                        if (curLevel >= tabwuxing.MaxWuXingLevel)
                        {
                            m_HuafeiJinghuaCount.text = string.Empty;
                        }
                        else
                        {
                            m_HuafeiJinghuaCount.text = tabWuXingLevel.LevelUpCostItemCount.ToString();
                        }
                    }
                    
                }
                else
                {
                    m_HuafeiJinghuaCount.text = string.Empty;
                }
            }
        }
    }

    /// <summary>
    /// After closing, it reopens the talisman UI only when the flag is set, and clears the flag so
    /// that happens once.
    /// </summary>
    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.TalismanFVElement);
        if (AutoPlayerData.NeedToBackToTalisman)
        {
            UIManager.ShowUI(UIInfo.MagicWeapon, null, null);
            AutoPlayerData.NeedToBackToTalisman = false;
        }
    }

    public void OnClickShowDetail()
    {
        Utils.HelpTips(StrDictionary.GetClientDictionaryString("#{7847}"), string.Empty);
    }

    /// <summary>
    /// Opens the shop on the cost item, with its first goods id and its name as defaults, and sets
    /// NeedToBackToFVE.
    /// </summary>
    public void OnClickSureToBuyDaoju()
    {
        Games.Item.Item itemIns = new Games.Item.Item();
        itemIns.DataID = m_RiYueJinghuaId;
        YuanBaoShopWindow.SetDefaultGoodsId(YuanBaoShopTool.FindFirstGoodsIdByItemId(itemIns.DataID));
        YuanBaoShopWindow.SetDefaultSearchWords(itemIns.GetName());
        ShoppingMallController.ShowShangCheng();
        UIManager.m_delAfterStart = EquipIntensityController.OnAfterOpenTab;
        AutoPlayerData.NeedToBackToFVE = true;
        if (m_CurSelectedFVElem != null)
        {
            // Saving the element index lets InitFVElemitems select the same element again when the
            // panel reopens.
            AutoPlayerData.CurSelectedTalismanIndexForFVE = m_CurSelectedFVElem.GetItemElemIndex();
        } 
    }

    public void OnClickShowCastAttr()
    {
        // The grid is cleared and the window shown before the null check, so missing data leaves
        // an empty window open.
        Utils.CleanGrid(m_AttrLbsRoot.gameObject);
        m_CastAttrWin.SetActive(true);
        if (GameManager.PlayerDataPool.TalismanFVElement == null)
        {
            return;
        }
        // For each of 29 attribute indices, sums the bonus over all talismans with five-element
        // data plus the cumulative value, then looks up the name in CombatAttrDic by that index.
        for (int i = 0; i < 29; ++i)
        {
            int addNum = 0;
            foreach (var targetId in GameManager.PlayerDataPool.TalismanFVElement.GetFVETalismanIds())
            {
                addNum += GameManager.PlayerDataPool.TalismanFVElement.CalculateFVElementAttrRefix(targetId, i);
            }
            addNum += GameManager.PlayerDataPool.TalismanFVElement.GetComulatCombatValue(i);
            // Only positive sums get a label, so attributes with a zero total are left out.
            if (addNum > 0)
            {
                GameObject goTemp = AssetManager.InstantiateObjToParent(m_AttrLbItem.gameObject, m_AttrLbsRoot.gameObject.transform, (i + 1000).ToString());
                if (goTemp != null)
                {
                    UILabel labelTemp = goTemp.GetComponent<UILabel>();
                    if (null != labelTemp)
                    {
                        labelTemp.text = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[i]) + " ：" + addNum;
                    }
                }
            }
        }
        m_AttrLbsRoot.Reposition();

        m_TotalCombatValue.text = StrDictionary.GetClientDictionaryString("#{7963}", (int)GameManager.PlayerDataPool.TalismanFVElement.GetTotalCombatValue());
    }

    public void OnClickCloseCastAttr()
    {
        m_CastAttrWin.SetActive(false);
    }

    /// <summary>
    /// Opens the next-level window for the chosen element, or shows a notice when it is already at
    /// max level for its talisman.
    /// </summary>
    public void OnClickShowNextLevel()
    {
        if (m_CurSelectedFVElem == null || GameManager.PlayerDataPool.TalismanFVElement == null)
        {
            return;
        }
        int targetId = m_CurSelectedFVElem.GetTaismanId();
        int index = m_CurSelectedFVElem.GetItemElemIndex();
        int curLevel = GameManager.PlayerDataPool.TalismanFVElement.GetElemAttrLevelByIdAndIndex(targetId, index);
        
        Tab_TalismanWuXing tabWuXing = TableManager.GetTalismanWuXingByID(targetId, 0);
        if (tabWuXing == null)
        {
            return;
        }
        if (curLevel >= tabWuXing.MaxWuXingLevel)
        {
            Utils.CentreNotice(StrDictionary.GetDicByID(7969));
            return;
        }
        
        int sunAttrType1 = 0;
        // Each call returns the added amount and reports the attribute type through the out value;
        // sun is queried with true and moon with false.
        int sunAddNum = GameManager.PlayerDataPool.TalismanFVElement.GetNextElemAttrByIdAndIndex(true, targetId, index, out sunAttrType1);
        int moonAttrType2 = 0;
        int moonAddNum = GameManager.PlayerDataPool.TalismanFVElement.GetNextElemAttrByIdAndIndex(false, targetId, index, out moonAttrType2);
        int active = GameManager.PlayerDataPool.TalismanFVElement.GetFVElemIsSunByIdAndIndex(targetId, index);
        bool isActive = GameManager.PlayerDataPool.TalismanFVElement.GetTargetActive(targetId);

        string sunAttr = string.Empty;
        // A label is written only when the type is 0 or more; otherwise it keeps the text from the
        // last time the window was shown.
        if (sunAttrType1 >= 0)
        {
            sunAttr += GlobeVar.GetCombatAttrNameByType(sunAttrType1);
            sunAttr += "+ ";
            sunAttr += sunAddNum;
            m_NextLevelSunAttr.text = sunAttr;
        }

        string moonAttr = string.Empty;
        if (moonAttrType2 >= 0)
        {
            moonAttr += GlobeVar.GetCombatAttrNameByType(moonAttrType2);
            moonAttr += "+ ";
            moonAttr += moonAddNum;
            m_NextLevelMoonAttr.text = moonAttr;
        }

        m_NextLevelAttr.SetActive(true);
    }

    public void OnCloseNextLevelAttr()
    {
        m_NextLevelAttr.SetActive(false);
    }

    //根据该法宝已激活的孔位数量  获取上方的面板数量
    public void DesideTruePanels(int talismanId)
    {
        if (GameManager.PlayerDataPool.TalismanFVElement == null)
        {
            return;
        }

        // The number of active slots picks the layout: with three slot ids, index is 2, so only
        // the third panel is shown and all the others are hidden.
        List<int> tempList = GameManager.PlayerDataPool.TalismanFVElement.GetActiveSlotIds(talismanId);

        int index = tempList.Count - 1;
        
        GameObject goTemp = null;
        // With no slot id, or more ids than panels, no panel is shown or hidden here.
        if (index >= 0 && index < m_ElementItemsPanels.Length)
        {
            for (int i = 0; i < m_ElementItemsPanels.Length; ++i)
            {
                if (m_ElementItemsPanels[i] != null)
                {
                    if (index == i)
                    {
                        m_ElementItemsPanels[i].SetActive(true);
                        goTemp = m_ElementItemsPanels[i];
                    } 
                    else
                    {
                        m_ElementItemsPanels[i].SetActive(false);
                    }
                }
            }
        }

        // When no panel was chosen, m_TrueElementItems keeps its earlier value; it is null before
        // the first successful call, and InitFVElemitems then stops.
        if (goTemp != null)
        {
            // Element items come from the chosen panel's children in hierarchy order, and item i
            // is bound to slot id tempList[i].
            m_TrueElementItems = goTemp.GetComponentsInChildren<TalismanFVElementItem>();
            // Stops at the shorter of the two lengths, so extra items stay unbound and extra slot
            // ids are ignored.
            for (int i = 0; i < m_TrueElementItems.Length && i < tempList.Count; ++i)
            {
                int sunAttrType = 0;
                int sunAttrRefix = GameManager.PlayerDataPool.TalismanFVElement.GetElemAttrByIdAndIndex(true,talismanId, tempList[i], out sunAttrType);
                int moonAttrType = 0;
                int moonAttrRefix = GameManager.PlayerDataPool.TalismanFVElement.GetElemAttrByIdAndIndex(false,talismanId, tempList[i], out moonAttrType);
                int active = GameManager.PlayerDataPool.TalismanFVElement.GetFVElemIsSunByIdAndIndex(talismanId, tempList[i]);
                bool isActive = GameManager.PlayerDataPool.TalismanFVElement.GetTargetActive(talismanId);
                m_TrueElementItems[i].InitFVElemItem(this,talismanId, tempList[i], sunAttrType, sunAttrRefix, moonAttrType, moonAttrRefix, active, isActive);
            }
        }
    }
    
}
