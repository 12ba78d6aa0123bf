namespace Games.GlobeDefine
{
    /// <summary>
    /// Sex of a character as Obj_Player.SexType holds it (the numbers of SEXTYPE).
    /// </summary>
    public enum SEX_TYPE
    {
        SEX_MAN = (int)SEXTYPE.MALE,
        SEX_FEMALE = (int)SEXTYPE.FEMALE,
    }
}
