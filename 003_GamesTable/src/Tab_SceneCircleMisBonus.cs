/*
 * Holds one row of the SceneCircleMisBonus table: float factors for experience and silver coin, up
 * to three item id/count pairs, and a droplist id. LoadTable connects the table path,
 * SerializableTable and the caller's dictionary through TableManager.ReaderPList, and turns a
 * false result into a TableException. SerializableTable requires 11 columns, parses the factors
 * with ConvertToSingle and the rest with ConvertToInt32, and appends the record under its key.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_SceneCircleMisBonus
    {
        private const string TAB_FILE_DATA = "Table/SceneCircleMisBonus.txt";
        private int m_DroplistId;
        private float m_ExpFactor;
        private int m_Id;
        /// <summary>
        /// Paired with m_ItemID by index: slot i of m_ItemID reads column 4+2i and slot i of
        /// m_ItemCount reads column 5+2i, so slot 2 uses columns 8 and 9.
        /// </summary>
        private int[] m_ItemCount = new int[3];
        private int[] m_ItemID = new int[3];
        private float m_SilverCoinFactor;
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int DroplistId
        {
            get
            {
                return m_DroplistId;
            }
        }

        public float ExpFactor
        {
            get
            {
                return m_ExpFactor;
            }
        }

        public int Id
        {
            get
            {
                return m_Id;
            }
        }

        public int getItemCountCount()
        {
            return 3;
        }

        /// <summary>
        /// An index of 3 or more, or below 0, returns -1 in place of a count.
        /// </summary>
        public int GetItemCountbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return m_ItemCount[idx];
            }
            else
            {
                return -1;
            }

        }

        public int getItemIDCount()
        {
            return 3;
        }

        /// <summary>
        /// Follows the same -1 rule as GetItemCountbyIndex; pass the same index to both to read one
        /// id/count pair.
        /// </summary>
        public int GetItemIDbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return m_ItemID[idx];
            }
            else
            {
                return -1;
            }

        }

        public float SilverCoinFactor
        {
            get
            {
                return m_SilverCoinFactor;
            }
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // 11 columns, indexes 0 to 10, are expected; any other length throws before parsing.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_SceneCircleMisBonus tabfile = new Tab_SceneCircleMisBonus();
            // DroplistId is the final column, 10, after the three item pairs.
            tabfile.m_DroplistId = TableManager.ConvertToInt32(valuesList[10]);
            // The two factors are columns 2 and 3, and they are the only floats in the row.
            tabfile.m_ExpFactor = TableManager.ConvertToSingle(valuesList[2]);
            tabfile.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            tabfile.m_ItemCount[0] = TableManager.ConvertToInt32(valuesList[5]);
            tabfile.m_ItemCount[1] = TableManager.ConvertToInt32(valuesList[7]);
            tabfile.m_ItemCount[2] = TableManager.ConvertToInt32(valuesList[9]);
            tabfile.m_ItemID[0] = TableManager.ConvertToInt32(valuesList[4]);
            tabfile.m_ItemID[1] = TableManager.ConvertToInt32(valuesList[6]);
            tabfile.m_ItemID[2] = TableManager.ConvertToInt32(valuesList[8]);
            tabfile.m_SilverCoinFactor = TableManager.ConvertToSingle(valuesList[3]);

            List<object> objectItem;
            // An existing key gets the new record appended; a new key gets a fresh one-element
            // list.
            if (_hash.ContainsKey(skey) == true)
            {
                objectItem = _hash[skey];
                objectItem.Add(tabfile);
            }
            else
            {
                objectItem = new List<object>();
                objectItem.Add(tabfile);
                _hash.Add(skey, objectItem);
            }
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_EXPFACTOR = 2,
            ID_SILVERCOINFACTOR = 3,
            ID_ITEMID1 = 4,
            ID_ITEMCOUNT1 = 5,
            ID_ITEMID2 = 6,
            ID_ITEMCOUNT2 = 7,
            ID_ITEMID3 = 8,
            ID_ITEMCOUNT3 = 9,
            ID_DROPLISTID = 10,
            MAX_RECORD = 11
        }
    }
}
