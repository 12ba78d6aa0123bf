/*
 * Reads the talisman passive-skill level table into Tab_TalismanPassiveSkillLevelInfo records,
 * each an integer Id from column 0 and 26 integers from columns 2 to 27. LoadTable hands the file
 * path and SerializableTable to TableManager.ReaderPList. SerializableTable checks that a row has
 * exactly 28 cells, converts them, and appends the record under its key. Callers read values
 * through Id, getLeveRangeCount and GetLeveRangebyIndex.
 */
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_TalismanPassiveSkillLevelInfo
	{
		/// <summary>
		/// Column 1 has no member and is never read; ID_LEVERANGE_k sits at column k + 2, so
		/// ID_LEVERANGE_0 is column 2 and ID_LEVERANGE_25 is column 27.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1, 
			ID_ID = 0, 
			ID_LEVERANGE_0 = 2, 
			ID_LEVERANGE_1 = 3, 
			ID_LEVERANGE_2 = 4, 
			ID_LEVERANGE_3 = 5, 
			ID_LEVERANGE_4 = 6, 
			ID_LEVERANGE_5 = 7, 
			ID_LEVERANGE_6 = 8, 
			ID_LEVERANGE_7 = 9, 
			ID_LEVERANGE_8 = 10, 
			ID_LEVERANGE_9 = 11, 
			ID_LEVERANGE_10 = 12, 
			ID_LEVERANGE_11 = 13, 
			ID_LEVERANGE_12 = 14, 
			ID_LEVERANGE_13 = 15, 
			ID_LEVERANGE_14 = 16, 
			ID_LEVERANGE_15 = 17, 
			ID_LEVERANGE_16 = 18, 
			ID_LEVERANGE_17 = 19, 
			ID_LEVERANGE_18 = 20, 
			ID_LEVERANGE_19 = 21, 
			ID_LEVERANGE_20 = 22, 
			ID_LEVERANGE_21 = 23, 
			ID_LEVERANGE_22 = 24, 
			ID_LEVERANGE_23 = 25, 
			ID_LEVERANGE_24 = 26, 
			ID_LEVERANGE_25 = 27, 
			/// <summary>
			/// Rows must hold exactly 28 cells: the Id column, the unread column 1, and 26 range
			/// columns.
			/// </summary>
			MAX_RECORD = 28 
		}
		private const string TAB_FILE_DATA = "Table/TalismanPassiveSkillLevelInfo.txt";
		private int m_Id;
		/// <summary>
		/// 26 slots, one per range column. The literal 26 is repeated in getLeveRangeCount and
		/// GetLeveRangebyIndex and must stay in step with this size.
		/// </summary>
		private int[] m_LeveRange = new int[26];
		
		public static string GetInstanceFile ()
		{
			return TAB_FILE_DATA;
		}

		public int  Id { get { return m_Id; } }

		public int  getLeveRangeCount ()
		{
			return 26;
		}

		/// <summary>
		/// Returns the value from column idx + 2; for example, idx 25 reads what came from column
		/// 27, while indexes outside 0 to 25 give -1 instead of throwing.
		/// </summary>
		public int  GetLeveRangebyIndex (int idx)
		{
			if (idx >= 0 && idx < 26) {
				return m_LeveRange [idx];
			}
			return -1;
		}

		public static bool LoadTable (Dictionary<int, List<object>> _tab)
		{
			if (!TableManager.ReaderPList (Tab_TalismanPassiveSkillLevelInfo.GetInstanceFile(), SerializableTable, _tab))
				throw TableException.ErrorReader ("Load File{0} Fail!!!", Tab_TalismanPassiveSkillLevelInfo.GetInstanceFile());
			return true;
		}
		
		public static void SerializableTable (string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
		{
			// A row of any other length throws before an item is created, so nothing is added to
			// _hash.
			if (valuesList.Length != (int)_ID.MAX_RECORD) {
				throw TableException.ErrorReader ("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_TalismanPassiveSkillLevelInfo._ID.MAX_RECORD, valuesList.Length);
			}
			Tab_TalismanPassiveSkillLevelInfo item = new Tab_TalismanPassiveSkillLevelInfo ();
			item.m_Id = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_ID]);
			item.m_LeveRange [0] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_0]);
			item.m_LeveRange [1] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_1]);
			item.m_LeveRange [2] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_2]);
			item.m_LeveRange [3] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_3]);
			item.m_LeveRange [4] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_4]);
			item.m_LeveRange [5] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_5]);
			item.m_LeveRange [6] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_6]);
			item.m_LeveRange [7] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_7]);
			item.m_LeveRange [8] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_8]);
			item.m_LeveRange [9] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_9]);
			item.m_LeveRange [10] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_10]);
			item.m_LeveRange [11] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_11]);
			item.m_LeveRange [12] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_12]);
			item.m_LeveRange [13] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_13]);
			item.m_LeveRange [14] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_14]);
			item.m_LeveRange [15] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_15]);
			item.m_LeveRange [16] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_16]);
			item.m_LeveRange [17] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_17]);
			item.m_LeveRange [18] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_18]);
			item.m_LeveRange [19] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_19]);
			item.m_LeveRange [20] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_20]);
			item.m_LeveRange [21] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_21]);
			item.m_LeveRange [22] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_22]);
			item.m_LeveRange [23] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_23]);
			item.m_LeveRange [24] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_24]);
			item.m_LeveRange [25] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVERANGE_25]);
			// Several rows with the same skey collect in one list of objects in arrival order, and
			// readers must cast entries back to this type.
			if (_hash.ContainsKey (skey)) {
				List<object> info = _hash [skey];
				info.Add (item);
			} else {
				List<object> info = new List<object> ();
				info.Add (item);
				_hash.Add (skey, info);
			}
		}
	}	
}
