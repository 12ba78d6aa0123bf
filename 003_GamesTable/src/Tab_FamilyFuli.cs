/*
 * Loads the FamilyFuli table. Each five-field row becomes a Tab_FamilyFuli holding an id, two
 * integer CreatDay values in a small array and a float ReduceFactor. LoadTable passes the path,
 * SerializableTable and the dictionary to TableManager.ReaderPList, and throws when the read
 * fails. SerializableTable appends each record to the list for its key.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
    [System.Serializable()]
    public class Tab_FamilyFuli
    {
        // enum of attribute name
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID=0,
            ID_CREATDAY1=2,
            ID_CREATDAY2=3,
            ID_REDUCEFACTOR=4,
            MAX_RECORD = 5,
        };

        const string TAB_FILE_DATA = "Table/FamilyFuli.txt";
        private int m_Id;
        private float m_ReduceFactor;
        /// <summary>
        /// Fixed at two entries, matching the count getCreatDayCount reports.
        /// </summary>
        private int[] m_CreatDay = new int[2];

        // instance file Full Path
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int getCreatDayCount()
        {
            return 2;
        }

        /// <summary>
        /// Index 0 reads the value taken from column 2, and index 1 the value from column 3. Any
        /// other index, e.g. 2, returns -1, which cannot be told apart from a stored -1.
        /// </summary>
        public int GetCreatDaybyIndex(int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_CreatDay[idx];
            }
            return -1;
        }

        public int Id { get { return m_Id; } }
        
        public float ReduceFactor { get { return m_ReduceFactor; } }
        

        /// <summary>
        /// Returns true or throws; false is never returned.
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
            // A row with other than five fields throws before parsing, leaving _hash unchanged.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), Tab_FamilyFuli._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_FamilyFuli data = new Tab_FamilyFuli();
            data.m_CreatDay[0] = TableManager.ConvertToInt32(valuesList[2]);
            data.m_CreatDay[1] = TableManager.ConvertToInt32(valuesList[3]);
            data.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            data.m_ReduceFactor = TableManager.ConvertToSingle(valuesList[4]);
            // Rows with the same key accumulate in one list in read order.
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
