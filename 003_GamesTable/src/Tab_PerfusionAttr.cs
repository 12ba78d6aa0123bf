/*
 * Turns rows of the text table at Table/PerfusionAttr.txt into Tab_PerfusionAttr objects grouped
 * by integer key. LoadTable hands the file path and SerializableTable to TableManager.ReaderPList,
 * and throws if that call reports failure. SerializableTable takes one row's string values and a
 * key, and rejects any row that does not have exactly 304 columns. It converts the columns it
 * reads to integers and appends the new object to the list stored under that key in the dictionary
 * shared with the caller. After loading, the object is read only: it has get-only properties and
 * index getters that return -1 for any index outside the filled range.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_PerfusionAttr
    {
        #region 移动Code

        /// <summary>
        /// Maps each field to its zero-based column in a row. No member has the value 1, so column
        /// 1 is never read.
        /// </summary>
        private enum _ID
        {
	        INVLAID_INDEX = -1 ,
            ID_ID = 0,
            ID_ATTRID = 2,
            ID_ATTRTYPE = 3,
            /// <summary>
            /// Count and NeedCoin columns alternate in pairs. Pair n, counting from 1, sits at
            /// columns 2+2n and 3+2n: pair 1 is at 4 and 5, and pair 100 is at 202 and 203.
            /// </summary>
            ID_COUNT_1 = 4,
            ID_NEEDCOIN_1 = 5,
            ID_COUNT_2 = 6,
            ID_NEEDCOIN_2 = 7,
            ID_COUNT_3 = 8,
            ID_NEEDCOIN_3 = 9,
            ID_COUNT_4 = 10,
            ID_NEEDCOIN_4 = 11,
            ID_COUNT_5 = 12,
            ID_NEEDCOIN_5 = 13,
            ID_COUNT_6 = 14,
            ID_NEEDCOIN_6 = 15,
            ID_COUNT_7 = 16,
            ID_NEEDCOIN_7 = 17,
            ID_COUNT_8 = 18,
            ID_NEEDCOIN_8 = 19,
            ID_COUNT_9 = 20,
            ID_NEEDCOIN_9 = 21,
            ID_COUNT_10 = 22,
            ID_NEEDCOIN_10 = 23,
            ID_COUNT_11 = 24,
            ID_NEEDCOIN_11 = 25,
            ID_COUNT_12 = 26,
            ID_NEEDCOIN_12 = 27,
            ID_COUNT_13 = 28,
            ID_NEEDCOIN_13 = 29,
            ID_COUNT_14 = 30,
            ID_NEEDCOIN_14 = 31,
            ID_COUNT_15 = 32,
            ID_NEEDCOIN_15 = 33,
            ID_COUNT_16 = 34,
            ID_NEEDCOIN_16 = 35,
            ID_COUNT_17 = 36,
            ID_NEEDCOIN_17 = 37,
            ID_COUNT_18 = 38,
            ID_NEEDCOIN_18 = 39,
            ID_COUNT_19 = 40,
            ID_NEEDCOIN_19 = 41,
            ID_COUNT_20 = 42,
            ID_NEEDCOIN_20 = 43,
            ID_COUNT_21 = 44,
            ID_NEEDCOIN_21 = 45,
            ID_COUNT_22 = 46,
            ID_NEEDCOIN_22 = 47,
            ID_COUNT_23 = 48,
            ID_NEEDCOIN_23 = 49,
            ID_COUNT_24 = 50,
            ID_NEEDCOIN_24 = 51,
            ID_COUNT_25 = 52,
            ID_NEEDCOIN_25 = 53,
            ID_COUNT_26 = 54,
            ID_NEEDCOIN_26 = 55,
            ID_COUNT_27 = 56,
            ID_NEEDCOIN_27 = 57,
            ID_COUNT_28 = 58,
            ID_NEEDCOIN_28 = 59,
            ID_COUNT_29 = 60,
            ID_NEEDCOIN_29 = 61,
            ID_COUNT_30 = 62,
            ID_NEEDCOIN_30 = 63,
            ID_COUNT_31 = 64,
            ID_NEEDCOIN_31 = 65,
            ID_COUNT_32 = 66,
            ID_NEEDCOIN_32 = 67,
            ID_COUNT_33 = 68,
            ID_NEEDCOIN_33 = 69,
            ID_COUNT_34 = 70,
            ID_NEEDCOIN_34 = 71,
            ID_COUNT_35 = 72,
            ID_NEEDCOIN_35 = 73,
            ID_COUNT_36 = 74,
            ID_NEEDCOIN_36 = 75,
            ID_COUNT_37 = 76,
            ID_NEEDCOIN_37 = 77,
            ID_COUNT_38 = 78,
            ID_NEEDCOIN_38 = 79,
            ID_COUNT_39 = 80,
            ID_NEEDCOIN_39 = 81,
            ID_COUNT_40 = 82,
            ID_NEEDCOIN_40 = 83,
            ID_COUNT_41 = 84,
            ID_NEEDCOIN_41 = 85,
            ID_COUNT_42 = 86,
            ID_NEEDCOIN_42 = 87,
            ID_COUNT_43 = 88,
            ID_NEEDCOIN_43 = 89,
            ID_COUNT_44 = 90,
            ID_NEEDCOIN_44 = 91,
            ID_COUNT_45 = 92,
            ID_NEEDCOIN_45 = 93,
            ID_COUNT_46 = 94,
            ID_NEEDCOIN_46 = 95,
            ID_COUNT_47 = 96,
            ID_NEEDCOIN_47 = 97,
            ID_COUNT_48 = 98,
            ID_NEEDCOIN_48 = 99,
            ID_COUNT_49 = 100,
            ID_NEEDCOIN_49 = 101,
            ID_COUNT_50 = 102,
            ID_NEEDCOIN_50 = 103,
            ID_COUNT_51 = 104,
            ID_NEEDCOIN_51 = 105,
            ID_COUNT_52 = 106,
            ID_NEEDCOIN_52 = 107,
            ID_COUNT_53 = 108,
            ID_NEEDCOIN_53 = 109,
            ID_COUNT_54 = 110,
            ID_NEEDCOIN_54 = 111,
            ID_COUNT_55 = 112,
            ID_NEEDCOIN_55 = 113,
            ID_COUNT_56 = 114,
            ID_NEEDCOIN_56 = 115,
            ID_COUNT_57 = 116,
            ID_NEEDCOIN_57 = 117,
            ID_COUNT_58 = 118,
            ID_NEEDCOIN_58 = 119,
            ID_COUNT_59 = 120,
            ID_NEEDCOIN_59 = 121,
            ID_COUNT_60 = 122,
            ID_NEEDCOIN_60 = 123,
            ID_COUNT_61 = 124,
            ID_NEEDCOIN_61 = 125,
            ID_COUNT_62 = 126,
            ID_NEEDCOIN_62 = 127,
            ID_COUNT_63 = 128,
            ID_NEEDCOIN_63 = 129,
            ID_COUNT_64 = 130,
            ID_NEEDCOIN_64 = 131,
            ID_COUNT_65 = 132,
            ID_NEEDCOIN_65 = 133,
            ID_COUNT_66 = 134,
            ID_NEEDCOIN_66 = 135,
            ID_COUNT_67 = 136,
            ID_NEEDCOIN_67 = 137,
            ID_COUNT_68 = 138,
            ID_NEEDCOIN_68 = 139,
            ID_COUNT_69 = 140,
            ID_NEEDCOIN_69 = 141,
            ID_COUNT_70 = 142,
            ID_NEEDCOIN_70 = 143,
            ID_COUNT_71 = 144,
            ID_NEEDCOIN_71 = 145,
            ID_COUNT_72 = 146,
            ID_NEEDCOIN_72 = 147,
            ID_COUNT_73 = 148,
            ID_NEEDCOIN_73 = 149,
            ID_COUNT_74 = 150,
            ID_NEEDCOIN_74 = 151,
            ID_COUNT_75 = 152,
            ID_NEEDCOIN_75 = 153,
            ID_COUNT_76 = 154,
            ID_NEEDCOIN_76 = 155,
            ID_COUNT_77 = 156,
            ID_NEEDCOIN_77 = 157,
            ID_COUNT_78 = 158,
            ID_NEEDCOIN_78 = 159,
            ID_COUNT_79 = 160,
            ID_NEEDCOIN_79 = 161,
            ID_COUNT_80 = 162,
            ID_NEEDCOIN_80 = 163,
            ID_COUNT_81 = 164,
            ID_NEEDCOIN_81 = 165,
            ID_COUNT_82 = 166,
            ID_NEEDCOIN_82 = 167,
            ID_COUNT_83 = 168,
            ID_NEEDCOIN_83 = 169,
            ID_COUNT_84 = 170,
            ID_NEEDCOIN_84 = 171,
            ID_COUNT_85 = 172,
            ID_NEEDCOIN_85 = 173,
            ID_COUNT_86 = 174,
            ID_NEEDCOIN_86 = 175,
            ID_COUNT_87 = 176,
            ID_NEEDCOIN_87 = 177,
            ID_COUNT_88 = 178,
            ID_NEEDCOIN_88 = 179,
            ID_COUNT_89 = 180,
            ID_NEEDCOIN_89 = 181,
            ID_COUNT_90 = 182,
            ID_NEEDCOIN_90 = 183,
            ID_COUNT_91 = 184,
            ID_NEEDCOIN_91 = 185,
            ID_COUNT_92 = 186,
            ID_NEEDCOIN_92 = 187,
            ID_COUNT_93 = 188,
            ID_NEEDCOIN_93 = 189,
            ID_COUNT_94 = 190,
            ID_NEEDCOIN_94 = 191,
            ID_COUNT_95 = 192,
            ID_NEEDCOIN_95 = 193,
            ID_COUNT_96 = 194,
            ID_NEEDCOIN_96 = 195,
            ID_COUNT_97 = 196,
            ID_NEEDCOIN_97 = 197,
            ID_COUNT_98 = 198,
            ID_NEEDCOIN_98 = 199,
            ID_COUNT_99 = 200,
            ID_NEEDCOIN_99 = 201,
            ID_COUNT_100 = 202,
            ID_NEEDCOIN_100 = 203,
            /// <summary>
            /// The 100 BlessCount columns follow the pairs without gaps, from column 204 to column
            /// 303.
            /// </summary>
            ID_BLESSCOUNT_1 = 204,
            ID_BLESSCOUNT_2 = 205,
            ID_BLESSCOUNT_3 = 206,
            ID_BLESSCOUNT_4 = 207,
            ID_BLESSCOUNT_5 = 208,
            ID_BLESSCOUNT_6 = 209,
            ID_BLESSCOUNT_7 = 210,
            ID_BLESSCOUNT_8 = 211,
            ID_BLESSCOUNT_9 = 212,
            ID_BLESSCOUNT_10 = 213,
            ID_BLESSCOUNT_11 = 214,
            ID_BLESSCOUNT_12 = 215,
            ID_BLESSCOUNT_13 = 216,
            ID_BLESSCOUNT_14 = 217,
            ID_BLESSCOUNT_15 = 218,
            ID_BLESSCOUNT_16 = 219,
            ID_BLESSCOUNT_17 = 220,
            ID_BLESSCOUNT_18 = 221,
            ID_BLESSCOUNT_19 = 222,
            ID_BLESSCOUNT_20 = 223,
            ID_BLESSCOUNT_21 = 224,
            ID_BLESSCOUNT_22 = 225,
            ID_BLESSCOUNT_23 = 226,
            ID_BLESSCOUNT_24 = 227,
            ID_BLESSCOUNT_25 = 228,
            ID_BLESSCOUNT_26 = 229,
            ID_BLESSCOUNT_27 = 230,
            ID_BLESSCOUNT_28 = 231,
            ID_BLESSCOUNT_29 = 232,
            ID_BLESSCOUNT_30 = 233,
            ID_BLESSCOUNT_31 = 234,
            ID_BLESSCOUNT_32 = 235,
            ID_BLESSCOUNT_33 = 236,
            ID_BLESSCOUNT_34 = 237,
            ID_BLESSCOUNT_35 = 238,
            ID_BLESSCOUNT_36 = 239,
            ID_BLESSCOUNT_37 = 240,
            ID_BLESSCOUNT_38 = 241,
            ID_BLESSCOUNT_39 = 242,
            ID_BLESSCOUNT_40 = 243,
            ID_BLESSCOUNT_41 = 244,
            ID_BLESSCOUNT_42 = 245,
            ID_BLESSCOUNT_43 = 246,
            ID_BLESSCOUNT_44 = 247,
            ID_BLESSCOUNT_45 = 248,
            ID_BLESSCOUNT_46 = 249,
            ID_BLESSCOUNT_47 = 250,
            ID_BLESSCOUNT_48 = 251,
            ID_BLESSCOUNT_49 = 252,
            ID_BLESSCOUNT_50 = 253,
            ID_BLESSCOUNT_51 = 254,
            ID_BLESSCOUNT_52 = 255,
            ID_BLESSCOUNT_53 = 256,
            ID_BLESSCOUNT_54 = 257,
            ID_BLESSCOUNT_55 = 258,
            ID_BLESSCOUNT_56 = 259,
            ID_BLESSCOUNT_57 = 260,
            ID_BLESSCOUNT_58 = 261,
            ID_BLESSCOUNT_59 = 262,
            ID_BLESSCOUNT_60 = 263,
            ID_BLESSCOUNT_61 = 264,
            ID_BLESSCOUNT_62 = 265,
            ID_BLESSCOUNT_63 = 266,
            ID_BLESSCOUNT_64 = 267,
            ID_BLESSCOUNT_65 = 268,
            ID_BLESSCOUNT_66 = 269,
            ID_BLESSCOUNT_67 = 270,
            ID_BLESSCOUNT_68 = 271,
            ID_BLESSCOUNT_69 = 272,
            ID_BLESSCOUNT_70 = 273,
            ID_BLESSCOUNT_71 = 274,
            ID_BLESSCOUNT_72 = 275,
            ID_BLESSCOUNT_73 = 276,
            ID_BLESSCOUNT_74 = 277,
            ID_BLESSCOUNT_75 = 278,
            ID_BLESSCOUNT_76 = 279,
            ID_BLESSCOUNT_77 = 280,
            ID_BLESSCOUNT_78 = 281,
            ID_BLESSCOUNT_79 = 282,
            ID_BLESSCOUNT_80 = 283,
            ID_BLESSCOUNT_81 = 284,
            ID_BLESSCOUNT_82 = 285,
            ID_BLESSCOUNT_83 = 286,
            ID_BLESSCOUNT_84 = 287,
            ID_BLESSCOUNT_85 = 288,
            ID_BLESSCOUNT_86 = 289,
            ID_BLESSCOUNT_87 = 290,
            ID_BLESSCOUNT_88 = 291,
            ID_BLESSCOUNT_89 = 292,
            ID_BLESSCOUNT_90 = 293,
            ID_BLESSCOUNT_91 = 294,
            ID_BLESSCOUNT_92 = 295,
            ID_BLESSCOUNT_93 = 296,
            ID_BLESSCOUNT_94 = 297,
            ID_BLESSCOUNT_95 = 298,
            ID_BLESSCOUNT_96 = 299,
            ID_BLESSCOUNT_97 = 300,
            ID_BLESSCOUNT_98 = 301,
            ID_BLESSCOUNT_99 = 302,
            ID_BLESSCOUNT_100 = 303,
            /// <summary>
            /// 304 is the exact column count SerializableTable demands: 4 leading columns (0 to 3),
            /// plus 200 pair columns, plus 100 bless columns.
            /// </summary>
            MAX_RECORD = 304,
        }
        #endregion

        /// <summary>
        /// The relative path given to TableManager.ReaderPList, and also used in both error
        /// messages.
        /// </summary>
        private const string TAB_FILE_DATA = @"Table/PerfusionAttr.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

		private int	m_AttrId;

		private int	m_AttrType;

        public int AttrType
		{
			get
			{
				return m_AttrType;
			}
		}

		/// <summary>
		/// The length comes from the enum: 303 - 204 + 1 = 100 slots, one for each BlessCount
		/// column.
		/// </summary>
		private int[]	m_BlessCount = new int[(int)Tab_PerfusionAttr._ID.ID_BLESSCOUNT_100-(int)Tab_PerfusionAttr._ID.ID_BLESSCOUNT_1 + 1];
		
		/// <summary>
		/// 获取数量
		/// </summary>
		/// <returns>int 数量</returns>
		public int getBlessCountCount()
		{
			// Uses the same enum arithmetic as the array size, so the count it returns always
			// equals the array length, 100.
			return (int)Tab_PerfusionAttr._ID.ID_BLESSCOUNT_100-(int)Tab_PerfusionAttr._ID.ID_BLESSCOUNT_1 + 1;
		}
		/// <summary>
		/// 获取索引属性
		/// </summary>
		/// <param name="idx">下标索引(0开始)</param>
		/// <returns>int 数量 </returns>
		public int GetBlessCountbyIndex(int idx)
		{
			// An index below 0 or above 99 returns -1 instead of throwing. A caller cannot tell
			// this apart from a cell that actually holds -1.
			if( idx >= 0 && idx < (int)Tab_PerfusionAttr._ID.ID_BLESSCOUNT_100-(int)Tab_PerfusionAttr._ID.ID_BLESSCOUNT_1 + 1)
				return m_BlessCount[idx];			
			return -1;
		}
		
		/// <summary>
		/// SerializableTable fills and GetCountbyIndex reads only indexes 0 to 99 of this array.
		/// Index i comes from column 4+2i.
		/// </summary>
		private int[]	m_Count = new int[(int)Tab_PerfusionAttr._ID.ID_COUNT_100-(int)Tab_PerfusionAttr._ID.ID_COUNT_1 + 1];
		
		/// <summary>
		/// 获取数量
		/// </summary>
		/// <returns>int 数量</returns>
		public int getCountCount()
		{
			// A literal 100 that matches the loop bound in SerializableTable and the check in
			// GetCountbyIndex. If the number of pairs changes, all three must change together.
			return 100;
		}
		/// <summary>
		/// 获取索引属性
		/// </summary>
		/// <param name="idx">下标索引(0开始)</param>
		/// <returns>int 数量 </returns>
		public int GetCountbyIndex(int idx)
		{
			// Outside 0 to 99, the method returns -1 without touching the array.
			if( idx >= 0 && idx < 100)
				return m_Count[idx];			
			return -1;
		}
		
		private int	m_Id;

		/// <summary>
		/// Entry i comes from column 5+2i, the second column of pair i+1. Entry i always belongs
		/// with m_Count[i].
		/// </summary>
		private int[]	m_NeedCoin = new int[100];
		
		/// <summary>
		/// 获取数量
		/// </summary>
		/// <returns>int 数量</returns>
		public int getNeedCoinCount()
		{
			// Fixed at 100 to match the number of NeedCoin columns read in SerializableTable.
			return 100;
		}
		/// <summary>
		/// 获取索引属性
		/// </summary>
		/// <param name="idx">下标索引(0开始)</param>
		/// <returns>int 数量 </returns>
		public int GetNeedCoinbyIndex(int idx)
		{
			// Out-of-range indexes give -1, the same as the other index getters.
			if( idx >= 0 && idx < 100)
				return m_NeedCoin[idx];			
			return -1;
		}
		
		public int AttrId { get { return m_AttrId; } }
		public int Id { get { return m_Id; } }

		/// <summary>
		/// 加载表
		/// </summary>
		/// <param name="_tab">
		/// 内存表实例
		/// </param>
		/// <returns>
		/// 是否成功
		/// </returns>
		public static bool LoadTable (Dictionary<int, List<object>> _tab)
		{
			// SerializableTable is passed as the handler for rows, and the same dictionary
			// receives every object it builds. If ReaderPList returns false, an exception is
			// thrown instead of returning false.
			if (!TableManager.ReaderPList (GetInstanceFile (), SerializableTable, _tab )) {
				throw TableException.ErrorReader ("Load File{0} Fail!!!", GetInstanceFile ());
			}
			// Reached only when the reader succeeded, so callers never see false. Failure always
			// surfaces as an exception.
			return true;
		}

		/// <summary>
		/// 序列化一列数据
		/// </summary>
		/// <param name="valuesList">
		/// 数据列表.
		/// </param>
		/// <param name="skey">
		/// 主键key.
		/// </param>
		public static void SerializableTable (string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
		{
			// This check comes before any indexing, so a short row cannot cause an out-of-range
			// read. For example, a 303-column row throws here, and the message names the expected
			// 304 and the actual 303.
			if(valuesList.Length != (int)Tab_PerfusionAttr._ID.MAX_RECORD){
			throw TableException.ErrorReader ("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile (), _ID.MAX_RECORD, valuesList.Length);
			}

			// A fresh object is made for every accepted row. Its arrays were allocated by the
			// field initializers, so the loops below only assign into them.
			Tab_PerfusionAttr tab = new Tab_PerfusionAttr ();
			
			// Columns 2 and 3 are read as they stand. The enum gives their positions directly,
			// without any pair arithmetic.
			tab.m_AttrId 	=        TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ATTRID]);
			tab.m_AttrType 	=        TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ATTRTYPE]);
			for (int i = 0; i < 100; i++)
			{
				// Bless entry i comes from column 204+i: entry 0 from 204, entry 99 from 303, the
				// last column allowed by the length check.
				tab.m_BlessCount[i] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BLESSCOUNT_1 + i]);
			}
			
			for (int i = 0; i < 100; i++)
			{
				// The stride of 2 skips the NeedCoin column in each pair. For i = 0 the column is
				// 4; for i = 99 it is 4 + 198 = 202.
				tab.m_Count[i] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_COUNT_1 + 2 * i]);
			}
			
			// Id comes from column 0 of the row. The dictionary key is the separate skey argument
			// supplied by the caller, and this method never compares the two.
			tab.m_Id 	=        TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID]);

			for (int i = 0; i < 100; i++)
			{
				// The column is offset by one from the Count loop. For i = 0 it is 5; for i = 99
				// it is 5 + 198 = 203.
				tab.m_NeedCoin[i] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_NEEDCOIN_1 + 2 * i]);
			}
			

            // Rows sharing a key are all kept, none is replaced. Each one is appended to the
            // existing list in the order this method is called.
            if (_hash.ContainsKey(skey))
            {
                List<object> list = _hash[skey];
                list.Add(tab);
            }
            else
            {
                // The first row seen for a key creates its list. As a result, every key in the
                // dictionary maps to a list with at least one object.
                List<object> list = new List<object>();
                list.Add(tab);
                _hash.Add(skey, list);
            }

        }
    }
}
