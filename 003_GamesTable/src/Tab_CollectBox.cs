/*
 * Turns rows of the collect-box table file into Tab_CollectBox records. Each record holds scalar
 * fields for model, radius, drop, lifetime, scene and position, mission, flags, messages and
 * refresh settings. LoadTable hands the file path, SerializableTable and the caller's dictionary
 * to TableManager.ReaderPList and throws when that call returns false. SerializableTable checks
 * the row length against the _ID layout, then converts each column according to its field's type
 * and appends the new record to the list stored under the given key. The record has no arrays,
 * only get-only properties over fields that the parser alone sets.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
    /// <summary>
    /// Auto Create By Table Tools !!!
    /// </summary>
    [System.Serializable]
    public class Tab_CollectBox
    {
        private const string TAB_FILE_DATA = "Table/CollectBox.txt";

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
            // MAX_RECORD is 17 here, so a row needs column 0, the unread column 1 and columns 2
            // through 16; any other count throws before a record exists.
            if ( valuesList.Length != (int)_ID.MAX_RECORD )
            {
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			Tab_CollectBox info = new Tab_CollectBox();
            // The two message columns, CENTERMSG (13) and PROGRESSMSG (12), are the only fields
            // stored as raw strings; every other column is converted.
            info.m_CenterMsg = valuesList[(int)_ID.ID_CENTERMSG];
            info.m_CharModelID = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CHARMODELID] );
            info.m_DropId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DROPID] );
            info.m_ExistTime = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_EXISTTIME] );
            info.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] );
            // IsDismis and IsStartSee are kept as plain integers from ConvertToInt32, not as
            // booleans.
            info.m_IsDismis = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ISDISMIS] );
            info.m_IsStartSee = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ISSTARTSEE] );
            info.m_LimitSceneInst = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_LIMITSCENEINST] );
            info.m_MissonId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_MISSONID] );
            // Position, radius and RefreshRate are parsed as floats with ConvertToSingle.
            // RefreshTime, by contrast, is parsed as an integer.
            info.m_PosX = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_POSX] );
            info.m_PosZ = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_POSZ] );
            info.m_ProgressMsg = valuesList[(int)_ID.ID_PROGRESSMSG];
            info.m_Radius = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_RADIUS] );
            info.m_RefreshRate = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_REFRESHRATE] );
            info.m_RefreshTime = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_REFRESHTIME] );
            info.m_SceneId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_SCENEID] );
			// A repeated key appends to its existing list instead of overwriting, keeping rows in
			// read order.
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
            /// The explicit 2 skips column 1. The rest follow in sequence, from CHARMODELID 2 to
            /// REFRESHTIME 16, so MAX_RECORD is 17.
            /// </summary>
            ID_CHARMODELID = 2,
            ID_RADIUS,
            ID_DROPID,
            ID_EXISTTIME,
            ID_SCENEID,
            ID_LIMITSCENEINST,
            ID_POSX,
            ID_POSZ,
            ID_MISSONID,
            ID_ISDISMIS,
            ID_PROGRESSMSG,
            ID_CENTERMSG,
            ID_ISSTARTSEE,
            ID_REFRESHRATE,
            ID_REFRESHTIME,

            MAX_RECORD,
        }

        /// <summary>
        /// Holds the CENTERMSG column exactly as read.
        /// </summary>
        private string m_CenterMsg;
        public string CenterMsg
        {
            get
            {
                return m_CenterMsg;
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

        private int m_DropId;
        public int DropId
        {
            get
            {
                return m_DropId;
            }
        }

        private int m_ExistTime;
        public int ExistTime
        {
            get
            {
                return m_ExistTime;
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

        private int m_IsDismis;
        public int IsDismis
        {
            get
            {
                return m_IsDismis;
            }
        }

        private int m_IsStartSee;
        public int IsStartSee
        {
            get
            {
                return m_IsStartSee;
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

        private int m_MissonId;
        public int MissonId
        {
            get
            {
                return m_MissonId;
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

        private string m_ProgressMsg;
        public string ProgressMsg
        {
            get
            {
                return m_ProgressMsg;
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

        private float m_RefreshRate;
        /// <summary>
        /// A float taken from column 15, which sits next to the integer RefreshTime in column 16.
        /// </summary>
        public float RefreshRate
        {
            get
            {
                return m_RefreshRate;
            }
        }

        private int m_RefreshTime;
        public int RefreshTime
        {
            get
            {
                return m_RefreshTime;
            }
        }

        private int m_SceneId;
        public int SceneId
        {
            get
            {
                return m_SceneId;
            }
        }

    }
}
