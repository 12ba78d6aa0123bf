/*
 * Parses each CopySceneInfo row into an id, a type, three unconverted strings for open date, open
 * time and reset time, and six item slots that each carry an id, a count and a bind value.
 * LoadTable runs ReaderPList with SerializableTable as the row parser and throws if the read
 * fails. SerializableTable checks that the row has exactly 24 fields before touching any of them.
 * Items are read through paired count and by-index getters that share a bound of 6.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;
    using Games.GlobeDefine;
    
    [System.SerializableAttribute()]
    public class Tab_CopySceneInfo
    {
        private const string TAB_FILE_DATA = "Table/CopySceneInfo.txt";

        private int m_Id;

        private string m_OpenDate;

        private string m_OpenTime;

        private string m_ResetTime;

        private int m_Type;

        /// <summary>
        /// The three item arrays are parallel: index k in each describes the same item slot. That
        /// slot is read from column 6 + 3k for the id, 7 + 3k for the count and 8 + 3k for the bind
        /// value.
        /// </summary>
        private int[] m_ItemBind = new int[6];

        private int[] m_ItemID = new int[6];

        private int[] m_ItemNum = new int[6];
        #region
        private  enum _ID
        {
            /// <summary>
            /// ID_ID comes out as 0 and ID_TYPE is fixed at 2, so column 1 has no member. The items
            /// then run in id, count, bind triples from column 6 to column 23.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID, 
            ID_TYPE = 2,
            ID_OPENDATE, 
            ID_OPENTIME, 
            ID_RESETTIME, 
            ID_ITEMID1, 
            ID_ITEMNUM1, 
            ID_ITEMBIND1, 
            ID_ITEMID2, 
            ID_ITEMNUM2, 
            ID_ITEMBIND2, 
            ID_ITEMID3, 
            ID_ITEMNUM3, 
            ID_ITEMBIND3, 
            ID_ITEMID4, 
            ID_ITEMNUM4, 
            ID_ITEMBIND4, 
            ID_ITEMID5, 
            ID_ITEMNUM5, 
            ID_ITEMBIND5, 
            ID_ITEMID6, 
            ID_ITEMNUM6, 
            ID_ITEMBIND6, 
            /// <summary>
            /// Equals 24, one past ID_ITEMBIND6 at 23. It is the exact field count a row must have.
            /// </summary>
            MAX_RECORD
        };
#endregion


        /// <returns>Tab_CopySceneInfo实例文件</returns>
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        #region get/set struct/calss Member
         public  int Id
        {
          get{return m_Id;}
        }
         public  int getItemBindCount()
        {
            return 6;
        }

        /// <summary>
        /// Any index outside 0..5 returns -1 instead of throwing, and the item id and count getters
        /// below behave the same way.
        /// </summary>
        public  int GetItemBindbyIndex(int idx)
        {
            if(idx>=0 && idx<6)
            {
                return m_ItemBind[idx];
            }

            return -1;
        }
         public  int getItemIDCount()
        {
            return 6;
        }

        public  int GetItemIDbyIndex(int idx)
        {
            if(idx>=0 && idx<6)
            {
                return m_ItemID[idx];
            }

            return -1;
        }
         public  int getItemNumCount()
        {
            return 6;
        }

        public  int GetItemNumbyIndex(int idx)
        {
            if(idx>=0 && idx<6)
            {
                return m_ItemNum[idx];
            }

            return -1;
        }
         public  string OpenDate
        {
          get{return m_OpenDate;}
        }
         public  string OpenTime
        {
          get{return m_OpenTime;}
        }
         public  string ResetTime
        {
          get{return m_ResetTime;}
        }
         public  int Type
        {
          get{return m_Type;}
        }
        #endregion
        #region Load Get Struct in List
                /// <summary>
                /// Returns true or throws a TableException naming the file; it never returns false.
                /// </summary>
                public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (false == TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        #endregion
        /// <param name="valuesList">[in]读入的字段数组</param>
        /// <param name="_hash">[out] 输出数据列表</param>
        /// <param name="skey">索引Key</param>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Checked first, so the highest literal index read, 23, is always inside the array.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_CopySceneInfo my = new Tab_CopySceneInfo();

            my.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            // Worked example for slot 2: the bind value comes from column 14, the id from 12 and
            // the count from 13, matching the enum's third triple. The indices are literals and
            // must be edited alongside the enum.
            my.m_ItemBind[0] = TableManager.ConvertToInt32(valuesList[8]);
            my.m_ItemBind[1] = TableManager.ConvertToInt32(valuesList[11]);
            my.m_ItemBind[2] = TableManager.ConvertToInt32(valuesList[14]);
            my.m_ItemBind[3] = TableManager.ConvertToInt32(valuesList[17]);
            my.m_ItemBind[4] = TableManager.ConvertToInt32(valuesList[20]);
            my.m_ItemBind[5] = TableManager.ConvertToInt32(valuesList[23]);
            my.m_ItemID[0] = TableManager.ConvertToInt32(valuesList[6]);
            my.m_ItemID[1] = TableManager.ConvertToInt32(valuesList[9]);
            my.m_ItemID[2] = TableManager.ConvertToInt32(valuesList[12]);
            my.m_ItemID[3] = TableManager.ConvertToInt32(valuesList[15]);
            my.m_ItemID[4] = TableManager.ConvertToInt32(valuesList[18]);
            my.m_ItemID[5] = TableManager.ConvertToInt32(valuesList[21]);
            my.m_ItemNum[0] = TableManager.ConvertToInt32(valuesList[7]);
            my.m_ItemNum[1] = TableManager.ConvertToInt32(valuesList[10]);
            my.m_ItemNum[2] = TableManager.ConvertToInt32(valuesList[13]);
            my.m_ItemNum[3] = TableManager.ConvertToInt32(valuesList[16]);
            my.m_ItemNum[4] = TableManager.ConvertToInt32(valuesList[19]);
            my.m_ItemNum[5] = TableManager.ConvertToInt32(valuesList[22]);
            // These three columns are stored as read, with no conversion, so whatever format they
            // carry is left to the code that reads them.
            my.m_OpenDate = valuesList[3];
            my.m_OpenTime = valuesList[4];
            my.m_ResetTime = valuesList[5];
            my.m_Type = TableManager.ConvertToInt32(valuesList[2]);


            // A repeated skey appends to the existing list in read order instead of replacing it.
            if (_hash.ContainsKey(skey))
            {
                List<object> list = _hash[skey];
                list.Add(my);
            }
            else
            {
                List<object> list = new List<object>();
                list.Add(my);
                _hash.Add(skey, list);
            }

        }
    }

}
