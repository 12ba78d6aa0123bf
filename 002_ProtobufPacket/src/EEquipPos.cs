using System;

/// <summary>
/// Positions of the worn armour and weapon pieces, numbered as the equip pack slots
/// (Games.GlobeDefine.EquipPackSlot) so they index GemData sockets directly.
/// </summary>
public enum EEquipPos
{
    Hand_Weapon = (int)Games.GlobeDefine.EquipPackSlot.Slot_WEAPON,
    Hand_Hat = (int)Games.GlobeDefine.EquipPackSlot.Slot_HAT,
    Hand_Armor = (int)Games.GlobeDefine.EquipPackSlot.Slot_ARMOR,
    Hand_Pants = (int)Games.GlobeDefine.EquipPackSlot.Slot_PANTS,
    Hand_Glove = (int)Games.GlobeDefine.EquipPackSlot.Slot_GLOVE,
    Hand_Shoes = (int)Games.GlobeDefine.EquipPackSlot.Slot_SHOES,
}
