using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One row of Table/Relation.txt: the relation (REPUTATION_TYPE value) of this force to each
    /// force, indexed by the other force (FORCETYPE, 10 values).
    /// </summary>
    [Serializable]
    public class Tab_Relation
    {
        private const string TAB_FILE_DATA = "Table/Relation.txt";

        /// <summary>
        /// Column positions in a row. Column 1 is the description column and is never read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_RELATION_1 = 2,
            ID_RELATION_2 = 3,
            ID_RELATION_3 = 4,
            ID_RELATION_4 = 5,
            ID_RELATION_5 = 6,
            ID_RELATION_6 = 7,
            ID_RELATION_7 = 8,
            ID_RELATION_8 = 9,
            ID_RELATION_9 = 10,
            ID_RELATION_10 = 11,
            MAX_RECORD = 12,
        }

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        private int m_Id;
        private int[] m_Relation = new int[10];

        public int Id
        {
            get { return m_Id; }
        }

        public int getRelationCount()
        {
            return 10;
        }

        public int GetRelationbyIndex(int idx)
        {
            if (idx >= 0 && idx < 10)
            {
                return m_Relation[idx];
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
            Tab_Relation _values = new Tab_Relation();
            _values.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            _values.m_Relation[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELATION_1]);
            _values.m_Relation[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELATION_2]);
            _values.m_Relation[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELATION_3]);
            _values.m_Relation[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELATION_4]);
            _values.m_Relation[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELATION_5]);
            _values.m_Relation[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELATION_6]);
            _values.m_Relation[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELATION_7]);
            _values.m_Relation[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELATION_8]);
            _values.m_Relation[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELATION_9]);
            _values.m_Relation[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RELATION_10]);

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
