/// <summary>
/// Equip pack slots by item type: the talisman slot (EquipPackSlot.Slot_TALISMAN).
/// </summary>
public enum EquipPackType
{
    ItemType_Talisman = (int)Games.GlobeDefine.EquipPackSlot.Slot_TALISMAN,
}
