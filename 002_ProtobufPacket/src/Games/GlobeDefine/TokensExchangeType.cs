namespace Games.GlobeDefine
{
    /// <summary>
    /// Token exchange window kinds beyond ExchangeType: currency give follows ET_CHUANGGUAN.
    /// </summary>
    public enum TokensExchangeType
    {
        TET_CURRENCYGIVE = (int)ExchangeType.ET_CHUANGGUAN + 1,
    }
}
