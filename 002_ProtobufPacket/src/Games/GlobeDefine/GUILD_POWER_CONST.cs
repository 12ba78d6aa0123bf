namespace Games.GlobeDefine
{
    /// <summary>
    /// Guild authorities by power name (the numbers of GUILD_AUTHORITY).
    /// </summary>
    public enum GUILD_POWER_CONST
    {
        RECRUIT_MEMBER = (int)GUILD_AUTHORITY.JOIN,
    }
}
