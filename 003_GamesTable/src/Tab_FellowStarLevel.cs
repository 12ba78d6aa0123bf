/*
 * Loads the fellow star-level table: each five-column row becomes a read-only record of id,
 * NeedItemNum, NeedCoinNum and a float RefixRate. TableManager.ReaderPList, called from LoadTable,
 * feeds rows one at a time to SerializableTable. That method validates the width, parses the
 * columns and appends the record to its key's list in the shared dictionary. Nothing changes a
 * record after parsing.
 */
using System;
using System.Collections.Generic;
// 附庸升星表

namespace Games.Table
{
    [Serializable]
    public class Tab_FellowStarLevel
    {
        private const string TAB_FILE_DATA = "Table/FellowStarLevel.txt";

        /// <summary>
        /// Column 1 is not read. The item count sits before the coin count in the file (column 2,
        /// then column 3), the reverse of the order the fields are assigned below.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NEEDITEMNUM = 2,
            ID_NEEDCOINNUM = 3,
            ID_REFIXRATE = 4,
            MAX_RECORD = 5,
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // A reader failure is rethrown as a table exception, so returning true is the only
            // outcome that does not throw.
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static void SerializableTable(String[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Row width must equal MAX_RECORD exactly, which also keeps every index below in
            // range.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_FellowStarLevel Tab_FellowStarLevel_ = new Tab_FellowStarLevel();
            Tab_FellowStarLevel_.m_Id = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_ID]);
            Tab_FellowStarLevel_.m_NeedCoinNum = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_NEEDCOINNUM]);
            Tab_FellowStarLevel_.m_NeedItemNum = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_NEEDITEMNUM]);
            Tab_FellowStarLevel_.m_RefixRate = TableManager.ConvertToSingle((string)valuesList[(int)_ID.ID_REFIXRATE]);

            // Rows with the same key accumulate in one list instead of replacing each other.
            if (_hash.ContainsKey(skey))
            {
                List<object> _list = _hash[skey];
                _list.Add(Tab_FellowStarLevel_);
            }
            else
            {
                List<object> _list = new List<object>();
                _list.Add(Tab_FellowStarLevel_);
                _hash.Add(skey, _list);
            }
        }

        private int m_Id;

        private int m_NeedCoinNum;

        private int m_NeedItemNum;

        private float m_RefixRate;

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        // Property
        public int Id
        {
            get { return m_Id; }
        }

        public int NeedCoinNum
        {
            get { return m_NeedCoinNum; }
        }

        public int NeedItemNum
        {
            get { return m_NeedItemNum; }
        }

        public float RefixRate
        {
            get { return m_RefixRate; }
        }

    }
}
