/*
 * Loads the gene power-up tips table into one record per row. Each record holds level, VIP and
 * combat value bounds, a target combat value and a gene count, all parsed as integers. LoadTable
 * hands the file path, SerializableTable and the caller's dictionary to TableManager.ReaderPList,
 * and throws if that call reports failure. SerializableTable checks the field count, fills a new
 * record from the fixed column indexes in _ID, and appends it to the list kept under the given
 * key.
 */
namespace Games.Table {
	[System.Serializable]
	public class Tab_PowerUpTipsGene {
		const string TAB_FILE_DATA = "Table/PowerUpTips_Gene.txt";

		private int m_GeneCount;
		private int m_Id;
		private int m_MaxCombatValue;
		private int m_MaxLevel;
		private int m_MaxVip;
		private int m_MinCombatValue;
		private int m_MinLevel;
		private int m_MinVip;
		private int m_TargetCombatValue;

		public Tab_PowerUpTipsGene() {
		}

		public static string GetInstanceFile() {
			return TAB_FILE_DATA;
		}

		public int GeneCount {
			get { return m_GeneCount; }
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


		/// <summary>
		/// Column 1 is not mapped, yet rows must still carry all 10 fields. Here the target combat
		/// value sits at column 8 and the gene count last at column 9.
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
			ID_TARGETCOMBATVALUE = 8,
			ID_GENECOUNT = 9,

			MAX_RECORD = 10
		}

		/// <summary>
		/// Returns true whenever it returns at all; a failed read throws instead.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _tab) {
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab)) {
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static void SerializableTable(string[] valuesList, int skey, System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _hash) {
			// A row with 9 fields throws, reporting CodeSize:10 and DataSize:9.
			if (valuesList.Length != (int)_ID.MAX_RECORD){
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), Tab_PowerUpTipsGene._ID.MAX_RECORD, valuesList.Length);
			}
			Tab_PowerUpTipsGene tab = new Tab_PowerUpTipsGene();
			// Each assignment reads a fixed index, so the order of these lines does not affect the
			// result.
			tab.m_GeneCount = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGene._ID.ID_GENECOUNT]);
			tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGene._ID.ID_ID]);
			tab.m_MaxCombatValue = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGene._ID.ID_MAXCOMBATVALUE]);
			tab.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGene._ID.ID_MAXLEVEL]);
			tab.m_MaxVip = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGene._ID.ID_MAXVIP]);
			tab.m_MinCombatValue = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGene._ID.ID_MINCOMBATVALUE]);
			tab.m_MinLevel = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGene._ID.ID_MINLEVEL]);
			tab.m_MinVip = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGene._ID.ID_MINVIP]);
			tab.m_TargetCombatValue = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGene._ID.ID_TARGETCOMBATVALUE]);

			// The first row for a key starts a new list, and later rows with the same key are
			// appended in the order they are read.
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
