/*
 * Reads the CopySceneOpen table, where each row gives an id plus seven begin and seven end
 * integers, stored in two parallel arrays of seven. LoadTable drives ReaderPList with
 * SerializableTable as the per-row parser and throws when the read fails. SerializableTable
 * requires exactly 16 fields per row. The by-index getters return -1 for any index outside 0..6.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;
    using Games.GlobeDefine;
    
    [System.SerializableAttribute()]
    public class Tab_CopySceneOpen
    {
        private const string TAB_FILE_DATA = "Table/CopySceneOpen.txt";

        private int m_Id;

        /// <summary>
        /// Index k in m_WeekBegin and index k in m_WeekEnd come from adjacent columns, 2 + 2k and 3
        /// + 2k. A pair at one index therefore always comes from one begin/end column pair.
        /// </summary>
        private int[] m_WeekBegin = new int[7];

        private int[] m_WeekEnd = new int[7];
        #region
        private  enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID, 
            /// <summary>
            /// Pinning ID_WEEKBEGIN1 at 2 leaves column 1 without a member. The pairs then fill
            /// columns 2 to 15, and MAX_RECORD lands on 16.
            /// </summary>
            ID_WEEKBEGIN1 = 2,
            ID_WEEKEND1, 
            ID_WEEKBEGIN2, 
            ID_WEEKEND2, 
            ID_WEEKBEGIN3, 
            ID_WEEKEND3, 
            ID_WEEKBEGIN4, 
            ID_WEEKEND4, 
            ID_WEEKBEGIN5, 
            ID_WEEKEND5, 
            ID_WEEKBEGIN6, 
            ID_WEEKEND6, 
            ID_WEEKBEGIN7, 
            ID_WEEKEND7, 
            MAX_RECORD
        };
#endregion


        /// <returns>Tab_CopySceneOpen实例文件</returns>
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        #region get/set struct/calss Member
         public  int Id
        {
          get{return m_Id;}
        }
         public  int getWeekBeginCount()
        {
            return 7;
        }

        /// <summary>
        /// The bound of 7 is hard-coded here, in getWeekBeginCount and in the array size, and all
        /// three must agree.
        /// </summary>
        public  int GetWeekBeginbyIndex(int idx)
        {
            if(idx>=0 && idx<7)
            {
                return m_WeekBegin[idx];
            }

            return -1;
        }
         public  int getWeekEndCount()
        {
            return 7;
        }

        public  int GetWeekEndbyIndex(int idx)
        {
            if(idx>=0 && idx<7)
            {
                return m_WeekEnd[idx];
            }

            return -1;
        }
        #endregion
        #region Load Get Struct in List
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
            // The 16-field check comes before every read, which keeps the largest literal index,
            // 15, in range.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_CopySceneOpen my = new Tab_CopySceneOpen();

            my.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            // Begin values take the even columns 2, 4, ..., 14. For example, index 3 reads column
            // 8, and its end partner at index 3 reads column 9.
            my.m_WeekBegin[0] = TableManager.ConvertToInt32(valuesList[2]);
            my.m_WeekBegin[1] = TableManager.ConvertToInt32(valuesList[4]);
            my.m_WeekBegin[2] = TableManager.ConvertToInt32(valuesList[6]);
            my.m_WeekBegin[3] = TableManager.ConvertToInt32(valuesList[8]);
            my.m_WeekBegin[4] = TableManager.ConvertToInt32(valuesList[10]);
            my.m_WeekBegin[5] = TableManager.ConvertToInt32(valuesList[12]);
            my.m_WeekBegin[6] = TableManager.ConvertToInt32(valuesList[14]);
            my.m_WeekEnd[0] = TableManager.ConvertToInt32(valuesList[3]);
            my.m_WeekEnd[1] = TableManager.ConvertToInt32(valuesList[5]);
            my.m_WeekEnd[2] = TableManager.ConvertToInt32(valuesList[7]);
            my.m_WeekEnd[3] = TableManager.ConvertToInt32(valuesList[9]);
            my.m_WeekEnd[4] = TableManager.ConvertToInt32(valuesList[11]);
            my.m_WeekEnd[5] = TableManager.ConvertToInt32(valuesList[13]);
            my.m_WeekEnd[6] = TableManager.ConvertToInt32(valuesList[15]);


            // Keyed by skey, not by the parsed id, and a repeated key appends to its list.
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
