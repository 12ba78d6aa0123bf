namespace Games.GlobeDefine
{
    /// <summary>
    /// Kinds of a personal space info answer.
    /// </summary>
    public enum PersonalSpaceInfoRetType
    {
        RETTYPE_TARGETPLAYERNOTFRIENDINFO = 0,
        RETTYPE_TARGETPLAYERISFRIENDINFO,
    }
}
