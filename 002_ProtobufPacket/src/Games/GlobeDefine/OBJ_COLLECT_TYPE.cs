namespace Games.GlobeDefine
{
    /// <summary>
    /// Kinds of a collect object (the numbers of ECollectType).
    /// </summary>
    public enum OBJ_COLLECT_TYPE
    {
        BOX = (int)ECollectType.ECOLLECT_BOX,
    }
}
