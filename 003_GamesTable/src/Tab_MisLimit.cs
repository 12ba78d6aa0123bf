/*
 * Turns each row of Table/MisLimit.txt into a read-only Tab_MisLimit record. A record holds a low
 * level, five PREMISID values, a profession id and a loop flag. LoadTable passes the path and the
 * SerializableTable parser to TableManager.ReaderPList. The parser checks the field count,
 * converts every column to an integer and files the record under its row key.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    // Ignore Spell Check
    [Serializable]
    public class Tab_MisLimit
    {
        // Ignore Spell Check
        enum _ID
        {
            /// <summary>
            /// Column 1 is skipped. ID_ISLOOP = 9 makes MAX_RECORD equal 10, the exact field count
            /// a row must have.
            /// </summary>
            INVLAID_INDEX = -1, //无效索引数
        	ID_ID	=	    0	,	//ID
        	ID_LOWLEVEL	=	    2	,	//LOWLEVEL
        	ID_PREMISID0	=	    3	,	//PREMISID0
        	ID_PREMISID1	=	    4	,	//PREMISID1
        	ID_PREMISID2	=	    5	,	//PREMISID2
        	ID_PREMISID3	=	    6	,	//PREMISID3
        	ID_PREMISID4	=	    7	,	//PREMISID4
        	ID_PROFESSIONID	=	    8	,	//PROFESSIONID
        	ID_ISLOOP	=	    9	,	//ISLOOP

            MAX_RECORD	// 最多记录条数
        }

        const string TAB_FILE_DATA = "Table/MisLimit.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        int m_Id;
        int m_IsLoop;
        int m_LowLevel;
        int m_ProfessionID;
        /// <summary>
        /// There are five slots, filled from columns PREMISID0..PREMISID4 in the same order.
        /// </summary>
        int[] m_PreMisID = new int[5];
        public int Id { get { return m_Id; } }
        public int IsLoop { get { return m_IsLoop; } }
        public int LowLevel { get { return m_LowLevel; } }
        /// <summary>
        /// The count is hard-coded to 5. It has to stay in step with the array length and the five
        /// PREMISID columns.
        /// </summary>
        public int getPreMisIDCount() { return 5; }
        /// <summary>
        /// For example, idx 2 returns column PREMISID2, and idx 5 or -1 returns -1. A stored value
        /// of -1 therefore looks the same as an out-of-range index.
        /// </summary>
        public int GetPreMisIDbyIndex(int idx)
        {
            if (idx >= 0 && idx < 5)
            {
                return m_PreMisID[idx];
            }

            return -1;
        }
        public int ProfessionID { get { return m_ProfessionID; } }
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
        /// The method rejects any row whose length is not 10, then converts every column with
        /// TableManager.ConvertToInt32.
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
            Tab_MisLimit loc_instance = new Tab_MisLimit();
    	    loc_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
    	    loc_instance.m_IsLoop = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISLOOP]);
    	    loc_instance.m_LowLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LOWLEVEL]);
    	    loc_instance.m_PreMisID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREMISID0]);
    	    loc_instance.m_PreMisID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREMISID1]);
    	    loc_instance.m_PreMisID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREMISID2]);
    	    loc_instance.m_PreMisID[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREMISID3]);
    	    loc_instance.m_PreMisID[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREMISID4]);
    	    loc_instance.m_ProfessionID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PROFESSIONID]);
            // Rows with the same key are appended to one list in arrival order.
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
