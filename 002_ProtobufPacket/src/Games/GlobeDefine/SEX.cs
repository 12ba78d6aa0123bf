namespace Games.GlobeDefine
{
    /// <summary>
    /// Sex of a player (the numbers of SEXTYPE).
    /// </summary>
    public enum SEX
    {
        SEX_MALE = (int)SEXTYPE.MALE,
        MALE = (int)SEXTYPE.MALE,
        SEX_FEMALE = (int)SEXTYPE.FEMALE,
        SEX_WOMAN = (int)SEXTYPE.FEMALE,
    }
}
