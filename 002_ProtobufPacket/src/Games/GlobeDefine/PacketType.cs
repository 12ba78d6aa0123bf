namespace Games.GlobeDefine
{
    /// <summary>
    /// Pack of an item in a request (ItemPack.Type numbers).
    /// </summary>
    public enum PacketType
    {
        PACKET_EX_BACKPACK = 0,
        PACKET_EX_EQUIP = 1,
    }
}
