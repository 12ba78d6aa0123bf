/*
 * Loads the RefineBlessTool table, mapping each row to a record with a type, a floating-point
 * parameter, a level limit and a display description. Rows pass through SerializableTable, which
 * requires 6 fields and appends the record to the list under its key.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
#region 数据结构
    [Serializable]
    public class Tab_RefineBlessTool
    {
        // 数据文件名
        const string TAB_FILE_DATA = "Table/RefineBlessTool.txt";
        /// <summary>
        /// Column layout: 0 is Id, 2 Type, 3 Param, 4 LimitLevel and 5 DescShow. Column 1 is not
        /// read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_TYPE = 2,
            ID_PARAM = 3,
            ID_LIMITLEVEL = 4,
            ID_DESCSHOW = 5,
            MAX_RECORD = 6,
        }
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        private string m_DescShow;
        private int m_Id;
        private int m_LimitLevel;
        /// <summary>
        /// The only float in this record, parsed with TableManager.ConvertToSingle rather than
        /// ConvertToInt32.
        /// </summary>
        private float m_Param;
        private int m_Type;

        public Tab_RefineBlessTool()
        {
        }
        public string DescShow
        {
            get
            {
                return m_DescShow;
            }
        }
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        public int LimitLevel
        {
            get
            {
                return m_LimitLevel;
            }
        }
        public float Param
        {
            get
            {
                return m_Param;
            }
        }
        public int Type
        {
            get
            {
                return m_Type;
            }
        }

        /// <summary>
        /// Throws a TableException naming the file when ReaderPList fails, and otherwise returns
        /// true.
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
            Tab_RefineBlessTool instance = new Tab_RefineBlessTool();
            // DescShow is kept as the raw field text.
            instance.m_DescShow = valuesList[(int)_ID.ID_DESCSHOW];
            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            instance.m_LimitLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LIMITLEVEL]);
            instance.m_Param = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PARAM]);
            instance.m_Type = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);
            // A repeated skey appends to the existing list instead of replacing it.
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
