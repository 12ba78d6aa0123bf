/*
 * Holds one record of the master label group table: a group name and ten label ids. LoadTable
 * passes SerializableTable to TableManager.ReaderPList as its callback. Each call must receive 13
 * values and becomes a new instance appended under its key in the shared dictionary. The label ids
 * are read back by position with getLableIDCount and GetLableIDbyIndex.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Games.Table
{
    #region Table_MasterLableGroup

    /// <summary>
    /// Table Info
    /// </summary>
	[Serializable]
    public class Tab_MasterLableGroup
    {
        /// <summary>
        /// GROUPNAME is column 2 and LABLEID1 to LABLEID10 are columns 3 to 12, so MAX_RECORD is
        /// 13. Column 1 is counted but not read.
        /// </summary>
        private enum _ID : int
        {
            INVLAID_INDEX = -1,

	        ID_ID = 0,
	        ID_GROUPNAME = 2,
	        ID_LABLEID1,
	        ID_LABLEID2,
	        ID_LABLEID3,
	        ID_LABLEID4,
	        ID_LABLEID5,
	        ID_LABLEID6,
	        ID_LABLEID7,
	        ID_LABLEID8,
	        ID_LABLEID9,
	        ID_LABLEID10,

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

		public string                GroupName
		{
			get{return m_GroupName;}
		}

		public int                   Id
		{
			get{return m_Id;}
		}


        public int getLableIDCount()
        {
            // The label columns are adjacent: 12 - 3 + 1 = 10 ids.
            return (int)_ID.ID_LABLEID10 - (int)_ID.ID_LABLEID1  + 1;
        }
        public int GetLableIDbyIndex(int idx)
        {
            // Indexes outside 0..9 return -1 instead of throwing.
            if (idx < 0 || idx >= (int)_ID.ID_LABLEID10 - (int)_ID.ID_LABLEID1 + 1)
                return -1;

            return m_LableID[idx];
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
            // A false result from ReaderPList is raised as a TableException.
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
            // An array length other than 13 throws before the instance is built.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}"
                   , GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            Tab_MasterLableGroup t = new Tab_MasterLableGroup();
            
			t.m_GroupName = valuesList[(int)_ID.ID_GROUPNAME];
			t.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			// Slot i reads column 3 + i, so slot 0 reads column 3 and slot 9 reads column 12.
			t.m_LableID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LABLEID1]);
			t.m_LableID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LABLEID2]);
			t.m_LableID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LABLEID3]);
			t.m_LableID[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LABLEID4]);
			t.m_LableID[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LABLEID5]);
			t.m_LableID[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LABLEID6]);
			t.m_LableID[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LABLEID7]);
			t.m_LableID[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LABLEID8]);
			t.m_LableID[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LABLEID9]);
			t.m_LableID[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LABLEID10]);


            // Records sharing a skey accumulate in one list in call order.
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
	    string m_GroupName;
	    int m_Id;
	    /// <summary>
	    /// Sized to 10 from the enum span so all ten label slots exist before SerializableTable
	    /// fills them.
	    /// </summary>
	    int[] m_LableID = new int[(int)_ID.ID_LABLEID10 - (int)_ID.ID_LABLEID1 + 1];
        private const string TAB_FILE_DATA = @"Table/MasterLableGroup.txt";
        #endregion
    }
    #endregion
}
