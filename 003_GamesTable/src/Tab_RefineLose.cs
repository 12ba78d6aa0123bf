/*
 * Turns each row of the RefineLose table into one read-only object holding 53 integers. LoadTable
 * gives the file path and SerializableTable to TableManager.ReaderPList. SerializableTable checks
 * that a row has exactly 54 columns, parses the ID and four groups of 13 integer columns, and
 * appends the object to the list stored under the row's key in the shared dictionary. The _ID enum
 * is the only map from field to column index, so the length check and every parse line depend on
 * it. Rows that share a key are all kept, and failures are reported as exceptions rather than as a
 * false result.
 */
namespace Games.Table
{
	using System.Collections.Generic;
	
	/// <summary>
	/// One instance is one parsed row. The fields are private and have no setters, so only
	/// SerializableTable can fill them, and an object cannot change once it has been added to the
	/// dictionary.
	/// </summary>
	[System.Serializable]
	public class Tab_RefineLose
	{
		/// <summary>
		/// Path returned by GetInstanceFile; it is used both to load the table and in each load
		/// error message.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/RefineLose.txt";		//FilePath for creator


		/// <summary>
		/// Column index of each field within a row's value array. The parse step reads valuesList
		/// at these positions, so changing a number changes which column feeds the field.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1, 
			/// <summary>
			/// Column 0 holds the ID. Column 1 has no entry, so it counts toward the length check
			/// but is never read into a field.
			/// </summary>
			ID_ID = 0,		//字段:ID
			/// <summary>
			/// The Putong group fills columns 2 to 14: 13 columns whose names differ only by their
			/// number.
			/// </summary>
			ID_PUTONG1LOSE = 2,		//字段:Putong1Lose
			ID_PUTONG15LOSE = 3,		//字段:Putong15Lose
			ID_PUTONG40LOSE = 4,		//字段:Putong40Lose
			ID_PUTONG70LOSE = 5,		//字段:Putong70Lose
			ID_PUTONG100LOSE = 6,		//字段:Putong100Lose
			ID_PUTONG130LOSE = 7,		//字段:Putong130Lose
			ID_PUTONG150LOSE = 8,		//字段:Putong150Lose
			ID_PUTONG171LOSE = 9,		//字段:Putong171Lose
			ID_PUTONG191LOSE = 10,		//字段:Putong191Lose
			ID_PUTONG211LOSE = 11,		//字段:Putong211Lose
			ID_PUTONG226LOSE = 12,		//字段:Putong226Lose
			ID_PUTONG236LOSE = 13,		//字段:Putong236Lose
			ID_PUTONG246LOSE = 14,		//字段:Putong246Lose
			/// <summary>
			/// The SanXian group follows Putong and takes columns 15 to 27, with the same 13
			/// numeric suffixes in the same order.
			/// </summary>
			ID_SANXIAN1LOSE = 15,		//字段:SanXian1Lose
			ID_SANXIAN15LOSE = 16,		//字段:SanXian15Lose
			ID_SANXIAN40LOSE = 17,		//字段:SanXian40Lose
			ID_SANXIAN70LOSE = 18,		//字段:SanXian70Lose
			ID_SANXIAN100LOSE = 19,		//字段:SanXian100Lose
			ID_SANXIAN130LOSE = 20,		//字段:SanXian130Lose
			ID_SANXIAN150LOSE = 21,		//字段:SanXian150Lose
			ID_SANXIAN171LOSE = 22,		//字段:SanXian171Lose
			ID_SANXIAN191LOSE = 23,		//字段:SanXian191Lose
			ID_SANXIAN211LOSE = 24,		//字段:SanXian211Lose
			ID_SANXIAN226LOSE = 25,		//字段:SanXian226Lose
			ID_SANXIAN236LOSE = 26,		//字段:SanXian236Lose
			ID_SANXIAN246LOSE = 27,		//字段:SanXian246Lose
			/// <summary>
			/// ZhenXian takes columns 28 to 40, again 13 columns in the same suffix order.
			/// </summary>
			ID_ZHENXIAN1LOSE = 28,		//字段:ZhenXian1Lose
			ID_ZHENXIAN15LOSE = 29,		//字段:ZhenXian15Lose
			ID_ZHENXIAN40LOSE = 30,		//字段:ZhenXian40Lose
			ID_ZHENXIAN70LOSE = 31,		//字段:ZhenXian70Lose
			ID_ZHENXIAN100LOSE = 32,		//字段:ZhenXian100Lose
			ID_ZHENXIAN130LOSE = 33,		//字段:ZhenXian130Lose
			ID_ZHENXIAN150LOSE = 34,		//字段:ZhenXian150Lose
			ID_ZHENXIAN171LOSE = 35,		//字段:ZhenXian171Lose
			ID_ZHENXIAN191LOSE = 36,		//字段:ZhenXian191Lose
			ID_ZHENXIAN211LOSE = 37,		//字段:ZhenXian211Lose
			ID_ZHENXIAN226LOSE = 38,		//字段:ZhenXian226Lose
			ID_ZHENXIAN236LOSE = 39,		//字段:ZhenXian236Lose
			ID_ZHENXIAN246LOSE = 40,		//字段:ZhenXian246Lose
			/// <summary>
			/// ShenMo takes columns 41 to 53; 53 is the last column read.
			/// </summary>
			ID_SHENMO1LOSE = 41,		//字段:ShenMo1Lose
			ID_SHENMO15LOSE = 42,		//字段:ShenMo15Lose
			ID_SHENMO40LOSE = 43,		//字段:ShenMo40Lose
			ID_SHENMO70LOSE = 44,		//字段:ShenMo70Lose
			ID_SHENMO100LOSE = 45,		//字段:ShenMo100Lose
			ID_SHENMO130LOSE = 46,		//字段:ShenMo130Lose
			ID_SHENMO150LOSE = 47,		//字段:ShenMo150Lose
			ID_SHENMO171LOSE = 48,		//字段:ShenMo171Lose
			ID_SHENMO191LOSE = 49,		//字段:ShenMo191Lose
			ID_SHENMO211LOSE = 50,		//字段:ShenMo211Lose
			ID_SHENMO226LOSE = 51,		//字段:ShenMo226Lose
			ID_SHENMO236LOSE = 52,		//字段:ShenMo236Lose
			ID_SHENMO246LOSE = 53,		//字段:ShenMo246Lose
			/// <summary>
			/// Required column count, not a field: columns 0 through 53 make 54. A row with 53
			/// values fails the check in SerializableTable with CodeSize:54 and DataSize:53. Adding
			/// a column means adding an enum entry and raising this value together.
			/// </summary>
			MAX_RECORD = 54,		//MAX_FIELD_LENGTH
		}


		/// <summary>
		/// Value parsed from column 0. SerializableTable does not use it as the dictionary key; the
		/// key comes from the skey argument instead.
		/// </summary>
		private int			m_Id;

		/// <summary>
		/// The 52 Lose fields below mirror the enum one to one. Each stays 0 until
		/// SerializableTable assigns it, and every one is assigned for each accepted row.
		/// </summary>
		private int			m_Putong1Lose;

		private int			m_Putong15Lose;

		private int			m_Putong40Lose;

		private int			m_Putong70Lose;

		private int			m_Putong100Lose;

		private int			m_Putong130Lose;

		private int			m_Putong150Lose;

		private int			m_Putong171Lose;

		private int			m_Putong191Lose;

		private int			m_Putong211Lose;

		private int			m_Putong226Lose;

		private int			m_Putong236Lose;

		private int			m_Putong246Lose;

		/// <summary>
		/// SanXian values, filled from columns 15 to 27.
		/// </summary>
		private int			m_SanXian1Lose;

		private int			m_SanXian15Lose;

		private int			m_SanXian40Lose;

		private int			m_SanXian70Lose;

		private int			m_SanXian100Lose;

		private int			m_SanXian130Lose;

		private int			m_SanXian150Lose;

		private int			m_SanXian171Lose;

		private int			m_SanXian191Lose;

		private int			m_SanXian211Lose;

		private int			m_SanXian226Lose;

		private int			m_SanXian236Lose;

		private int			m_SanXian246Lose;

		/// <summary>
		/// ZhenXian values, filled from columns 28 to 40.
		/// </summary>
		private int			m_ZhenXian1Lose;

		private int			m_ZhenXian15Lose;

		private int			m_ZhenXian40Lose;

		private int			m_ZhenXian70Lose;

		private int			m_ZhenXian100Lose;

		private int			m_ZhenXian130Lose;

		private int			m_ZhenXian150Lose;

		private int			m_ZhenXian171Lose;

		private int			m_ZhenXian191Lose;

		private int			m_ZhenXian211Lose;

		private int			m_ZhenXian226Lose;

		private int			m_ZhenXian236Lose;

		private int			m_ZhenXian246Lose;

		/// <summary>
		/// ShenMo values, filled from columns 41 to 53.
		/// </summary>
		private int			m_ShenMo1Lose;

		private int			m_ShenMo15Lose;

		private int			m_ShenMo40Lose;

		private int			m_ShenMo70Lose;

		private int			m_ShenMo100Lose;

		private int			m_ShenMo130Lose;

		private int			m_ShenMo150Lose;

		private int			m_ShenMo171Lose;

		private int			m_ShenMo191Lose;

		private int			m_ShenMo211Lose;

		private int			m_ShenMo226Lose;

		private int			m_ShenMo236Lose;

		private int			m_ShenMo246Lose;

		/// <summary>
		/// Static, so the loader and the error messages can get the path without an instance.
		/// </summary>
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		/// <summary>
		/// This and every property below are get-only wrappers over the private fields; nothing
		/// here can change a row after parsing.
		/// </summary>
		public int  Id
		{
			get
			{
				return m_Id;
			}
		}
		
		/// <summary>
		/// Returns the value parsed from column 2, the first Putong column.
		/// </summary>
		public int  Putong1Lose
		{
			get
			{
				return m_Putong1Lose;
			}
		}
		
		public int  Putong15Lose
		{
			get
			{
				return m_Putong15Lose;
			}
		}
		
		public int  Putong40Lose
		{
			get
			{
				return m_Putong40Lose;
			}
		}
		
		public int  Putong70Lose
		{
			get
			{
				return m_Putong70Lose;
			}
		}
		
		public int  Putong100Lose
		{
			get
			{
				return m_Putong100Lose;
			}
		}
		
		public int  Putong130Lose
		{
			get
			{
				return m_Putong130Lose;
			}
		}
		
		public int  Putong150Lose
		{
			get
			{
				return m_Putong150Lose;
			}
		}
		
		public int  Putong171Lose
		{
			get
			{
				return m_Putong171Lose;
			}
		}
		
		public int  Putong191Lose
		{
			get
			{
				return m_Putong191Lose;
			}
		}
		
		public int  Putong211Lose
		{
			get
			{
				return m_Putong211Lose;
			}
		}
		
		public int  Putong226Lose
		{
			get
			{
				return m_Putong226Lose;
			}
		}
		
		public int  Putong236Lose
		{
			get
			{
				return m_Putong236Lose;
			}
		}
		
		public int  Putong246Lose
		{
			get
			{
				return m_Putong246Lose;
			}
		}
		
		/// <summary>
		/// Returns the value parsed from column 15, the first SanXian column.
		/// </summary>
		public int  SanXian1Lose
		{
			get
			{
				return m_SanXian1Lose;
			}
		}
		
		public int  SanXian15Lose
		{
			get
			{
				return m_SanXian15Lose;
			}
		}
		
		public int  SanXian40Lose
		{
			get
			{
				return m_SanXian40Lose;
			}
		}
		
		public int  SanXian70Lose
		{
			get
			{
				return m_SanXian70Lose;
			}
		}
		
		public int  SanXian100Lose
		{
			get
			{
				return m_SanXian100Lose;
			}
		}
		
		public int  SanXian130Lose
		{
			get
			{
				return m_SanXian130Lose;
			}
		}
		
		public int  SanXian150Lose
		{
			get
			{
				return m_SanXian150Lose;
			}
		}
		
		public int  SanXian171Lose
		{
			get
			{
				return m_SanXian171Lose;
			}
		}
		
		public int  SanXian191Lose
		{
			get
			{
				return m_SanXian191Lose;
			}
		}
		
		public int  SanXian211Lose
		{
			get
			{
				return m_SanXian211Lose;
			}
		}
		
		public int  SanXian226Lose
		{
			get
			{
				return m_SanXian226Lose;
			}
		}
		
		public int  SanXian236Lose
		{
			get
			{
				return m_SanXian236Lose;
			}
		}
		
		public int  SanXian246Lose
		{
			get
			{
				return m_SanXian246Lose;
			}
		}
		
		/// <summary>
		/// Returns the value parsed from column 28, the first ZhenXian column.
		/// </summary>
		public int  ZhenXian1Lose
		{
			get
			{
				return m_ZhenXian1Lose;
			}
		}
		
		public int  ZhenXian15Lose
		{
			get
			{
				return m_ZhenXian15Lose;
			}
		}
		
		public int  ZhenXian40Lose
		{
			get
			{
				return m_ZhenXian40Lose;
			}
		}
		
		public int  ZhenXian70Lose
		{
			get
			{
				return m_ZhenXian70Lose;
			}
		}
		
		public int  ZhenXian100Lose
		{
			get
			{
				return m_ZhenXian100Lose;
			}
		}
		
		public int  ZhenXian130Lose
		{
			get
			{
				return m_ZhenXian130Lose;
			}
		}
		
		public int  ZhenXian150Lose
		{
			get
			{
				return m_ZhenXian150Lose;
			}
		}
		
		public int  ZhenXian171Lose
		{
			get
			{
				return m_ZhenXian171Lose;
			}
		}
		
		public int  ZhenXian191Lose
		{
			get
			{
				return m_ZhenXian191Lose;
			}
		}
		
		public int  ZhenXian211Lose
		{
			get
			{
				return m_ZhenXian211Lose;
			}
		}
		
		public int  ZhenXian226Lose
		{
			get
			{
				return m_ZhenXian226Lose;
			}
		}
		
		public int  ZhenXian236Lose
		{
			get
			{
				return m_ZhenXian236Lose;
			}
		}
		
		public int  ZhenXian246Lose
		{
			get
			{
				return m_ZhenXian246Lose;
			}
		}
		
		/// <summary>
		/// Returns the value parsed from column 41, the first ShenMo column.
		/// </summary>
		public int  ShenMo1Lose
		{
			get
			{
				return m_ShenMo1Lose;
			}
		}
		
		public int  ShenMo15Lose
		{
			get
			{
				return m_ShenMo15Lose;
			}
		}
		
		public int  ShenMo40Lose
		{
			get
			{
				return m_ShenMo40Lose;
			}
		}
		
		public int  ShenMo70Lose
		{
			get
			{
				return m_ShenMo70Lose;
			}
		}
		
		public int  ShenMo100Lose
		{
			get
			{
				return m_ShenMo100Lose;
			}
		}
		
		public int  ShenMo130Lose
		{
			get
			{
				return m_ShenMo130Lose;
			}
		}
		
		public int  ShenMo150Lose
		{
			get
			{
				return m_ShenMo150Lose;
			}
		}
		
		public int  ShenMo171Lose
		{
			get
			{
				return m_ShenMo171Lose;
			}
		}
		
		public int  ShenMo191Lose
		{
			get
			{
				return m_ShenMo191Lose;
			}
		}
		
		public int  ShenMo211Lose
		{
			get
			{
				return m_ShenMo211Lose;
			}
		}
		
		public int  ShenMo226Lose
		{
			get
			{
				return m_ShenMo226Lose;
			}
		}
		
		public int  ShenMo236Lose
		{
			get
			{
				return m_ShenMo236Lose;
			}
		}
		
		/// <summary>
		/// Returns the value parsed from column 53, the last column of the row.
		/// </summary>
		public int  ShenMo246Lose
		{
			get
			{
				return m_ShenMo246Lose;
			}
		}
		
		/// <summary>
		/// Loads the whole table into _tab by passing the file path and SerializableTable, wrapped
		/// in the SerializableTable delegate, to TableManager.ReaderPList. The method never returns
		/// false: either the reader reports success and true comes back, or an exception is thrown.
		/// </summary>
		public static bool LoadTable(Dictionary<int,System.Collections.Generic.List<object>> _tab)
		{
			// A false result from the reader is turned into a TableException that names the file.
			if (! TableManager.ReaderPList(Tab_RefineLose.GetInstanceFile(), new SerializableTable(Tab_RefineLose.SerializableTable), _tab))
				throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_RefineLose.GetInstanceFile());
			// Reached only when the reader returned true.
			return true;
		}
		
		/// <summary>
		/// Builds one Tab_RefineLose from one row's string values and files it under skey in _hash.
		/// The length check comes first so every later index into valuesList is in bounds. Parsing
		/// comes next, and the dictionary insert comes last, so a row whose parsing throws is never
		/// added.
		/// </summary>
		public static void SerializableTable(string[] valuesList,int skey ,Dictionary<int, System.Collections.Generic.List<object>> _hash)
		{
			// The match must be exact, so both short and long rows are rejected. Passing this
			// check guarantees that indexes 0 to 53 exist.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_RefineLose.GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			// A new object for each row, filled field by field below before it is stored.
			Tab_RefineLose kTable =new Tab_RefineLose();
		
		
			// Each column string goes through TableManager.ConvertToInt32; what happens with text
			// that is not a number depends on that method.
			kTable.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			// Putong columns 2 to 14, in order.
			kTable.m_Putong1Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG1LOSE]);
			kTable.m_Putong15Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG15LOSE]);
			kTable.m_Putong40Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG40LOSE]);
			kTable.m_Putong70Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG70LOSE]);
			kTable.m_Putong100Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG100LOSE]);
			kTable.m_Putong130Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG130LOSE]);
			kTable.m_Putong150Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG150LOSE]);
			kTable.m_Putong171Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG171LOSE]);
			kTable.m_Putong191Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG191LOSE]);
			kTable.m_Putong211Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG211LOSE]);
			kTable.m_Putong226Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG226LOSE]);
			kTable.m_Putong236Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG236LOSE]);
			kTable.m_Putong246Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PUTONG246LOSE]);
			// SanXian columns 15 to 27.
			kTable.m_SanXian1Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN1LOSE]);
			kTable.m_SanXian15Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN15LOSE]);
			kTable.m_SanXian40Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN40LOSE]);
			kTable.m_SanXian70Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN70LOSE]);
			kTable.m_SanXian100Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN100LOSE]);
			kTable.m_SanXian130Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN130LOSE]);
			kTable.m_SanXian150Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN150LOSE]);
			kTable.m_SanXian171Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN171LOSE]);
			kTable.m_SanXian191Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN191LOSE]);
			kTable.m_SanXian211Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN211LOSE]);
			kTable.m_SanXian226Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN226LOSE]);
			kTable.m_SanXian236Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN236LOSE]);
			kTable.m_SanXian246Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SANXIAN246LOSE]);
			// ZhenXian columns 28 to 40.
			kTable.m_ZhenXian1Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN1LOSE]);
			kTable.m_ZhenXian15Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN15LOSE]);
			kTable.m_ZhenXian40Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN40LOSE]);
			kTable.m_ZhenXian70Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN70LOSE]);
			kTable.m_ZhenXian100Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN100LOSE]);
			kTable.m_ZhenXian130Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN130LOSE]);
			kTable.m_ZhenXian150Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN150LOSE]);
			kTable.m_ZhenXian171Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN171LOSE]);
			kTable.m_ZhenXian191Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN191LOSE]);
			kTable.m_ZhenXian211Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN211LOSE]);
			kTable.m_ZhenXian226Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN226LOSE]);
			kTable.m_ZhenXian236Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN236LOSE]);
			kTable.m_ZhenXian246Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHENXIAN246LOSE]);
			// ShenMo columns 41 to 53.
			kTable.m_ShenMo1Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO1LOSE]);
			kTable.m_ShenMo15Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO15LOSE]);
			kTable.m_ShenMo40Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO40LOSE]);
			kTable.m_ShenMo70Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO70LOSE]);
			kTable.m_ShenMo100Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO100LOSE]);
			kTable.m_ShenMo130Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO130LOSE]);
			kTable.m_ShenMo150Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO150LOSE]);
			kTable.m_ShenMo171Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO171LOSE]);
			kTable.m_ShenMo191Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO191LOSE]);
			kTable.m_ShenMo211Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO211LOSE]);
			kTable.m_ShenMo226Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO226LOSE]);
			kTable.m_ShenMo236Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO236LOSE]);
			kTable.m_ShenMo246Lose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHENMO246LOSE]);
			
			// Rows are grouped by skey, not replaced. A second row with the same key is appended
			// to the existing list, so _hash[skey] can hold several objects in arrival order.
			if(_hash.ContainsKey(skey))
			{	 

				// The list already in the dictionary is changed in place, so _hash[skey] does not
				// need to be reassigned.
				List<object>  kList = _hash[skey];
				kList.Add(kTable);
			}
			else
			{
				// First row for this key: a new one-element list is created and inserted. Add
				// cannot collide here because ContainsKey has just returned false.
				List<object>  kList =new List<object>();
				kList.Add(kTable);
				_hash.Add(skey, kList);
			}
		}
	}
}
