/*
 * Turns each row of Table/MisPickItem.txt into a read-only Tab_MisPickItem record holding a target
 * scene id, a target index and a TV id. LoadTable passes the path and the SerializableTable parser
 * to TableManager.ReaderPList. Each parsed record is appended to the list kept under its row key.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    // Ignore Spell Check
    [Serializable]
    public class Tab_MisPickItem
    {
        // Ignore Spell Check
        enum _ID
        {
            /// <summary>
            /// Column 1 is skipped. ID_TVID = 4 makes MAX_RECORD equal 5, the exact field count a
            /// row must have.
            /// </summary>
            INVLAID_INDEX = -1, //无效索引数
        	ID_ID	=	    0	,	//ID
        	ID_TARSCENEID	=	    2	,	//TARSCENEID
        	ID_TARINDEX	=	    3	,	//TARINDEX
        	ID_TVID	=	    4	,	//TVID

            MAX_RECORD	// 最多记录条数
        }

        const string TAB_FILE_DATA = "Table/MisPickItem.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        int m_Id;
        int m_TVID;
        int m_TarIndex;
        int m_TarSceneID;
        public int Id { get { return m_Id; } }
        public int TVID { get { return m_TVID; } }
        public int TarIndex { get { return m_TarIndex; } }
        public int TarSceneID { get { return m_TarSceneID; } }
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
        /// Any row whose length is not 5 is rejected before any field is read.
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
            Tab_MisPickItem loc_instance = new Tab_MisPickItem();
    	    // All four fields are integers. Each is read by its enum position, so the order of
    	    // these assignments is free.
    	    loc_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
    	    loc_instance.m_TVID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TVID]);
    	    loc_instance.m_TarIndex = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARINDEX]);
    	    loc_instance.m_TarSceneID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARSCENEID]);
            // Rows that share skey accumulate in one list instead of overwriting one another.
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
