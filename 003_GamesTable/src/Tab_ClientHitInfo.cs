/*
 * Turns rows of the client hit-info table file into Tab_ClientHitInfo records, each with an id and
 * fifteen hit-time floats. LoadTable hands the file path, SerializableTable and the caller's
 * dictionary to TableManager.ReaderPList and turns a false result into an exception.
 * SerializableTable checks the row length, parses each hit-time column with ConvertToSingle into
 * its array slot and appends the record under the given key. GetHitTimebyIndex reads a slot back
 * and returns 0.0f for any index outside the array.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
    /// <summary>
    /// Auto Create By Table Tools !!!
    /// </summary>
    [System.Serializable]
    public class Tab_ClientHitInfo
    {
        private const string TAB_FILE_DATA = "Table/ClientHitInfo.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        /// <summary>
        /// 0.1.2 Table Parse Functions
        /// </summary>
        /// <param name="_tab">Save Table</param>
        /// <returns>Table Is Loaded</returns>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
			if ( !TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}

            return true;
        }

        /// <summary>
        /// Table Reader Parser
        /// </summary>
        /// <param name="valuesList">Reader Values</param>
        /// <param name="_hash">Save Table</param>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // MAX_RECORD is 17 here: column 0, the ignored column 1 and fifteen hit-time columns,
            // 2 through 16.
            if ( valuesList.Length != (int)_ID.MAX_RECORD )
            {
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			Tab_ClientHitInfo info = new Tab_ClientHitInfo();
            // HITTIMEn goes into index n-1, which is column n+1 of the row. For example, HITTIME1
            // is column 2 in slot 0, and HITTIME15 is column 16 in slot 14.
            info.m_HitTime[0] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_HITTIME1] );
            info.m_HitTime[1] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_HITTIME2] );
            info.m_HitTime[2] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_HITTIME3] );
            info.m_HitTime[3] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_HITTIME4] );
            info.m_HitTime[4] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_HITTIME5] );
            info.m_HitTime[5] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_HITTIME6] );
            info.m_HitTime[6] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_HITTIME7] );
            info.m_HitTime[7] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_HITTIME8] );
            info.m_HitTime[8] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_HITTIME9] );
            info.m_HitTime[9] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_HITTIME10] );
            info.m_HitTime[10] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_HITTIME11] );
            info.m_HitTime[11] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_HITTIME12] );
            info.m_HitTime[12] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_HITTIME13] );
            info.m_HitTime[13] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_HITTIME14] );
            info.m_HitTime[14] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_HITTIME15] );
            info.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] );
			// Rows sharing a key are all kept in one list, in the order they are read.
			if ( _hash.ContainsKey(skey) )
			{
				List<object> objList = _hash[skey];
				objList.Add(info);
			}
			else
			{
				List<object> objList = new List<object>();
				objList.Add(info);
				_hash.Add(skey, objList);
			}
        }

        /// <summary>
        /// Client Code Gen Just Care it
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,

            ID_ID,
            /// <summary>
            /// The explicit 2 skips column 1. The fifteen hit times then run in sequence from 2 to
            /// 16, so MAX_RECORD is 17.
            /// </summary>
            ID_HITTIME1 = 2,
            ID_HITTIME2,
            ID_HITTIME3,
            ID_HITTIME4,
            ID_HITTIME5,
            ID_HITTIME6,
            ID_HITTIME7,
            ID_HITTIME8,
            ID_HITTIME9,
            ID_HITTIME10,
            ID_HITTIME11,
            ID_HITTIME12,
            ID_HITTIME13,
            ID_HITTIME14,
            ID_HITTIME15,

            MAX_RECORD,
        }

        /// <summary>
        /// The length 15 appears again in getHitTimeCount and in the bounds check of
        /// GetHitTimebyIndex. Adding a hit time means changing all three together with the _ID list
        /// and the parser.
        /// </summary>
        private float[] m_HitTime = new float[15];

        public int getHitTimeCount()
        {
            return 15;
        }

        /// <param name="idx">Index Must Be Between [0-(14 ManyCount)] </param>
        /// <returns>Field Data</returns>
        public float GetHitTimebyIndex( int idx )
        {
            // Valid indexes are 0 to 14. For example, idx 15 or -1 returns 0.0f, the same as a
            // stored zero time.
            if ( idx < 0 || idx >= 15 )
            {
                return 0.0f;
            }
            else
            {
                return m_HitTime[idx];
            }
        }

        private int m_Id;
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
    }
}
