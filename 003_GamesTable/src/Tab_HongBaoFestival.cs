/*
 * Holds one HongBaoFestival row as five read-only integers and fills them from text rows.
 * LoadTable hands the file path, SerializableTable and the caller's dictionary to
 * TableManager.ReaderPList. SerializableTable checks how many cells a row has, converts its cells
 * and appends the new object to the list stored under the given key.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	[Serializable]
	public class Tab_HongBaoFestival
	{ 
		const string TAB_FILE_DATA = "Table/HongBaoFestival.txt";
		
		private int m_BindYuanBao;
		private int m_ConsumeItemCount;
		private int m_ConsumeItemID;
		private int m_Id;
		private int m_RobCount;
		
		public Tab_HongBaoFestival()
		{
		}

		public static string GetInstanceFile()
		{ 
			return TAB_FILE_DATA;
		}
		
		
		public int BindYuanBao
		{
			get
			{
				return m_BindYuanBao;
			}
		}
		
		
		public int ConsumeItemCount
		{
			get
			{
				return m_ConsumeItemCount;
			}
		}
		
		
		public int ConsumeItemID
		{
			get
			{
				return m_ConsumeItemID;
			}
		}
		
		
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		
		
		public int RobCount
		{
			get
			{
				return m_RobCount;
			}
		}
		
	

		/// <summary>
		/// Column indices of a row: ID_ID is 0, then the values jump to 2. So ConsumeItemID is
		/// column 2, ConsumeItemCount 3, BindYuanBao 4 and RobCount 5. Column 1 still counts toward
		/// MAX_RECORD, which comes to 6.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_CONSUMEITEMID = 2,
			ID_CONSUMEITEMCOUNT,
			ID_BINDYUANBAO,
			ID_ROBCOUNT,
			MAX_RECORD,
		}
		
		/// <summary>
		/// Either throws or returns true; a false result from ReaderPList becomes the exception
		/// built by TableException.ErrorReader.
		/// </summary>
		static public bool LoadTable(Dictionary<int, List <object>> _tab)
		{
			if(!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
				
			return true;
		}
		
		static public void SerializableTable(string[] valuesList, int skey, Dictionary<int,List<object>> _hash)
		{
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			
			Tab_HongBaoFestival data = new Tab_HongBaoFestival();
			
			data.m_BindYuanBao = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BINDYUANBAO]);
			data.m_ConsumeItemCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CONSUMEITEMCOUNT]);
			data.m_ConsumeItemID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CONSUMEITEMID]);
			data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			data.m_RobCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ROBCOUNT]);
			if(_hash.ContainsKey(skey))
			{
				List <object> list = _hash[skey];
				list.Add(data);
			}
			else
			{
				List <object>list = new List<object>();
				list.Add(data);
				_hash.Add(skey, list);
			}
		}
	}
}
