/*
 * Loads rows of Table/BigWoldPvPFinalHelpBuffInfo.txt into read-only records of six integers.
 * LoadTable gives SerializableTable to TableManager.ReaderPList as the row callback. Each call
 * checks that the row has seven columns, converts the six mapped ones, and appends the record to
 * the list kept under the row key.
 */
using System.Collections.Generic;
using System;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_BigWoldPvPFinalHelpBuffInfo
	{
		private const string TAB_FILE_DATA = "Table/BigWoldPvPFinalHelpBuffInfo.txt";

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
        private int m_CombatValue;
        private int m_Id;
        private int m_Lev;
        private int m_MaxHelpScore;
        private int m_NeedHelpType;
        private int m_NeedMinHelpScore;

		public int CombatValue
		{
			get
			{
				return m_CombatValue;
			}
		}
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		public int Lev
		{
			get
			{
				return m_Lev;
			}
		}
		public int MaxHelpScore
		{
			get
			{
				return m_MaxHelpScore;
			}
		}
		public int NeedHelpType
		{
			get
			{
				return m_NeedHelpType;
			}
		}
		public int NeedMinHelpScore
		{
			get
			{
				return m_NeedMinHelpScore;
			}
		}

		/// <summary>
		/// Either returns true or throws a TableException naming the file, so a false result from
		/// the reader never reaches the caller.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<object> > _tab)
		{
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static void SerializableTable(string[] valuesList, int skey , Dictionary<int, List<object> >_hash)
		{
			// Seven columns: Id at 0 and the five other fields at 2 through 6, with column 1 read
			// into no field. The message reports MAX_RECORD, which is also 7.
			if (valuesList.Length != 7)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), (_ID.MAX_RECORD), valuesList.Length);
			}
			Tab_BigWoldPvPFinalHelpBuffInfo _kObject = new Tab_BigWoldPvPFinalHelpBuffInfo ();
			_kObject.m_CombatValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COMBATVALUE]);
			_kObject.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			_kObject.m_Lev = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEV]);
			_kObject.m_MaxHelpScore = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHELPSCORE]);
			_kObject.m_NeedHelpType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDHELPTYPE]);
			_kObject.m_NeedMinHelpScore = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDMINHELPSCORE]);
			// A repeated skey appends another record to the existing list instead of failing.
			if (_hash.ContainsKey (skey)) {
				List<object> records = _hash[skey];
				records.Add (_kObject);
			} else {
				List<object> records = new List<object>();
				records.Add (_kObject);
				_hash.Add (skey, records);
			}
		}
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_LEV = 2,
			ID_NEEDHELPTYPE = 3,
			ID_NEEDMINHELPSCORE = 4,
			ID_MAXHELPSCORE = 5,
			ID_COMBATVALUE = 6,
			MAX_RECORD = 7,
		}
	}
}
