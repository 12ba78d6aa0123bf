namespace Games.GlobeDefine
{
    /// <summary>
    /// Tab flag: the client can select the NPC.
    /// </summary>
    public enum SelectByClient_YESNO
    {
        CAN_SELECT_BYCLIENT = 1,
    }
}
