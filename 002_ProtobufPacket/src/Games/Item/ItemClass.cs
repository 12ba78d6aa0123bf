using System;

namespace Games.Item
{
    /// <summary>
    /// Item classes as CommonItem.ClassID numbers them (the same numbers as Item.CLASS_*).
    /// </summary>
    public enum ItemType
    {
        ITEMTYPE_INVALID = -1,
        ITEMTYPE_EQUIP = 1,
        ITEMTYPE_USE = 2,
        ITEMTYPE_MATERIAL = 3,
        ITEMTYPE_COLLECT = 4,
        ITEMTYPE_MOUNT = 5,
        ITEMTYPE_FASHION = 6,
    }
}

/// <summary>
/// Item classes as CommonItem.ClassID numbers them, for the files that do not use Games.Item
/// (same numbers as Games.Item.ItemType).
/// </summary>
public enum ITEM_CLASS
{
    ITEM_CLASS_INVALID = -1,
    ITEM_CLASS_EQUIP = 1,
    ITEM_CLASS_USE = 2,
    ITEM_CLASS_MATERIAL = 3,
    ITEM_CLASS_COLLECT = 4,
    ITEM_CLASS_MOUNT = 5,
    ITEM_CLASS_FASHION = 6,
}
