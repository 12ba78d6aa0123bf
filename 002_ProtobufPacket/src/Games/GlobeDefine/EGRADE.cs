namespace Games.GlobeDefine
{
    /// <summary>
    /// Copy scene grades of the Lv1..Lv6 tabs (the numbers of COPYSCENE_GRADE).
    /// </summary>
    public enum EGRADE
    {
        EGRADE_ONE = (int)COPYSCENE_GRADE.GRADE1,
        EGRADE_TWO,
        EGRADE_THREE,
        EGRADE_FOUR,
        EGRADE_FIVE,
        EGRADE_SIX,
    }
}
