/*
 * Supplies Table/SkillLevelUp.txt, the path that LoadTable reads and that load error messages
 * name.
 */
using System;

namespace Games.Table
{
    [Serializable]
    public partial class Tab_SkillLevelUp
    {
        private const string TAB_FILE_DATA = @"Table/SkillLevelUp.txt";

        public static string GetInstanceFile ()
        {
            return TAB_FILE_DATA;
        }
    }
}
