namespace Games.Table
{
    /// <summary>
    /// Named animation ids (rows of Table/Animation.txt) of the role-creation poses, one per
    /// profession and sex. Not a table file. The code gives no numbers for them: they are numbered
    /// in declaration order, and the shipped Animation table has no rows for them, so they play
    /// nothing.
    /// </summary>
    public static class Tab_CaricatureAction
    {
        public enum Index
        {
            Login_QingYun_Man,
            Login_QingYun_Woman,
            Login_TianYin_Man,
            Login_TianYin_Woman,
            Login_GuiWang_Man,
            Login_GuiWang_Woman,
            Login_HeHuan_Man,
            Login_HeHuan_Woman,
        }
    }
}
