/*
 * Turns one row of the table file Table/MisDictionary.txt into a read-only Tab_MisDictionary
 * record. The record holds a name, trace text, five accept and five commit descriptions, and the
 * position, fly height, scene and data ids for three NPC roles, plus an item id and an auto-search
 * flag. LoadTable hands the file path and the SerializableTable row parser to
 * TableManager.ReaderPList, together with the caller's dictionary. SerializableTable checks each
 * row's field count, converts the fields and appends the new record to the list stored under the
 * row key. The private fields are set only in SerializableTable, so a record does not change after
 * it is loaded.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    // Ignore Spell Check
    [Serializable]
    public class Tab_MisDictionary
    {
        // Ignore Spell Check
        enum _ID
        {
            /// <summary>
            /// Each member's value is a column position within one row's string array. No member
            /// has the value 1, so column 1 is never read, but it still counts toward the required
            /// field count.
            /// </summary>
            INVLAID_INDEX = -1, //无效索引数
        	ID_ID	=	    0	,	//ID
        	ID_NAME	=	    2	,	//NAME
        	ID_TRACETEXT	=	    3	,	//TRACETEXT
        	ID_ACEPTDESC0	=	    4	,	//ACEPTDESC0
        	ID_ACEPTDESC1	=	    5	,	//ACEPTDESC1
        	ID_ACEPTDESC2	=	    6	,	//ACEPTDESC2
        	ID_ACEPTDESC3	=	    7	,	//ACEPTDESC3
        	ID_ACEPTDESC4	=	    8	,	//ACEPTDESC4
        	ID_COMITDESC0	=	    9	,	//COMITDESC0
        	ID_COMITDESC1	=	    10	,	//COMITDESC1
        	ID_COMITDESC2	=	    11	,	//COMITDESC2
        	ID_COMITDESC3	=	    12	,	//COMITDESC3
        	ID_COMITDESC4	=	    13	,	//COMITDESC4
        	ID_TARNPCPOSX	=	    14	,	//TARNPCPOSX
        	ID_TARNPCPOSZ	=	    15	,	//TARNPCPOSZ
        	ID_TARNPCFLYHEIGHT	=	    16	,	//TARNPCFLYHEIGHT
        	ID_TARNPCSCENEID	=	    17	,	//TARNPCSCENEID
        	ID_TARNPCDATAID	=	    18	,	//TARNPCDATAID
        	ID_ACEPTNPCPOSX	=	    19	,	//ACEPTNPCPOSX
        	ID_ACEPTNPCPOSZ	=	    20	,	//ACEPTNPCPOSZ
        	ID_ACEPTNPCFLYHEIGHT	=	    21	,	//ACEPTNPCFLYHEIGHT
        	ID_ACEPTNPCSCENEID	=	    22	,	//ACEPTNPCSCENEID
        	ID_ACEPTNPCDATAID	=	    23	,	//ACEPTNPCDATAID
        	ID_COMITNPCPOSX	=	    24	,	//COMITNPCPOSX
        	ID_COMITNPCPOSZ	=	    25	,	//COMITNPCPOSZ
        	ID_COMITNPCFLYHEIGHT	=	    26	,	//COMITNPCFLYHEIGHT
        	ID_COMITNPCSCENEID	=	    27	,	//COMITNPCSCENEID
        	ID_COMITNPCDATAID	=	    28	,	//COMITNPCDATAID
        	ID_USABLEITEMID	=	    29	,	//USABLEITEMID
        	ID_ISAUTOSEARCH	=	    30	,	//ISAUTOSEARCH

            /// <summary>
            /// MAX_RECORD takes the next implicit value after ID_ISAUTOSEARCH = 30, so it equals
            /// 31. That is the exact number of fields a row must have. Adding a column means adding
            /// an enum member, and the expected count follows automatically.
            /// </summary>
            MAX_RECORD	// 最多记录条数
        }

        /// <summary>
        /// This path is passed unchanged to TableManager.ReaderPList and also appears in every load
        /// error message.
        /// </summary>
        const string TAB_FILE_DATA = "Table/MisDictionary.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        int m_AceptNpcDataID;
        float m_AceptNpcFlyHeight;
        float m_AceptNpcPosX;
        float m_AceptNpcPosZ;
        int m_AceptNpcSceneID;
        int m_ComitNpcDataID;
        float m_ComitNpcFlyHeight;
        float m_ComitNpcPosX;
        float m_ComitNpcPosZ;
        int m_ComitNpcSceneID;
        int m_Id;
        int m_IsAutoSearch;
        string m_Name;
        int m_TarNpcDataID;
        float m_TarNpcFlyHeight;
        float m_TarNpcPosX;
        float m_TarNpcPosZ;
        int m_TarNpcSceneID;
        string m_TraceText;
        int m_UsableItemID;
        /// <summary>
        /// There are five fixed slots, filled from columns ACEPTDESC0..ACEPTDESC4 in order. On an
        /// instance that SerializableTable never filled, the slots stay null.
        /// </summary>
        string[] m_AceptDesc = new string[5];
        string[] m_ComitDesc = new string[5];

        /// <summary>
        /// The count is hard-coded to 5. It must stay equal to the array length and to the number
        /// of ACEPTDESC columns, because nothing ties the three together.
        /// </summary>
        public int getAceptDescCount() { return 5; }
        /// <summary>
        /// The index is zero-based. For example, idx 4 returns column ACEPTDESC4, while idx 5 or -1
        /// returns string.Empty and never throws.
        /// </summary>
        public string GetAceptDescbyIndex(int idx)
        {
            if (idx >= 0 && idx < 5)
            {
                return m_AceptDesc[idx];
            }

            return string.Empty;
        }
        public int AceptNpcDataID { get { return m_AceptNpcDataID; } }
        public float AceptNpcFlyHeight { get { return m_AceptNpcFlyHeight; } }
        public float AceptNpcPosX { get { return m_AceptNpcPosX; } }
        public float AceptNpcPosZ { get { return m_AceptNpcPosZ; } }
        public int AceptNpcSceneID { get { return m_AceptNpcSceneID; } }
        /// <summary>
        /// The value 5 is hard-coded here too, and it must match the m_ComitDesc length and the
        /// five COMITDESC columns.
        /// </summary>
        public int getComitDescCount() { return 5; }
        /// <summary>
        /// This works the same as GetAceptDescbyIndex. Valid indexes are 0 to 4, and any other
        /// index gives string.Empty.
        /// </summary>
        public string GetComitDescbyIndex(int idx)
        {
            if (idx >= 0 && idx < 5)
            {
                return m_ComitDesc[idx];
            }

            return string.Empty;
        }
        public int ComitNpcDataID { get { return m_ComitNpcDataID; } }
        public float ComitNpcFlyHeight { get { return m_ComitNpcFlyHeight; } }
        public float ComitNpcPosX { get { return m_ComitNpcPosX; } }
        public float ComitNpcPosZ { get { return m_ComitNpcPosZ; } }
        public int ComitNpcSceneID { get { return m_ComitNpcSceneID; } }
        public int Id { get { return m_Id; } }
        public int IsAutoSearch { get { return m_IsAutoSearch; } }
        public string Name { get { return m_Name; } }
        public int TarNpcDataID { get { return m_TarNpcDataID; } }
        public float TarNpcFlyHeight { get { return m_TarNpcFlyHeight; } }
        public float TarNpcPosX { get { return m_TarNpcPosX; } }
        public float TarNpcPosZ { get { return m_TarNpcPosZ; } }
        public int TarNpcSceneID { get { return m_TarNpcSceneID; } }
        public string TraceText { get { return m_TraceText; } }
        public int UsableItemID { get { return m_UsableItemID; } }
        /// <summary>
        /// The method never returns false. It either returns true or throws a TableException when
        /// ReaderPList reports failure. The rows land in the caller-supplied _tab dictionary.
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
        /// The method parses one row. It rejects any row whose field count differs from MAX_RECORD,
        /// builds one record and files it under skey.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // The field count is checked before any indexing. A short row would otherwise fail
            // with an index error and no file name, and a long row would be loaded with its extra
            // fields silently ignored.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}"
                    , GetInstanceFile()
                    , _ID.MAX_RECORD
                    , valuesList.Length);
            }
            // Every field is read by its enum position, so the order of these assignments does not
            // matter. Text columns are stored as they are, and numeric ones go through
            // TableManager.ConvertToInt32 or ConvertToSingle.
            Tab_MisDictionary loc_instance = new Tab_MisDictionary();
    	    loc_instance.m_AceptDesc[0] = valuesList[(int)_ID.ID_ACEPTDESC0];
    	    loc_instance.m_AceptDesc[1] = valuesList[(int)_ID.ID_ACEPTDESC1];
    	    loc_instance.m_AceptDesc[2] = valuesList[(int)_ID.ID_ACEPTDESC2];
    	    loc_instance.m_AceptDesc[3] = valuesList[(int)_ID.ID_ACEPTDESC3];
    	    loc_instance.m_AceptDesc[4] = valuesList[(int)_ID.ID_ACEPTDESC4];
    	    // IDs and the auto-search flag are parsed as integers. Positions and fly heights are
    	    // parsed as floats.
    	    loc_instance.m_AceptNpcDataID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACEPTNPCDATAID]);
    	    loc_instance.m_AceptNpcFlyHeight = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ACEPTNPCFLYHEIGHT]);
    	    loc_instance.m_AceptNpcPosX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ACEPTNPCPOSX]);
    	    loc_instance.m_AceptNpcPosZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ACEPTNPCPOSZ]);
    	    loc_instance.m_AceptNpcSceneID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACEPTNPCSCENEID]);
    	    loc_instance.m_ComitDesc[0] = valuesList[(int)_ID.ID_COMITDESC0];
    	    loc_instance.m_ComitDesc[1] = valuesList[(int)_ID.ID_COMITDESC1];
    	    loc_instance.m_ComitDesc[2] = valuesList[(int)_ID.ID_COMITDESC2];
    	    loc_instance.m_ComitDesc[3] = valuesList[(int)_ID.ID_COMITDESC3];
    	    loc_instance.m_ComitDesc[4] = valuesList[(int)_ID.ID_COMITDESC4];
    	    loc_instance.m_ComitNpcDataID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COMITNPCDATAID]);
    	    loc_instance.m_ComitNpcFlyHeight = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_COMITNPCFLYHEIGHT]);
    	    loc_instance.m_ComitNpcPosX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_COMITNPCPOSX]);
    	    loc_instance.m_ComitNpcPosZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_COMITNPCPOSZ]);
    	    loc_instance.m_ComitNpcSceneID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COMITNPCSCENEID]);
    	    loc_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
    	    loc_instance.m_IsAutoSearch = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISAUTOSEARCH]);
    	    loc_instance.m_Name = valuesList[(int)_ID.ID_NAME];
    	    loc_instance.m_TarNpcDataID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARNPCDATAID]);
    	    loc_instance.m_TarNpcFlyHeight = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TARNPCFLYHEIGHT]);
    	    loc_instance.m_TarNpcPosX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TARNPCPOSX]);
    	    loc_instance.m_TarNpcPosZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TARNPCPOSZ]);
    	    loc_instance.m_TarNpcSceneID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARNPCSCENEID]);
    	    loc_instance.m_TraceText = valuesList[(int)_ID.ID_TRACETEXT];
    	    loc_instance.m_UsableItemID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_USABLEITEMID]);
            // Rows that share a key are kept, not overwritten. A second row with the same skey is
            // appended to that key's list in arrival order.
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
