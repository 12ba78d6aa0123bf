/// <summary>
/// Professions by role: the assassin is HeHuan (PROFESSION.HEHUAN).
/// </summary>
public enum CharProfession
{
    Assassin = (int)Games.GlobeDefine.PROFESSION.HEHUAN,
}
