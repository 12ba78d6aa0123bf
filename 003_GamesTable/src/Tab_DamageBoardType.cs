using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One row of Table/DamageBoardType.txt: whether a damage-board tip type is shown.
    /// </summary>
    [Serializable]
    public class Tab_DamageBoardType
    {
        private const string TAB_FILE_DATA = "Table/DamageBoardType.txt";

        /// <summary>
        /// Column positions in a row. Column 1 is the description column and is never read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_VALID = 2,
            MAX_RECORD = 3,
        }

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        private int m_Id;
        private int m_Valid;

        public int Id
        {
            get { return m_Id; }
        }

        /// <summary>
        /// 0 hides tips of this type.
        /// </summary>
        public int Valid
        {
            get { return m_Valid; }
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
            Tab_DamageBoardType _values = new Tab_DamageBoardType();
            _values.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            _values.m_Valid = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_VALID]);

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
