/*
 * Holds one parsed row of the GuildLevelAttr text table, made of five integer fields. LoadTable
 * gives TableManager.ReaderPList the file path, SerializableTable and the caller's dictionary.
 * SerializableTable checks each row's field count, converts the mapped columns, and appends the
 * instance to the list under its key.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace Games.Table
{
    [Serializable]
    public class Tab_GuildLevelAttr
    {
        private static string                       TAB_FILE_DATA = "Table/GuildLevelAttr.txt";
        private int                                 m_Id;
        private int                                 m_LevelUpNeedContribute;
        private int                                 m_LevelUpNeedVitality;
        private int                                 m_MaxMemberCount;
        private int                                 m_MaxPractice;

        /// <summary>
        /// Leaves all fields at zero; only SerializableTable sets them, because none of the
        /// properties has a setter.
        /// </summary>
        public Tab_GuildLevelAttr()
        {
        }

        public static string GetInstanceFile()
        {
            return Tab_GuildLevelAttr.TAB_FILE_DATA;
        }

        public int Id { get { return m_Id; } } 
        public int LevelUpNeedContribute { get { return m_LevelUpNeedContribute; } } 
        public int LevelUpNeedVitality { get { return m_LevelUpNeedVitality; } } 
        public int MaxMemberCount { get { return m_MaxMemberCount; } } 
        public int MaxPractice { get { return m_MaxPractice; } } 

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // A reader failure becomes a thrown exception, so a normal return is always true.
            if (!TableManager.ReaderPList(Tab_GuildLevelAttr.GetInstanceFile(), new SerializableTable(Tab_GuildLevelAttr.SerializableTable), _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_GuildLevelAttr.GetInstanceFile());

			return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Six fields are required: the last mapped index is 5, so MAX_RECORD is 6.
            if (valuesList.Length != (int)Tab_GuildLevelAttr._ID.MAX_RECORD)
                throw TableException.ErrorReader(
                    "Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
									Tab_GuildLevelAttr.GetInstanceFile(), Tab_GuildLevelAttr._ID.MAX_RECORD, valuesList.Length);

            Tab_GuildLevelAttr newTable = new Tab_GuildLevelAttr();
            // Each field is read by column index, not by assignment order. MaxMemberCount comes
            // from column 2 even though it is assigned after LevelUpNeedVitality, which comes from
            // column 4.
            newTable.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildLevelAttr._ID.ID_ID]);
            newTable.m_LevelUpNeedContribute = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildLevelAttr._ID.ID_LEVELUPNEEDCONTRIBUTE]);
            newTable.m_LevelUpNeedVitality = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildLevelAttr._ID.ID_LEVELUPNEEDVITALITY]);
            newTable.m_MaxMemberCount = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildLevelAttr._ID.ID_MAXMEMBERCOUNT]);
            newTable.m_MaxPractice = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildLevelAttr._ID.ID_MAXPRACTICE]);

            // A duplicate key gathers every row in one list instead of overwriting.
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
            ID_MAXMEMBERCOUNT = 2,
            ID_MAXPRACTICE = 3,
            ID_LEVELUPNEEDVITALITY = 4,
            ID_LEVELUPNEEDCONTRIBUTE = 5,
            MAX_RECORD,//Max Record Define
        }
    }
}
