namespace Games.GlobeDefine
{
    /// <summary>
    /// Kinds of an accrual prize (招财进宝).
    /// </summary>
    public enum EPrizeType
    {
        PA_MONTHACCRUAL_PRIZE = 0,
        PA_FOREVERACCRUAL_PRIZE,
    }
}
