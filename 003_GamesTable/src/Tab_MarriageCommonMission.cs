/*
 * Holds one record of the marriage common mission table. LoadTable passes SerializableTable to
 * TableManager.ReaderPList as the callback that builds instances and fills the shared dictionary.
 * Each callback call must receive 22 values. Nine FP integers and nine PARAM floats sit
 * interleaved in those values, and the callback splits them into two arrays of nine. Callers walk
 * them with getFPCount and getPARAMCount plus the two index getters. The converted record is
 * appended to the list under its key.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Games.Table
{
    #region Table_MarriageCommonMission

    /// <summary>
    /// Table Info
    /// </summary>
	[Serializable]
    public class Tab_MarriageCommonMission
    {
        /// <summary>
        /// FP and PARAM columns alternate, with FP1 at 3, PARAM1 at 4 and FP2 at 5, up to FP9 at 19
        /// and PARAM9 at 20. ADDFP follows at 21, so MAX_RECORD is 22. Column 1 is skipped by the
        /// jump to 2 but still counted.
        /// </summary>
        private enum _ID : int
        {
            INVLAID_INDEX = -1,

	        ID_ID = 0,
	        ID_MISSIONID = 2,
	        ID_FP1,
	        ID_PARAM1,
	        ID_FP2,
	        ID_PARAM2,
	        ID_FP3,
	        ID_PARAM3,
	        ID_FP4,
	        ID_PARAM4,
	        ID_FP5,
	        ID_PARAM5,
	        ID_FP6,
	        ID_PARAM6,
	        ID_FP7,
	        ID_PARAM7,
	        ID_FP8,
	        ID_PARAM8,
	        ID_FP9,
	        ID_PARAM9,
	        ID_ADDFP,

			MAX_RECORD
        };

        #region public Function

        /// <summary>
        /// Get Instance File
        /// </summary>
        /// <returns>path of file</returns>
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        #endregion

        #region Property of Table

		public int                   ADDFP
		{
			get{return m_ADDFP;}
		}


        public int getFPCount()
        {
            // FP columns sit two apart, so the span is halved: (19 - 3) / 2 + 1 = 9.
            return ((int)_ID.ID_FP9 - (int)_ID.ID_FP1) / 2 + 1;
        }
        public int GetFPbyIndex(int idx)
        {
            // An index below 0 or at 9 and above returns -1 rather than throwing.
            if (idx < 0 || idx >= ((int)_ID.ID_FP9 - (int)_ID.ID_FP1) / 2 + 1)
                return -1;

            return m_FP[idx];
        }

		public int                   Id
		{
			get{return m_Id;}
		}

		public int                   MissionID
		{
			get{return m_MissionID;}
		}


        public int getPARAMCount()
        {
            // Same stride of two: (20 - 4) / 2 + 1 = 9 PARAM values.
            return ((int)_ID.ID_PARAM9 - (int)_ID.ID_PARAM1) / 2 + 1;
        }
        public float GetPARAMbyIndex(int idx)
        {
            // An out-of-range index returns 0f here, not the -1 used by the integer getters.
            if (idx < 0 || idx >= ((int)_ID.ID_PARAM9 - (int)_ID.ID_PARAM1) / 2 + 1)
                return 0f;

            return m_PARAM[idx];
        }


        #endregion

        #region Load Instance
        /// <summary>
        /// Load Table From File
        /// </summary>
        /// <param name="_tab">HashTable</param>
        /// <returns>return Load Table is all OK</returns>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // A false result from ReaderPList is raised as a TableException, so true is only
            // returned on success.
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            return true;
        }

        /// <summary>
        /// Serializable Table
        /// </summary>
        /// <param name="valuesList"></param>
        /// <param name="skey"></param>
        /// <param name="_hash"></param>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Arrays whose length is not 22 throw before anything is converted.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}"
                   , GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            Tab_MarriageCommonMission t = new Tab_MarriageCommonMission();
            
			t.m_ADDFP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ADDFP]);
			// FP slot i reads column 3 + 2i, so slot 8 reads column 19.
			t.m_FP[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FP1]);
			t.m_FP[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FP2]);
			t.m_FP[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FP3]);
			t.m_FP[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FP4]);
			t.m_FP[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FP5]);
			t.m_FP[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FP6]);
			t.m_FP[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FP7]);
			t.m_FP[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FP8]);
			t.m_FP[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FP9]);
			t.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			t.m_MissionID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISSIONID]);
			// PARAM values are parsed with ConvertToSingle; slot i reads column 4 + 2i, so slot 0
			// reads column 4.
			t.m_PARAM[0] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PARAM1]);
			t.m_PARAM[1] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PARAM2]);
			t.m_PARAM[2] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PARAM3]);
			t.m_PARAM[3] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PARAM4]);
			t.m_PARAM[4] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PARAM5]);
			t.m_PARAM[5] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PARAM6]);
			t.m_PARAM[6] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PARAM7]);
			t.m_PARAM[7] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PARAM8]);
			t.m_PARAM[8] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PARAM9]);


            // Several records under the same skey are appended to one list in call order.
            if (_hash.ContainsKey(skey))
            {
                List<object> _list = _hash[skey];
                _list.Add(t);
            }
            else
            {
                List<object> _list = new List<object>();
                _list.Add(t);
                _hash.Add(skey, _list);
            }
        }
        #endregion

        #region Private Instance
	    int m_ADDFP;
	    /// <summary>
	    /// Both arrays are sized to 9 from the enum spans when an instance is created.
	    /// </summary>
	    int[] m_FP = new int[((int)_ID.ID_FP9 - (int)_ID.ID_FP1) / 2 + 1];
	    int m_Id;
	    int m_MissionID;
	    float[] m_PARAM = new float[((int)_ID.ID_PARAM9 - (int)_ID.ID_PARAM1) / 2 + 1];
        private const string TAB_FILE_DATA = @"Table/MarriageCommonMission.txt";
        #endregion
    }
    #endregion
}
