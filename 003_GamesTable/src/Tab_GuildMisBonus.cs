/*
 * Holds one parsed row of the GuildMisBonus text table: integer and float scalars plus three item
 * ID and count pairs. LoadTable hands the file path, SerializableTable and the caller's dictionary
 * to TableManager.ReaderPList. SerializableTable validates the row length, converts each mapped
 * column with ConvertToInt32 or ConvertToSingle, and appends the instance to the list under its
 * key. The index getters return the item arrays slot by slot within a fixed bound of three.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace Games.Table
{
    [Serializable]
    public class Tab_GuildMisBonus
    {
        private static string                       TAB_FILE_DATA = "Table/GuildMisBonus.txt";
        private int                                 m_DroplistId;
        /// <summary>
        /// Parsed with ConvertToSingle, as is m_SilverCoinFactor; every other scalar goes through
        /// ConvertToInt32.
        /// </summary>
        private float                               m_ExpFactor;
        private int                                 m_GuildContribute;
        private int                                 m_Id;
        /// <summary>
        /// Three slots are allocated when the object is created. SerializableTable fills them from
        /// the ITEMCOUNT columns, and GetItemCountbyIndex reads them.
        /// </summary>
        private int[]                               m_ItemCount = new int[3];
        private int[]                               m_ItemID = new int[3];
        private float                               m_SilverCoinFactor;

        public Tab_GuildMisBonus()
        {
        }

        public static string GetInstanceFile()
        {
            return Tab_GuildMisBonus.TAB_FILE_DATA;
        }

        public int DroplistId { get { return m_DroplistId; } } 
        public float ExpFactor { get { return m_ExpFactor; } } 
        public int GuildContribute { get { return m_GuildContribute; } } 
        public int Id { get { return m_Id; } } 

        public int getItemCountCount() { return 3; }
        /// <summary>
        /// Indices 0 to 2 return the stored count; any other index returns -1.
        /// </summary>
        public int GetItemCountbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
                return this.m_ItemCount[idx];

            return -1;
        }

        public int getItemIDCount() { return 3; }
        /// <summary>
        /// Pairs with GetItemCountbyIndex: the same index gives the ID and the count read from
        /// adjacent columns. For example, index 1 maps to columns 7 and 8.
        /// </summary>
        public int GetItemIDbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
                return this.m_ItemID[idx];

            return -1;
        }
        public float SilverCoinFactor { get { return m_SilverCoinFactor; } } 

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // Throws with the file path if the reader reports failure, so callers never see false.
            if (!TableManager.ReaderPList(Tab_GuildMisBonus.GetInstanceFile(), new SerializableTable(Tab_GuildMisBonus.SerializableTable), _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_GuildMisBonus.GetInstanceFile());

			return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // A row needs exactly 12 fields, since the last mapped index, ID_DROPLISTID, is 11.
            if (valuesList.Length != (int)Tab_GuildMisBonus._ID.MAX_RECORD)
                throw TableException.ErrorReader(
                    "Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
									Tab_GuildMisBonus.GetInstanceFile(), Tab_GuildMisBonus._ID.MAX_RECORD, valuesList.Length);

            Tab_GuildMisBonus newTable = new Tab_GuildMisBonus();
            newTable.m_DroplistId = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildMisBonus._ID.ID_DROPLISTID]);
            newTable.m_ExpFactor = TableManager.ConvertToSingle(valuesList[(int)Tab_GuildMisBonus._ID.ID_EXPFACTOR]);
            newTable.m_GuildContribute = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildMisBonus._ID.ID_GUILDCONTRIBUTE]);
            newTable.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildMisBonus._ID.ID_ID]);
            // Count slot n-1 comes from column ID_ITEMCOUNTn, so slot 0 is column 6, slot 1 is
            // column 8 and slot 2 is column 10.
            newTable.m_ItemCount[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildMisBonus._ID.ID_ITEMCOUNT1]);
            newTable.m_ItemCount[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildMisBonus._ID.ID_ITEMCOUNT2]);
            newTable.m_ItemCount[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildMisBonus._ID.ID_ITEMCOUNT3]);
            newTable.m_ItemID[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildMisBonus._ID.ID_ITEMID1]);
            newTable.m_ItemID[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildMisBonus._ID.ID_ITEMID2]);
            newTable.m_ItemID[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_GuildMisBonus._ID.ID_ITEMID3]);
            newTable.m_SilverCoinFactor = TableManager.ConvertToSingle(valuesList[(int)Tab_GuildMisBonus._ID.ID_SILVERCOINFACTOR]);

            // Later rows with the same key append to the existing list.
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
            /// Column 1 is left unmapped and is never read.
            /// </summary>
            ID_ID = 0,
            ID_EXPFACTOR = 2,
            ID_SILVERCOINFACTOR = 3,
            ID_GUILDCONTRIBUTE = 4,
            /// <summary>
            /// IDs and counts alternate from column 5 to column 10, so each item's ID sits just
            /// before its count.
            /// </summary>
            ID_ITEMID1 = 5,
            ID_ITEMCOUNT1 = 6,
            ID_ITEMID2 = 7,
            ID_ITEMCOUNT2 = 8,
            ID_ITEMID3 = 9,
            ID_ITEMCOUNT3 = 10,
            ID_DROPLISTID = 11,
            MAX_RECORD,//Max Record Define
        }
    }
}
