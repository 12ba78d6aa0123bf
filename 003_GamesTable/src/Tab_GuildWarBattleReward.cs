/*
 * Holds one parsed row of the GuildWarBattleReward text table: a score range, a level range, and
 * experience, item and silver values for win, draw and lose. LoadTable passes the file path,
 * SerializableTable and the caller's dictionary to TableManager.ReaderPList. SerializableTable
 * rejects rows whose field count differs from MAX_RECORD, converts each mapped column to an
 * integer, and appends the instance to the list under its key.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace Games.Table
{
    [Serializable]
    public class Tab_GuildWarBattleReward
    {
        private static string                       TAB_FILE_DATA = "Table/GuildWarBattleReward.txt";
        /// <summary>
        /// The fields are declared in alphabetical order, while their columns run score range,
        /// level range, win, draw, lose; _ID holds the actual column positions.
        /// </summary>
        private int                                 m_DrawExp;
        private int                                 m_DrawItemID;
        private int                                 m_DrawSilver;
        private int                                 m_Id;
        private int                                 m_LevelMax;
        private int                                 m_LevelMin;
        private int                                 m_LoseExp;
        private int                                 m_LoseItemID;
        private int                                 m_LoseSilver;
        private int                                 m_ScoreMax;
        private int                                 m_ScoreMin;
        private int                                 m_WinExp;
        private int                                 m_WinItemID;
        private int                                 m_WinSilver;

        /// <summary>
        /// Leaves all fields at zero. Only SerializableTable writes them, since every property is
        /// read-only.
        /// </summary>
        public Tab_GuildWarBattleReward()
        {
        }

        public static string GetInstanceFile()
        {
            return Tab_GuildWarBattleReward.TAB_FILE_DATA;
        }

        public int DrawExp { get { return m_DrawExp; } } 
        public int DrawItemID { get { return m_DrawItemID; } } 
        public int DrawSilver { get { return m_DrawSilver; } } 
        public int Id { get { return m_Id; } } 
        public int LevelMax { get { return m_LevelMax; } } 
        public int LevelMin { get { return m_LevelMin; } } 
        public int LoseExp { get { return m_LoseExp; } } 
        public int LoseItemID { get { return m_LoseItemID; } } 
        public int LoseSilver { get { return m_LoseSilver; } } 
        public int ScoreMax { get { return m_ScoreMax; } } 
        public int ScoreMin { get { return m_ScoreMin; } } 
        public int WinExp { get { return m_WinExp; } } 
        public int WinItemID { get { return m_WinItemID; } } 
        public int WinSilver { get { return m_WinSilver; } } 

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // A failed read throws with the file path, so the returned value is always true.
            if (!TableManager.ReaderPList(Tab_GuildWarBattleReward.GetInstanceFile(), new SerializableTable(Tab_GuildWarBattleReward.SerializableTable), _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_GuildWarBattleReward.GetInstanceFile());

			return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // The last mapped index is 14, so MAX_RECORD is 15 and a row must have exactly 15
            // fields.
            if (valuesList.Length != (int)Tab_GuildWarBattleReward._ID.MAX_RECORD)
                throw TableException.ErrorReader(
                    "Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
									Tab_GuildWarBattleReward.GetInstanceFile(), Tab_GuildWarBattleReward._ID.MAX_RECORD, valuesList.Length);

            Tab_GuildWarBattleReward newTable = new Tab_GuildWarBattleReward();
            // Draw values come from columns 9 to 11, even though they are assigned first here; the
            // assignment order follows the field names, not the columns.
            newTable.m_DrawExp = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarBattleReward._ID.ID_DRAWEXP]);
            newTable.m_DrawItemID = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarBattleReward._ID.ID_DRAWITEMID]);
            newTable.m_DrawSilver = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarBattleReward._ID.ID_DRAWSILVER]);
            newTable.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarBattleReward._ID.ID_ID]);
            // The level range comes from columns 4 and 5 and the score range from columns 2 and 3.
            // Each bound is stored as read, with no comparison between them.
            newTable.m_LevelMax = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarBattleReward._ID.ID_LEVELMAX]);
            newTable.m_LevelMin = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarBattleReward._ID.ID_LEVELMIN]);
            newTable.m_LoseExp = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarBattleReward._ID.ID_LOSEEXP]);
            newTable.m_LoseItemID = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarBattleReward._ID.ID_LOSEITEMID]);
            newTable.m_LoseSilver = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarBattleReward._ID.ID_LOSESILVER]);
            newTable.m_ScoreMax = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarBattleReward._ID.ID_SCOREMAX]);
            newTable.m_ScoreMin = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarBattleReward._ID.ID_SCOREMIN]);
            newTable.m_WinExp = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarBattleReward._ID.ID_WINEXP]);
            newTable.m_WinItemID = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarBattleReward._ID.ID_WINITEMID]);
            newTable.m_WinSilver = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarBattleReward._ID.ID_WINSILVER]);

            // A repeated key adds this row to the existing list, so one key can hold several
            // reward bands.
            if (_hash.ContainsKey(skey))
            {
                List<object> ret = _hash[skey];
                ret.Add(newTable);
            }
            else
            {
                List<object> ret = new List<object>();
                ret.Add(newTable);
                _hash.Add(skey, ret);
            }

        }

        private enum _ID
        {
            INVLAID_INDEX = -1,           //Invalid Index
            /// <summary>
            /// Column 1 has no member and is never read.
            /// </summary>
            ID_ID = 0,
            ID_SCOREMIN = 2,
            ID_SCOREMAX = 3,
            ID_LEVELMIN = 4,
            ID_LEVELMAX = 5,
            /// <summary>
            /// Outcomes take three columns each: win uses 6 to 8, draw 9 to 11 and lose 12 to 14.
            /// Inserting a column means moving every later index and MAX_RECORD.
            /// </summary>
            ID_WINEXP = 6,
            ID_WINITEMID = 7,
            ID_WINSILVER = 8,
            ID_DRAWEXP = 9,
            ID_DRAWITEMID = 10,
            ID_DRAWSILVER = 11,
            ID_LOSEEXP = 12,
            ID_LOSEITEMID = 13,
            ID_LOSESILVER = 14,
            MAX_RECORD,//Max Record Define
        }
    }
}
