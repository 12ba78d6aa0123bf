/*
 * Holds one row of the SceneArea table, along with the static loader that produces it. The center
 * coordinates and the two parameters are parsed with TableManager.ConvertToSingle and exposed as
 * float, while the other columns are integers. LoadTable routes the table path and
 * SerializableTable through TableManager.ReaderPList into the caller's dictionary, where each
 * parsed instance is appended to the list under its key.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_SceneArea
    {
        private const string TAB_FILE_DATA = "Table/SceneArea.txt";
        private int m_AreaType;
        private float m_CenterX;
        private float m_CenterZ;
        private int m_FlyStat;
        private int m_Id;
        /// <summary>
        /// Two float slots read from columns 7 and 8, matching getParamCount and the bound in
        /// GetParambyIndex.
        /// </summary>
        private float[] m_Param = new float[2];
        private int m_SceneID;
        private int m_TriggerId;
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int AreaType
        {
            get
            {
                return m_AreaType;
            }
        }

        public float CenterX
        {
            get
            {
                return m_CenterX;
            }
        }

        public float CenterZ
        {
            get
            {
                return m_CenterZ;
            }
        }

        public int FlyStat
        {
            get
            {
                return m_FlyStat;
            }
        }

        public int Id
        {
            get
            {
                return m_Id;
            }
        }

        public int getParamCount()
        {
            return 2;
        }

        /// <summary>
        /// An index outside 0..1 returns 0 instead of throwing, which is the same value a parameter
        /// stored as 0 gives.
        /// </summary>
        public float GetParambyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 2))
            {
                return m_Param[idx];
            }
            else
            {
                return 0;
            }

        }

        public int SceneID
        {
            get
            {
                return m_SceneID;
            }
        }

        public int TriggerId
        {
            get
            {
                return m_TriggerId;
            }
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Rows need exactly 10 columns, indexes 0 through 9; any other length throws before a
            // record is built.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_SceneArea tabfile = new Tab_SceneArea();
            tabfile.m_AreaType = TableManager.ConvertToInt32(valuesList[4]);
            // CenterX and CenterZ come from columns 5 and 6; the row carries no Y coordinate.
            tabfile.m_CenterX = TableManager.ConvertToSingle(valuesList[5]);
            tabfile.m_CenterZ = TableManager.ConvertToSingle(valuesList[6]);
            tabfile.m_FlyStat = TableManager.ConvertToInt32(valuesList[9]);
            tabfile.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            tabfile.m_Param[0] = TableManager.ConvertToSingle(valuesList[7]);
            tabfile.m_Param[1] = TableManager.ConvertToSingle(valuesList[8]);
            tabfile.m_SceneID = TableManager.ConvertToInt32(valuesList[2]);
            // TriggerId is column 3, SceneID is column 2 and FlyStat is column 9; column 1 is not
            // read.
            tabfile.m_TriggerId = TableManager.ConvertToInt32(valuesList[3]);

            List<object> objectItem;
            // A repeated key adds to the existing list, so one key can map to several area
            // records.
            if (_hash.ContainsKey(skey) == true)
            {
                objectItem = _hash[skey];
                objectItem.Add(tabfile);
            }
            else
            {
                objectItem = new List<object>();
                objectItem.Add(tabfile);
                _hash.Add(skey, objectItem);
            }
        }

        /// <summary>
        /// Column map for a row. SerializableTable uses literal indexes and reads only MAX_RECORD
        /// from here, so the two must be changed together.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_SCENEID = 2,
            ID_TRIGGERID = 3,
            ID_AREATYPE = 4,
            ID_CENTERX = 5,
            ID_CENTERZ = 6,
            ID_PARAM1 = 7,
            ID_PARAM2 = 8,
            ID_FLYSTAT = 9,
            MAX_RECORD = 10
        }
    }
}
