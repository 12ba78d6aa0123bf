/*
 * Supplies the path Table/SkillBase.txt, which LoadTable reads and which the load error messages
 * name.
 */
using System;

namespace Games.Table
{
    [Serializable]
    public partial class Tab_SkillBase
    {
        private const string TAB_FILE_DATA = @"Table/SkillBase.txt";

        public static string GetInstanceFile ()
        {
            return TAB_FILE_DATA;
        }
    }
}
