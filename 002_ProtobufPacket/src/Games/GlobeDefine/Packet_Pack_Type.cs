namespace Games.GlobeDefine
{
    /// <summary>
    /// Pack of an item in a refine request (ItemPack.Type numbers).
    /// </summary>
    public enum Packet_Pack_Type
    {
        TYPE_BACKPACK = (int)Games.Item.ItemPack.Type.TYPE_BACKPACK,
        TYPE_EQUIP_WEAPON = (int)Games.Item.ItemPack.Type.TYPE_EQUIPPACK,
    }
}
