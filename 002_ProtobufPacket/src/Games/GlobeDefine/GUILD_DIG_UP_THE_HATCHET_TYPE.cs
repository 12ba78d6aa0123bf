namespace Games.GlobeDefine
{
    /// <summary>
    /// Kinds of a guild war declaration.
    /// </summary>
    public enum GUILD_DIG_UP_THE_HATCHET_TYPE
    {
        TYPE_NORMAL = 0,
        TYPE_FORCE,
    }
}
