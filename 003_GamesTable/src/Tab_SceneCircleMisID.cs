/*
 * Holds one row of the SceneCircleMisID table, made of six integers including a scene, a level
 * range, a weight and a MisID, plus the loader that produces it. LoadTable passes the table path
 * and SerializableTable to TableManager.ReaderPList along with the caller's dictionary, and throws
 * a TableException if that call returns false. SerializableTable checks for 7 columns, parses each
 * column into a new instance and appends it to the list for its key.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_SceneCircleMisID
    {
        private const string TAB_FILE_DATA = "Table/SceneCircleMisID.txt";
        private int m_Id;
        private int m_MaxLevel;
        private int m_MiniLevel;
        private int m_MisID;
        private int m_SceneID;
        private int m_Weight;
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

        public int MaxLevel
        {
            get
            {
                return m_MaxLevel;
            }
        }

        public int MiniLevel
        {
            get
            {
                return m_MiniLevel;
            }
        }

        public int MisID
        {
            get
            {
                return m_MisID;
            }
        }

        public int SceneID
        {
            get
            {
                return m_SceneID;
            }
        }

        public int Weight
        {
            get
            {
                return m_Weight;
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
            // Exactly 7 columns are required; a mismatch throws before the instance is created.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_SceneCircleMisID tabfile = new Tab_SceneCircleMisID();
            tabfile.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            // MiniLevel is column 3 and MaxLevel is column 4, so the assignment order here does
            // not follow the columns.
            tabfile.m_MaxLevel = TableManager.ConvertToInt32(valuesList[4]);
            tabfile.m_MiniLevel = TableManager.ConvertToInt32(valuesList[3]);
            // MisID is the last column, 6, after Weight in column 5.
            tabfile.m_MisID = TableManager.ConvertToInt32(valuesList[6]);
            tabfile.m_SceneID = TableManager.ConvertToInt32(valuesList[2]);
            tabfile.m_Weight = TableManager.ConvertToInt32(valuesList[5]);

            List<object> objectItem;
            // Rows with the same key are gathered into one list, so the list under a key can hold
            // several entries.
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
        /// Column map of a row; index 1 is unused, and only MAX_RECORD is consulted in code.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_SCENEID = 2,
            ID_MINILEVEL = 3,
            ID_MAXLEVEL = 4,
            ID_WEIGHT = 5,
            ID_MISID = 6,
            MAX_RECORD = 7
        }
    }
}
