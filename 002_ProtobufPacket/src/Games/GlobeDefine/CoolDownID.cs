namespace Games.GlobeDefine
{
    /// <summary>
    /// Tab_CoolDownTimeInfo ids of the HP and MP potion cooldowns.
    /// </summary>
    public enum CoolDownID
    {
        CDID_HpScsCoolDown = 0,
        CDID_MpScsCoolDown,
    }
}
