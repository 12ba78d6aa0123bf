/*
 * Loads the day card award table, turning each row into a read-only record with three item id and
 * count pairs, one for each day card. LoadTable gives the file path and SerializableTable to
 * TableManager.ReaderPList, which calls SerializableTable per row. Each call checks the column
 * count, parses every column as an int, and files the record under the row's key.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_DayCardAward
    {
        /// <summary>
        /// Used for reading and repeated in both load error messages.
        /// </summary>
        private static string TAB_FILE_DATA = "Table/DayCardAward.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private int m_DayCard1ItemCount;

        private int m_DayCard1ItemId;

        private int m_DayCard2ItemCount;

        private int m_DayCard2ItemId;

        private int m_DayCard3ItemCount;

        private int m_DayCard3ItemId;

        private int m_Id;

        /// <summary>
        /// The id comes before the count in each pair, so card n uses columns 2n and 2n+1. For
        /// example, card 2 reads its item id from column 4 and its count from column 5. Column 1 is
        /// counted in MAX_RECORD but read by no field.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_DAYCARD1_ITEMID = 2,
            ID_DAYCARD1_ITEMCOUNT = 3,
            ID_DAYCARD2_ITEMID = 4,
            ID_DAYCARD2_ITEMCOUNT = 5,
            ID_DAYCARD3_ITEMID = 6,
            ID_DAYCARD3_ITEMCOUNT = 7,
            MAX_RECORD = 8,
        }


        public int DayCard1ItemCount
        {
            get
            {
                return m_DayCard1ItemCount;
            }
        }

        public int DayCard1ItemId
        {
            get
            {
                return m_DayCard1ItemId;
            }
        }

        public int DayCard2ItemCount
        {
            get
            {
                return m_DayCard2ItemCount;
            }
        }

        public int DayCard2ItemId
        {
            get
            {
                return m_DayCard2ItemId;
            }
        }

        public int DayCard3ItemCount
        {
            get
            {
                return m_DayCard3ItemCount;
            }
        }

        public int DayCard3ItemId
        {
            get
            {
                return m_DayCard3ItemId;
            }
        }

        public int Id
        {
            get
            {
                return m_Id;
            }
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // Reader failure becomes an exception, so a return always carries true.
            if (!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Exactly 8 values are required per row, and any other count aborts the load with both
            // counts in the message.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }


            // Fields are filled count-first in name order, but each one indexes its own column, so
            // this order does not matter.
            Tab_DayCardAward _instance = new Tab_DayCardAward();
            _instance.m_DayCard1ItemCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAYCARD1_ITEMCOUNT]);
            _instance.m_DayCard1ItemId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAYCARD1_ITEMID]);
            _instance.m_DayCard2ItemCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAYCARD2_ITEMCOUNT]);
            _instance.m_DayCard2ItemId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAYCARD2_ITEMID]);
            _instance.m_DayCard3ItemCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAYCARD3_ITEMCOUNT]);
            _instance.m_DayCard3ItemId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAYCARD3_ITEMID]);
            _instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
        
            // A key seen before gets this record appended, and a new key gets a new list. Repeated
            // keys keep all their rows in read order.
            if(_hash.ContainsKey(skey))
            {
               List<object> ll = _hash[skey];
               ll.Add(_instance);
            }
            else
            {
                List<object> ll = new List<object>();
               ll.Add(_instance);
               _hash.Add(skey, ll);
            }
        }
    }
}
