/*
 * Loads the RefineCoinCost table, where each row yields an Id and a NeedCoin integer. The records
 * are grouped into lists by the key the reader supplies.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
#region 数据结构
    [Serializable]
    public class Tab_RefineCoinCost
    {
        // 数据文件名
        const string TAB_FILE_DATA = "Table/RefineCoinCost.txt";
        /// <summary>
        /// Three fields per row: Id at column 0, NeedCoin at column 2, and column 1 not read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NEEDCOIN = 2,
            MAX_RECORD = 3,
        }
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        private int m_Id;
        private int m_NeedCoin;

        public Tab_RefineCoinCost()
        {
        }
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        public int NeedCoin
        {
            get
            {
                return m_NeedCoin;
            }
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if(!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]{GetInstanceFile()});
            }
            return true;
        }

        /// <summary>
        /// Any row without exactly 3 fields throws. Otherwise one record is appended under skey,
        /// and a new list is created the first time a key is seen.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]{GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length});
            }
            Tab_RefineCoinCost instance = new Tab_RefineCoinCost();
            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            instance.m_NeedCoin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDCOIN]);
            // Earlier rows under the same key are kept; later ones are added after them.
            if(_hash.ContainsKey(skey))
            { 
                List<object> list = _hash[skey]; 
                list.Add(instance);
            }
            else
            { 
                List<object> list = new List<object>(); 
                list.Add(instance);
                _hash.Add(skey, list);
            }
        }
    }
#endregion
} 
