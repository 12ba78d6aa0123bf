namespace Games.GlobeDefine
{
    /// <summary>
    /// Kinds of a client behaviour report.
    /// </summary>
    public enum CLIENT_BEHAVIOR
    {
        CLIENT_BEHAVIOR_SYSINFO = 0,
    }
}
