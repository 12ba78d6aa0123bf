/*
 * Loads the RandomNames table, turning each row into a record with an integer Id and a name
 * string. The records are grouped into lists by the key the row reader supplies.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
#region 数据结构
    [Serializable]
    public class Tab_RandomNames
    {
        // 数据文件名
        const string TAB_FILE_DATA = "Table/RandomNames.txt";
        /// <summary>
        /// Rows need exactly 3 fields: Id comes from column 0, Name from column 2, and column 1 is
        /// not read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            MAX_RECORD = 3,
        }
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        private int m_Id;
        private string m_Name;

        public Tab_RandomNames()
        {
        }
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        public string Name
        {
            get
            {
                return m_Name;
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
        /// Throws on a width mismatch. Otherwise it builds one record and appends it to the list
        /// under skey, creating that list on the key's first row.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]{GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length});
            }
            Tab_RandomNames instance = new Tab_RandomNames();
            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // Stored as the raw field string, with no conversion.
            instance.m_Name = valuesList[(int)_ID.ID_NAME];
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
