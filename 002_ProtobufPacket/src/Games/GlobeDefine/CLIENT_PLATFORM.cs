namespace Games.GlobeDefine
{
    /// <summary>
    /// Platform of the client in the system info report.
    /// </summary>
    public enum CLIENT_PLATFORM
    {
        CLIENT_PLATFORM_UNKNOW = 0,
        CLIENT_PLATFORM_ANDROID,
        CLIENT_PLATFORM_IPHONE,
    }
}
