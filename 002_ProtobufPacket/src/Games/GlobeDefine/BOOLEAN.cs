namespace Games.GlobeDefine
{
    /// <summary>
    /// A 0/1 flag of a message.
    /// </summary>
    public enum BOOLEAN
    {
        FALSE = 0,
        TRUE = 1,
    }
}
