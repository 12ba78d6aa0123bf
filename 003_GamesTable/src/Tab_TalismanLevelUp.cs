/*
 * Parses rows of the talisman level-up table text file into Tab_TalismanLevelUp records, each
 * holding an integer Id and 149 integer values read from fixed columns. LoadTable passes the file
 * path and SerializableTable to TableManager.ReaderPList. SerializableTable takes one row already
 * split into strings, plus a key, checks the column count, converts each cell with
 * TableManager.ConvertToInt32, and appends the new record to the list stored under that key in the
 * shared dictionary. Callers then read a record through Id, getLevelNeedExpCount and
 * GetLevelNeedExpbyIndex. No member writes a record's fields after SerializableTable has filled
 * them.
 */
using System.Collections.Generic;

namespace Games.Table
{
	/// <summary>
	/// The Serializable attribute lets serializers that honour it write the private fields m_Id and
	/// m_LevelNeedExp, so any field added to this class joins that serialized form as well.
	/// </summary>
	[System.Serializable]
	public class Tab_TalismanLevelUp
	{
		/// <summary>
		/// Column positions within one row of the file: each member's value is the index into
		/// valuesList that SerializableTable reads. Position 1 has no member, so that column's
		/// content is never read. The level columns run without gaps from 2 to 150, and renumbering
		/// a member changes which column feeds which array slot.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1, 
			/// <summary>
			/// Column 0 holds the record's Id, exposed through the Id property.
			/// </summary>
			ID_ID = 0, 
			/// <summary>
			/// First of the 149 level columns. It lands in m_LevelNeedExp[0], so column n maps to
			/// array index n - 2 (column 2 to index 0, column 150 to index 148).
			/// </summary>
			ID_LEVELNEEDEXP_2 = 2, 
			ID_LEVELNEEDEXP_3 = 3, 
			ID_LEVELNEEDEXP_4 = 4, 
			ID_LEVELNEEDEXP_5 = 5, 
			ID_LEVELNEEDEXP_6 = 6, 
			ID_LEVELNEEDEXP_7 = 7, 
			ID_LEVELNEEDEXP_8 = 8, 
			ID_LEVELNEEDEXP_9 = 9, 
			ID_LEVELNEEDEXP_10 = 10, 
			ID_LEVELNEEDEXP_11 = 11, 
			ID_LEVELNEEDEXP_12 = 12, 
			ID_LEVELNEEDEXP_13 = 13, 
			ID_LEVELNEEDEXP_14 = 14, 
			ID_LEVELNEEDEXP_15 = 15, 
			ID_LEVELNEEDEXP_16 = 16, 
			ID_LEVELNEEDEXP_17 = 17, 
			ID_LEVELNEEDEXP_18 = 18, 
			ID_LEVELNEEDEXP_19 = 19, 
			ID_LEVELNEEDEXP_20 = 20, 
			ID_LEVELNEEDEXP_21 = 21, 
			ID_LEVELNEEDEXP_22 = 22, 
			ID_LEVELNEEDEXP_23 = 23, 
			ID_LEVELNEEDEXP_24 = 24, 
			ID_LEVELNEEDEXP_25 = 25, 
			ID_LEVELNEEDEXP_26 = 26, 
			ID_LEVELNEEDEXP_27 = 27, 
			ID_LEVELNEEDEXP_28 = 28, 
			ID_LEVELNEEDEXP_29 = 29, 
			ID_LEVELNEEDEXP_30 = 30, 
			ID_LEVELNEEDEXP_31 = 31, 
			ID_LEVELNEEDEXP_32 = 32, 
			ID_LEVELNEEDEXP_33 = 33, 
			ID_LEVELNEEDEXP_34 = 34, 
			ID_LEVELNEEDEXP_35 = 35, 
			ID_LEVELNEEDEXP_36 = 36, 
			ID_LEVELNEEDEXP_37 = 37, 
			ID_LEVELNEEDEXP_38 = 38, 
			ID_LEVELNEEDEXP_39 = 39, 
			ID_LEVELNEEDEXP_40 = 40, 
			ID_LEVELNEEDEXP_41 = 41, 
			ID_LEVELNEEDEXP_42 = 42, 
			ID_LEVELNEEDEXP_43 = 43, 
			ID_LEVELNEEDEXP_44 = 44, 
			ID_LEVELNEEDEXP_45 = 45, 
			ID_LEVELNEEDEXP_46 = 46, 
			ID_LEVELNEEDEXP_47 = 47, 
			ID_LEVELNEEDEXP_48 = 48, 
			ID_LEVELNEEDEXP_49 = 49, 
			ID_LEVELNEEDEXP_50 = 50, 
			ID_LEVELNEEDEXP_51 = 51, 
			ID_LEVELNEEDEXP_52 = 52, 
			ID_LEVELNEEDEXP_53 = 53, 
			ID_LEVELNEEDEXP_54 = 54, 
			ID_LEVELNEEDEXP_55 = 55, 
			ID_LEVELNEEDEXP_56 = 56, 
			ID_LEVELNEEDEXP_57 = 57, 
			ID_LEVELNEEDEXP_58 = 58, 
			ID_LEVELNEEDEXP_59 = 59, 
			ID_LEVELNEEDEXP_60 = 60, 
			ID_LEVELNEEDEXP_61 = 61, 
			ID_LEVELNEEDEXP_62 = 62, 
			ID_LEVELNEEDEXP_63 = 63, 
			ID_LEVELNEEDEXP_64 = 64, 
			ID_LEVELNEEDEXP_65 = 65, 
			ID_LEVELNEEDEXP_66 = 66, 
			ID_LEVELNEEDEXP_67 = 67, 
			ID_LEVELNEEDEXP_68 = 68, 
			ID_LEVELNEEDEXP_69 = 69, 
			ID_LEVELNEEDEXP_70 = 70, 
			ID_LEVELNEEDEXP_71 = 71, 
			ID_LEVELNEEDEXP_72 = 72, 
			ID_LEVELNEEDEXP_73 = 73, 
			ID_LEVELNEEDEXP_74 = 74, 
			ID_LEVELNEEDEXP_75 = 75, 
			ID_LEVELNEEDEXP_76 = 76, 
			ID_LEVELNEEDEXP_77 = 77, 
			ID_LEVELNEEDEXP_78 = 78, 
			ID_LEVELNEEDEXP_79 = 79, 
			ID_LEVELNEEDEXP_80 = 80, 
			ID_LEVELNEEDEXP_81 = 81, 
			ID_LEVELNEEDEXP_82 = 82, 
			ID_LEVELNEEDEXP_83 = 83, 
			ID_LEVELNEEDEXP_84 = 84, 
			ID_LEVELNEEDEXP_85 = 85, 
			ID_LEVELNEEDEXP_86 = 86, 
			ID_LEVELNEEDEXP_87 = 87, 
			ID_LEVELNEEDEXP_88 = 88, 
			ID_LEVELNEEDEXP_89 = 89, 
			ID_LEVELNEEDEXP_90 = 90, 
			ID_LEVELNEEDEXP_91 = 91, 
			ID_LEVELNEEDEXP_92 = 92, 
			ID_LEVELNEEDEXP_93 = 93, 
			ID_LEVELNEEDEXP_94 = 94, 
			ID_LEVELNEEDEXP_95 = 95, 
			ID_LEVELNEEDEXP_96 = 96, 
			ID_LEVELNEEDEXP_97 = 97, 
			ID_LEVELNEEDEXP_98 = 98, 
			ID_LEVELNEEDEXP_99 = 99, 
			ID_LEVELNEEDEXP_100 = 100, 
			ID_LEVELNEEDEXP_101 = 101, 
			ID_LEVELNEEDEXP_102 = 102, 
			ID_LEVELNEEDEXP_103 = 103, 
			ID_LEVELNEEDEXP_104 = 104, 
			ID_LEVELNEEDEXP_105 = 105, 
			ID_LEVELNEEDEXP_106 = 106, 
			ID_LEVELNEEDEXP_107 = 107, 
			ID_LEVELNEEDEXP_108 = 108, 
			ID_LEVELNEEDEXP_109 = 109, 
			ID_LEVELNEEDEXP_110 = 110, 
			ID_LEVELNEEDEXP_111 = 111, 
			ID_LEVELNEEDEXP_112 = 112, 
			ID_LEVELNEEDEXP_113 = 113, 
			ID_LEVELNEEDEXP_114 = 114, 
			ID_LEVELNEEDEXP_115 = 115, 
			ID_LEVELNEEDEXP_116 = 116, 
			ID_LEVELNEEDEXP_117 = 117, 
			ID_LEVELNEEDEXP_118 = 118, 
			ID_LEVELNEEDEXP_119 = 119, 
			ID_LEVELNEEDEXP_120 = 120, 
			ID_LEVELNEEDEXP_121 = 121, 
			ID_LEVELNEEDEXP_122 = 122, 
			ID_LEVELNEEDEXP_123 = 123, 
			ID_LEVELNEEDEXP_124 = 124, 
			ID_LEVELNEEDEXP_125 = 125, 
			ID_LEVELNEEDEXP_126 = 126, 
			ID_LEVELNEEDEXP_127 = 127, 
			ID_LEVELNEEDEXP_128 = 128, 
			ID_LEVELNEEDEXP_129 = 129, 
			ID_LEVELNEEDEXP_130 = 130, 
			ID_LEVELNEEDEXP_131 = 131, 
			ID_LEVELNEEDEXP_132 = 132, 
			ID_LEVELNEEDEXP_133 = 133, 
			ID_LEVELNEEDEXP_134 = 134, 
			ID_LEVELNEEDEXP_135 = 135, 
			ID_LEVELNEEDEXP_136 = 136, 
			ID_LEVELNEEDEXP_137 = 137, 
			ID_LEVELNEEDEXP_138 = 138, 
			ID_LEVELNEEDEXP_139 = 139, 
			ID_LEVELNEEDEXP_140 = 140, 
			ID_LEVELNEEDEXP_141 = 141, 
			ID_LEVELNEEDEXP_142 = 142, 
			ID_LEVELNEEDEXP_143 = 143, 
			ID_LEVELNEEDEXP_144 = 144, 
			ID_LEVELNEEDEXP_145 = 145, 
			ID_LEVELNEEDEXP_146 = 146, 
			ID_LEVELNEEDEXP_147 = 147, 
			ID_LEVELNEEDEXP_148 = 148, 
			ID_LEVELNEEDEXP_149 = 149, 
			ID_LEVELNEEDEXP_150 = 150, 
			/// <summary>
			/// Expected total column count, one past the last used column 150. SerializableTable
			/// rejects any row whose length differs, so adding or removing a column in the file
			/// needs a matching change here and in the array size.
			/// </summary>
			MAX_RECORD = 151 
		}
		/// <summary>
		/// Relative path of the source data, returned by GetInstanceFile and used both to read the
		/// table and in the error messages of LoadTable and SerializableTable.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/TalismanLevelUp.txt";
		/// <summary>
		/// Value of column 0, written only by SerializableTable on a freshly created item.
		/// </summary>
		private int m_Id;
		/// <summary>
		/// Fixed at 149 slots, equal to the number of level columns (150 - 2 + 1).
		/// getLevelNeedExpCount and the bounds check in GetLevelNeedExpbyIndex repeat the literal
		/// 149 rather than reading Length, so all three must change together.
		/// </summary>
		private int[] m_LevelNeedExp = new int[149];
		
		/// <summary>
		/// Static so that LoadTable and the error path in SerializableTable can get the path
		/// without an instance.
		/// </summary>
		public static string GetInstanceFile ()
		{
			return TAB_FILE_DATA;
		}

		/// <summary>
		/// Read-only; the value parsed from column 0 of the row that produced this record.
		/// </summary>
		public int  Id { get { return m_Id; } }

		/// <summary>
		/// Returns the literal 149, the array size, which gives callers the bound for
		/// GetLevelNeedExpbyIndex, whose valid indexes are 0 to 148.
		/// </summary>
		public int  getLevelNeedExpCount ()
		{
			return 149;
		}

		/// <summary>
		/// Returns the value parsed from column idx + 2; for example, idx 0 reads what came from
		/// column 2 and idx 148 what came from column 150.
		/// </summary>
		public int  GetLevelNeedExpbyIndex (int idx)
		{
			// The check against the array size keeps an out-of-range index from raising
			// IndexOutOfRangeException.
			if (idx >= 0 && idx < 149) {
				return m_LevelNeedExp [idx];
			}
			// Negative or too-large indexes yield -1 instead of an exception; a caller cannot tell
			// this apart from a cell whose stored value is -1.
			return -1;
		}

		/// <summary>
		/// Fills _tab with parsed records by handing the file path, the SerializableTable method
		/// and the dictionary to TableManager.ReaderPList.
		/// </summary>
		public static bool LoadTable (Dictionary<int, List<object>> _tab)
		{
			// A false result from the reader is turned into an exception built by
			// TableException.ErrorReader that names the file.
			if (!TableManager.ReaderPList (Tab_TalismanLevelUp.GetInstanceFile(), SerializableTable, _tab))
				throw TableException.ErrorReader ("Load File{0} Fail!!!", Tab_TalismanLevelUp.GetInstanceFile());
			// Only reached when the reader reports success, so this method either returns true or
			// throws; it never returns false.
			return true;
		}
		
		/// <summary>
		/// Builds one record from a row already split into strings and appends it to _hash under
		/// skey. The steps run in order: check the length, create the item, convert every used
		/// column, then store. A row that fails the length check therefore adds nothing to _hash.
		/// </summary>
		public static void SerializableTable (string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
		{
			// Exact equality is required: rows of 150 or 152 cells both throw, and the message
			// reports the expected count MAX_RECORD next to the actual length.
			if (valuesList.Length != (int)_ID.MAX_RECORD) {
				throw TableException.ErrorReader ("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_TalismanLevelUp._ID.MAX_RECORD, valuesList.Length);
			}
			// A new instance per row, so each record gets its own array from the field initializer
			// and no two records share one.
			Tab_TalismanLevelUp item = new Tab_TalismanLevelUp ();
			// Each cell goes through TableManager.ConvertToInt32, and the enum member supplies the
			// column index.
			item.m_Id = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_ID]);
			// From here, each line copies one level column into the array with the index shifted
			// down by two: column 2 to slot 0, column 3 to slot 1, and so on.
			item.m_LevelNeedExp [0] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_2]);
			item.m_LevelNeedExp [1] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_3]);
			item.m_LevelNeedExp [2] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_4]);
			item.m_LevelNeedExp [3] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_5]);
			item.m_LevelNeedExp [4] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_6]);
			item.m_LevelNeedExp [5] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_7]);
			item.m_LevelNeedExp [6] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_8]);
			item.m_LevelNeedExp [7] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_9]);
			item.m_LevelNeedExp [8] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_10]);
			item.m_LevelNeedExp [9] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_11]);
			item.m_LevelNeedExp [10] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_12]);
			item.m_LevelNeedExp [11] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_13]);
			item.m_LevelNeedExp [12] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_14]);
			item.m_LevelNeedExp [13] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_15]);
			item.m_LevelNeedExp [14] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_16]);
			item.m_LevelNeedExp [15] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_17]);
			item.m_LevelNeedExp [16] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_18]);
			item.m_LevelNeedExp [17] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_19]);
			item.m_LevelNeedExp [18] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_20]);
			item.m_LevelNeedExp [19] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_21]);
			item.m_LevelNeedExp [20] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_22]);
			item.m_LevelNeedExp [21] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_23]);
			item.m_LevelNeedExp [22] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_24]);
			item.m_LevelNeedExp [23] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_25]);
			item.m_LevelNeedExp [24] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_26]);
			item.m_LevelNeedExp [25] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_27]);
			item.m_LevelNeedExp [26] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_28]);
			item.m_LevelNeedExp [27] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_29]);
			item.m_LevelNeedExp [28] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_30]);
			item.m_LevelNeedExp [29] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_31]);
			item.m_LevelNeedExp [30] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_32]);
			item.m_LevelNeedExp [31] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_33]);
			item.m_LevelNeedExp [32] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_34]);
			item.m_LevelNeedExp [33] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_35]);
			item.m_LevelNeedExp [34] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_36]);
			item.m_LevelNeedExp [35] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_37]);
			item.m_LevelNeedExp [36] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_38]);
			item.m_LevelNeedExp [37] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_39]);
			item.m_LevelNeedExp [38] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_40]);
			item.m_LevelNeedExp [39] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_41]);
			item.m_LevelNeedExp [40] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_42]);
			item.m_LevelNeedExp [41] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_43]);
			item.m_LevelNeedExp [42] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_44]);
			item.m_LevelNeedExp [43] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_45]);
			item.m_LevelNeedExp [44] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_46]);
			item.m_LevelNeedExp [45] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_47]);
			item.m_LevelNeedExp [46] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_48]);
			item.m_LevelNeedExp [47] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_49]);
			item.m_LevelNeedExp [48] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_50]);
			item.m_LevelNeedExp [49] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_51]);
			item.m_LevelNeedExp [50] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_52]);
			item.m_LevelNeedExp [51] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_53]);
			item.m_LevelNeedExp [52] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_54]);
			item.m_LevelNeedExp [53] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_55]);
			item.m_LevelNeedExp [54] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_56]);
			item.m_LevelNeedExp [55] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_57]);
			item.m_LevelNeedExp [56] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_58]);
			item.m_LevelNeedExp [57] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_59]);
			item.m_LevelNeedExp [58] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_60]);
			item.m_LevelNeedExp [59] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_61]);
			item.m_LevelNeedExp [60] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_62]);
			item.m_LevelNeedExp [61] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_63]);
			item.m_LevelNeedExp [62] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_64]);
			item.m_LevelNeedExp [63] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_65]);
			item.m_LevelNeedExp [64] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_66]);
			item.m_LevelNeedExp [65] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_67]);
			item.m_LevelNeedExp [66] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_68]);
			item.m_LevelNeedExp [67] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_69]);
			item.m_LevelNeedExp [68] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_70]);
			item.m_LevelNeedExp [69] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_71]);
			item.m_LevelNeedExp [70] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_72]);
			item.m_LevelNeedExp [71] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_73]);
			item.m_LevelNeedExp [72] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_74]);
			item.m_LevelNeedExp [73] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_75]);
			item.m_LevelNeedExp [74] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_76]);
			item.m_LevelNeedExp [75] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_77]);
			item.m_LevelNeedExp [76] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_78]);
			item.m_LevelNeedExp [77] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_79]);
			item.m_LevelNeedExp [78] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_80]);
			item.m_LevelNeedExp [79] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_81]);
			item.m_LevelNeedExp [80] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_82]);
			item.m_LevelNeedExp [81] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_83]);
			item.m_LevelNeedExp [82] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_84]);
			item.m_LevelNeedExp [83] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_85]);
			item.m_LevelNeedExp [84] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_86]);
			item.m_LevelNeedExp [85] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_87]);
			item.m_LevelNeedExp [86] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_88]);
			item.m_LevelNeedExp [87] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_89]);
			item.m_LevelNeedExp [88] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_90]);
			item.m_LevelNeedExp [89] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_91]);
			item.m_LevelNeedExp [90] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_92]);
			item.m_LevelNeedExp [91] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_93]);
			item.m_LevelNeedExp [92] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_94]);
			item.m_LevelNeedExp [93] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_95]);
			item.m_LevelNeedExp [94] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_96]);
			item.m_LevelNeedExp [95] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_97]);
			item.m_LevelNeedExp [96] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_98]);
			item.m_LevelNeedExp [97] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_99]);
			// Column 100 lands in slot 98, matching the n - 2 rule. A slot whose line were dropped
			// would keep 0, the default value of a new int array.
			item.m_LevelNeedExp [98] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_100]);
			item.m_LevelNeedExp [99] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_101]);
			item.m_LevelNeedExp [100] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_102]);
			item.m_LevelNeedExp [101] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_103]);
			item.m_LevelNeedExp [102] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_104]);
			item.m_LevelNeedExp [103] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_105]);
			item.m_LevelNeedExp [104] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_106]);
			item.m_LevelNeedExp [105] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_107]);
			item.m_LevelNeedExp [106] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_108]);
			item.m_LevelNeedExp [107] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_109]);
			item.m_LevelNeedExp [108] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_110]);
			item.m_LevelNeedExp [109] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_111]);
			item.m_LevelNeedExp [110] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_112]);
			item.m_LevelNeedExp [111] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_113]);
			item.m_LevelNeedExp [112] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_114]);
			item.m_LevelNeedExp [113] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_115]);
			item.m_LevelNeedExp [114] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_116]);
			item.m_LevelNeedExp [115] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_117]);
			item.m_LevelNeedExp [116] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_118]);
			item.m_LevelNeedExp [117] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_119]);
			item.m_LevelNeedExp [118] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_120]);
			item.m_LevelNeedExp [119] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_121]);
			item.m_LevelNeedExp [120] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_122]);
			item.m_LevelNeedExp [121] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_123]);
			item.m_LevelNeedExp [122] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_124]);
			item.m_LevelNeedExp [123] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_125]);
			item.m_LevelNeedExp [124] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_126]);
			item.m_LevelNeedExp [125] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_127]);
			item.m_LevelNeedExp [126] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_128]);
			item.m_LevelNeedExp [127] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_129]);
			item.m_LevelNeedExp [128] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_130]);
			item.m_LevelNeedExp [129] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_131]);
			item.m_LevelNeedExp [130] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_132]);
			item.m_LevelNeedExp [131] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_133]);
			item.m_LevelNeedExp [132] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_134]);
			item.m_LevelNeedExp [133] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_135]);
			item.m_LevelNeedExp [134] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_136]);
			item.m_LevelNeedExp [135] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_137]);
			item.m_LevelNeedExp [136] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_138]);
			item.m_LevelNeedExp [137] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_139]);
			item.m_LevelNeedExp [138] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_140]);
			item.m_LevelNeedExp [139] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_141]);
			item.m_LevelNeedExp [140] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_142]);
			item.m_LevelNeedExp [141] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_143]);
			item.m_LevelNeedExp [142] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_144]);
			item.m_LevelNeedExp [143] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_145]);
			item.m_LevelNeedExp [144] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_146]);
			item.m_LevelNeedExp [145] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_147]);
			item.m_LevelNeedExp [146] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_148]);
			item.m_LevelNeedExp [147] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_149]);
			// The last level column, 150, fills the final slot 148, so by this point every slot
			// from 0 to 148 has been written.
			item.m_LevelNeedExp [148] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_LEVELNEEDEXP_150]);
			// Rows sharing the same skey are not rejected. Each is appended to the existing list
			// in the order SerializableTable receives them, so one key can map to several records.
			if (_hash.ContainsKey (skey)) {
				List<object> info = _hash [skey];
				// The list holds object, so code reading it must cast entries back to
				// Tab_TalismanLevelUp.
				info.Add (item);
			} else {
				// First record for this key: a new list holding the item is created and stored
				// under skey.
				List<object> info = new List<object> ();
				info.Add (item);
				// Dictionary.Add throws on an existing key; the ContainsKey test above means this
				// branch only runs for a key not yet present.
				_hash.Add (skey, info);
			}
		}
	}	
}
