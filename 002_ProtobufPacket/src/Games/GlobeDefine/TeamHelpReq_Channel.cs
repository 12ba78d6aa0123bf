namespace Games.GlobeDefine
{
    /// <summary>
    /// Channels a team help request (喊话) is sent to.
    /// </summary>
    public enum TeamHelpReq_Channel
    {
        TEAMHELPREQ_NORMAL = 0,
        TEAMHELPREQ_WORLD,
        TEAMHELPREQ_GUILD,
    }
}
