namespace Games.Table
{
    /// <summary>
    /// The uses a word of the string filter table (Tab_StrFilter) can be filtered for; each value
    /// indexes one IsType column. ENT_COUNT is the number of uses.
    /// </summary>
    public enum ENAME_TYPE
    {
        ENT_CHAT = 0,
        ENT_MAIL,
        ENT_NAME,
        ENT_SPACE,
        ENT_COUNT,
    }
}
