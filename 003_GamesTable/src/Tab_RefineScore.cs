/*
 * Parses each row of the RefineScore table into an ID plus 15 integer scores kept in an array and
 * read back by zero-based index. LoadTable passes SerializableTable to TableManager.ReaderPList.
 * SerializableTable checks for exactly 17 columns, maps columns 2 to 16 onto array slots 0 to 14,
 * and appends the object to the list under skey.
 */
namespace Games.Table
{
	using System.Collections.Generic;
	
	[System.Serializable]
	public class Tab_RefineScore
	{
		private const string TAB_FILE_DATA = "Table/RefineScore.txt";		//FilePath for creator


		/// <summary>
		/// Column 1 has no entry and is never read; MAX_RECORD 17 counts columns 0 to 16.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1, 
			ID_ID = 0,		//字段:ID
			ID_SCORE_1 = 2,		//字段:Score_1
			ID_SCORE_2 = 3,		//字段:Score_2
			ID_SCORE_3 = 4,		//字段:Score_3
			ID_SCORE_4 = 5,		//字段:Score_4
			ID_SCORE_5 = 6,		//字段:Score_5
			ID_SCORE_6 = 7,		//字段:Score_6
			ID_SCORE_7 = 8,		//字段:Score_7
			ID_SCORE_8 = 9,		//字段:Score_8
			ID_SCORE_9 = 10,		//字段:Score_9
			ID_SCORE_10 = 11,		//字段:Score_10
			ID_SCORE_11 = 12,		//字段:Score_11
			ID_SCORE_12 = 13,		//字段:Score_12
			ID_SCORE_13 = 14,		//字段:Score_13
			ID_SCORE_14 = 15,		//字段:Score_14
			ID_SCORE_15 = 16,		//字段:Score_15
			MAX_RECORD = 17,		//MAX_FIELD_LENGTH
		}


		private int			m_Id;

		/// <summary>
		/// Slot n holds column n + 2: Score_1 goes in slot 0 from column 2, and Score_15 goes in
		/// slot 14 from column 16. The array length must match getScoreCount and the bounds in
		/// GetScorebyIndex, which both use a literal 15.
		/// </summary>
		private int[]			m_Score = new int[15];

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		public int  Id
		{
			get
			{
				return m_Id;
			}
		}
		
		/// <summary>
		/// A fixed count that is not read from the array, so it is 15 for every row.
		/// </summary>
		public int    getScoreCount()
		{
			return 15;
		}
		
		/// <summary>
		/// Returns the score for a zero-based index. Any index outside 0 to 14, such as 15 or -1,
		/// returns -1, which is the same value a stored score of -1 gives.
		/// </summary>
		public int    GetScorebyIndex(int idx)
		{
			if(0 <= idx && idx < 15)
				return m_Score[idx];
			return -1;
		}
		
		/// <summary>
		/// Either returns true or throws a TableException naming the file; it never returns false.
		/// </summary>
		public static bool LoadTable(Dictionary<int,System.Collections.Generic.List<object>> _tab)
		{
			if (! TableManager.ReaderPList(Tab_RefineScore.GetInstanceFile(), new SerializableTable(Tab_RefineScore.SerializableTable), _tab))
				throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_RefineScore.GetInstanceFile());
			return true;
		}
		
		/// <summary>
		/// Rejects any row whose length is not 17 before reading an index. It then fills Id and the
		/// 15 slots and appends the object to _hash[skey], creating the list on the first row for
		/// that key.
		/// </summary>
		public static void SerializableTable(string[] valuesList,int skey ,Dictionary<int, System.Collections.Generic.List<object>> _hash)
		{
			if (valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_RefineScore.GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			Tab_RefineScore kTable =new Tab_RefineScore();
		
		
			kTable.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			kTable.m_Score[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE_1]);
			kTable.m_Score[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE_2]);
			kTable.m_Score[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE_3]);
			kTable.m_Score[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE_4]);
			kTable.m_Score[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE_5]);
			kTable.m_Score[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE_6]);
			kTable.m_Score[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE_7]);
			kTable.m_Score[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE_8]);
			kTable.m_Score[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE_9]);
			kTable.m_Score[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE_10]);
			kTable.m_Score[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE_11]);
			kTable.m_Score[11] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE_12]);
			kTable.m_Score[12] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE_13]);
			kTable.m_Score[13] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE_14]);
			kTable.m_Score[14] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE_15]);
			
			// Rows with the same key are all kept, in arrival order.
			if(_hash.ContainsKey(skey))
			{	 

				List<object>  kList = _hash[skey];
				kList.Add(kTable);
			}
			else
			{
				List<object>  kList =new List<object>();
				kList.Add(kTable);
				_hash.Add(skey, kList);
			}
		}
	}
}
