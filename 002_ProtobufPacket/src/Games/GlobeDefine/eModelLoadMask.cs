namespace Games.GlobeDefine
{
    /// <summary>
    /// Layer of a shared preview fake object (the fake object layer 16).
    /// </summary>
    public enum eModelLoadMask
    {
        SHARE_USE = 16,
    }
}
