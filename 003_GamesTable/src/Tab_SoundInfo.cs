namespace Games.Table
{
    /// <summary>
    /// Named sound ids (rows of Table/Sounds.txt) that the role-creation window plays for each
    /// profession and sex. Not a table file. The code gives no numbers for them: they are numbered
    /// in declaration order, and the shipped Sounds table has no rows for them, so they play nothing.
    /// </summary>
    public static class Tab_SoundInfo
    {
        public enum Index
        {
            QINGYUN,
            QINGYUN_CREATE,
            TIANYINPINGMING,
            TIANYINYOUMING,
            GUIWANGCANGJING,
            GUIWANGCHUANSHUO,
            HEHUANCHANGECI,
            HEHUANXINGHUN,
        }
    }
}
