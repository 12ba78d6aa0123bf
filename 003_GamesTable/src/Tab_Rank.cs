/*
 * Loads the Rank table into records carrying a name, a sub-name, a rank type, an award reference
 * and a show flag. LoadTable passes SerializableTable to TableManager.ReaderPList as the per-row
 * callback. Each call validates the row width, fills one record and appends it under the supplied
 * key.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
#region 数据结构
    [Serializable]
    public class Tab_Rank
    {
        // 数据文件名
        const string TAB_FILE_DATA = "Table/Rank.txt";
        /// <summary>
        /// A row must have exactly 7 fields. Column 1 has no entry here and is not read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_RANKTYPE = 3,
            ID_SUBNAME = 4,
            /// <summary>
            /// AwardDic and IsShow are kept as plain integers, and nothing in this class interprets
            /// their values.
            /// </summary>
            ID_AWARDDIC = 5,
            ID_ISSHOW = 6,
            MAX_RECORD = 7,
        }
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        private int m_AwardDic;
        private int m_Id;
        private int m_IsShow;
        private string m_Name;
        private int m_RankType;
        private string m_SubName;

        public Tab_Rank()
        {
        }
        public int AwardDic
        {
            get
            {
                return m_AwardDic;
            }
        }
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        public int IsShow
        {
            get
            {
                return m_IsShow;
            }
        }
        public string Name
        {
            get
            {
                return m_Name;
            }
        }
        public int RankType
        {
            get
            {
                return m_RankType;
            }
        }
        public string SubName
        {
            get
            {
                return m_SubName;
            }
        }

        /// <summary>
        /// Throws a TableException rather than returning false when reading fails.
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
            Tab_Rank instance = new Tab_Rank();
            instance.m_AwardDic = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDDIC]);
            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            instance.m_IsShow = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISSHOW]);
            // Name and SubName are taken as raw strings, while the other four values go through
            // TableManager.ConvertToInt32.
            instance.m_Name = valuesList[(int)_ID.ID_NAME];
            instance.m_RankType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RANKTYPE]);
            instance.m_SubName = valuesList[(int)_ID.ID_SUBNAME];
            // Duplicate keys accumulate: each further row with the same skey is appended to the
            // existing list in arrival order.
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
