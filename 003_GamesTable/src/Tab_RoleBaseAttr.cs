/*
 * Parses each RoleBaseAttr row into three integers, ID, Type and CharModelID. It groups the
 * objects by skey in the dictionary that LoadTable passes to TableManager.ReaderPList.
 */
namespace Games.Table
{
	using System.Collections.Generic;
	
	[System.Serializable]
	public class Tab_RoleBaseAttr
	{
		private const string TAB_FILE_DATA = "Table/RoleBaseAttr.txt";		//FilePath for creator


		/// <summary>
		/// Columns 0, 2 and 3 are read, and column 1 has no entry. MAX_RECORD 4 makes a row of
		/// exactly four values the only accepted shape.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1, 
			ID_ID = 0,		//字段:ID
			ID_TYPE = 2,		//字段:Type
			ID_CHARMODELID = 3,		//字段:CharModelID
			MAX_RECORD = 4,		//MAX_FIELD_LENGTH
		}


		private int			m_Id;

		private int			m_Type;

		private int			m_CharModelID;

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
		
		public int  Type
		{
			get
			{
				return m_Type;
			}
		}
		
		public int  CharModelID
		{
			get
			{
				return m_CharModelID;
			}
		}
		
		/// <summary>
		/// Either returns true or throws a TableException naming the file.
		/// </summary>
		public static bool LoadTable(Dictionary<int,System.Collections.Generic.List<object>> _tab)
		{
			if (! TableManager.ReaderPList(Tab_RoleBaseAttr.GetInstanceFile(), new SerializableTable(Tab_RoleBaseAttr.SerializableTable), _tab))
				throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_RoleBaseAttr.GetInstanceFile());
			return true;
		}
		
		public static void SerializableTable(string[] valuesList,int skey ,Dictionary<int, System.Collections.Generic.List<object>> _hash)
		{
			// The length check guards the reads below, since index 3 exists only in a four-value
			// row.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_RoleBaseAttr.GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			Tab_RoleBaseAttr kTable =new Tab_RoleBaseAttr();
		
		
			// Assignment order here does not matter, because each field reads a fixed column.
			kTable.m_CharModelID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHARMODELID]);
			kTable.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			kTable.m_Type = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);
			
			// Every row with the same skey is kept in one list, in arrival order.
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
