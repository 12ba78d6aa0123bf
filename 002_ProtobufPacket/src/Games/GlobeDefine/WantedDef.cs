namespace Games.GlobeDefine
{
    /// <summary>
    /// PK (wanted) state of a player: white and orange as in PKSTATE.
    /// </summary>
    public enum WantedDef
    {
        WHITE = (int)PKSTATE.TYPE_WHITE,
        ORANGE = (int)PKSTATE.TYPE_ORANGE,
        GREEN = 3,
    }
}
