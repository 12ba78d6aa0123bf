using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One row of Table/Sounds.txt: one sound.
    /// </summary>
    [Serializable]
    public class Tab_Sounds
    {
        private const string TAB_FILE_DATA = "Table/Sounds.txt";

        /// <summary>
        /// Column positions in a row. Column 1 is the description column and is never read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_FADEINTIME = 2,
            ID_FADEOUTTIME = 3,
            MAX_RECORD = 4,
        }

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        private int m_Id;
        private float m_FadeInTime;
        private float m_FadeOutTime;

        public int Id
        {
            get { return m_Id; }
        }

        public float FadeInTime
        {
            get { return m_FadeInTime; }
        }

        public float FadeOutTime
        {
            get { return m_FadeOutTime; }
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
            Tab_Sounds _values = new Tab_Sounds();
            _values.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            _values.m_FadeInTime = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FADEINTIME]);
            _values.m_FadeOutTime = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FADEOUTTIME]);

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
