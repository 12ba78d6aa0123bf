namespace Games.GlobeDefine
{
    /// <summary>
    /// Online state of a member (the numbers of RELATION_STATE_TYPE).
    /// </summary>
    public enum OnLineStateType
    {
        STATE_ONLINE = (int)RELATION_STATE_TYPE.ONLINE,
    }
}
