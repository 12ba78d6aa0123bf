using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One row of Table/StrFilter.txt: a filtered word and, for each use (ENAME_TYPE), whether it
    /// is filtered there.
    /// </summary>
    [Serializable]
    public class Tab_StrFilter
    {
        private const string TAB_FILE_DATA = "Table/StrFilter.txt";

        /// <summary>
        /// Column positions in a row. Column 1 is the description column and is never read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_WORD = 2,
            ID_ISTYPE_1 = 3,
            ID_ISTYPE_2 = 4,
            ID_ISTYPE_3 = 5,
            ID_ISTYPE_4 = 6,
            MAX_RECORD = 7,
        }

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        private int m_Id;
        private string m_Word;
        private int[] m_IsType = new int[4];

        public int Id
        {
            get { return m_Id; }
        }

        public string Word
        {
            get { return m_Word; }
        }

        /// <summary>
        /// 1 when the word is filtered for the ENAME_TYPE of the same index (ENT_COUNT slots).
        /// </summary>
        public int getIsTypeCount()
        {
            return 4;
        }

        public int GetIsTypebyIndex(int idx)
        {
            if (idx >= 0 && idx < 4)
            {
                return m_IsType[idx];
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
            Tab_StrFilter _values = new Tab_StrFilter();
            _values.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            _values.m_Word = valuesList[(int)_ID.ID_WORD];
            _values.m_IsType[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISTYPE_1]);
            _values.m_IsType[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISTYPE_2]);
            _values.m_IsType[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISTYPE_3]);
            _values.m_IsType[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISTYPE_4]);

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
