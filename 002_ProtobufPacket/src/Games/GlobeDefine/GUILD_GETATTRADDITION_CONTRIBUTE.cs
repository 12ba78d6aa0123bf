namespace Games.GlobeDefine
{
    /// <summary>
    /// Guild contribution a member needs to get the guild attribute addition.
    /// </summary>
    public enum GUILD_GETATTRADDITION_CONTRIBUTE
    {
        MAX = 0,
    }
}
