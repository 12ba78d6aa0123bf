namespace Games.GlobeDefine
{
    /// <summary>
    /// Pack types as the server numbers them after ItemPack.Type (QianKunDai follows the storage pack).
    /// </summary>
    public enum ItemPackType
    {
        ITEM_PACK_QIANKUNDAI = 4,
    }
}
