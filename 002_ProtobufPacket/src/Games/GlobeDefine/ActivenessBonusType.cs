namespace Games.GlobeDefine
{
    /// <summary>
    /// Kinds of an activeness bonus.
    /// </summary>
    public enum ActivenessBonusType
    {
        ACTIVENESS_TYPE_ITEM = 0,
        ACTIVENESS_TYPE_GOLDCOIN,
    }
}
