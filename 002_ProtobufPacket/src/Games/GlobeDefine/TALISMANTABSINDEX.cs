namespace Games.GlobeDefine
{
    /// <summary>
    /// Tabs of the talisman window, as indexes of GlobeVar.TalismanTabsOpenLevel: the cast vigour tab is the last.
    /// </summary>
    public enum TALISMANTABSINDEX
    {
        CASTVIGOUR = 5,
    }
}
