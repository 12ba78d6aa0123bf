/*
 * Fills a selector grid with backpack talismans for either a TalismanInherit or a MagicBloodRefine
 * owner, and highlights the chosen entry. Each Init method clears the grid and the shown-entry
 * list, scans every backpack slot for valid talismans, and skips the items currently in the major
 * or material slot by Guid. It then instantiates one copy of the m_TalismanItem prefab per
 * remaining item under the grid. The inherit variant also requires a MagicWeaponItem row with
 * IsTalismanCanBeTrained ≥ 0, and the blood variant sorts by DataID, largest first.
 */
using System;
using System.Collections.Generic;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;
using UnityEngine;


public class TalismanInheritSelectLogic : MonoBehaviour
{

    public UIGrid m_TalismanItemsRoot;
    public MagicWeaponListItem m_TalismanItem;

    private MagicWeaponListItem.SHOWITEM_TYPE m_curInheritItemType;
    /// <summary>
    /// Only the owner matching the latest Init call is set; the other keeps whatever an earlier
    /// call stored.
    /// </summary>
    private TalismanInherit m_TalismanInheritIns;
    private MagicBloodRefine m_TalismanBloodIns;
    /// <summary>
    /// Entries created by the latest Init call; SetItemSelected walks this list, so it is cleared
    /// together with the grid.
    /// </summary>
    private List<MagicWeaponListItem> m_CurShowedItems = new List<MagicWeaponListItem>();

    public void InitSelectItemsForInherit(MagicWeaponListItem.SHOWITEM_TYPE selectType, TalismanInherit inheritIns, Item CurMajorItem, Item CurMaterialItem)
    {
        m_curInheritItemType = selectType;
        m_TalismanInheritIns = inheritIns;

        Utils.CleanGrid(m_TalismanItemsRoot.gameObject);

        // 遍历所有法宝
        List<Item> talismanItems = new List<Item>();
        talismanItems.Clear();
        m_CurShowedItems.Clear();

        ItemPack pack = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
        for (int i = 0; i < pack.ContainerSize; i++)
        {
            Item item = pack.GetItem(i);
            if (item == null)
                continue;
            if (item.IsValid() && item.IsTalisman())
            {
                Tab_MagicWeaponItem magicItem = TableManager.GetMagicWeaponItemByID(item.DataID, 0);
                // Items without a MagicWeaponItem row are left out entirely.
                if(magicItem != null)
                    if(magicItem.IsTalismanCanBeTrained >= 0) // 可以被培养
                        talismanItems.Add(item);
            }
        }

        int count = 0;
        foreach (Item item in talismanItems)
        {
            // A null or invalid current item excludes nothing.
            if (CurMajorItem != null && CurMajorItem.IsValid())
                if (item.Guid == CurMajorItem.Guid)
                    continue;
            if (CurMaterialItem != null && CurMaterialItem.IsValid())
                if (item.Guid == CurMaterialItem.Guid)
                    continue;

            GameObject subobj = AssetManager.InstantiateObjToParent(m_TalismanItem.gameObject, m_TalismanItemsRoot.gameObject.transform, (count + 1000).ToString());
            if (subobj != null)
            {
                MagicWeaponListItem talismanItem = subobj.GetComponent<MagicWeaponListItem>();
                if (null != talismanItem)
                {
                    talismanItem.InitMagicWeaponItemForInherit(item, selectType, m_TalismanInheritIns);
                    m_CurShowedItems.Add(talismanItem);
                    talismanItem.SetCastResAct(false);
                }
            }
            // The grid is re-laid after each added entry.
            m_TalismanItemsRoot.Reposition();
        }
    }

    public void InitSelectItemsForBlood(MagicWeaponListItem.SHOWITEM_TYPE selectType, MagicBloodRefine bloodIns, Item CurMajorItem, Item CurMaterialItem)
    {
        m_curInheritItemType = selectType;
        m_TalismanBloodIns = bloodIns;

        Utils.CleanGrid(m_TalismanItemsRoot.gameObject);

        // 遍历所有法宝
        List<Item> talismanItems = new List<Item>();
        talismanItems.Clear();
        m_CurShowedItems.Clear();

        ItemPack pack = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
        for (int i = 0; i < pack.ContainerSize; i++)
        {
            Item item = pack.GetItem(i);
            if (item == null)
                continue;
            if (item.IsValid() && item.IsTalisman())
                talismanItems.Add(item);
        }

        // 排序, 暂时以dataid排序
        talismanItems.Sort(delegate(Item a, Item b)
        {
            if (a.DataID != b.DataID)
            {
                if (b.DataID > a.DataID)
                    return 1;
                else
                    return -1;
            }
            return 0;
        }
        );

        int count = 0;
        foreach (Item item in talismanItems)
        {
            if (item == null)
                continue;

            if (CurMajorItem != null && CurMajorItem.IsValid())
                if (item.Guid == CurMajorItem.Guid)
                    continue;
            if (CurMaterialItem != null && CurMaterialItem.IsValid())
                if (item.Guid == CurMaterialItem.Guid)
                    continue;

            GameObject subobj = AssetManager.InstantiateObjToParent(m_TalismanItem.gameObject, m_TalismanItemsRoot.gameObject.transform, (count + 1000).ToString());
            if (subobj != null)
            {
                MagicWeaponListItem talismanItem = subobj.GetComponent<MagicWeaponListItem>();
                if (null != talismanItem)
                {
                    talismanItem.InitMagicWeaponItemForBlood(item, selectType, m_TalismanBloodIns);
                    m_CurShowedItems.Add(talismanItem);
                    talismanItem.SetCastResAct(false);
                }
            }
            m_TalismanItemsRoot.Reposition();
        }
    }

    /// <summary>
    /// Selects only the entry whose SelfItem Guid equals the item's and deselects all others. With
    /// no entries shown, it does nothing.
    /// </summary>
    public void SetItemSelected(Item item)
    {
        if (item == null)
            return;

        if (m_CurShowedItems.Count <= 0)
            return;

        foreach (MagicWeaponListItem talismanItem in m_CurShowedItems)
        {
            if (talismanItem.SelfItem.Guid == item.Guid)
                talismanItem.SetSelected(true);
            else
                talismanItem.SetSelected(false);
        }
    }
}
