/*
 * Loads rows of the family friend point factor table, each holding an integer range from MinValue
 * to MaxValue and a float Factor. LoadTable sends the file path, SerializableTable and the target
 * dictionary through TableManager.ReaderPList, and throws on failure. SerializableTable appends
 * each validated row under its key, so a key can collect several ranges in file order.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
    [System.Serializable()]
    public class Tab_FamilyFriendPointFactor
    {
        // enum of attribute name
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID=0,
            /// <summary>
            /// MinValue is column 2 and MaxValue is column 3; column 1 is not read.
            /// </summary>
            ID_MINVALUE=2,
            ID_MAXVALUE=3,
            ID_FACTOR=4,
            MAX_RECORD = 5,
        };

        const string TAB_FILE_DATA = "Table/FamilyFriendPointFactor.txt";
        private float m_Factor;
        private int m_Id;
        private int m_MaxValue;
        private int m_MinValue;

        // instance file Full Path
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public float Factor { get { return m_Factor; } }
        
        public int Id { get { return m_Id; } }
        
        public int MaxValue { get { return m_MaxValue; } }
        
        public int MinValue { get { return m_MinValue; } }
        

        /// <summary>
        /// Returns true or throws, so a false result never reaches the caller.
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
            // Exactly five fields are required; a four-field row throws before anything is parsed
            // or stored.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), Tab_FamilyFriendPointFactor._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_FamilyFriendPointFactor data = new Tab_FamilyFriendPointFactor();
            // Factor is the only float and is parsed with ConvertToSingle. Both bounds are stored
            // as read, without being compared with each other.
            data.m_Factor = TableManager.ConvertToSingle(valuesList[4]);
            data.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            data.m_MaxValue = TableManager.ConvertToInt32(valuesList[3]);
            data.m_MinValue = TableManager.ConvertToInt32(valuesList[2]);
            // A repeated key extends the existing list instead of replacing it.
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
