/*
 * Loads the fellow skill replacement-rate table, each three-column row giving an integer id and a
 * float ReplaceRate held read-only. LoadTable hands SerializableTable to TableManager.ReaderPList
 * as the row callback. Each record is appended to the list for its key in the caller's dictionary.
 */
using System;
using System.Collections.Generic;
// 附庸技能置换概率表

namespace Games.Table
{
    [Serializable]
    public class Tab_FellowSkillReplace
    {
        private const string TAB_FILE_DATA = "Table/FellowSkillReplace.txt";

        /// <summary>
        /// Only columns 0 and 2 are parsed. Column 1 is skipped but counted, so rows must have
        /// exactly three columns.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_REPLACERATE = 2,
            MAX_RECORD = 3,
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static void SerializableTable(String[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Any other column count stops the whole load with an exception.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_FellowSkillReplace Tab_FellowSkillReplace_ = new Tab_FellowSkillReplace();
            Tab_FellowSkillReplace_.m_Id = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_ID]);
            Tab_FellowSkillReplace_.m_ReplaceRate = TableManager.ConvertToSingle((string)valuesList[(int)_ID.ID_REPLACERATE]);

            // Duplicate keys do not overwrite: every row with a given key ends up in the same
            // list, in the order the reader delivers them.
            if (_hash.ContainsKey(skey))
            {
                List<object> _list = _hash[skey];
                _list.Add(Tab_FellowSkillReplace_);
            }
            else
            {
                List<object> _list = new List<object>();
                _list.Add(Tab_FellowSkillReplace_);
                _hash.Add(skey, _list);
            }
        }


        private int m_Id;

        private float m_ReplaceRate;

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        // Property
        public int Id
        {
            get { return m_Id; }
        }

        public float ReplaceRate
        {
            get { return m_ReplaceRate; }
        }

    }
}
