/*
 * Loads the gem-all power-up tips table into one record per row. Each record holds a description
 * string, level and VIP bounds, a pair of type combat value bounds, a target combat value and four
 * gem ids. LoadTable passes the file path, SerializableTable and the caller's dictionary to
 * TableManager.ReaderPList, and throws when that call reports failure. SerializableTable checks
 * the field count, fills a new record column by column using _ID, and appends it under the
 * supplied key.
 */
namespace Games.Table {
	[System.Serializable]
	public class Tab_PowerUpTipsGemAll {
		const string TAB_FILE_DATA = "Table/PowerUpTips_GemAll.txt";

		private int m_Id;
		private int m_MaxLevel;
		private int m_MaxVip;
		private int m_MinLevel;
		private int m_MinVip;
		private int m_TargetCombatValue;
		private string m_TargetDec;
		private int m_TypeCombatValueMax;
		private int m_TypeCombatValueMin;
		/// <summary>
		/// Fixed at four entries, which matches getTypeGemIdCount and columns 10 to 13.
		/// </summary>
		private int[] m_TypeGemId = new int[4];

		public Tab_PowerUpTipsGemAll() {
		}

		public static string GetInstanceFile() {
			return TAB_FILE_DATA;
		}

		public int Id {
			get { return m_Id; }
		}

		public int MaxLevel {
			get { return m_MaxLevel; }
		}

		public int MaxVip {
			get { return m_MaxVip; }
		}

		public int MinLevel {
			get { return m_MinLevel; }
		}

		public int MinVip {
			get { return m_MinVip; }
		}

		public int TargetCombatValue {
			get { return m_TargetCombatValue; }
		}

		public string TargetDec {
			get { return m_TargetDec; }
		}

		public int TypeCombatValueMax {
			get { return m_TypeCombatValueMax; }
		}

		public int TypeCombatValueMin {
			get { return m_TypeCombatValueMin; }
		}

		public int getTypeGemIdCount() {
			return 4;
		}

		/// <summary>
		/// Indexes outside 0 to 3 return -1. Index 0 maps to column 10 and index 3 to column 13.
		/// </summary>
		public int GetTypeGemIdbyIndex(int idx) {
			if (idx >= 0 && idx < 4) {
				return m_TypeGemId[idx];
			}
			return -1;
		}


		/// <summary>
		/// No entry covers column 1, but it is still one of the 14 fields a row must have.
		/// </summary>
		private enum _ID {
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_TARGETDEC = 2,
			ID_MINLEVEL = 3,
			ID_MAXLEVEL = 4,
			ID_MINVIP = 5,
			ID_MAXVIP = 6,
			ID_TYPE_COMBATVALUE_MIN = 7,
			ID_TYPE_COMBATVALUE_MAX = 8,
			ID_TARGETCOMBATVALUE = 9,
			ID_TYPE_GEMID_1 = 10,
			ID_TYPE_GEMID_2 = 11,
			ID_TYPE_GEMID_3 = 12,
			ID_TYPE_GEMID_4 = 13,

			MAX_RECORD = 14
		}

		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _tab) {
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab)) {
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static void SerializableTable(string[] valuesList, int skey, System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _hash) {
			// Any field count other than 14 throws. The error reports 14 as CodeSize and the row's
			// actual length as DataSize.
			if (valuesList.Length != (int)_ID.MAX_RECORD){
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), Tab_PowerUpTipsGemAll._ID.MAX_RECORD, valuesList.Length);
			}
			Tab_PowerUpTipsGemAll tab = new Tab_PowerUpTipsGemAll();
			tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGemAll._ID.ID_ID]);
			// Each min and max bound comes from its own column and is stored as read, with no
			// cross-check between them.
			tab.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGemAll._ID.ID_MAXLEVEL]);
			tab.m_MaxVip = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGemAll._ID.ID_MAXVIP]);
			tab.m_MinLevel = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGemAll._ID.ID_MINLEVEL]);
			tab.m_MinVip = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGemAll._ID.ID_MINVIP]);
			tab.m_TargetCombatValue = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGemAll._ID.ID_TARGETCOMBATVALUE]);
			// The description is kept as the raw field text. It is the only field not passed
			// through ConvertToInt32.
			tab.m_TargetDec = valuesList[(int)Tab_PowerUpTipsGemAll._ID.ID_TARGETDEC];
			tab.m_TypeCombatValueMax = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGemAll._ID.ID_TYPE_COMBATVALUE_MAX]);
			tab.m_TypeCombatValueMin = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGemAll._ID.ID_TYPE_COMBATVALUE_MIN]);
			tab.m_TypeGemId[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGemAll._ID.ID_TYPE_GEMID_1]);
			tab.m_TypeGemId[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGemAll._ID.ID_TYPE_GEMID_2]);
			tab.m_TypeGemId[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGemAll._ID.ID_TYPE_GEMID_3]);
			tab.m_TypeGemId[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGemAll._ID.ID_TYPE_GEMID_4]);

			// Several rows under one key build up a single list in arrival order.
			if (_hash.ContainsKey(skey)) {
				System.Collections.Generic.List<object> addTable = _hash[skey];
				addTable.Add(tab);
			} else {
				System.Collections.Generic.List<object> newTable = new System.Collections.Generic.List<object>();
				newTable.Add(tab);
				_hash.Add(skey, newTable);
			}
		}
	}
}
