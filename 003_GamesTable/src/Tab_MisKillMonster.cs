/*
 * Turns each row of Table/MisKillMonster.txt into a read-only Tab_MisKillMonster record holding a
 * monster data id and a count. LoadTable hands the path and the SerializableTable parser to
 * TableManager.ReaderPList. Each parsed record is appended to the list under its row key.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    // Ignore Spell Check
    [Serializable]
    public class Tab_MisKillMonster
    {
        // Ignore Spell Check
        enum _ID
        {
            /// <summary>
            /// The values are column positions, and column 1 is skipped. ID_MONSTERCOUNT = 3, so
            /// MAX_RECORD is 4, the exact field count a row needs.
            /// </summary>
            INVLAID_INDEX = -1, //无效索引数
        	ID_ID	=	    0	,	//ID
        	ID_MONSTERDATAID	=	    2	,	//MONSTERDATAID
        	ID_MONSTERCOUNT	=	    3	,	//MONSTERCOUNT

            MAX_RECORD	// 最多记录条数
        }

        const string TAB_FILE_DATA = "Table/MisKillMonster.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        int m_Id;
        int m_MonsterCount;
        int m_MonsterDataID;
        public int Id { get { return m_Id; } }
        public int MonsterCount { get { return m_MonsterCount; } }
        public int MonsterDataID { get { return m_MonsterDataID; } }
        /// <summary>
        /// The method returns true or throws a TableException, and it never returns false.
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
        /// A row with anything other than 4 fields raises a TableException before any field is
        /// read.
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
            Tab_MisKillMonster loc_instance = new Tab_MisKillMonster();
    	    // All three fields go through TableManager.ConvertToInt32.
    	    loc_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
    	    loc_instance.m_MonsterCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONSTERCOUNT]);
    	    loc_instance.m_MonsterDataID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONSTERDATAID]);
            // Rows that share skey are appended to the same list instead of replacing one another.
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
