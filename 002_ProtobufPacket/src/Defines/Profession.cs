/// <summary>
/// Professions by their role names: SHAMAN is QingYun, DAIYAN TianYin, BUDDHA GuiWang, SHANCAI HeHuan (the numbers of PROFESSION).
/// </summary>
public enum Profession
{
    SHAMAN = (int)Games.GlobeDefine.PROFESSION.QINGYUN,
    DAIYAN,
    BUDDHA,
    SHANCAI,
}
