namespace Games.GlobeDefine
{
    /// <summary>
    /// Kinds of social info a player query answers.
    /// </summary>
    public enum SocialInfotype
    {
        FRIENDINFO = 0,
        RECENTCONTACTINFO,
    }
}
