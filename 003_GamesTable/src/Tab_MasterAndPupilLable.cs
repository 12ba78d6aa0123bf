/*
 * Holds one record of the master-and-pupil label table, an integer id and a name string. LoadTable
 * passes SerializableTable to TableManager.ReaderPList, and each callback call adds an instance to
 * the shared dictionary under its key.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Games.Table
{
    #region Table_MasterAndPupilLable

    /// <summary>
    /// Table Info
    /// </summary>
	[Serializable]
    public class Tab_MasterAndPupilLable
    {
        /// <summary>
        /// ID_LBITEMNAME is set to 2, so column 1 is skipped and each value array needs MAX_RECORD
        /// = 3 entries.
        /// </summary>
        private enum _ID : int
        {
            INVLAID_INDEX = -1,

	        ID_ID = 0,
	        ID_LBITEMNAME = 2,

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

		public int                   Id
		{
			get{return m_Id;}
		}

		public string                LbItemName
		{
			get{return m_LbItemName;}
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
            // Arrays that do not hold exactly 3 values throw before the instance is built.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}"
                   , GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            Tab_MasterAndPupilLable t = new Tab_MasterAndPupilLable();
            
			t.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			// The name is stored as the raw string without conversion.
			t.m_LbItemName = valuesList[(int)_ID.ID_LBITEMNAME];


            // Repeated keys append to one list; a new key starts a new list.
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
	    int m_Id;
	    string m_LbItemName;
        private const string TAB_FILE_DATA = @"Table/MasterAndPupilLable.txt";
        #endregion
    }
    #endregion
}
