/*
 * Loads the power-up tips gem table from a text resource into records, one per row. Each record
 * holds four item ids (ring, nakelace, amulet, jade), and each item id has four gem ids. LoadTable
 * passes the file path, SerializableTable and the caller's dictionary to TableManager.ReaderPList,
 * and throws if that call reports failure. SerializableTable checks the field count, copies each
 * column into a new record by its fixed index from _ID, and appends the record under the key it is
 * given. After that the record is only read through getters.
 */
namespace Games.Table {
	[System.Serializable]
	public class Tab_PowerUpTipsGem {
		/// <summary>
		/// Resource path passed to the reader; it also appears in every load error message.
		/// </summary>
		const string TAB_FILE_DATA = "Table/PowerUpTips_Gem.txt";

		private int m_AmuletId;
		private int m_Id;
		private int m_JadeId;
		private int m_NakelaceId;
		private int m_RingId;
		/// <summary>
		/// Each gem array has exactly four slots. They are filled from the four columns that follow
		/// the matching item id column, and the count methods below return the same fixed 4.
		/// </summary>
		private int[] m_AmuletGemDataId = new int[4];
		private int[] m_JadeGemDataId = new int[4];
		private int[] m_NakelaceGemDataId = new int[4];
		private int[] m_RingGemDataId = new int[4];

		public Tab_PowerUpTipsGem() {
		}

		public static string GetInstanceFile() {
			return TAB_FILE_DATA;
		}

		public int getAmuletGemDataIdCount() {
			return 4;
		}

		/// <summary>
		/// An index below 0 or at 4 and above returns -1 instead of throwing. A stored gem id could
		/// also be -1, so check the index against getAmuletGemDataIdCount when the two cases must
		/// be told apart.
		/// </summary>
		public int GetAmuletGemDataIdbyIndex(int idx) {
			if (idx >= 0 && idx < 4) {
				return m_AmuletGemDataId[idx];
			}
			return -1;
		}

		public int AmuletId {
			get { return m_AmuletId; }
		}

		public int Id {
			get { return m_Id; }
		}

		public int getJadeGemDataIdCount() {
			return 4;
		}

		/// <summary>
		/// Same bounds rule as the amulet getter: indexes 0 to 3 read the values from columns 18 to
		/// 21, and any other index yields -1.
		/// </summary>
		public int GetJadeGemDataIdbyIndex(int idx) {
			if (idx >= 0 && idx < 4) {
				return m_JadeGemDataId[idx];
			}
			return -1;
		}

		public int JadeId {
			get { return m_JadeId; }
		}

		public int getNakelaceGemDataIdCount() {
			return 4;
		}

		public int GetNakelaceGemDataIdbyIndex(int idx) {
			if (idx >= 0 && idx < 4) {
				return m_NakelaceGemDataId[idx];
			}
			return -1;
		}

		public int NakelaceId {
			get { return m_NakelaceId; }
		}

		public int getRingGemDataIdCount() {
			return 4;
		}

		/// <summary>
		/// For example, index 2 returns the value parsed from column 5, which is ID_RINGGEMDATAID3.
		/// </summary>
		public int GetRingGemDataIdbyIndex(int idx) {
			if (idx >= 0 && idx < 4) {
				return m_RingGemDataId[idx];
			}
			return -1;
		}

		public int RingId {
			get { return m_RingId; }
		}


		/// <summary>
		/// Column positions within a row. Column 1 has no entry, so its text is never read, but it
		/// still counts toward MAX_RECORD. Each item block is an item id column followed by its
		/// four gem columns, in the order ring, nakelace, amulet, jade.
		/// </summary>
		private enum _ID {
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_RINGID = 2,
			ID_RINGGEMDATAID1 = 3,
			ID_RINGGEMDATAID2 = 4,
			ID_RINGGEMDATAID3 = 5,
			ID_RINGGEMDATAID4 = 6,
			ID_NAKELACEID = 7,
			ID_NAKELACEGEMDATAID1 = 8,
			ID_NAKELACEGEMDATAID2 = 9,
			ID_NAKELACEGEMDATAID3 = 10,
			ID_NAKELACEGEMDATAID4 = 11,
			ID_AMULETID = 12,
			ID_AMULETGEMDATAID1 = 13,
			ID_AMULETGEMDATAID2 = 14,
			ID_AMULETGEMDATAID3 = 15,
			ID_AMULETGEMDATAID4 = 16,
			ID_JADEID = 17,
			ID_JADEGEMDATAID1 = 18,
			ID_JADEGEMDATAID2 = 19,
			ID_JADEGEMDATAID3 = 20,
			ID_JADEGEMDATAID4 = 21,

			MAX_RECORD = 22
		}

		/// <summary>
		/// This method never returns false: a failed read surfaces as the TableException built
		/// here.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _tab) {
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab)) {
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static void SerializableTable(string[] valuesList, int skey, System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _hash) {
			// A row must have exactly 22 fields. A row of 21 fields throws with CodeSize:22 and
			// DataSize:21, so adding or removing a column needs a matching change to _ID.
			if (valuesList.Length != (int)_ID.MAX_RECORD){
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), Tab_PowerUpTipsGem._ID.MAX_RECORD, valuesList.Length);
			}
			Tab_PowerUpTipsGem tab = new Tab_PowerUpTipsGem();
			// Assignments are grouped by field name, not by column order. Each one reads its own
			// fixed index, so reordering them changes nothing.
			tab.m_AmuletGemDataId[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_AMULETGEMDATAID1]);
			tab.m_AmuletGemDataId[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_AMULETGEMDATAID2]);
			tab.m_AmuletGemDataId[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_AMULETGEMDATAID3]);
			tab.m_AmuletGemDataId[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_AMULETGEMDATAID4]);
			tab.m_AmuletId = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_AMULETID]);
			tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_ID]);
			tab.m_JadeGemDataId[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_JADEGEMDATAID1]);
			tab.m_JadeGemDataId[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_JADEGEMDATAID2]);
			tab.m_JadeGemDataId[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_JADEGEMDATAID3]);
			tab.m_JadeGemDataId[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_JADEGEMDATAID4]);
			tab.m_JadeId = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_JADEID]);
			tab.m_NakelaceGemDataId[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_NAKELACEGEMDATAID1]);
			tab.m_NakelaceGemDataId[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_NAKELACEGEMDATAID2]);
			tab.m_NakelaceGemDataId[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_NAKELACEGEMDATAID3]);
			tab.m_NakelaceGemDataId[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_NAKELACEGEMDATAID4]);
			tab.m_NakelaceId = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_NAKELACEID]);
			tab.m_RingGemDataId[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_RINGGEMDATAID1]);
			tab.m_RingGemDataId[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_RINGGEMDATAID2]);
			tab.m_RingGemDataId[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_RINGGEMDATAID3]);
			tab.m_RingGemDataId[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_RINGGEMDATAID4]);
			tab.m_RingId = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsGem._ID.ID_RINGID]);

			// Rows that share a key collect in one list in the order they arrive. The first row
			// for a key creates that list.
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
