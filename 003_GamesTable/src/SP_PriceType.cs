namespace Games.Table
{
    /// <summary>
    /// Shop price kinds, passed as the exchange type of ShoppingMallController.ShowExchange.
    /// Summon (fairy) goods are bought in the fairy exchange (PVEFindOpWindow.OnExchangeFairyClick).
    /// </summary>
    public static class SP_PriceType
    {
        public const int SP_Summon = (int)Games.GlobeDefine.ExchangeTYPE.TYPE_FAIRY_EXCHANGE;
    }
}
