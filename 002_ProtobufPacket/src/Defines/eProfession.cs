/// <summary>
/// Professions in lower case (the numbers of PROFESSION).
/// </summary>
public enum eProfession
{
    qingyun = (int)Games.GlobeDefine.PROFESSION.QINGYUN,
    tianyin,
    guiwang,
    hehuan,
}
