/*
 * Loads the PeiYuan power-up tips table into one record per row. Each record holds level, VIP and
 * combat value bounds, a target count and a target combat value, all parsed as integers. LoadTable
 * passes the file path, SerializableTable and the caller's dictionary to TableManager.ReaderPList,
 * and throws if that call reports failure. SerializableTable checks the field count, fills a new
 * record using the fixed column indexes in _ID, and appends it to the list kept under the given
 * key.
 */
namespace Games.Table {
	[System.Serializable]
	public class Tab_PowerUpTipsPeiYuan {
		const string TAB_FILE_DATA = "Table/PowerUpTips_PeiYuan.txt";

		private int m_Id;
		private int m_MaxCombatValue;
		private int m_MaxLevel;
		private int m_MaxVip;
		private int m_MinCombatValue;
		private int m_MinLevel;
		private int m_MinVip;
		private int m_TargetCombatValue;
		private int m_TargetCount;

		public Tab_PowerUpTipsPeiYuan() {
		}

		public static string GetInstanceFile() {
			return TAB_FILE_DATA;
		}

		public int Id {
			get { return m_Id; }
		}

		public int MaxCombatValue {
			get { return m_MaxCombatValue; }
		}

		public int MaxLevel {
			get { return m_MaxLevel; }
		}

		public int MaxVip {
			get { return m_MaxVip; }
		}

		public int MinCombatValue {
			get { return m_MinCombatValue; }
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

		public int TargetCount {
			get { return m_TargetCount; }
		}


		/// <summary>
		/// Column 1 is unmapped but still counted in the 10 required fields. The target count sits
		/// at column 8 and the target combat value at column 9, the reverse of the gene table,
		/// where the target combat value is at column 8.
		/// </summary>
		private enum _ID {
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_MINLEVEL = 2,
			ID_MAXLEVEL = 3,
			ID_MINVIP = 4,
			ID_MAXVIP = 5,
			ID_MINCOMBATVALUE = 6,
			ID_MAXCOMBATVALUE = 7,
			ID_TARGETCOUNT = 8,
			ID_TARGETCOMBATVALUE = 9,

			MAX_RECORD = 10
		}

		/// <summary>
		/// Returns true on success; a failed read throws instead of returning false.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _tab) {
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab)) {
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static void SerializableTable(string[] valuesList, int skey, System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _hash) {
			// A row with 11 fields throws, reporting CodeSize:10 and DataSize:11.
			if (valuesList.Length != (int)_ID.MAX_RECORD){
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), Tab_PowerUpTipsPeiYuan._ID.MAX_RECORD, valuesList.Length);
			}
			Tab_PowerUpTipsPeiYuan tab = new Tab_PowerUpTipsPeiYuan();
			// Each line reads a fixed index, so the order of these assignments has no effect.
			tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsPeiYuan._ID.ID_ID]);
			tab.m_MaxCombatValue = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsPeiYuan._ID.ID_MAXCOMBATVALUE]);
			tab.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsPeiYuan._ID.ID_MAXLEVEL]);
			tab.m_MaxVip = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsPeiYuan._ID.ID_MAXVIP]);
			tab.m_MinCombatValue = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsPeiYuan._ID.ID_MINCOMBATVALUE]);
			tab.m_MinLevel = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsPeiYuan._ID.ID_MINLEVEL]);
			tab.m_MinVip = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsPeiYuan._ID.ID_MINVIP]);
			tab.m_TargetCombatValue = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsPeiYuan._ID.ID_TARGETCOMBATVALUE]);
			tab.m_TargetCount = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsPeiYuan._ID.ID_TARGETCOUNT]);

			// Rows that share a key are kept together in one list in the order they are read.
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
