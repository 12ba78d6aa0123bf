namespace Games.GlobeDefine
{
    /// <summary>
    /// Item ids the yuanbao shop opens at (HP and MP upgrade items).
    /// </summary>
    public enum enumYuanBaoShopItem
    {
        ITEM_HEAL_UP = 0,
        ITEM_MAGIC_UP,
    }
}
