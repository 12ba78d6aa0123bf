namespace Games.GlobeDefine
{
    /// <summary>
    /// Dynamic range kinds of Tab_SkillBase.DynaRangEffectType (the dynamic range ids of SKILLDEFINE).
    /// </summary>
    public enum DynaRangeEffectType
    {
        DYNARANGE_CIRCLE = (int)SKILLDEFINE.DYNARANGECIRCLEEFFECTID,
        DYNARANGE_RECT = (int)SKILLDEFINE.DYNARANGERECTEFFECTID,
        DYNARANGE_SECTOR = (int)SKILLDEFINE.DYNARANGESECTOREFFECTID,
        DYNARANGE_RING = (int)SKILLDEFINE.DYNARANGERINGEFFECTID,
    }
}
