/*
 * Loads the JQAll magic weapon power-up tips table into one record per row. Each record holds a
 * description string, level and VIP bounds, a pair of type combat value bounds, a target combat
 * value and four magic weapon ids. LoadTable passes the file path, SerializableTable and the
 * caller's dictionary to TableManager.ReaderPList, and throws if that call reports failure.
 * SerializableTable checks the field count, fills a new record using the fixed column indexes in
 * _ID, and appends it to the list under the supplied key.
 */
namespace Games.Table {
	[System.Serializable]
	public class Tab_PowerUpTipsMagicWeaponJQAll {
		const string TAB_FILE_DATA = "Table/PowerUpTips_MagicWeaponJQAll.txt";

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
		/// Always four slots, which matches getTypeMagicWeaponIdCount and the four columns 10 to
		/// 13.
		/// </summary>
		private int[] m_TypeMagicWeaponId = new int[4];

		public Tab_PowerUpTipsMagicWeaponJQAll() {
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

		public int getTypeMagicWeaponIdCount() {
			return 4;
		}

		/// <summary>
		/// Index 0 reads column 10 and index 3 reads column 13. Any other index returns -1, which a
		/// stored -1 cannot be told apart from without checking the index first.
		/// </summary>
		public int GetTypeMagicWeaponIdbyIndex(int idx) {
			if (idx >= 0 && idx < 4) {
				return m_TypeMagicWeaponId[idx];
			}
			return -1;
		}


		/// <summary>
		/// Column 1 has no entry and is never read, but rows still need all 14 fields for the
		/// length check to pass.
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
			ID_TYPE_MAGICWEAPONID_1 = 10,
			ID_TYPE_MAGICWEAPONID_2 = 11,
			ID_TYPE_MAGICWEAPONID_3 = 12,
			ID_TYPE_MAGICWEAPONID_4 = 13,

			MAX_RECORD = 14
		}

		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _tab) {
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab)) {
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static void SerializableTable(string[] valuesList, int skey, System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _hash) {
			// A row of 15 fields throws with CodeSize:14 and DataSize:15, so every column change
			// must be mirrored in _ID.
			if (valuesList.Length != (int)_ID.MAX_RECORD){
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), Tab_PowerUpTipsMagicWeaponJQAll._ID.MAX_RECORD, valuesList.Length);
			}
			Tab_PowerUpTipsMagicWeaponJQAll tab = new Tab_PowerUpTipsMagicWeaponJQAll();
			tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeaponJQAll._ID.ID_ID]);
			// Bounds are stored exactly as parsed from their own columns; nothing here compares
			// min with max.
			tab.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeaponJQAll._ID.ID_MAXLEVEL]);
			tab.m_MaxVip = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeaponJQAll._ID.ID_MAXVIP]);
			tab.m_MinLevel = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeaponJQAll._ID.ID_MINLEVEL]);
			tab.m_MinVip = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeaponJQAll._ID.ID_MINVIP]);
			tab.m_TargetCombatValue = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeaponJQAll._ID.ID_TARGETCOMBATVALUE]);
			// The description is copied as raw text; every other field is parsed with
			// ConvertToInt32.
			tab.m_TargetDec = valuesList[(int)Tab_PowerUpTipsMagicWeaponJQAll._ID.ID_TARGETDEC];
			tab.m_TypeCombatValueMax = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeaponJQAll._ID.ID_TYPE_COMBATVALUE_MAX]);
			tab.m_TypeCombatValueMin = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeaponJQAll._ID.ID_TYPE_COMBATVALUE_MIN]);
			tab.m_TypeMagicWeaponId[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeaponJQAll._ID.ID_TYPE_MAGICWEAPONID_1]);
			tab.m_TypeMagicWeaponId[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeaponJQAll._ID.ID_TYPE_MAGICWEAPONID_2]);
			tab.m_TypeMagicWeaponId[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeaponJQAll._ID.ID_TYPE_MAGICWEAPONID_3]);
			tab.m_TypeMagicWeaponId[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeaponJQAll._ID.ID_TYPE_MAGICWEAPONID_4]);

			// Rows with the same key are appended to one shared list in arrival order.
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
