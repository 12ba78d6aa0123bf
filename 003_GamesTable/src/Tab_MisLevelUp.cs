/*
 * Turns each row of Table/MisLevelUp.txt into a read-only Tab_MisLevelUp record holding an id and
 * a level. LoadTable passes the path and the SerializableTable parser to TableManager.ReaderPList,
 * which fills the caller's dictionary.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    // Ignore Spell Check
    [Serializable]
    public class Tab_MisLevelUp
    {
        // Ignore Spell Check
        enum _ID
        {
            /// <summary>
            /// Column 1 is skipped. ID_LEVEL = 2 makes MAX_RECORD equal 3, the exact field count a
            /// row must have.
            /// </summary>
            INVLAID_INDEX = -1, //无效索引数
        	ID_ID	=	    0	,	//ID
        	ID_LEVEL	=	    2	,	//LEVEL

            MAX_RECORD	// 最多记录条数
        }

        const string TAB_FILE_DATA = "Table/MisLevelUp.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        int m_Id;
        int m_Level;
        public int Id { get { return m_Id; } }
        public int Level { get { return m_Level; } }
        /// <summary>
        /// The method returns true or throws a TableException when ReaderPList reports failure.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

            return true;
        }
        /// <summary>
        /// A row whose length is not 3 is rejected with a TableException.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}"
                    , GetInstanceFile()
                    , _ID.MAX_RECORD
                    , valuesList.Length);
            }
            Tab_MisLevelUp loc_instance = new Tab_MisLevelUp();
    	    loc_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
    	    loc_instance.m_Level = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL]);
            // Each key maps to a list. A repeated key appends to that list, and a new key creates
            // the list.
            if (_hash.ContainsKey(skey))
            {
                List<object> loc_insts = _hash[skey];
                loc_insts.Add(loc_instance);
            }
            else
            {
                List<object> loc_insts = new List<object>();
                loc_insts.Add(loc_instance);
                _hash.Add(skey, loc_insts);
            }
        }
    }
}
