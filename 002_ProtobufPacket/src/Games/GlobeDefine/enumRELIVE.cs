namespace Games.GlobeDefine
{
    /// <summary>
    /// Relive kinds (the numbers of RELIVE_TYPE).
    /// </summary>
    public enum enumRELIVE
    {
        RELIVE_ORIGINAL = (int)RELIVE_TYPE.RELIVE_ORIGINAL,
        RELIVE_INLINE = (int)RELIVE_TYPE.RELIVE_ENTRY,
        RELIVE_CITY = (int)RELIVE_TYPE.RELIVE_CITY,
        RELIVE_ORIGINAL_TO_YB = (int)RELIVE_TYPE.RELIVE_ORIGINAL_YUANBAO,
    }
}
