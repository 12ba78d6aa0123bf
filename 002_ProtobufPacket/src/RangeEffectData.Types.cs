using Games.GlobeDefine;

/// <summary>
/// The rest of RangeEffectData: the range shapes m_nType takes (SKILLRANGEEFFECTTYPE numbers, as
/// Tab_SnareObjInfo.DynaRangEffectType gives them: 0 circle, 1 rect, 4 sector, 5 ring).
/// </summary>
public partial class RangeEffectData
{
    public const int TYPE_CIRCLE = (int)SKILLRANGEEFFECTTYPE.CIRCLE;
    public const int TYPE_RECT = (int)SKILLRANGEEFFECTTYPE.RECT;
    public const int TYPE_SECTOR = (int)SKILLRANGEEFFECTTYPE.SECTOR;
    public const int TYPE_RING = (int)SKILLRANGEEFFECTTYPE.RING;
}
