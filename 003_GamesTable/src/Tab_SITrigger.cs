/*
 * Holds one row of the SITrigger table as read-only typed values, along with the static loader
 * that builds such rows. LoadTable hands the table path, SerializableTable and the caller's
 * dictionary to TableManager.ReaderPList. SerializableTable takes an array of column strings and a
 * key, checks the column count, converts the columns into a new instance and appends it to the
 * list stored under that key. The private fields are written only inside SerializableTable, so
 * after loading, callers reach the values through getters alone.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_SITrigger
    {
        private const string TAB_FILE_DATA = "Table/SITrigger.txt";
        private int m_CDSelf;
        private int m_Id;
        /// <summary>
        /// Sized 3 to match getIntParamCount and the bound check in GetIntParambyIndex; filled from
        /// columns 9, 10 and 11 in that order.
        /// </summary>
        private int[] m_IntParam = new int[3];
        private int m_IsMainPlayer;
        private int m_MutexId;
        private int m_MutexTime;
        private int m_Odds;
        private int m_SceneId;
        private string[] m_StringParam = new string[3];
        private int m_TriggerType;
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int CDSelf
        {
            get
            {
                return m_CDSelf;
            }
        }

        public int Id
        {
            get
            {
                return m_Id;
            }
        }

        public int getIntParamCount()
        {
            return 3;
        }

        /// <summary>
        /// Index 0..2 maps to columns 9..11; any other index, such as 3 or -1, returns -1 instead
        /// of throwing, so a stored -1 and an out-of-range index give the same result.
        /// </summary>
        public int GetIntParambyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return m_IntParam[idx];
            }
            else
            {
                return -1;
            }

        }

        public int IsMainPlayer
        {
            get
            {
                return m_IsMainPlayer;
            }
        }

        public int MutexId
        {
            get
            {
                return m_MutexId;
            }
        }

        public int MutexTime
        {
            get
            {
                return m_MutexTime;
            }
        }

        public int Odds
        {
            get
            {
                return m_Odds;
            }
        }

        public int SceneId
        {
            get
            {
                return m_SceneId;
            }
        }

        public int getStringParamCount()
        {
            return 3;
        }

        /// <summary>
        /// An out-of-range index returns string.Empty instead of throwing; index 1 returns the text
        /// read from column 13.
        /// </summary>
        public string GetStringParambyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return m_StringParam[idx];
            }
            else
            {
                return string.Empty;
            }

        }

        public int TriggerType
        {
            get
            {
                return m_TriggerType;
            }
        }

        /// <summary>
        /// Never returns false: a false result from ReaderPList is turned into a TableException
        /// carrying the table path.
        /// </summary>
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
            // The row must have exactly 15 columns; with 14 or 16 the method throws before
            // creating a record, so nothing is added to _hash for that row.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_SITrigger tabfile = new Tab_SITrigger();
            // CDSelf comes from column 4 and Id from column 0; column 1 is counted in MAX_RECORD
            // but is read into no field.
            tabfile.m_CDSelf = TableManager.ConvertToInt32(valuesList[4]);
            tabfile.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            tabfile.m_IntParam[0] = TableManager.ConvertToInt32(valuesList[9]);
            tabfile.m_IntParam[1] = TableManager.ConvertToInt32(valuesList[10]);
            tabfile.m_IntParam[2] = TableManager.ConvertToInt32(valuesList[11]);
            tabfile.m_IsMainPlayer = TableManager.ConvertToInt32(valuesList[7]);
            tabfile.m_MutexId = TableManager.ConvertToInt32(valuesList[5]);
            tabfile.m_MutexTime = TableManager.ConvertToInt32(valuesList[6]);
            tabfile.m_Odds = TableManager.ConvertToInt32(valuesList[8]);
            tabfile.m_SceneId = TableManager.ConvertToInt32(valuesList[2]);
            tabfile.m_StringParam[0] = valuesList[12];
            tabfile.m_StringParam[1] = valuesList[13];
            tabfile.m_StringParam[2] = valuesList[14];
            tabfile.m_TriggerType = TableManager.ConvertToInt32(valuesList[3]);

            List<object> objectItem;
            // Rows sharing a key accumulate in one list in the order they arrive, so a second row
            // with key 5 becomes element 1 of _hash[5].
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
        /// Column positions in a row. Only MAX_RECORD is read by the code, so editing another value
        /// here changes no parsing unless the literal indexes in SerializableTable change with it.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_SCENEID = 2,
            ID_TRIGGERTYPE = 3,
            ID_CD_SELF = 4,
            ID_MUTEXID = 5,
            ID_MUTEXTIME = 6,
            ID_ISMAINPLAYER = 7,
            ID_ODDS = 8,
            ID_INTPARAM1 = 9,
            ID_INTPARAM2 = 10,
            ID_INTPARAM3 = 11,
            ID_STRINGPARAM1 = 12,
            ID_STRINGPARAM2 = 13,
            ID_STRINGPARAM3 = 14,
            MAX_RECORD = 15
        }
    }
}
