/*
 * Turns rows of the collect table file into Tab_Collect records. Each record holds scene and
 * placement data, descriptions, limits, and four slots each of product id, product rate and
 * refresh time. LoadTable hands the file path, SerializableTable and the caller's dictionary to
 * TableManager.ReaderPList and throws if that fails. SerializableTable checks that the row length
 * matches the _ID layout. It then converts each column by its field type, leaving strings as they
 * are and parsing integers with ConvertToInt32 and floats with ConvertToSingle, before appending
 * the record under the given key. The three four-slot arrays are read through count and by-index
 * methods, which return -1 or 0.0f for indexes outside 0..3.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
    /// <summary>
    /// Auto Create By Table Tools !!!
    /// </summary>
    [System.Serializable]
    public class Tab_Collect
    {
        private const string TAB_FILE_DATA = "Table/Collect.txt";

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
            // MAX_RECORD is 31 here: columns 0 and 2 through 30 are parsed, and column 1 must be
            // present but is never read. Any other row length throws.
            if ( valuesList.Length != (int)_ID.MAX_RECORD )
            {
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			Tab_Collect info = new Tab_Collect();
            // The fields are assigned in alphabetical order, not in column order; each lookup goes
            // through _ID, so the order of these lines does not matter.
            info.m_BottomDesc = valuesList[(int)_ID.ID_BOTTOMDESC];
            info.m_CharModelID = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CHARMODELID] );
            info.m_CollectTimes = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_COLLECTTIMES] );
            info.m_CollectType = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_COLLECTTYPE] );
            info.m_CostTimes = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_COSTTIMES] );
            info.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] );
            info.m_IsSuperior = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ISSUPERIOR] );
            info.m_Level = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_LEVEL] );
            info.m_LimitSceneInst = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_LIMITSCENEINST] );
            // Position, rotation and radius are parsed as floats. The other scalar numbers, such
            // as CollectType, Level and SkillExp, are parsed as integers.
            info.m_PosX = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_POSX] );
            info.m_PosZ = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_POSZ] );
            // Slot k of m_ProductId and slot k of m_ProductRate come from one adjacent pair of
            // columns. For example, slot 0 takes its rate from column 18 and its id from column
            // 19, so the two arrays must stay aligned by index.
            info.m_ProductId[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_PRODUCTID_1] );
            info.m_ProductId[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_PRODUCTID_2] );
            info.m_ProductId[2] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_PRODUCTID_3] );
            info.m_ProductId[3] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_PRODUCTID_4] );
            info.m_ProductRate[0] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_PRODUCTRATE_1] );
            info.m_ProductRate[1] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_PRODUCTRATE_2] );
            info.m_ProductRate[2] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_PRODUCTRATE_3] );
            info.m_ProductRate[3] = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_PRODUCTRATE_4] );
            info.m_Radius = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_RADIUS] );
            // The four refresh times are the last four columns, 27 to 30, and go into slots 0 to
            // 3.
            info.m_RefreshTime[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_REFRESHTIME_1] );
            info.m_RefreshTime[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_REFRESHTIME_2] );
            info.m_RefreshTime[2] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_REFRESHTIME_3] );
            info.m_RefreshTime[3] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_REFRESHTIME_4] );
            info.m_RotX = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_ROTX] );
            info.m_RotY = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_ROTY] );
            info.m_RotZ = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_ROTZ] );
            info.m_SceneDesc = valuesList[(int)_ID.ID_SCENEDESC];
            info.m_SceneID = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_SCENEID] );
            info.m_SkillExp = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_SKILLEXP] );
			// Duplicate keys are not rejected; each later row is appended to the existing list.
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
            /// Column 1 is skipped. The rate/id pairs interleave from PRODUCTRATE_1 at 18 to
            /// PRODUCTID_4 at 25. ISSUPERIOR is 26 and the refresh times are 27 to 30, giving
            /// MAX_RECORD 31.
            /// </summary>
            ID_COLLECTTYPE = 2,
            ID_SCENEID,
            ID_SCENEDESC,
            ID_BOTTOMDESC,
            ID_CHARMODELID,
            ID_COSTTIMES,
            ID_POSX,
            ID_POSZ,
            ID_SKILLEXP,
            ID_ROTX,
            ID_ROTY,
            ID_ROTZ,
            ID_RADIUS,
            ID_LIMITSCENEINST,
            ID_COLLECTTIMES,
            ID_LEVEL,
            ID_PRODUCTRATE_1,
            ID_PRODUCTID_1,
            ID_PRODUCTRATE_2,
            ID_PRODUCTID_2,
            ID_PRODUCTRATE_3,
            ID_PRODUCTID_3,
            ID_PRODUCTRATE_4,
            ID_PRODUCTID_4,
            ID_ISSUPERIOR,
            ID_REFRESHTIME_1,
            ID_REFRESHTIME_2,
            ID_REFRESHTIME_3,
            ID_REFRESHTIME_4,

            MAX_RECORD,
        }

        private string m_BottomDesc;
        public string BottomDesc
        {
            get
            {
                return m_BottomDesc;
            }
        }

        private int m_CharModelID;
        public int CharModelID
        {
            get
            {
                return m_CharModelID;
            }
        }

        private int m_CollectTimes;
        public int CollectTimes
        {
            get
            {
                return m_CollectTimes;
            }
        }

        private int m_CollectType;
        public int CollectType
        {
            get
            {
                return m_CollectType;
            }
        }

        private int m_CostTimes;
        public int CostTimes
        {
            get
            {
                return m_CostTimes;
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

        private int m_IsSuperior;
        public int IsSuperior
        {
            get
            {
                return m_IsSuperior;
            }
        }

        private int m_Level;
        public int Level
        {
            get
            {
                return m_Level;
            }
        }

        private int m_LimitSceneInst;
        public int LimitSceneInst
        {
            get
            {
                return m_LimitSceneInst;
            }
        }

        private float m_PosX;
        public float PosX
        {
            get
            {
                return m_PosX;
            }
        }

        private float m_PosZ;
        public float PosZ
        {
            get
            {
                return m_PosZ;
            }
        }

        /// <summary>
        /// The literal 4 is repeated in getProductIdCount and the bounds check. All three product
        /// and refresh arrays share that size, so resizing one means updating its count, its check,
        /// the _ID columns and the parser together.
        /// </summary>
        private int[] m_ProductId = new int[4];

        public int getProductIdCount()
        {
            return 4;
        }

        /// <param name="idx">Index Must Be Between [0-(3 ManyCount)] </param>
        /// <returns>Field Data</returns>
        public int GetProductIdbyIndex( int idx )
        {
            // Indexes outside 0..3 return -1 rather than throwing.
            if ( idx < 0 || idx >= 4 )
            {
                return -1;
            }
            else
            {
                return m_ProductId[idx];
            }
        }
        /// <summary>
        /// The rates are floats from ConvertToSingle; slot k belongs with m_ProductId[k].
        /// </summary>
        private float[] m_ProductRate = new float[4];

        public int getProductRateCount()
        {
            return 4;
        }

        /// <param name="idx">Index Must Be Between [0-(3 ManyCount)] </param>
        /// <returns>Field Data</returns>
        public float GetProductRatebyIndex( int idx )
        {
            // An out-of-range index returns 0.0f, the same as a stored zero rate.
            if ( idx < 0 || idx >= 4 )
            {
                return 0.0f;
            }
            else
            {
                return m_ProductRate[idx];
            }
        }

        private float m_Radius;
        public float Radius
        {
            get
            {
                return m_Radius;
            }
        }
        /// <summary>
        /// This array is filled from columns 27 to 30 in order and uses the same fixed count of 4
        /// as the product arrays.
        /// </summary>
        private int[] m_RefreshTime = new int[4];

        public int getRefreshTimeCount()
        {
            return 4;
        }

        /// <param name="idx">Index Must Be Between [0-(3 ManyCount)] </param>
        /// <returns>Field Data</returns>
        public int GetRefreshTimebyIndex( int idx )
        {
            // Indexes outside 0..3 return -1.
            if ( idx < 0 || idx >= 4 )
            {
                return -1;
            }
            else
            {
                return m_RefreshTime[idx];
            }
        }

        private float m_RotX;
        public float RotX
        {
            get
            {
                return m_RotX;
            }
        }

        private float m_RotY;
        public float RotY
        {
            get
            {
                return m_RotY;
            }
        }

        private float m_RotZ;
        public float RotZ
        {
            get
            {
                return m_RotZ;
            }
        }

        private string m_SceneDesc;
        public string SceneDesc
        {
            get
            {
                return m_SceneDesc;
            }
        }

        private int m_SceneID;
        public int SceneID
        {
            get
            {
                return m_SceneID;
            }
        }

        private int m_SkillExp;
        public int SkillExp
        {
            get
            {
                return m_SkillExp;
            }
        }
    }
}
