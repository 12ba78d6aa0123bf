namespace Games.GlobeDefine
{
    /// <summary>
    /// Main attributes of an equip: GetMainAttr(i) for i below EQUIP_MAIN_ATTR_END (Item.MAIN_ATTR_NUM).
    /// </summary>
    public enum EQUIP_MAIN_ATTR
    {
        EQUIP_MAIN_ATTR_END = Games.Item.Item.MAIN_ATTR_NUM,
    }
}
