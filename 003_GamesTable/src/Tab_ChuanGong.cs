/*
 * Turns rows of the ChuanGong table file into Tab_ChuanGong records. Each record holds an id, two
 * experience values and two destination slots, and each slot has a scene id, X and Z coordinates
 * and a target name. LoadTable hands the file path, SerializableTable and the caller's dictionary
 * to TableManager.ReaderPList and throws if the read fails. SerializableTable checks the row
 * length, fills the scalar fields and the two-slot arrays, and appends the record to the list
 * under the given key. The arrays are read back through count and by-index methods, each with its
 * own out-of-range default.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
    /// <summary>
    /// Auto Create By Table Tools !!!
    /// </summary>
    [System.Serializable]
    public class Tab_ChuanGong
    {
        private const string TAB_FILE_DATA = "Table/ChuanGong.txt";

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
            // MAX_RECORD is 12 here, so a row needs exactly twelve values, counting the unread
            // column 1; any other length throws before parsing.
            if ( valuesList.Length != (int)_ID.MAX_RECORD )
            {
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			Tab_ChuanGong info = new Tab_ChuanGong();
            // In the file each destination's fields sit together: slot 0 is columns 4 to 7 (scene,
            // X, Z, name) and slot 1 is columns 8 to 11. Here they are split into parallel arrays,
            // all indexed by slot.
            info.m_DstSceneID[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DSTSCENEID1] );
            info.m_DstSceneID[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DSTSCENEID2] );
            info.m_ExtraExp = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_EXTRAEXP] );
            info.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] );
            info.m_NormalExp = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_NORMALEXP] );
            // Target names are kept as raw strings without conversion.
            info.m_TargetName[0] = valuesList[(int)_ID.ID_TARGETNAME1];
            info.m_TargetName[1] = valuesList[(int)_ID.ID_TARGETNAME2];
            // The coordinates are parsed with ConvertToSingle into float arrays, unlike the
            // integer scene ids.
            info.m_X[0] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_X1] );
            info.m_X[1] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_X2] );
            info.m_Z[0] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_Z1] );
            info.m_Z[1] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_Z2] );
			// Rows with the same key accumulate in one list in read order.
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
            /// Column 1 is skipped. After NORMALEXP 2 and EXTRAEXP 3, the enum lists each
            /// destination's scene, X, Z and name in turn, so MAX_RECORD is 12.
            /// </summary>
            ID_NORMALEXP = 2,
            ID_EXTRAEXP,
            ID_DSTSCENEID1,
            ID_X1,
            ID_Z1,
            ID_TARGETNAME1,
            ID_DSTSCENEID2,
            ID_X2,
            ID_Z2,
            ID_TARGETNAME2,

            MAX_RECORD,
        }

        private int m_ExtraExp;
        public int ExtraExp
        {
            get
            {
                return m_ExtraExp;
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

        private int m_NormalExp;
        public int NormalExp
        {
            get
            {
                return m_NormalExp;
            }
        }

        /// <summary>
        /// This array and the three after it all have length 2 with the same slot meaning, so a
        /// third destination would need all four arrays, their count methods, the bounds checks,
        /// the _ID columns and the parser changed together.
        /// </summary>
        private int[] m_DstSceneID = new int[2];

        public int getDstSceneIDCount()
        {
            return 2;
        }

        /// <param name="idx">Index Must Be Between [0-(1 ManyCount)] </param>
        /// <returns>Field Data</returns>
        public int GetDstSceneIDbyIndex( int idx )
        {
            // An index outside 0..1 returns -1 instead of throwing.
            if ( idx < 0 || idx >= 2 )
            {
                return -1;
            }
            else
            {
                return m_DstSceneID[idx];
            }
        }
        private string[] m_TargetName = new string[2];

        public int getTargetNameCount()
        {
            return 2;
        }

        /// <param name="idx">Index Must Be Between [0-(1 ManyCount)] </param>
        /// <returns>Field Data</returns>
        public string GetTargetNamebyIndex( int idx )
        {
            // An out-of-range index yields string.Empty, so the caller gets an empty string rather
            // than null or an exception.
            if ( idx < 0 || idx >= 2 )
            {
                return string.Empty;
            }
            else
            {
                return m_TargetName[idx];
            }
        }
        private float[] m_X = new float[2];

        public int getXCount()
        {
            return 2;
        }

        /// <param name="idx">Index Must Be Between [0-(1 ManyCount)] </param>
        /// <returns>Field Data</returns>
        public float GetXbyIndex( int idx )
        {
            // An out-of-range index yields 0.0f; so does a stored coordinate of zero.
            if ( idx < 0 || idx >= 2 )
            {
                return 0.0f;
            }
            else
            {
                return m_X[idx];
            }
        }
        private float[] m_Z = new float[2];

        public int getZCount()
        {
            return 2;
        }

        /// <param name="idx">Index Must Be Between [0-(1 ManyCount)] </param>
        /// <returns>Field Data</returns>
        public float GetZbyIndex( int idx )
        {
            // Same rule as GetXbyIndex: only 0 and 1 read the array, and any other index gives
            // 0.0f.
            if ( idx < 0 || idx >= 2 )
            {
                return 0.0f;
            }
            else
            {
                return m_Z[idx];
            }
        }
    }
}
