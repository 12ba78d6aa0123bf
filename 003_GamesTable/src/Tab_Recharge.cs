/*
 * Loads the Recharge table into records describing a purchasable product: its group, product
 * identifier, price, display names, type, icon name and a second price kept as text. LoadTable
 * registers SerializableTable with TableManager.ReaderPList. Each row is checked for 10 fields,
 * converted, and appended to the list for its key. Records expose only getters once built.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
#region 数据结构
    [Serializable]
    public partial class Tab_Recharge
    {
        // 数据文件名
        const string TAB_FILE_DATA = "Table/Recharge.txt";
        /// <summary>
        /// Column 1 has no entry and is not read, but the 10-field check still covers columns 0 to
        /// 9.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_GROUP = 2,
            ID_PRODUCTID = 3,
            ID_PRICE = 4,
            ID_PRODUCTNAME = 5,
            ID_PRODUCTTYPE = 6,
            ID_PRODUCTICONNAME = 7,
            ID_PRODUCTNAMEANDROID = 8,
            /// <summary>
            /// OverseasPrice sits in column 9 and, unlike Price in column 4, is stored as a string,
            /// not converted to an integer.
            /// </summary>
            ID_OVERSEASPRICE = 9,
            MAX_RECORD = 10,
        }
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        private int m_Group;
        private int m_Id;
        private string m_OverseasPrice;
        private int m_Price;
        /// <summary>
        /// Filled from column 3 as raw text. Note the property is ProductID while the enum entry is
        /// ID_PRODUCTID.
        /// </summary>
        private string m_ProductID;
        private string m_ProductIconName;
        private string m_ProductName;
        private string m_ProductNameAndroid;
        private int m_ProductType;

        public Tab_Recharge()
        {
        }
        public int Group
        {
            get
            {
                return m_Group;
            }
        }
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        public string OverseasPrice
        {
            get
            {
                return m_OverseasPrice;
            }
        }
        public int Price
        {
            get
            {
                return m_Price;
            }
        }
        public string ProductID
        {
            get
            {
                return m_ProductID;
            }
        }
        public string ProductIconName
        {
            get
            {
                return m_ProductIconName;
            }
        }
        public string ProductName
        {
            get
            {
                return m_ProductName;
            }
        }
        public string ProductNameAndroid
        {
            get
            {
                return m_ProductNameAndroid;
            }
        }
        public int ProductType
        {
            get
            {
                return m_ProductType;
            }
        }

        /// <summary>
        /// Returns true or throws a TableException naming the file, so callers never receive false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if(!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]{GetInstanceFile()});
            }
            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]{GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length});
            }
            Tab_Recharge instance = new Tab_Recharge();
            instance.m_Group = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GROUP]);
            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // String columns (ProductID, the two names, the icon name and OverseasPrice) are
            // copied straight from the row. Only Group, Id, Price and ProductType are converted to
            // integers.
            instance.m_OverseasPrice = valuesList[(int)_ID.ID_OVERSEASPRICE];
            instance.m_Price = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE]);
            instance.m_ProductID = valuesList[(int)_ID.ID_PRODUCTID];
            instance.m_ProductIconName = valuesList[(int)_ID.ID_PRODUCTICONNAME];
            instance.m_ProductName = valuesList[(int)_ID.ID_PRODUCTNAME];
            instance.m_ProductNameAndroid = valuesList[(int)_ID.ID_PRODUCTNAMEANDROID];
            instance.m_ProductType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRODUCTTYPE]);
            // Rows with the same skey share one list, in the order they arrive, rather than
            // replacing one another.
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
