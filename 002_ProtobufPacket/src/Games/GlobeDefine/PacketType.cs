namespace Games.GlobeDefine
{
    /// <summary>
    /// Pack of an item in a request (ItemPack.Type numbers).
    /// </summary>
    public enum PacketType
    {
        PACKET_EX_BACKPACK = (int)Games.Item.ItemPack.Type.TYPE_BACKPACK,
        PACKET_EX_EQUIP = (int)Games.Item.ItemPack.Type.TYPE_EQUIPPACK,
    }
}
