/*
 * Drives a panel that combines two talisman items from the backpack into one result item.
 * InitMakeInfo gathers the eligible backpack items and sorts them. Clicking a slot sets
 * m_nowChoose and rebuilds the pop-up list, where OnItemBeSelected records the pick into
 * m_choosedItem1 or m_choosedItem2, and OnClickChooseStuffSure closes the list.
 * IsItemCanBeMakeTogtherWithTarget checks pairs against the magic weapon table and also stores the
 * matched recipe's Id and result DataID in shared fields. OnMakeSuccessEffectFinish reads that
 * DataID to fill the finish pop-up, and OnClickFinishSure closes it and reruns InitMakeInfo.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;
using Games;
using System;

public class MagicMakeTogether : MonoBehaviour 
{
    //显示可选众合金列表格子
    public UIGrid m_magicChooseListRoot;
    //显示众合金列表条目ins
    public MagicWeaponListItem m_chooseItem;
    //选择要努力的两个物品格子
    public MagicMakeTogetherAddItem stuffItem1;
    public MagicMakeTogetherAddItem stuffItem2;
    //众合的银两
    public UILabel makeCost;
    //银两数目
    public UILabel ownMoney;
    //可供众合的列表
    public GameObject m_PopChooseItemList;
    //众合完成的POP界面
    public GameObject m_PopMakeFinishPage;
    //合成获得的物品ins
    public KnapsackItem m_FinishGetItem;
    //合成获得物品的tips
    public EquipTipsAttr m_FinishEquipAttr;
    //合成成功后的名字
    public UILabel m_MakeResultName;
    //制作按钮的特效
    public GameObject m_maketogetherBtnEffct;
    //制作成功的特效
    public GameObject m_maketogetherEffct;

    //需要合成的两件物品
    private Item m_choosedItem1 = null;
    private Item m_choosedItem2 = null;
    /// <summary>
    /// Id and ItemDataID of the last recipe row matched by IsItemCanBeMakeTogtherWithTarget; a
    /// false result leaves both unchanged.
    /// </summary>
    private int m_IdForMakeTogether = 0;
    private int m_DataIdForMakeTogether = 0;

    //魔晶炼化显示完成后的物品
    Item FinishGetItem = new Item();

    /// <summary>
    /// Which slot the pop-up list is filling; it is INVALID until a slot is clicked and again after
    /// InitMakeInfo.
    /// </summary>
    public enum NOWCHOOSEITEMPO
    {
        INVALID = 0,
        ITEM1 = 1,
        ITEM2 = 2,
    }

    //当前选择要放入的物品位置
    private NOWCHOOSEITEMPO m_nowChoose = NOWCHOOSEITEMPO.INVALID;


    //记录可众合的装备list
    private List<Item> m_magicWeaponItemList = new List<Item>();
    //item列表
    private SortedList m_listForSort = new SortedList(new MagicWeaponController.MySort());
    //当前选中的item
    private MagicWeaponListItem m_curSelectedItem;

    //初始化众合界面
    public void InitMakeInfo()
    {
        // Clears both slots and pending choices before rebuilding, so this also acts as the reset
        // after a finished combination.
        m_PopChooseItemList.SetActive(false);
        m_PopMakeFinishPage.SetActive(false);
        stuffItem1.InitItem();
        stuffItem2.InitItem();
        m_choosedItem1 = null;
        m_choosedItem2 = null;
        m_nowChoose = NOWCHOOSEITEMPO.INVALID;
        // Shows the sum of the bound and unbound balances.
        ownMoney.text = (GameManager.PlayerDataPool.GetMoney_YuanBao() + GameManager.PlayerDataPool.GetMoney_YuanBaoBind()).ToString();

        ItemPack pack = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
        // Without a backpack the previous candidate list is kept, and the sorting, cost and effect
        // steps are skipped.
        if (pack == null)
            return;

        m_magicWeaponItemList.Clear();
        for (int i = 0; i < pack.ContainerSize; i++)
        {
            Item item = pack.GetItem(i);
            if (item == null)
                continue;
            else if (item.IsValid())
            {
                // An item becomes a candidate only if it is valid, has a table row with
                // IsCanSynthesis equal to 1, and is a talisman.
                if (!IsItemCanBeStuff(item.DataID))
                    continue;
                if (item.IsTalisman())
                    m_magicWeaponItemList.Add(item);
            }
        }
        
        SortItemBySortID();
        ShowMakeCost();
        // Replays the button effect's animator, and Update(0) applies the change within this
        // frame.
        Animator MakeEffctAnima = m_maketogetherBtnEffct.GetComponentInChildren<Animator>();
        if (MakeEffctAnima != null)
        {
            MakeEffctAnima.Play(0);
            MakeEffctAnima.Update(0);
        }
    }

    //判断物品是否有众合的可能性
    private bool IsItemCanBeStuff(int dataId)
    {
        Tab_MagicWeaponItem conf = GetMagicWeaponItem(dataId);
        if (conf == null)
            return false;

        // Any value other than 1, or a missing table row, counts as not combinable.
        if (conf.IsCanSynthesis == 1)
            return true;

        return false;
    }

    //背包中装备根据sortid重新排序
    private void SortItemBySortID()
    {
        // Builds the list again in table SortId order by passing it through the SortedList with
        // MySort.
        m_listForSort.Clear();
        foreach (Item item in m_magicWeaponItemList)
        {
            // MySort never reports two keys equal, so items sharing a SortId are all kept; an item
            // with no table row throws on the null lookup.
            m_listForSort.Add(GetMagicWeaponItem(item.DataID).SortId, item);
        }

        m_magicWeaponItemList.Clear();
        foreach (var item in m_listForSort.GetValueList())
        {
            m_magicWeaponItemList.Add(item as Item);
        }
    }

    //根据dataid从表中获取魔晶信息
    private Tab_MagicWeaponItem GetMagicWeaponItem(int dataId)
    {
        Tab_MagicWeaponItem info = null;
        // Linear scan that looks only at the first row of each table entry. The loop has no break,
        // so if several rows share the ItemDataID the last one visited wins; null means no row
        // matched.
        foreach (var item in TableManager.GetMagicWeaponItem())
        {
            Tab_MagicWeaponItem conf = item.Value[0];
            if (conf.ItemDataID == dataId)
                info = conf;
        }
        return info;
    }

    //点击要放入材料1
    public void OnClickSelectStuff1()
    {
        if (m_PopMakeFinishPage.activeSelf)
            return;

        m_PopMakeFinishPage.SetActive(false);
        m_PopChooseItemList.SetActive(true);
        // Choosing a new first item empties slot 2, because which second items are compatible
        // depends on the first.
        if (stuffItem2 != null)
        {
            stuffItem2.InitItem();
            stuffItem2.SetknapsackItem(false);
        }
        
        m_nowChoose = NOWCHOOSEITEMPO.ITEM1;
        InitChooseItemList();
    }

    //点击要放入的材料2
    public void OnClickSelectStuff2()
    {
        if (m_PopMakeFinishPage.activeSelf)
            return;

        m_PopMakeFinishPage.SetActive(false);
        m_PopChooseItemList.SetActive(true);
        // Hides slot 2's attribute panel while the list is open; this does nothing if the slot was
        // never filled.
        stuffItem2.SetAttrPanelActive(false);
        m_nowChoose = NOWCHOOSEITEMPO.ITEM2;
        InitChooseItemList();
    }

    //初始化可选物品列表
    private void InitChooseItemList()
    {
        if (null == m_magicChooseListRoot)
            return;

        // Scrolling of slot 1's attribute panel stays off while the list is open;
        // OnClickChooseStuffSure turns it back on.
        if (stuffItem1 != null)
            stuffItem1.SetAttrPanelDrag(false);

        Utils.CleanGrid(m_magicChooseListRoot.gameObject);
        // With ITEM2 active but no first item chosen, neither branch runs and the cleared list
        // stays empty.
        if (m_nowChoose == NOWCHOOSEITEMPO.ITEM1) //选择众合1
        {
            for (int i = 0; i < m_magicWeaponItemList.Count; i++)
            {
                // Entries are named from 1000 upward in list order.
                GameObject item = AssetManager.InstantiateObjToParent(m_chooseItem.gameObject, m_magicChooseListRoot.gameObject.transform, (i + 1000).ToString());
                if (item != null)
                {
                    MagicWeaponListItem ins = item.GetComponent<MagicWeaponListItem>();
                    if (null != ins)
                    {
                        ins.InitMagicWeaponItem(m_magicWeaponItemList[i], MagicWeaponListItem.SHOWITEM_TYPE.OUTLOOK_CHOOSE_TYPE);
                        ins.SetMagicTogetherIns(this);
                    }
                }
            }
            // Picking a new first item discards any earlier second choice.
            m_choosedItem2 = null;
        }
        else if (m_nowChoose == NOWCHOOSEITEMPO.ITEM2 && m_choosedItem1 != null) //选择众合2
        {
            // num counts only the entries actually shown, so names stay contiguous (1000, 1001,
            // ...) even when items are skipped.
            int num = 0;
            for (int i = 0; i < m_magicWeaponItemList.Count; i++)
            {
                // Skips the very same item object, but another item with the same DataID can still
                // be listed.
                if (m_magicWeaponItemList[i] == m_choosedItem1)
                    continue;
                if (IsItemCanBeMakeTogtherWithTarget(m_choosedItem1.DataID, m_magicWeaponItemList[i].DataID))
                {
                    GameObject item = AssetManager.InstantiateObjToParent(m_chooseItem.gameObject, m_magicChooseListRoot.gameObject.transform, (num + 1000).ToString());
                    if (item != null)
                    {
                        MagicWeaponListItem ins = item.GetComponent<MagicWeaponListItem>();
                        if (null != ins)
                        {
                            ins.InitMagicWeaponItem(m_magicWeaponItemList[i], MagicWeaponListItem.SHOWITEM_TYPE.OUTLOOK_CHOOSE_TYPE);
                            ins.SetMagicTogetherIns(this);
                        }
                    }
                    num++;
                }
            }
        }

        //设置item speget的位置
        m_magicChooseListRoot.keepWithinPanel = true;
        m_magicChooseListRoot.Reposition();
    }

    //判断第二个要选的东西dataid2是否可和第一个要选东西dataid1进行众合
    private bool IsItemCanBeMakeTogtherWithTarget(int dataId1, int dataId2)
    {
        // Both DataIDs need table rows, and both rows must have synthesis enabled.
        Tab_MagicWeaponItem itemData1 = GetMagicWeaponItem(dataId1);
        Tab_MagicWeaponItem itemData2 = GetMagicWeaponItem(dataId2);
        if (itemData1 == null || itemData2 == null)
            return false;

        //不可锻造的物品，返回fale
        if (itemData1.IsCanSynthesis == 0 || itemData2.IsCanSynthesis == 0)
            return false;

        //遍历表中的合成表格
        foreach (var item in TableManager.GetMagicWeaponItem())
        {
            // The first row of each table entry is tried in turn as a recipe; rows with
            // IsCanBeSynthesisd equal to 0 are not recipes.
            Tab_MagicWeaponItem conf = item.Value[0];
            if (conf.IsCanBeSynthesisd == 0)
            {
                continue;
            }
            else if (conf.SisNeedItemOne == conf.SisNeedItemTwo)   //和两数相等时 不需要互斥
            {
                // A recipe that needs two of one item matches only when both inputs equal it, e.g.
                // recipe A+A with inputs A and A.
                if (dataId2 == dataId1 && dataId2 == conf.SisNeedItemOne)
                {
                    // The first matching row in table order is recorded here for
                    // OnMakeSuccessEffectFinish.
                    m_IdForMakeTogether = conf.Id;
                    m_DataIdForMakeTogether = conf.ItemDataID;
                    return true;
                }
            }
            else if (dataId1 == conf.SisNeedItemOne || dataId1 == conf.SisNeedItemTwo)
            {
                // For recipe A+B, inputs A,B or B,A match, while inputs A,A fall through to later
                // rows.
                if (dataId2 == dataId1)    //如果一个表格需要两件相同的物品 不跳出循环 会继续为真
                    continue;
                if (dataId2 == conf.SisNeedItemOne || dataId2 == conf.SisNeedItemTwo)
                {
                    m_IdForMakeTogether = conf.Id;
                    m_DataIdForMakeTogether = conf.ItemDataID;
                    return true;
                }
            }
            else
            {
                continue;
            }
        }
        return false;
    }

    //点击开始众合按钮
    public void OnClickMakeTogether()
    {
    }

    //成功众合后的动画结束之后会调用一下
    void OnMakeSuccessEffectFinish()
    {
        m_maketogetherEffct.gameObject.SetActive(false);
        // Uses the result DataID stored by the most recent successful compatibility check.
        FinishGetItem.DataID = m_DataIdForMakeTogether;
        m_FinishGetItem.Init_Item(FinishGetItem, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips), false);
        stuffItem1.SetAttrPanelActive(false);
        stuffItem2.SetAttrPanelActive(false);
        m_PopMakeFinishPage.SetActive(true);
        m_maketogetherBtnEffct.SetActive(false);
        m_MakeResultName.text = FinishGetItem.GetName();
        m_FinishEquipAttr.Init(FinishGetItem, FinishGetItem.GetCurEquip(), EquipTipsController.ShowType.Info);
    }

    //点击选中按钮，判断当前选择是否合法
    public void OnClickChooseStuffSure()
    {
        // For slot 2 this restores slot 1's attribute panel and shows the second pick. For slot 1
        // the pick is already shown by OnItemBeSelected, and slot 2 is emptied instead.
        if (m_nowChoose == NOWCHOOSEITEMPO.ITEM2)
        {
            if (m_choosedItem1 != null)
                stuffItem1.SetAttrPanelActive(true);

            if (m_choosedItem2 != null)
                stuffItem2.SetAddItemInfo(m_choosedItem2);
        }
        if (m_nowChoose == NOWCHOOSEITEMPO.ITEM1)
        {
            stuffItem2.InitItem();
        }
        m_PopChooseItemList.SetActive(false);
        // Turns scrolling back on after it was disabled while the list was open.
        stuffItem1.SetAttrPanelDrag(true);
        stuffItem2.SetAttrPanelDrag(true);
    }

    public void OnClickChooselistPanel()
    {

    }

    //一个item被选中
    public void OnItemBeSelected(MagicWeaponListItem item)
    {
        if (stuffItem1 != null)
            stuffItem1.SetAttrPanelDrag(false);

        // Keeps only one list entry highlighted; selecting the same entry again leaves its
        // highlight alone.
        if (m_curSelectedItem != null && m_curSelectedItem != item)
        {
            m_curSelectedItem.SetSelected(false);
        }
        if (m_nowChoose == NOWCHOOSEITEMPO.ITEM1)
        {
            m_choosedItem1 = item.SelfItem;
            stuffItem1.SetAddItemInfo(item.SelfItem);
        }
        else if (m_nowChoose == NOWCHOOSEITEMPO.ITEM2)
        {
            m_choosedItem2 = item.SelfItem;
            // Run to record the matching recipe's Id and result DataID in the shared fields.
            if (m_choosedItem1 != null && m_choosedItem2 != null)
                IsItemCanBeMakeTogtherWithTarget(m_choosedItem1.DataID, m_choosedItem2.DataID);
        }
        m_curSelectedItem = item;
        
    }

    //点击众合完成POP界面的确定按钮
    public void OnClickFinishSure()
    {
        m_PopMakeFinishPage.SetActive(false);
        m_maketogetherBtnEffct.SetActive(true);

        stuffItem1.SetknapsackItem(false);
        stuffItem2.SetknapsackItem(false);
        stuffItem1.SetAttrPanelActive(false);
        stuffItem2.SetAttrPanelActive(false);
        m_MakeResultName.text = "  ";

        // Clears the slots and choices and scans the backpack again for candidates.
        InitMakeInfo();
    }

    //显示众合所需要的银两
    private void ShowMakeCost()
    {
        makeCost.text = 0.ToString();
    }


    //众合完成后的物品的tips
    public void OnClickFinishItemInfo()
    {
        if (FinishGetItem != null)
        {
            EquipTipsController.ShowEquipTooltip(FinishGetItem, EquipTipsController.ShowType.Info);
        }
    }
}
