/*
 * Loads the fellow point table, turning each four-column row into a read-only record of id,
 * FreePoint and PayPoint, all integers. TableManager.ReaderPList drives the load, calling
 * SerializableTable once per row with the split columns and a key. Records land in per-key lists
 * of the dictionary passed to LoadTable.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_FellowPoint
    {
        private const string TAB_FILE_DATA = "Table/FellowPoint.txt";

        /// <summary>
        /// Index 1 is never read, but MAX_RECORD of 4 still includes it.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_FREEPOINT = 2,
            ID_PAYPOINT = 3,
            MAX_RECORD = 4,
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // A failure from the reader becomes a thrown exception, so callers see only true or an
            // exception.
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static void SerializableTable(String[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // The width is checked before any column is read, so a short row cannot cause an index
            // error below.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_FellowPoint Tab_FellowPoint_ = new Tab_FellowPoint();
            Tab_FellowPoint_.m_FreePoint = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_FREEPOINT]);
            Tab_FellowPoint_.m_Id = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_ID]);
            Tab_FellowPoint_.m_PayPoint = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_PAYPOINT]);

            // The first row for a key creates its list; later rows with that key are appended to
            // it.
            if (_hash.ContainsKey(skey))
            {
                List<object> _list = _hash[skey];
                _list.Add(Tab_FellowPoint_);
            }
            else
            {
                List<object> _list = new List<object>();
                _list.Add(Tab_FellowPoint_);
                _hash.Add(skey, _list);
            }
        }


        private int m_FreePoint;

        private int m_Id;

        private int m_PayPoint;

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        // Property

        public int FreePoint
        {
            get { return m_FreePoint; }
        }

        public int Id
        {
            get { return m_Id; }
        }

        public int PayPoint
        {
            get { return m_PayPoint; }
        }

    }
}
