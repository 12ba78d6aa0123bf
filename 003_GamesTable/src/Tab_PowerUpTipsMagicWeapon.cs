/*
 * Loads the magic weapon power-up tips table into one record per row. Each record holds a data id,
 * a JuQiLv value and three pairs of blood attribute type and value. LoadTable passes the file
 * path, SerializableTable and the caller's dictionary to TableManager.ReaderPList, and throws if
 * that call reports failure. SerializableTable checks the field count, reads each column by its
 * fixed index in _ID, and appends the new record under the given key.
 */
namespace Games.Table {
	[System.Serializable]
	public class Tab_PowerUpTipsMagicWeapon {
		const string TAB_FILE_DATA = "Table/PowerUpTips_MagicWeapon.txt";

		private int m_DataId;
		private int m_Id;
		private int m_JuQiLv;
		/// <summary>
		/// The type and value arrays run in parallel. Slot i of each is filled from one adjacent
		/// pair of columns, with the type first and the value second.
		/// </summary>
		private int[] m_BloodAttrType = new int[3];
		private int[] m_BloodAttrValue = new int[3];

		public Tab_PowerUpTipsMagicWeapon() {
		}

		public static string GetInstanceFile() {
			return TAB_FILE_DATA;
		}

		public int getBloodAttrTypeCount() {
			return 3;
		}

		/// <summary>
		/// For example, index 1 reads column 6, and its partner GetBloodAttrValuebyIndex(1) reads
		/// column 7. Indexes outside 0 to 2 return -1.
		/// </summary>
		public int GetBloodAttrTypebyIndex(int idx) {
			if (idx >= 0 && idx < 3) {
				return m_BloodAttrType[idx];
			}
			return -1;
		}

		public int getBloodAttrValueCount() {
			return 3;
		}

		/// <summary>
		/// Same bounds rule as the type getter: a -1 result can mean a bad index or a stored -1, so
		/// compare against getBloodAttrValueCount when that matters.
		/// </summary>
		public int GetBloodAttrValuebyIndex(int idx) {
			if (idx >= 0 && idx < 3) {
				return m_BloodAttrValue[idx];
			}
			return -1;
		}

		public int DataId {
			get { return m_DataId; }
		}

		public int Id {
			get { return m_Id; }
		}

		public int JuQiLv {
			get { return m_JuQiLv; }
		}


		/// <summary>
		/// Column 1 is unmapped but still counted in MAX_RECORD. From column 4 on, types and values
		/// alternate, three pairs in all.
		/// </summary>
		private enum _ID {
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_DATAID = 2,
			ID_JUQILV = 3,
			ID_BLOODATTRTYPE_1 = 4,
			ID_BLOODATTRVALUE_1 = 5,
			ID_BLOODATTRTYPE_2 = 6,
			ID_BLOODATTRVALUE_2 = 7,
			ID_BLOODATTRTYPE_3 = 8,
			ID_BLOODATTRVALUE_3 = 9,

			MAX_RECORD = 10
		}

		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _tab) {
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab)) {
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static void SerializableTable(string[] valuesList, int skey, System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _hash) {
			// Exactly 10 fields are required; any other count throws with the expected and actual
			// sizes.
			if (valuesList.Length != (int)_ID.MAX_RECORD){
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), Tab_PowerUpTipsMagicWeapon._ID.MAX_RECORD, valuesList.Length);
			}
			Tab_PowerUpTipsMagicWeapon tab = new Tab_PowerUpTipsMagicWeapon();
			tab.m_BloodAttrType[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeapon._ID.ID_BLOODATTRTYPE_1]);
			tab.m_BloodAttrType[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeapon._ID.ID_BLOODATTRTYPE_2]);
			tab.m_BloodAttrType[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeapon._ID.ID_BLOODATTRTYPE_3]);
			tab.m_BloodAttrValue[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeapon._ID.ID_BLOODATTRVALUE_1]);
			tab.m_BloodAttrValue[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeapon._ID.ID_BLOODATTRVALUE_2]);
			tab.m_BloodAttrValue[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeapon._ID.ID_BLOODATTRVALUE_3]);
			tab.m_DataId = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeapon._ID.ID_DATAID]);
			tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeapon._ID.ID_ID]);
			tab.m_JuQiLv = TableManager.ConvertToInt32(valuesList[(int)Tab_PowerUpTipsMagicWeapon._ID.ID_JUQILV]);

			// Records that share a key collect in one list in read order.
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
