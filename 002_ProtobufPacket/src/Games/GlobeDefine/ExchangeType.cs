namespace Games.GlobeDefine
{
    /// <summary>
    /// Token exchange kinds (the numbers of ExchangeTYPE; ET_SHENWU as EXCHANGE_TYPE).
    /// </summary>
    public enum ExchangeType
    {
        ET_TOKEN = (int)ExchangeTYPE.TYPE_FAIRY_EXCHANGE,
        ET_HONOUR = (int)ExchangeTYPE.TYPE_HONOR_EXCHANGE,
        ET_FACTION = (int)ExchangeTYPE.TYPE_CONTRIBUTE_EXCHANGE,
        ET_SHENWU = (int)ExchangeTYPE.TYPE_SHENWUTONGBAO_EXCHANGE,
        ET_MASTER = (int)ExchangeTYPE.TYPE_MASTERPOINT_EXCHANGE,
        ET_CHUANGGUAN = (int)ExchangeTYPE.TYPE_EXP_EXCHANGE,
    }
}
