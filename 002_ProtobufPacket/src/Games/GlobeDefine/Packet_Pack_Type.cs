namespace Games.GlobeDefine
{
    /// <summary>
    /// Pack of an item in a refine request (ItemPack.Type numbers).
    /// </summary>
    public enum Packet_Pack_Type
    {
        TYPE_BACKPACK = 0,
        TYPE_EQUIP_WEAPON = 1,
    }
}
