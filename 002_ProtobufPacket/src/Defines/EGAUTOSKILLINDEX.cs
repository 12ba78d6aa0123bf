/// <summary>
/// Auto skill setting sizes: ENUM_MAXSIZE groups (AUTOSKILLDEFINE.MAXAUTONUM), KEY_SUM skills a group (AUTOSKILLDEFINE.MAXSKILLIDNUM).
/// </summary>
public enum EGAUTOSKILLINDEX
{
    ENUM_MAXSIZE = (int)Games.GlobeDefine.AUTOSKILLDEFINE.MAXAUTONUM,
    KEY_SUM = (int)Games.GlobeDefine.AUTOSKILLDEFINE.MAXSKILLIDNUM,
}
