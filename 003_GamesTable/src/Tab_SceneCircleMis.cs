/*
 * Holds one row of the SceneCircleMis table, made of five integers: an id, ProID, a low and a max
 * level, and MaxCircleID. It also carries the loader that builds such rows. LoadTable sends the
 * path, SerializableTable and the caller's dictionary to TableManager.ReaderPList, and throws a
 * TableException if that call returns false.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_SceneCircleMis
    {
        private const string TAB_FILE_DATA = "Table/SceneCircleMis.txt";
        private int m_Id;
        private int m_LowLevel;
        private int m_MaxCircleID;
        private int m_MaxLevel;
        private int m_ProID;
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Id
        {
            get
            {
                return m_Id;
            }
        }

        public int LowLevel
        {
            get
            {
                return m_LowLevel;
            }
        }

        public int MaxCircleID
        {
            get
            {
                return m_MaxCircleID;
            }
        }

        public int MaxLevel
        {
            get
            {
                return m_MaxLevel;
            }
        }

        public int ProID
        {
            get
            {
                return m_ProID;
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
            // A row must have 6 columns; otherwise a TableException names the path and both
            // counts, for example 6 expected and 5 found.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_SceneCircleMis tabfile = new Tab_SceneCircleMis();
            tabfile.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            // LowLevel is column 3 and MaxLevel is column 4; both bounds are stored as read, with
            // no ordering enforced between them.
            tabfile.m_LowLevel = TableManager.ConvertToInt32(valuesList[3]);
            // MaxCircleID is the last column, 5, while ProID is column 2.
            tabfile.m_MaxCircleID = TableManager.ConvertToInt32(valuesList[5]);
            tabfile.m_MaxLevel = TableManager.ConvertToInt32(valuesList[4]);
            tabfile.m_ProID = TableManager.ConvertToInt32(valuesList[2]);

            List<object> objectItem;
            // Several rows with one key are collected in a single list instead of replacing each
            // other.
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

        /// <summary>
        /// Column indexes of a row; SerializableTable repeats them as literals and uses only
        /// MAX_RECORD from this enum.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_PROID = 2,
            ID_LOWLEVEL = 3,
            ID_MAXLEVEL = 4,
            ID_MAXCIRCLEID = 5,
            MAX_RECORD = 6
        }
    }
}
