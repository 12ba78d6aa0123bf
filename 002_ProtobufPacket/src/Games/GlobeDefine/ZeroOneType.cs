namespace Games.GlobeDefine
{
    /// <summary>
    /// A 0/1 table flag.
    /// </summary>
    public enum ZeroOneType
    {
        TYPE_ONE = 1,
    }
}
