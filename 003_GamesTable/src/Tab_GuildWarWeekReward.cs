/*
 * Holds one parsed row of the GuildWarWeekReward text table: a rank, a level range and two item
 * IDs. LoadTable gives TableManager.ReaderPList the file path, SerializableTable and the caller's
 * dictionary. SerializableTable enforces the row length from _ID, converts the six mapped columns
 * to integers, and appends the instance to the list for its key.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace Games.Table
{
    [Serializable]
    public class Tab_GuildWarWeekReward
    {
        private static string                       TAB_FILE_DATA = "Table/GuildWarWeekReward.txt";
        private int                                 m_GemItemID;
        private int                                 m_GuildRank;
        private int                                 m_Id;
        private int                                 m_LevelMax;
        private int                                 m_LevelMin;
        private int                                 m_TitleItemID;

        /// <summary>
        /// Fields remain zero until SerializableTable assigns them.
        /// </summary>
        public Tab_GuildWarWeekReward()
        {
        }

        public static string GetInstanceFile()
        {
            return Tab_GuildWarWeekReward.TAB_FILE_DATA;
        }

        public int GemItemID { get { return m_GemItemID; } } 
        public int GuildRank { get { return m_GuildRank; } } 
        public int Id { get { return m_Id; } } 
        public int LevelMax { get { return m_LevelMax; } } 
        public int LevelMin { get { return m_LevelMin; } } 
        public int TitleItemID { get { return m_TitleItemID; } } 

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // A failed read is rethrown with the file path instead of returning false.
            if (!TableManager.ReaderPList(Tab_GuildWarWeekReward.GetInstanceFile(), new SerializableTable(Tab_GuildWarWeekReward.SerializableTable), _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_GuildWarWeekReward.GetInstanceFile());

			return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // The last mapped index is 6, so each row needs exactly 7 fields.
            if (valuesList.Length != (int)Tab_GuildWarWeekReward._ID.MAX_RECORD)
                throw TableException.ErrorReader(
                    "Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
									Tab_GuildWarWeekReward.GetInstanceFile(), Tab_GuildWarWeekReward._ID.MAX_RECORD, valuesList.Length);

            Tab_GuildWarWeekReward newTable = new Tab_GuildWarWeekReward();
            // GemItemID is assigned first but comes from column 6, the last mapped column; every
            // field is located through _ID rather than by position in this list.
            newTable.m_GemItemID = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarWeekReward._ID.ID_GEMITEMID]);
            newTable.m_GuildRank = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarWeekReward._ID.ID_GUILDRANK]);
            newTable.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarWeekReward._ID.ID_ID]);
            newTable.m_LevelMax = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarWeekReward._ID.ID_LEVELMAX]);
            newTable.m_LevelMin = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarWeekReward._ID.ID_LEVELMIN]);
            newTable.m_TitleItemID = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildWarWeekReward._ID.ID_TITLEITEMID]);

            // Duplicate keys collect their rows in one list in arrival order.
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
            /// Index 1 is skipped, so column 1 counts toward MAX_RECORD but is never read.
            /// </summary>
            ID_ID = 0,
            ID_GUILDRANK = 2,
            ID_LEVELMIN = 3,
            ID_LEVELMAX = 4,
            ID_TITLEITEMID = 5,
            ID_GEMITEMID = 6,
            MAX_RECORD,//Max Record Define
        }
    }
}
