using System;

/// <summary>
/// Positions of the worn armour and weapon pieces, numbered as the equip pack slots
/// (Games.GlobeDefine.EquipPackSlot) so they index GemData sockets directly.
/// </summary>
public enum EEquipPos
{
    Hand_Weapon = 0,
    Hand_Hat = 1,
    Hand_Armor = 2,
    Hand_Pants = 3,
    Hand_Glove = 4,
    Hand_Shoes = 5,
}
