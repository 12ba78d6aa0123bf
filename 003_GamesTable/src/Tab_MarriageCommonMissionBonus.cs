/*
 * Holds one record of the marriage common mission bonus table: experience, silver and five item
 * id/count pairs. LoadTable gives SerializableTable to TableManager.ReaderPList as its callback.
 * Each call must receive exactly 14 values, fills a new instance and appends it to the list under
 * the given key in the shared dictionary. Item ids and counts live in two parallel arrays, so the
 * same index in GetItemIDbyIndex and GetItemNumbyIndex describes one pair.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Games.Table
{
    #region Table_MarriageCommonMissionBonus

    /// <summary>
    /// Table Info
    /// </summary>
	[Serializable]
    public class Tab_MarriageCommonMissionBonus
    {
        /// <summary>
        /// ITEMID and ITEMNUM columns alternate from 4 to 13 (ITEMID1 at 4, ITEMNUM1 at 5, up to
        /// ITEMNUM5 at 13). That gives MAX_RECORD 14, with column 1 counted but not read.
        /// </summary>
        private enum _ID : int
        {
            INVLAID_INDEX = -1,

	        ID_ID = 0,
	        ID_EXP = 2,
	        ID_SILVER,
	        ID_ITEMID1,
	        ID_ITEMNUM1,
	        ID_ITEMID2,
	        ID_ITEMNUM2,
	        ID_ITEMID3,
	        ID_ITEMNUM3,
	        ID_ITEMID4,
	        ID_ITEMNUM4,
	        ID_ITEMID5,
	        ID_ITEMNUM5,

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

		public int                   Exp
		{
			get{return m_Exp;}
		}

		public int                   Id
		{
			get{return m_Id;}
		}


        public int getItemIDCount()
        {
            // Stride of two: (12 - 4) / 2 + 1 = 5 item ids.
            return ((int)_ID.ID_ITEMID5 - (int)_ID.ID_ITEMID1) / 2 + 1;
        }
        public int GetItemIDbyIndex(int idx)
        {
            // Indexes outside 0..4 return -1 rather than throwing.
            if (idx < 0 || idx >= ((int)_ID.ID_ITEMID5 - (int)_ID.ID_ITEMID1) / 2 + 1)
                return -1;

            return m_ItemID[idx];
        }


        public int getItemNumCount()
        {
            // (13 - 5) / 2 + 1 = 5, the same as the id count, which keeps both arrays aligned pair
            // by pair.
            return ((int)_ID.ID_ITEMNUM5 - (int)_ID.ID_ITEMNUM1) / 2 + 1;
        }
        public int GetItemNumbyIndex(int idx)
        {
            if (idx < 0 || idx >= ((int)_ID.ID_ITEMNUM5 - (int)_ID.ID_ITEMNUM1) / 2 + 1)
                return -1;

            return m_ItemNum[idx];
        }


		public int                   Silver
		{
			get{return m_Silver;}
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
            // An array with other than 14 values throws before conversion starts.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}"
                   , GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            Tab_MarriageCommonMissionBonus t = new Tab_MarriageCommonMissionBonus();
            
			t.m_Exp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXP]);
			t.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			// Slot i reads the id from column 4 + 2i and the count from column 5 + 2i, so slot 2
			// pairs columns 8 and 9.
			t.m_ItemID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID1]);
			t.m_ItemID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID2]);
			t.m_ItemID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID3]);
			t.m_ItemID[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID4]);
			t.m_ItemID[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID5]);
			t.m_ItemNum[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMNUM1]);
			t.m_ItemNum[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMNUM2]);
			t.m_ItemNum[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMNUM3]);
			t.m_ItemNum[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMNUM4]);
			t.m_ItemNum[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMNUM5]);
			t.m_Silver = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SILVER]);


            // An existing key gets the record appended to its list; a new key gets a new
            // one-element list.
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
	    int m_Exp;
	    int m_Id;
	    int[] m_ItemID = new int[((int)_ID.ID_ITEMID5 - (int)_ID.ID_ITEMID1) / 2 + 1];
	    int[] m_ItemNum = new int[((int)_ID.ID_ITEMNUM5 - (int)_ID.ID_ITEMNUM1) / 2 + 1];
	    int m_Silver;
        private const string TAB_FILE_DATA = @"Table/MarriageCommonMissionBonus.txt";
        #endregion
    }
    #endregion
}
