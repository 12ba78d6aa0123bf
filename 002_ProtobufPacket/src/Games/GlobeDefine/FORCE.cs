namespace Games.GlobeDefine
{
    /// <summary>
    /// Forces of a guild war: RED is the first PvP force (FORCETYPE.FORCE_PVP1).
    /// </summary>
    public enum FORCE
    {
        RED = (int)FORCETYPE.FORCE_PVP1,
    }
}
