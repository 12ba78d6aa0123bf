namespace Games.GlobeDefine
{
    /// <summary>
    /// Fellow classes (the numbers of FellowClass).
    /// </summary>
    public enum FellowClassType
    {
        FELLOW_TYPE_SPECIAL = (int)FellowClass.SPECIAL,
    }
}
