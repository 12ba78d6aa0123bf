namespace Games.GlobeDefine
{
    /// <summary>
    /// Tab_CoolDownTimeInfo ids of the HP and MP drug cooldowns: both drugs share row 7, the row
    /// UpdateHpAndMpLogic reads for its HP and MP cooldown fills.
    /// </summary>
    public enum CoolDownID
    {
        CDID_HpScsCoolDown = 7,
        CDID_MpScsCoolDown = 7,
    }
}
