/*
 * Loads the exchange shop table, one Tab_ExchangeShop per eleven-field row, with every stored
 * field parsed as an integer. LoadTable gives TableManager.ReaderPList the file path,
 * SerializableTable as the row handler and the dictionary to fill, and turns a failed read into an
 * exception. SerializableTable rejects rows of the wrong width and fills every field. It then
 * appends the record under its key, so several rows can share one key. The properties expose the
 * parsed values read-only.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
    [System.Serializable()]
    public class Tab_ExchangeShop
    {
        // enum of attribute name
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Column 1 is skipped. The other positions match the literal indexes used in
            /// SerializableTable; ID_COST=5, for example, pairs with valuesList[5].
            /// </summary>
            ID_ID=0,
            ID_TABINDEX=2,
            ID_ITEMID=3,
            ID_LIMITCOUNT=4,
            ID_COST=5,
            ID_BIND=6,
            ID_SHOWSORT=7,
            ID_NEEDCONFIRM=8,
            ID_MAXBUYCOUNT=9,
            ID_REQLEVEL=10,
            MAX_RECORD = 11,
        };

        const string TAB_FILE_DATA = "Table/ExchangeShop.txt";
        private int m_Bind;
        private int m_Cost;
        private int m_Id;
        private int m_ItemId;
        private int m_LimitCount;
        private int m_MaxBuyCount;
        private int m_NeedConfirm;
        private int m_ReqLevel;
        private int m_ShowSort;
        private int m_TabIndex;

        // instance file Full Path
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Bind { get { return m_Bind; } }
        
        public int Cost { get { return m_Cost; } }
        
        public int Id { get { return m_Id; } }
        
        public int ItemId { get { return m_ItemId; } }
        
        public int LimitCount { get { return m_LimitCount; } }
        
        public int MaxBuyCount { get { return m_MaxBuyCount; } }
        
        public int NeedConfirm { get { return m_NeedConfirm; } }
        
        public int ReqLevel { get { return m_ReqLevel; } }
        
        public int ShowSort { get { return m_ShowSort; } }
        
        public int TabIndex { get { return m_TabIndex; } }
        

        /// <summary>
        /// The result is always true, since a failed read throws.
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
            // The width is checked before any parsing, so a row with 10 fields throws without
            // touching _hash.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), Tab_ExchangeShop._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_ExchangeShop data = new Tab_ExchangeShop();
            // Assignments run in field-name order, not column order. Each reads the column its _ID
            // entry names, e.g. m_ShowSort from column 7 and m_TabIndex from column 2.
            data.m_Bind = TableManager.ConvertToInt32(valuesList[6]);
            data.m_Cost = TableManager.ConvertToInt32(valuesList[5]);
            data.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            data.m_ItemId = TableManager.ConvertToInt32(valuesList[3]);
            data.m_LimitCount = TableManager.ConvertToInt32(valuesList[4]);
            data.m_MaxBuyCount = TableManager.ConvertToInt32(valuesList[9]);
            data.m_NeedConfirm = TableManager.ConvertToInt32(valuesList[8]);
            data.m_ReqLevel = TableManager.ConvertToInt32(valuesList[10]);
            data.m_ShowSort = TableManager.ConvertToInt32(valuesList[7]);
            data.m_TabIndex = TableManager.ConvertToInt32(valuesList[2]);
            // skey is supplied by the caller and is independent of m_Id from column 0. Rows with
            // equal keys are kept together in read order.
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
