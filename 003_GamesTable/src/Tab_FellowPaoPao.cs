/*
 * Loads the fellow bubble-dialogue table: each four-column row yields an integer id, an integer
 * type and the raw dialogue string, stored as read-only fields. LoadTable passes SerializableTable
 * to TableManager.ReaderPList as the per-row callback. Each parsed record is appended to the list
 * kept under the row key in the caller's dictionary.
 */
using System;
using System.Collections.Generic;
// 伙伴泡泡对话表

namespace Games.Table
{
    [Serializable]
    public class Tab_FellowPaoPao
    {
        private const string TAB_FILE_DATA = "Table/FellowPaoPao.txt";

        /// <summary>
        /// Column 1 is skipped by the parser but still counted, so rows must have exactly four
        /// columns.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_PAOPAOTYPE = 2,
            ID_PAOPAO = 3,
            MAX_RECORD = 4,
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
            // A row with too few or too many columns aborts the load with an exception naming the
            // file and both counts.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_FellowPaoPao Tab_FellowPaoPao_ = new Tab_FellowPaoPao();
            Tab_FellowPaoPao_.m_Id = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_ID]);
            // The text column is stored as it is, with no conversion.
            Tab_FellowPaoPao_.m_PaoPao = valuesList[(int)_ID.ID_PAOPAO];
            Tab_FellowPaoPao_.m_PaoPaoType = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_PAOPAOTYPE]);

            // Several rows with the same key accumulate in one list in the order they arrive,
            // rather than replacing each other.
            if (_hash.ContainsKey(skey))
            {
                List<object> _list = _hash[skey];
                _list.Add(Tab_FellowPaoPao_);
            }
            else
            {
                List<object> _list = new List<object>();
                _list.Add(Tab_FellowPaoPao_);
                _hash.Add(skey, _list);
            }
        }


        private int m_Id;

        private string m_PaoPao;

        private int m_PaoPaoType;

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        // Property
        public int Id
        {
            get { return m_Id; }
        }

        public string PaoPao
        {
            get { return m_PaoPao; }
        }

        public int PaoPaoType
        {
            get { return m_PaoPaoType; }
        }

    }
}
