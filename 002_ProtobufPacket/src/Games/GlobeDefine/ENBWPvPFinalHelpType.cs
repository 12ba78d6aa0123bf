namespace Games.GlobeDefine
{
    /// <summary>
    /// Help (buff) kinds of the big world PvP final, in the order of the buff rows.
    /// </summary>
    public enum ENBWPvPFinalHelpType
    {
        ENBFHT_QingLong = 0,
        ENBFHT_BaiHu,
        ENBFHT_ZhuQue,
        ENBFHT_XuanWu,
        ENBFHT_MAX,
    }
}
