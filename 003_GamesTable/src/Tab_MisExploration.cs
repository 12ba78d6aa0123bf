/*
 * Turns each row of Table/MisExploration.txt into a read-only Tab_MisExploration record. A record
 * holds a target scene id, X/Z position, radius and a TV id. LoadTable passes the file path and
 * the SerializableTable row parser to TableManager.ReaderPList. The parser validates the field
 * count and appends each record to the list under its row key.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    // Ignore Spell Check
    [Serializable]
    public class Tab_MisExploration
    {
        // Ignore Spell Check
        enum _ID
        {
            /// <summary>
            /// The values are column positions within a row, and column 1 is skipped. ID_TARTVID =
            /// 6, so MAX_RECORD becomes 7, the required field count.
            /// </summary>
            INVLAID_INDEX = -1, //无效索引数
        	ID_ID	=	    0	,	//ID
        	ID_TARSCENEID	=	    2	,	//TARSCENEID
        	ID_TARPOSX	=	    3	,	//TARPOSX
        	ID_TARPOSZ	=	    4	,	//TARPOSZ
        	ID_TARPOSRADIUS	=	    5	,	//TARPOSRADIUS
        	ID_TARTVID	=	    6	,	//TARTVID

            MAX_RECORD	// 最多记录条数
        }

        const string TAB_FILE_DATA = "Table/MisExploration.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        int m_Id;
        /// <summary>
        /// Unlike the float X and Z fields, the radius is parsed as an integer.
        /// </summary>
        int m_TarPosRadius;
        float m_TarPosX;
        float m_TarPosZ;
        int m_TarSceneID;
        int m_TarTVID;
        public int Id { get { return m_Id; } }
        public int TarPosRadius { get { return m_TarPosRadius; } }
        public float TarPosX { get { return m_TarPosX; } }
        public float TarPosZ { get { return m_TarPosZ; } }
        public int TarSceneID { get { return m_TarSceneID; } }
        public int TarTVID { get { return m_TarTVID; } }
        /// <summary>
        /// The method either returns true or throws a TableException. It has no false path.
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
        /// A row must have exactly 7 fields, or a TableException is thrown that names the file and
        /// both counts.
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
            Tab_MisExploration loc_instance = new Tab_MisExploration();
    	    // Each field is read by its enum position, so the order of these assignments is free.
    	    loc_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
    	    loc_instance.m_TarPosRadius = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARPOSRADIUS]);
    	    loc_instance.m_TarPosX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TARPOSX]);
    	    loc_instance.m_TarPosZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TARPOSZ]);
    	    loc_instance.m_TarSceneID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARSCENEID]);
    	    loc_instance.m_TarTVID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARTVID]);
            // Duplicate keys accumulate in one list in arrival order. The first row for a key
            // creates that list.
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
