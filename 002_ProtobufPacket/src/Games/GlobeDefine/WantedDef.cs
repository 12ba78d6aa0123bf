namespace Games.GlobeDefine
{
    /// <summary>
    /// PK (wanted) state of a player: white and orange as in PKSTATE.
    /// </summary>
    public enum WantedDef
    {
        WHITE = 0,
        ORANGE = 1,
        GREEN = 3,
    }
}
