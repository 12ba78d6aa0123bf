namespace Games.GlobeDefine
{
    /// <summary>
    /// Ways to enter a copy scene.
    /// </summary>
    public enum ENTER_COPY_TYPE
    {
        PERSONAL_CHOOSE = 0,
    }
}
