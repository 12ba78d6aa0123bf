namespace Games.GlobeDefine
{
    /// <summary>
    /// Player levels by name.
    /// </summary>
    public enum EPlayerLevel
    {
        LEVEL_TEN = 10,
    }
}
