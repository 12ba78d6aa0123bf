/*
 * Loads the fellow pack-unlock table, each three-column row yielding an integer id and an integer
 * NeedYuanbao value. LoadTable passes SerializableTable to TableManager.ReaderPList as the row
 * handler. Parsed records are appended to per-key lists in the dictionary the caller supplies and
 * stay read-only afterwards.
 */
using System;
using System.Collections.Generic;
// 解锁格子元宝数表

namespace Games.Table
{
    [Serializable]
    public class Tab_FellowUnLockPack
    {
        private const string TAB_FILE_DATA = "Table/FellowUnLockPack.txt";

        /// <summary>
        /// Column 1 is skipped yet counted, so a valid row has exactly three columns.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NEEDYUANBAO = 2,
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
            // A row of any other width aborts loading with an exception naming the file and both
            // counts.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_FellowUnLockPack Tab_FellowUnLockPack_ = new Tab_FellowUnLockPack();
            Tab_FellowUnLockPack_.m_Id = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_ID]);
            Tab_FellowUnLockPack_.m_NeedYuanbao = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_NEEDYUANBAO]);

            // A repeated key appends another record to the existing list instead of replacing it.
            if (_hash.ContainsKey(skey))
            {
                List<object> _list = _hash[skey];
                _list.Add(Tab_FellowUnLockPack_);
            }
            else
            {
                List<object> _list = new List<object>();
                _list.Add(Tab_FellowUnLockPack_);
                _hash.Add(skey, _list);
            }
        }


        private int m_Id;

        private int m_NeedYuanbao;

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        // Property
        public int Id
        {
            get { return m_Id; }
        }

        public int NeedYuanbao
        {
            get { return m_NeedYuanbao; }
        }

    }
}
