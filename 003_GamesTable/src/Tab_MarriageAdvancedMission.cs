/*
 * Holds one record of the marriage advanced mission table. LoadTable passes the file path,
 * SerializableTable as a callback and a shared dictionary to TableManager.ReaderPList. Each
 * callback call must receive exactly ten values, which it converts into a new instance. The
 * instance is appended to the list stored under the supplied key. After that, the properties and
 * GetMissionIDbyIndex only return what SerializableTable stored.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Games.Table
{
    #region Table_MarriageAdvancedMission

    /// <summary>
    /// Table Info
    /// </summary>
	[Serializable]
    public class Tab_MarriageAdvancedMission
    {
        /// <summary>
        /// Each member is a column position in a value array. ID_ID is 0 and the next member is set
        /// to 2, so column 1 is never read but is still counted: MAX_RECORD comes out as 10 (MINFP
        /// 2 through BONUSITEM 9, plus one).
        /// </summary>
        private enum _ID : int
        {
            INVLAID_INDEX = -1,

	        ID_ID = 0,
	        ID_MINFP = 2,
	        ID_MINDAY,
	        ID_MAILCONTENT,
	        ID_MISSIONID1,
	        ID_MISSIONID2,
	        ID_MISSIONID3,
	        ID_BONUSTITLE,
	        ID_BONUSITEM,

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

		public int                   BonusItem
		{
			get{return m_BonusItem;}
		}

		public int                   BonusTitle
		{
			get{return m_BonusTitle;}
		}

		public int                   Id
		{
			get{return m_Id;}
		}

		public string                MailContent
		{
			get{return m_MailContent;}
		}

		public int                   MinDay
		{
			get{return m_MinDay;}
		}

		public int                   MinFP
		{
			get{return m_MinFP;}
		}


        public int getMissionIDCount()
        {
            // The three mission columns are adjacent, so the count is 7 - 5 + 1 = 3, the same
            // length as m_MissionID.
            return (int)_ID.ID_MISSIONID3 - (int)_ID.ID_MISSIONID1  + 1;
        }
        public int GetMissionIDbyIndex(int idx)
        {
            // Indexes are zero-based; anything outside 0..2, such as 3, returns -1 instead of
            // throwing.
            if (idx < 0 || idx >= (int)_ID.ID_MISSIONID3 - (int)_ID.ID_MISSIONID1 + 1)
                return -1;

            return m_MissionID[idx];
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
            // A false result from ReaderPList becomes a TableException, so this method either
            // returns true or throws.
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
            // An array whose length is not MAX_RECORD (10) is rejected before any value is
            // converted.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}"
                   , GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            Tab_MarriageAdvancedMission t = new Tab_MarriageAdvancedMission();
            
			t.m_BonusItem = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUSITEM]);
			t.m_BonusTitle = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUSTITLE]);
			t.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			t.m_MailContent = valuesList[(int)_ID.ID_MAILCONTENT];
			t.m_MinDay = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINDAY]);
			t.m_MinFP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINFP]);
			// Mission slot 0 comes from column 5, slot 1 from column 6 and slot 2 from column 7.
			t.m_MissionID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISSIONID1]);
			t.m_MissionID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISSIONID2]);
			t.m_MissionID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISSIONID3]);


            // Records sharing the same skey accumulate in one list in the order the callback is
            // called; a new key gets a fresh list.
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
	    int m_BonusItem;
	    int m_BonusTitle;
	    int m_Id;
	    string m_MailContent;
	    int m_MinDay;
	    int m_MinFP;
	    /// <summary>
	    /// Sized from the enum span when the instance is created, so SerializableTable can fill all
	    /// three slots by index.
	    /// </summary>
	    int[] m_MissionID = new int[(int)_ID.ID_MISSIONID3 - (int)_ID.ID_MISSIONID1 + 1];
        private const string TAB_FILE_DATA = @"Table/MarriageAdvancedMission.txt";
        #endregion
    }
    #endregion
}
