using Games.GlobeDefine;

/// <summary>
/// Skill range rules: the kinds of range shown while a skill is aimed (Tab_SkillEx range effect
/// type), in the numbers of SKILLRANGEEFFECTTYPE; the strip is the arrow-shaped range.
/// </summary>
public class ruleManagerC
{
    public enum RANGEEFFECT_TYPE
    {
        RANGEEFFECT_TYPE_CIRCLE = (int)SKILLRANGEEFFECTTYPE.CIRCLE,
        RANGEEFFECT_TYPE_RECTANGLE = (int)SKILLRANGEEFFECTTYPE.RECT,
        RANGEEFFECT_TYPE_STRIP = (int)SKILLRANGEEFFECTTYPE.ARROWS,
        RANGEEFFECT_TYPE_SECTOR = (int)SKILLRANGEEFFECTTYPE.SECTOR,
    }
}
