namespace Games.GlobeDefine
{
    /// <summary>
    /// Drop kinds of a drop icon (the numbers of DROP_TYPE: coin is silver, yuanbao gold).
    /// </summary>
    public enum EM_DropItemType
    {
        DROP_COIN = (int)DROP_TYPE.EDROP_SCOIN,
        DROP_YUANBAO = (int)DROP_TYPE.EDROP_GCOIN,
    }
}
