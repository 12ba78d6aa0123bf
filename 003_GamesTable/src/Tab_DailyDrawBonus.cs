/*
 * Loads the daily draw bonus table, building one read-only record per row and collecting the
 * records by the key that the reader supplies. LoadTable hands the file path and SerializableTable
 * to TableManager.ReaderPList, which calls SerializableTable for each row. That method rejects
 * rows whose column count differs from the layout, converts every column into its typed field, and
 * adds the record to the list for that key. Nothing is written after loading, so records can be
 * shared freely once built.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_DailyDrawBonus
    {
        /// <summary>
        /// The path is reused in both error messages, so changing it changes what those messages
        /// report.
        /// </summary>
        private static string TAB_FILE_DATA = "Table/DailyDrawBonus.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private float m_ARate;

        private float m_BRate;

        private int m_BroadCast;

        private int m_Id;

        private int m_IsBind;

        private int m_IsUnique;

        private int m_ItemCount;

        private int m_ItemID;

        private int m_Level;

        private int m_MoneyCount;

        private int m_MoneyType;

        private float m_Rate;

        private int m_UniqueGroup;

        /// <summary>
        /// Column positions in a row; these follow file order, not field order. Rate comes first at
        /// column 2, and IsBind is last at 13. Column 1 belongs to no field but is still counted,
        /// so MAX_RECORD is 14.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_RATE = 2,
            ID_ARATE = 3,
            ID_BRATE = 4,
            ID_ISUNIQUE = 5,
            ID_UNIQUEGROUP = 6,
            ID_LEVEL = 7,
            ID_BROADCAST = 8,
            ID_MONEYTYPE = 9,
            ID_MONEYCOUNT = 10,
            ID_ITEMID = 11,
            ID_ITEMCOUNT = 12,
            ID_ISBIND = 13,
            MAX_RECORD = 14,
        }


        public float ARate
        {
            get
            {
                return m_ARate;
            }
        }

        public float BRate
        {
            get
            {
                return m_BRate;
            }
        }

        public int BroadCast
        {
            get
            {
                return m_BroadCast;
            }
        }

        public int Id
        {
            get
            {
                return m_Id;
            }
        }

        public int IsBind
        {
            get
            {
                return m_IsBind;
            }
        }

        public int IsUnique
        {
            get
            {
                return m_IsUnique;
            }
        }

        public int ItemCount
        {
            get
            {
                return m_ItemCount;
            }
        }

        public int ItemID
        {
            get
            {
                return m_ItemID;
            }
        }

        public int Level
        {
            get
            {
                return m_Level;
            }
        }

        public int MoneyCount
        {
            get
            {
                return m_MoneyCount;
            }
        }

        public int MoneyType
        {
            get
            {
                return m_MoneyType;
            }
        }

        public float Rate
        {
            get
            {
                return m_Rate;
            }
        }

        public int UniqueGroup
        {
            get
            {
                return m_UniqueGroup;
            }
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // Converts a reader failure into an exception, so the boolean result is always true
            // when the method returns.
            if (!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Each row must have exactly 14 values. Otherwise the whole load throws, naming the
            // file, the expected count, and the actual count.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }


            // The assignments below run in field-name order, but each one indexes its own column
            // through the enum, so reordering these lines changes nothing.
            Tab_DailyDrawBonus _instance = new Tab_DailyDrawBonus();
            _instance.m_ARate = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ARATE]);
            _instance.m_BRate = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_BRATE]);
            // BroadCast, IsBind and IsUnique are kept as plain ints. No check limits them to 0 or
            // 1.
            _instance.m_BroadCast = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BROADCAST]);
            _instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            _instance.m_IsBind = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISBIND]);
            _instance.m_IsUnique = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISUNIQUE]);
            _instance.m_ItemCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMCOUNT]);
            _instance.m_ItemID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID]);
            _instance.m_Level = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL]);
            _instance.m_MoneyCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYCOUNT]);
            _instance.m_MoneyType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEYTYPE]);
            // The three rates are parsed independently, and nothing here checks their range or
            // their sum.
            _instance.m_Rate = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_RATE]);
            _instance.m_UniqueGroup = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_UNIQUEGROUP]);
        
            // An existing key gets the record appended to its list, and a new key gets a fresh
            // one-element list. Duplicate keys therefore keep every row, in the order they were
            // read.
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
