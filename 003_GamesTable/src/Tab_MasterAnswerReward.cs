/*
 * Holds one record of the master answer reward table, an item id and an item count. LoadTable
 * passes SerializableTable to TableManager.ReaderPList. Each callback call must receive exactly 4
 * values and appends a new instance to the list under its key in the shared dictionary.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Games.Table
{
    #region Table_MasterAnswerReward

    /// <summary>
    /// Table Info
    /// </summary>
	[Serializable]
    public class Tab_MasterAnswerReward
    {
        /// <summary>
        /// REWARDITEMID is column 2 and REWARDITEMCOUNT column 3, so MAX_RECORD is 4, with column 1
        /// counted but not read.
        /// </summary>
        private enum _ID : int
        {
            INVLAID_INDEX = -1,

	        ID_ID = 0,
	        ID_REWARDITEMID = 2,
	        ID_REWARDITEMCOUNT,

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

		public int                   RewardItemCount
		{
			get{return m_RewardItemCount;}
		}

		public int                   RewardItemID
		{
			get{return m_RewardItemID;}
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
            // A false result from ReaderPList is raised as a TableException; otherwise true is
            // returned.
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
            // Arrays without exactly 4 values throw before conversion.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}"
                   , GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            Tab_MasterAnswerReward t = new Tab_MasterAnswerReward();
            
			t.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			// The count comes from column 3 and the id from column 2; each assignment targets its
			// own field, so their order does not matter.
			t.m_RewardItemCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMCOUNT]);
			t.m_RewardItemID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMID]);


            // Same key appends to the existing list; a new key gets a new list.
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
	    int m_RewardItemCount;
	    int m_RewardItemID;
        private const string TAB_FILE_DATA = @"Table/MasterAnswerReward.txt";
        #endregion
    }
    #endregion
}
