using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One row of Table/BePowerLevel.txt: the combat thresholds of one power type and the grade
    /// each one gives.
    /// </summary>
    [Serializable]
    public class Tab_BePowerLevel
    {
        private const string TAB_FILE_DATA = "Table/BePowerLevel.txt";

        /// <summary>
        /// Column positions in a row. Column 1 is the description column and is never read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_DICID = 2,
            ID_VALUE_1 = 3,
            ID_VALUE_2 = 4,
            ID_VALUE_3 = 5,
            ID_VALUE_4 = 6,
            ID_VALUE_5 = 7,
            ID_LEVEL_1 = 8,
            ID_LEVEL_2 = 9,
            ID_LEVEL_3 = 10,
            ID_LEVEL_4 = 11,
            ID_LEVEL_5 = 12,
            MAX_RECORD = 13,
        }

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        private int m_Id;
        private int m_DicId;
        private int[] m_Value = new int[5];
        private int[] m_Level = new int[5];

        public int Id
        {
            get { return m_Id; }
        }

        /// <summary>
        /// StrDictionary id of the grade label.
        /// </summary>
        public int DicId
        {
            get { return m_DicId; }
        }

        /// <summary>
        /// Combat thresholds, ascending.
        /// </summary>
        public int getValueCount()
        {
            return 5;
        }

        public int GetValuebyIndex(int idx)
        {
            if (idx >= 0 && idx < 5)
            {
                return m_Value[idx];
            }
            return -1;
        }

        /// <summary>
        /// Grade (1..5) reached at the threshold of the same slot.
        /// </summary>
        public int getLevelCount()
        {
            return 5;
        }

        public int GetLevelbyIndex(int idx)
        {
            if (idx >= 0 && idx < 5)
            {
                return m_Level[idx];
            }
            return -1;
        }

        /// <summary>
        /// Returns true or throws; a failed read names the file in the TableException.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        /// <summary>
        /// A row with another cell count than MAX_RECORD throws before anything is parsed; rows
        /// under one key are kept in file order.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_BePowerLevel _values = new Tab_BePowerLevel();
            _values.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            _values.m_DicId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DICID]);
            _values.m_Value[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_VALUE_1]);
            _values.m_Value[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_VALUE_2]);
            _values.m_Value[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_VALUE_3]);
            _values.m_Value[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_VALUE_4]);
            _values.m_Value[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_VALUE_5]);
            _values.m_Level[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL_1]);
            _values.m_Level[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL_2]);
            _values.m_Level[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL_3]);
            _values.m_Level[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL_4]);
            _values.m_Level[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL_5]);

            if (_hash.ContainsKey(skey))
            {
                _hash[skey].Add(_values);
            }
            else
            {
                List<object> _list = new List<object>();
                _list.Add(_values);
                _hash.Add(skey, _list);
            }
        }
    }
}
