namespace Games.GlobeDefine
{
    /// <summary>
    /// Relive points of a scene (Tab_SceneClass.GetReliveTypebyIndex), the numbers of RELIVE_TYPE.
    /// </summary>
    public enum RELIVETYPE
    {
        RELIVE_ORIGINAL = (int)RELIVE_TYPE.RELIVE_ORIGINAL,
        RELIVE_ENTRY = (int)RELIVE_TYPE.RELIVE_ENTRY,
        RELIVE_BACKTOCITY = (int)RELIVE_TYPE.RELIVE_CITY,
    }
}
