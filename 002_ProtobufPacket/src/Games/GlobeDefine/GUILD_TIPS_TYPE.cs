namespace Games.GlobeDefine
{
    /// <summary>
    /// Guild tip kinds (the numbers of GUILD_TISHI).
    /// </summary>
    public enum GUILD_TIPS_TYPE
    {
        GTT_MAX = (int)GUILD_TISHI.MAX,
    }
}
