/*
 * Represents one talisman row in the window's selection lists. Each page fills the row through its
 * own Init method, which sets the icon and name. It also shows or hides the level, not-collected,
 * cast-level, equipped and blood-attribute labels, and records a SHOWITEM_TYPE. OnItemBeClicked
 * later uses that recorded type to pick which page owner to notify; owners arrive as Init
 * arguments or through the Set...Ins methods. Selecting a row switches its background to the
 * pressed sprite before calling the owner. ShowBloodAttrType writes the item's blood attribute
 * names and colours each one by whether the blood-refine owner's major item shares that type.
 */
using Games.Item;
using Games.Chat;
using Games.LogicObj;
using Games.GlobeDefine;
using UnityEngine;

public class MagicWeaponListItem : MonoBehaviour
{
    public UISprite m_backGroundSp;
    public UILabel m_ItemName;
    public UILabel m_ItemLevel;
    public UILabel m_ItemCastVigourLevel;
    public UISprite m_AlreadyEquiped;
    public UILabel m_NotCollectTalisman;
    public KnapsackItem m_knapsackItem;
    public UILabel[] m_BloodAttrName;
    public GameObject m_TalismanResEffect;
    /// <summary>
    /// Page owners notified on selection; one left null makes a click on that page do nothing.
    /// </summary>
    private MagicMakeTogether m_MakeTogetherInstance;
    private MagicOutlook m_OutlookInstance;
    private TalismanInherit m_TalismanInheritIns;
    private MagicBloodRefine m_BloodRefineIns;
    private TalismanCastVigourLogic m_talismanCastIns;
    private TalismanFVElementsLogic m_talismanFVElemIns;
    private Item m_selfItem;
    public Item SelfItem
    {
        get
        {
            return this.m_selfItem;
        }
        set
        {
            this.m_selfItem = value;
        }
    }

    public enum SHOWITEM_TYPE
    {
        INVALID_TYPE = 0,
        INHERIT_MAJORITEM_TYPE = 1,
        INHERIT_MATERIALITEM_TYPE = 2,
        OUTLOOK_CHOOSE_TYPE = 3,
        BLOOD_MAJORITEM_TYPE = 4,
        BLOOD_MATERIALITEM_TYPE = 5,
        CAST_CIGOUR_ANDRESNANCE = 6,
        FVELEMENT_JINGJIN = 7,
    };

    /// <summary>
    /// Written by every Init method and read by OnItemBeClicked to choose the selection handler.
    /// </summary>
    private SHOWITEM_TYPE m_Pagestatus;
    //--------------------------------------------------   
    public void InitMagicWeaponItem(Item item, SHOWITEM_TYPE pageStatus)
    {
        // A null item returns at once, so the row keeps everything from any earlier Init, SelfItem
        // included.
        if (item == null)
        {
            return;
        }
        m_knapsackItem.Init_Item(item, KnapsackItem.ClickOpenInfoTips, false, string.Empty, false, false, false);
        m_ItemName.text = item.GetName();
        m_ItemLevel.text = item.GetEquipLevel().ToString();

        // The stack count is hidden on every page, since a row stands for one talisman.
        m_knapsackItem.m_Count.gameObject.SetActive(false);

        SelfItem = item;

        if (GameManager.PlayerDataPool.TalismanList != null)
        {
            // Collected rows hide the not-collected label; uncollected rows show dictionary text
            // 711 and a grayed icon. The level label ends hidden in both branches and is left
            // unchanged only when TalismanList is null.
            if (GameManager.PlayerDataPool.TalismanList.GetTalisCollectStatusByItem(item.DataID))
            {
                m_ItemLevel.gameObject.SetActive(false);
                m_NotCollectTalisman.gameObject.SetActive(false);
            }
            else
            {
                m_NotCollectTalisman.gameObject.SetActive(true);
                m_ItemLevel.gameObject.SetActive(false);
                m_NotCollectTalisman.text = StrDictionary.GetDicByID(711);
                Utils.FadeToGray(true, this.m_knapsackItem.gameObject);
            }
        }
        m_ItemCastVigourLevel.gameObject.SetActive(false);
        m_Pagestatus = pageStatus;
        // Blood attribute labels are never shown by this plain initialiser.
        for (int i = 0; i < m_BloodAttrName.Length; i++)
        {
            m_BloodAttrName[i].gameObject.SetActive(false);
        }
        if (m_AlreadyEquiped != null)
        {
            m_AlreadyEquiped.gameObject.SetActive(false);
            // Compares by DataID, so the marker shows on any row whose talisman type matches the
            // item at equip-pack index 9.
            Item m_CurEquipItem = GameManager.PlayerDataPool.EquipPack.GetItem(9);
            if (m_CurEquipItem != null)
            {
                if (item.DataID == m_CurEquipItem.DataID)
                {
                    m_AlreadyEquiped.gameObject.SetActive(true);
                }
            }
        }
    }
    //-------------------------------------------
    //-------------------传承用---------------------
    public void InitMagicWeaponItemForInherit(Item item, SHOWITEM_TYPE pageStatus, TalismanInherit ins)
    {
        // Visibility is set before the null check, so even a null item leaves the level label
        // shown. This page shows TalismanLevel rather than the equip level.
        m_ItemLevel.gameObject.SetActive(true);
        m_NotCollectTalisman.gameObject.SetActive(false);
        m_ItemCastVigourLevel.gameObject.SetActive(false);
        if (item != null)
        {
            m_knapsackItem.Init_Item(item, KnapsackItem.ClickOpenInfoTips, false, string.Empty, false, false, false);
            m_ItemName.text = item.GetName();
            m_ItemLevel.text = item.TalismanAttr.TalismanLevel.ToString();

            m_knapsackItem.m_Count.gameObject.SetActive(false);

            SelfItem = item;
        }
        // Stored even for a null item; in that case SelfItem keeps its earlier value, and
        // ShowBloodAttrType works from it or hides every label if none was ever set.
        m_TalismanInheritIns = ins;
        m_Pagestatus = pageStatus;
        // m_BloodRefineIns is not set by this method, so the colouring is brown unless a blood
        // owner was stored on this row before.
        ShowBloodAttrType();      
        if (m_AlreadyEquiped != null)
        {
            m_AlreadyEquiped.gameObject.SetActive(false);
        }
    }


    //------------------------------------------
    //-------------------染血洗练用-------------------
    public void InitMagicWeaponItemForBlood(Item item, SHOWITEM_TYPE pageStatus, MagicBloodRefine ins)
    {
        // Labels are hidden first, so a null item leaves none of them showing.
        for (int i = 0; i < m_BloodAttrName.Length; i++)
        {
            m_BloodAttrName[i].gameObject.SetActive(false);
        }
        m_ItemLevel.gameObject.SetActive(false);
        m_NotCollectTalisman.gameObject.SetActive(false);
        m_ItemCastVigourLevel.gameObject.SetActive(false);
        // Stored before ShowBloodAttrType runs, so the same-attribute colour check asks this
        // page's owner.
        m_BloodRefineIns = ins;      
        if (item != null)
        {
            m_knapsackItem.Init_Item(item, KnapsackItem.ClickOpenInfoTips, false, string.Empty, false, false, false);
            m_ItemName.text = item.GetName();
            // The level text is written, but the label stays hidden from the step above.
            m_ItemLevel.text = item.GetEquipLevel().ToString();

            m_knapsackItem.m_Count.gameObject.SetActive(false);

            SelfItem = item;        
            ShowBloodAttrType();
        }        
        m_Pagestatus = pageStatus;
        if (m_AlreadyEquiped != null)
        {
            m_AlreadyEquiped.gameObject.SetActive(false);
        }
    }

    public void InitMagicWeaponItemForCast(Item item, SHOWITEM_TYPE pageStatus)
    {
        if (item == null)
        {
            return;
        }
        m_knapsackItem.Init_Item(item, KnapsackItem.ClickOpenInfoTips, false, string.Empty, false, false, false);
        m_ItemName.text = item.GetName();
        // Fills the cast level line from dictionary entry 7720 with the level TalismanVigourList
        // reports for this DataID.
        m_ItemCastVigourLevel.text = StrDictionary.GetClientDictionaryString("#{7720}", GameManager.PlayerDataPool.TalismanVigourList.GetTargetCastVigourLevel(item.DataID));

        m_knapsackItem.m_Count.gameObject.SetActive(false);

        SelfItem = item;

        if (GameManager.PlayerDataPool.TalismanList != null)
        {
            // The cast level shows only for collected talismans. If TalismanList is null it stays
            // hidden from the earlier reset.
            if (GameManager.PlayerDataPool.TalismanList.GetTalisCollectStatusByItem(item.DataID))
            {
                m_ItemLevel.gameObject.SetActive(false);
                m_NotCollectTalisman.gameObject.SetActive(false);
                m_ItemCastVigourLevel.gameObject.SetActive(true);
            }
            else
            {
                m_NotCollectTalisman.gameObject.SetActive(true);
                m_ItemLevel.gameObject.SetActive(false);
                m_NotCollectTalisman.text = StrDictionary.GetDicByID(711);
                Utils.FadeToGray(true, this.m_knapsackItem.gameObject);
                m_ItemCastVigourLevel.gameObject.SetActive(false);
            }
        }
        m_Pagestatus = pageStatus;
        for (int i = 0; i < m_BloodAttrName.Length; i++)
        {
            m_BloodAttrName[i].gameObject.SetActive(false);
        }
        // The equipped marker is always hidden on the cast page.
        m_AlreadyEquiped.gameObject.SetActive(false);
    }
    public void InitMagicWeaponItemForFVElem(Item item, SHOWITEM_TYPE pageStatus)
    {
        if (item == null)
        {
            return;
        }
        m_knapsackItem.Init_Item(item, KnapsackItem.ClickOpenInfoTips, false, string.Empty, false, false, false);
        m_ItemName.text = item.GetName();
        m_ItemLevel.text = item.GetEquipLevel().ToString();

        m_knapsackItem.m_Count.gameObject.SetActive(false);

        SelfItem = item;
        // The effect starts off on every fill; SetCastResAct turns it on later.
        m_TalismanResEffect.SetActive(false);
        if (GameManager.PlayerDataPool.TalismanList != null)
        {
            if (GameManager.PlayerDataPool.TalismanList.GetTalisCollectStatusByItem(item.DataID))
            {
                m_ItemLevel.gameObject.SetActive(false);
                m_NotCollectTalisman.gameObject.SetActive(false);
            }
            else
            {
                m_NotCollectTalisman.gameObject.SetActive(true);
                m_ItemLevel.gameObject.SetActive(false);
                m_NotCollectTalisman.text = StrDictionary.GetDicByID(711);
                Utils.FadeToGray(true, this.m_knapsackItem.gameObject);
            }
        }
        m_ItemCastVigourLevel.gameObject.SetActive(false);
        m_Pagestatus = pageStatus;
        for (int i = 0; i < m_BloodAttrName.Length; i++)
        {
            m_BloodAttrName[i].gameObject.SetActive(false);
        }
        if (m_AlreadyEquiped != null)
        {
            m_AlreadyEquiped.gameObject.SetActive(false);
            // Same equipped check as InitMagicWeaponItem: a DataID match with the item at
            // equip-pack index 9.
            Item m_CurEquipItem = GameManager.PlayerDataPool.EquipPack.GetItem(9);
            if (m_CurEquipItem != null)
            {
                if (item.DataID == m_CurEquipItem.DataID)
                {
                    m_AlreadyEquiped.gameObject.SetActive(true);
                }
            }
        }
    }
    public void SetMagicTogetherIns(MagicMakeTogether ins)//set instance
    {
        m_MakeTogetherInstance = ins;
    }
    public void SetMagicOutLookIns(MagicOutlook ins)//set instance
    {
        m_OutlookInstance = ins;
    }
    public void SetTalismanCastIns(TalismanCastVigourLogic ins)
    {
        m_talismanCastIns = ins;
    }
    public void SetTalismanFVElemIns(TalismanFVElementsLogic ins)
    {
        m_talismanFVElemIns = ins;
    }
    public void OnItemBeClicked()
    {
        // INVALID_TYPE or any value without a case does nothing. The make-together selection is
        // not reached from here; OnItemBeSelectedForMakeTogether is called on its own.
        switch (m_Pagestatus)
        {
            case SHOWITEM_TYPE.INHERIT_MAJORITEM_TYPE:
                {
                    OnItemBeSelectedForInheritMajor();
                }
                break;
            case SHOWITEM_TYPE.INHERIT_MATERIALITEM_TYPE:
                {
                    OnItemBeSelectedForInheritMaterial();
                }
                break;
            case SHOWITEM_TYPE.OUTLOOK_CHOOSE_TYPE:
                {
                    OnItemBeSelectedForOutlook();
                }
                break;
            case SHOWITEM_TYPE.BLOOD_MAJORITEM_TYPE:
                {
                    OnItemBeSelectedForBloodMajor();
                }
                break;
            case SHOWITEM_TYPE.BLOOD_MATERIALITEM_TYPE:
                {
                    OnItemBeSelectedForBloodMaterial();
                }
                break;
            case SHOWITEM_TYPE.CAST_CIGOUR_ANDRESNANCE:
                {
                    OnMagicweaponItemSelectedForCast();
                }
                break;
            case SHOWITEM_TYPE.FVELEMENT_JINGJIN:
                {
                    OnMagicweaponItemSelectedForFVElem();
                }
                break;
        }
    }
    public void OnItemBeSelectedForMakeTogether()//选中item后，通知popup
    {
        if (m_MakeTogetherInstance == null)
        {
            return;
        }
        // Highlights the row before notifying the owner; with no owner the row stays
        // unhighlighted.
        SetSelected(true);
        m_MakeTogetherInstance.OnItemBeSelected(this);
    }
    public void OnItemBeSelectedForOutlook()
    {
        if (m_OutlookInstance == null)
        {
            return;
        }
        SetSelected(true);
        m_OutlookInstance.OnItemBeselected(this);
    }

    public void OnItemBeSelectedForInheritMajor()
    {
        if (m_TalismanInheritIns == null)
        {
            return;
        }
        SetSelected(true);
        // The inherit and blood handlers pass the Item, while the make-together, outlook, cast and
        // FV-element handlers pass the row itself.
        m_TalismanInheritIns.OnMajorTalismanSelected(m_selfItem);
    }
    public void OnItemBeSelectedForInheritMaterial()
    {
        if (m_TalismanInheritIns == null)
        {
            return;
        }
        SetSelected(true);
        m_TalismanInheritIns.OnMaterialTalismanSelected(m_selfItem);
    }
    public void OnItemBeSelectedForBloodMajor()
    {
        if (m_BloodRefineIns == null)
        {
            return;
        }
        SetSelected(true);
        m_BloodRefineIns.OnMajorTalismanSelected(m_selfItem);
    }
    public void OnItemBeSelectedForBloodMaterial()
    {
        if (m_BloodRefineIns == null)
        {
            return;
        }
        SetSelected(true);
        m_BloodRefineIns.OnMaterialTalismanSelected(m_selfItem);
    }

    public void OnMagicweaponItemSelectedForCast()
    {
        if (m_talismanCastIns == null)
        {
            return;
        }
        SetSelected(true);
        m_talismanCastIns.OnItemBeselected(this);
    }
    public void OnMagicweaponItemSelectedForFVElem()
    {
        if (m_talismanFVElemIns == null)
        {
            return;
        }
        SetSelected(true);
        m_talismanFVElemIns.OnItemBeSelected(this);
    }
    public void SetCastResAct(bool isActive)
    {
        // A row without an effect object ignores the call.
        if (m_TalismanResEffect == null)
        {
            return;
        }
        m_TalismanResEffect.SetActive(isActive);
    }
    public void SetSelected(bool isSelected)
    {
        if (isSelected)
        {
            // Only the sprite name changes: "Button03Pus" when selected, "Button03Nor" when not.
            m_backGroundSp.spriteName = "Button03Pus";
        }
        else
        {
            m_backGroundSp.spriteName = "Button03Nor";
        }
    }
    public void OnClickItemInfo()
    {
        // The tooltip opens only after some Init has set SelfItem.
        if (SelfItem != null)
        {
            EquipTipsController.ShowEquipTooltip(SelfItem, EquipTipsController.ShowType.Info, null);
        }
    }

    public void ShowBloodAttrType()
    {
        // With no item every label is hidden and nothing else runs.
        if (m_selfItem == null)
        {
            for (int i = 0; i < m_BloodAttrName.Length; i++)
            {
                m_BloodAttrName[i].gameObject.SetActive(false);
            }
            return;
        }
        int index = 0;
        // index moves forward only when a label is filled. Once index passes either array, or
        // points at a type outside CombatAttrDic, every later label keeps its current state.
        // Example: types [2, 5] and three labels fill labels 0 and 1 and leave label 2 untouched.
        foreach (UILabel itemName in m_BloodAttrName)
        {
            if (index >= 0 && index < m_selfItem.TalismanAttr.TalismanBloodAttrType.Length
                && index < m_selfItem.TalismanAttr.TalismanBloodAttrValue.Length)
            {
                int bloodAttrType = m_selfItem.TalismanAttr.TalismanBloodAttrType[index];
                if (bloodAttrType >= 0 && bloodAttrType < GlobeVar.CombatAttrDic.Length)
                {
                    bool hasSameAttr = false;
                    // Green needs a blood-refine owner that reports the same attribute type on its
                    // major item; without an owner every name is brown.
                    if (m_BloodRefineIns != null && m_BloodRefineIns.IsMajorItemHaveSameAttr(bloodAttrType))
                    {
                        hasSameAttr = true;
                    }
                    // The CombatAttrDic entry at the attribute type is a dictionary key turned
                    // into the display name.
                    string bloodName = StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[bloodAttrType]);
                    if (hasSameAttr)
                    {
                        //染血材料项的属性类型用绿色显示
                        itemName.text = "[25931c]" + bloodName;
                    }
                    else
                    {
                        //染血材料项的属性类型用棕色显示
                        itemName.text = "[4B2A16]" + bloodName;
                    }

                    itemName.gameObject.SetActive(true);
                    index++;
                }
            }
        }
    }

}
