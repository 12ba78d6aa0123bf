/*
 * Parses five-field rows of the exchange table into Tab_Exchange records, each holding an id, a
 * name, and atlas and icon strings kept as read. LoadTable passes the file path, SerializableTable
 * and the target dictionary to TableManager.ReaderPList, and throws when the reader reports
 * failure. Each parsed record is appended to the list stored under its key.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
    [System.Serializable()]
    public class Tab_Exchange
    {
        // enum of attribute name
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Column 1 has no entry and is not read, though the length check still counts it among
            /// the five fields.
            /// </summary>
            ID_ID=0,
            ID_NAME=2,
            ID_ATLAS=3,
            ID_ICON=4,
            MAX_RECORD = 5,
        };

        const string TAB_FILE_DATA = "Table/Exchange.txt";
        private string m_Atlas;
        private string m_Icon;
        private int m_Id;
        private string m_Name;

        // instance file Full Path
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public string Atlas { get { return m_Atlas; } }
        
        public string Icon { get { return m_Icon; } }
        
        public int Id { get { return m_Id; } }
        
        public string Name { get { return m_Name; } }
        

        /// <summary>
        /// Returns true or throws, so false is never returned.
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
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), Tab_Exchange._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_Exchange data = new Tab_Exchange();
            // Only column 0 is parsed as a number; columns 2 to 4 are stored as the raw strings.
            data.m_Atlas = valuesList[3];
            data.m_Icon = valuesList[4];
            data.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            data.m_Name = valuesList[2];
            // A repeated key appends to the existing list instead of replacing it, so one key can
            // hold several records.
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
