/// <summary>
/// Professions in lower case (the numbers of PROFESSION).
/// </summary>
public enum eProfession
{
    qingyun = 0,
    tianyin,
    guiwang,
    hehuan,
}
