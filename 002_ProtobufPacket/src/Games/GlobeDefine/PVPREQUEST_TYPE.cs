namespace Games.GlobeDefine
{
    /// <summary>
    /// Kinds of a PvP request from the personal space.
    /// </summary>
    public enum PVPREQUEST_TYPE
    {
        REQTYPE_FRIENDLYAWAY = 0,
    }
}
