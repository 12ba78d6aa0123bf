namespace Games.GlobeDefine
{
    /// <summary>
    /// Present kinds of the live show (the numbers of LIVESHOW_PRESENT).
    /// </summary>
    public enum LIVESHOW_PRESENT_TYPE
    {
        FLOWER = (int)LIVESHOW_PRESENT.ROSE,
        DART = (int)LIVESHOW_PRESENT.EGG,
    }
}
