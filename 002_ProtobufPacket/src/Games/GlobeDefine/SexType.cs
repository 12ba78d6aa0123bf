namespace Games.GlobeDefine
{
    /// <summary>
    /// Sex requirement of a fashion: ST_NONE (SEXTYPE.INVALID_TYPE) means any sex.
    /// </summary>
    public enum SexType
    {
        ST_NONE = (int)SEXTYPE.INVALID_TYPE,
    }
}
