/*
 * Holds one parsed row of the GuildMisID text table, with six integer fields including a level
 * range and a weight. LoadTable gives TableManager.ReaderPList the file path, SerializableTable
 * and the caller's dictionary. SerializableTable checks that the row has exactly MAX_RECORD
 * fields, converts each mapped column to an integer, and appends the new instance to the list for
 * its key.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace Games.Table
{
    [Serializable]
    public class Tab_GuildMisID
    {
        private static string                       TAB_FILE_DATA = "Table/GuildMisID.txt";
        private int                                 m_Id;
        private int                                 m_MaxLevel;
        /// <summary>
        /// Read from column 3, while m_MaxLevel comes from column 4. Both are stored as read, and
        /// this class checks no order between them.
        /// </summary>
        private int                                 m_MiniLevel;
        private int                                 m_MisID;
        private int                                 m_RandType;
        private int                                 m_Weight;

        /// <summary>
        /// Fields stay at zero until SerializableTable assigns them.
        /// </summary>
        public Tab_GuildMisID()
        {
        }

        public static string GetInstanceFile()
        {
            return Tab_GuildMisID.TAB_FILE_DATA;
        }

        public int Id { get { return m_Id; } } 
        public int MaxLevel { get { return m_MaxLevel; } } 
        public int MiniLevel { get { return m_MiniLevel; } } 
        public int MisID { get { return m_MisID; } } 
        public int RandType { get { return m_RandType; } } 
        public int Weight { get { return m_Weight; } } 

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // Reader failure is rethrown as an exception naming the file, so the method returns
            // only true.
            if (!TableManager.ReaderPList(Tab_GuildMisID.GetInstanceFile(), new SerializableTable(Tab_GuildMisID.SerializableTable), _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_GuildMisID.GetInstanceFile());

			return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // The last mapped index is 6, so each row must have exactly 7 fields.
            if (valuesList.Length != (int)Tab_GuildMisID._ID.MAX_RECORD)
                throw TableException.ErrorReader(
                    "Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
									Tab_GuildMisID.GetInstanceFile(), Tab_GuildMisID._ID.MAX_RECORD, valuesList.Length);

            Tab_GuildMisID newTable = new Tab_GuildMisID();
            // Each assignment picks its column through _ID, so the order of these lines does not
            // affect which column a field receives.
            newTable.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildMisID._ID.ID_ID]);
            newTable.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildMisID._ID.ID_MAXLEVEL]);
            newTable.m_MiniLevel = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildMisID._ID.ID_MINILEVEL]);
            newTable.m_MisID = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildMisID._ID.ID_MISID]);
            newTable.m_RandType = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildMisID._ID.ID_RANDTYPE]);
            newTable.m_Weight = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildMisID._ID.ID_WEIGHT]);

            // Rows with the same key stack up in one list instead of overwriting each other.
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
            /// Index 1 is skipped, so column 1 counts toward the seven fields but is never parsed.
            /// </summary>
            ID_ID = 0,
            ID_RANDTYPE = 2,
            ID_MINILEVEL = 3,
            ID_MAXLEVEL = 4,
            ID_WEIGHT = 5,
            ID_MISID = 6,
            MAX_RECORD,//Max Record Define
        }
    }
}
