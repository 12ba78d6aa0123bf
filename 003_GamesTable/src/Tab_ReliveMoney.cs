/*
 * Parses each ReliveMoney row into five integers: ID, CD, NeedGold, NeedYuanBao and NeedItemCount.
 * LoadTable hands SerializableTable to TableManager.ReaderPList. SerializableTable demands exactly
 * 6 columns, reads columns 0 and 2 to 5, and appends the object to the list under skey.
 */
namespace Games.Table
{
	using System.Collections.Generic;
	
	[System.Serializable]
	public class Tab_ReliveMoney
	{
		private const string TAB_FILE_DATA = "Table/ReliveMoney.txt";		//FilePath for creator


		/// <summary>
		/// Column 1 has no entry and is never read; MAX_RECORD 6 counts columns 0 to 5.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1, 
			ID_ID = 0,		//字段:ID
			ID_CD = 2,		//字段:CD
			ID_NEEDGOLD = 3,		//字段:NeedGold
			ID_NEEDYUANBAO = 4,		//字段:NeedYuanBao
			ID_NEEDITEMCOUNT = 5,		//字段:NeedItemCount
			MAX_RECORD = 6,		//MAX_FIELD_LENGTH
		}


		private int			m_Id;

		private int			m_CD;

		private int			m_NeedGold;

		private int			m_NeedYuanBao;

		private int			m_NeedItemCount;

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
		
		public int  CD
		{
			get
			{
				return m_CD;
			}
		}
		
		public int  NeedGold
		{
			get
			{
				return m_NeedGold;
			}
		}
		
		public int  NeedYuanBao
		{
			get
			{
				return m_NeedYuanBao;
			}
		}
		
		public int  NeedItemCount
		{
			get
			{
				return m_NeedItemCount;
			}
		}
		
		/// <summary>
		/// Returns true or throws; a false result from the reader becomes a TableException naming
		/// the file.
		/// </summary>
		public static bool LoadTable(Dictionary<int,System.Collections.Generic.List<object>> _tab)
		{
			if (! TableManager.ReaderPList(Tab_ReliveMoney.GetInstanceFile(), new SerializableTable(Tab_ReliveMoney.SerializableTable), _tab))
				throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_ReliveMoney.GetInstanceFile());
			return true;
		}
		
		public static void SerializableTable(string[] valuesList,int skey ,Dictionary<int, System.Collections.Generic.List<object>> _hash)
		{
			// A row of any length other than 6 is rejected before any index is read.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_ReliveMoney.GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			Tab_ReliveMoney kTable =new Tab_ReliveMoney();
		
		
			// Fields are assigned in name order, not column order. Each line reads its own fixed
			// column, so the order of these lines has no effect.
			kTable.m_CD = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CD]);
			kTable.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			kTable.m_NeedGold = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDGOLD]);
			kTable.m_NeedItemCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDITEMCOUNT]);
			kTable.m_NeedYuanBao = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDYUANBAO]);
			
			// A repeated skey appends to the existing list instead of replacing it.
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
