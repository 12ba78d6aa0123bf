/*
 * One row in a quick-equip list. It shows the item's name and combat value, and on click it sends
 * an equip request for the item's guid. When equipping would bind an item that is not yet bound,
 * it asks the player to confirm first.
 */
using UnityEngine;
using Games.Item;

public class FastEquipTalismanItem : MonoBehaviour {
    public KnapsackItem m_packItem;
    public UILabel m_ItemName;
    public UILabel m_ItemCombatvalue;
    private Item m_Item ;
    public void InitFastItem( Item item)
    {
        // The item is stored before the null check, so a null item makes clicks do nothing while
        // the labels keep their old text.
        m_Item = item;
        if ( m_Item == null )
        {
            return;
        }
        m_ItemName.text = m_Item.GetName();
        m_ItemCombatvalue.text = m_Item.GetCombatValue().ToString(); 
    }

    public void OnClickEquip()
    {
        if (m_Item != null && m_Item.IsValid())
        {
            // Only an unbound item whose bind type is bind-on-equip opens the OK/Cancel box; its
            // OK button calls OnClickEquipOK.
            if (!m_Item.Bind && m_Item.GetBindType() == EItemBindType.ITEM_BIND_EQUIP)
            {
                MessageBoxController.OpenOKCancelBox(349, -1, OnClickEquipOK);
            }
            else
            {
                OnClickEquipOK();
            }
        }
        
    }
    public void OnClickEquipOK()
    {
        // Validity is checked again because the item may have changed while the box was open.
        if (m_Item != null && m_Item.IsValid())
        {
            CG_EQUIP_ITEM_PAK pak = new CG_EQUIP_ITEM_PAK();

            pak.data.equipguid = m_Item.Guid;

            pak.SendPacket();
        }
    }
}
