/*
 * Reads the ExchangeValentine table into Tab_ExchangeValentine records, one per eleven-field row,
 * with every stored field parsed as an integer. LoadTable hands the file path, SerializableTable
 * and the target dictionary to TableManager.ReaderPList, and throws on a reported failure.
 * SerializableTable checks the row width, fills the ten fields and adds the record to the list
 * under its key. The row carries two separate cost columns, read into CostXiangsidou and
 * CostMeilizhi.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
    [System.Serializable()]
    public class Tab_ExchangeValentine
    {
        // enum of attribute name
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// There is no entry for column 1, but the width check still counts it, giving a
            /// MAX_RECORD of 11.
            /// </summary>
            ID_ID=0,
            ID_ITEMID=2,
            ID_LIMITCOUNT=3,
            ID_COSTXIANGSIDOU=4,
            ID_COSTMEILIZHI=5,
            ID_BIND=6,
            ID_SHOWSORT=7,
            ID_NEEDCONFIRM=8,
            ID_MAXBUYCOUNT=9,
            ID_BUYTYPE=10,
            MAX_RECORD = 11,
        };

        const string TAB_FILE_DATA = "Table/ExchangeValentine.txt";
        private int m_Bind;
        private int m_BuyType;
        private int m_CostMeilizhi;
        private int m_CostXiangsidou;
        private int m_Id;
        private int m_ItemId;
        private int m_LimitCount;
        private int m_MaxBuyCount;
        private int m_NeedConfirm;
        private int m_ShowSort;

        // instance file Full Path
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Bind { get { return m_Bind; } }
        
        public int BuyType { get { return m_BuyType; } }
        
        public int CostMeilizhi { get { return m_CostMeilizhi; } }
        
        public int CostXiangsidou { get { return m_CostXiangsidou; } }
        
        public int Id { get { return m_Id; } }
        
        public int ItemId { get { return m_ItemId; } }
        
        public int LimitCount { get { return m_LimitCount; } }
        
        public int MaxBuyCount { get { return m_MaxBuyCount; } }
        
        public int NeedConfirm { get { return m_NeedConfirm; } }
        
        public int ShowSort { get { return m_ShowSort; } }
        

        /// <summary>
        /// Returns true or throws, so callers never see false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // A row of 12 fields, for example, throws with 11 and 12 passed to the error, and
            // nothing is added to _hash.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), Tab_ExchangeValentine._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_ExchangeValentine data = new Tab_ExchangeValentine();
            // Fields are assigned in name order, so the column numbers jump around. m_ItemId reads
            // column 2 here, not column 3 as in the shop table.
            data.m_Bind = TableManager.ConvertToInt32(valuesList[6]);
            data.m_BuyType = TableManager.ConvertToInt32(valuesList[10]);
            // The two costs sit side by side in the file but in reverse order: column 4 feeds
            // CostXiangsidou and column 5 feeds CostMeilizhi.
            data.m_CostMeilizhi = TableManager.ConvertToInt32(valuesList[5]);
            data.m_CostXiangsidou = TableManager.ConvertToInt32(valuesList[4]);
            data.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            data.m_ItemId = TableManager.ConvertToInt32(valuesList[2]);
            data.m_LimitCount = TableManager.ConvertToInt32(valuesList[3]);
            data.m_MaxBuyCount = TableManager.ConvertToInt32(valuesList[9]);
            data.m_NeedConfirm = TableManager.ConvertToInt32(valuesList[8]);
            data.m_ShowSort = TableManager.ConvertToInt32(valuesList[7]);
            // Rows under one key are appended in read order, and skey is not checked against m_Id.
            if (_hash.ContainsKey(skey))
            {
                List<object> list = _hash[skey];
                list.Add(data);
            }
            else
            {
                List<object> list = new List<object>();
                list.Add(data);
                _hash.Add(skey, list);
            }
        }
    }
}
