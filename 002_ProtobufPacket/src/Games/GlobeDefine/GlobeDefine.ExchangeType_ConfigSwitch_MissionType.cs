namespace Games.GlobeDefine
{
    /// <summary>
    /// Exchange kinds as the exchange windows number them (ExchangeTYPE).
    /// </summary>
    public enum EXCHANGE_TYPE
    {
        ET_SHENWU = (int)ExchangeTYPE.TYPE_SHENWUTONGBAO_EXCHANGE,   // the ShenWu tongbao exchange
    }

    /// <summary>
    /// An on/off switch of the game config (GameStruct_GameConfig values).
    /// </summary>
    public enum CONFIG_SWITH
    {
        CS_CLOSE = 0,
        CS_OPEN = 1,
    }

    /// <summary>
    /// Mission kinds of Tab_MisBase.MisType beyond MISTYPE (which ends at MISTYPE_ACTIVITY 6).
    /// </summary>
    public enum MISSIONTYPE
    {
        MISTYPE_DAILY = 7,
        MISTYPE_FALLREPEAT = 8,
    }
}
