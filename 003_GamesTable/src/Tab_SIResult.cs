/*
 * Parses each SIResult row into an ID, a scene, begin and stop trigger IDs, an action type, three
 * integer parameters and three string parameters. The parameters live in two 3-slot arrays read by
 * zero-based index. LoadTable passes SerializableTable to TableManager.ReaderPList.
 * SerializableTable accepts only 12-column rows and appends each object to the list under skey.
 */
namespace Games.Table
{
	using System.Collections.Generic;
	
	[System.Serializable]
	public class Tab_SIResult
	{
		private const string TAB_FILE_DATA = "Table/SIResult.txt";		//FilePath for creator


		/// <summary>
		/// Column 1 has no entry and is never read; MAX_RECORD 12 counts columns 0 to 11.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1, 
			ID_ID = 0,		//字段:ID
			ID_SCENEID = 2,		//字段:SceneId
			ID_BEGINTRIGGERID = 3,		//字段:BeginTriggerID
			ID_STOPTRIGGERID = 4,		//字段:StopTriggerID
			ID_ACTIONTYPE = 5,		//字段:ActionType
			ID_INTPARAM1 = 6,		//字段:IntParam1
			ID_INTPARAM2 = 7,		//字段:IntParam2
			ID_INTPARAM3 = 8,		//字段:IntParam3
			ID_STRINGPARAM1 = 9,		//字段:StringParam1
			ID_STRINGPARAM2 = 10,		//字段:StringParam2
			ID_STRINGPARAM3 = 11,		//字段:StringParam3
			MAX_RECORD = 12,		//MAX_FIELD_LENGTH
		}


		private int			m_Id;

		private int			m_SceneId;

		private int			m_BeginTriggerID;

		private int			m_StopTriggerID;

		private int			m_ActionType;

		/// <summary>
		/// Slot n holds column n + 6: IntParam1 comes from column 6 into slot 0, and IntParam3
		/// comes from column 8 into slot 2.
		/// </summary>
		private int[]			m_IntParam = new int[3];

		/// <summary>
		/// Slot n holds column n + 9, stored as the raw text with no conversion.
		/// </summary>
		private string[]			m_StringParam = new string[3];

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
		
		public int    getIntParamCount()
		{
			return 3;
		}
		
		/// <summary>
		/// An out-of-range index, such as 3, returns -1, which is the same value a stored -1 gives.
		/// </summary>
		public int    GetIntParambyIndex(int idx)
		{
			if(0 <= idx && idx < 3)
				return m_IntParam[idx];
			return -1;
		}
		
		public int  SceneId
		{
			get
			{
				return m_SceneId;
			}
		}
		
		public int  BeginTriggerID
		{
			get
			{
				return m_BeginTriggerID;
			}
		}
		
		public int  StopTriggerID
		{
			get
			{
				return m_StopTriggerID;
			}
		}
		
		public int    getStringParamCount()
		{
			return 3;
		}
		
		/// <summary>
		/// An out-of-range index returns string.Empty; an in-range slot returns the column text as
		/// it was read.
		/// </summary>
		public string    GetStringParambyIndex(int idx)
		{
			if(0 <= idx && idx < 3)
				return m_StringParam[idx];
			return string.Empty;
		}
		
		public int  ActionType
		{
			get
			{
				return m_ActionType;
			}
		}
		
		/// <summary>
		/// Either returns true or throws a TableException naming the file.
		/// </summary>
		public static bool LoadTable(Dictionary<int,System.Collections.Generic.List<object>> _tab)
		{
			if (! TableManager.ReaderPList(Tab_SIResult.GetInstanceFile(), new SerializableTable(Tab_SIResult.SerializableTable), _tab))
				throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_SIResult.GetInstanceFile());
			return true;
		}
		
		/// <summary>
		/// The length check comes first so indexes 0 to 11 are in bounds, then parsing, then the
		/// insert. A row whose conversion throws therefore never reaches _hash.
		/// </summary>
		public static void SerializableTable(string[] valuesList,int skey ,Dictionary<int, System.Collections.Generic.List<object>> _hash)
		{
			if (valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_SIResult.GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			Tab_SIResult kTable =new Tab_SIResult();
		
		
			kTable.m_ActionType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACTIONTYPE]);
			kTable.m_BeginTriggerID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BEGINTRIGGERID]);
			kTable.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			kTable.m_IntParam[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INTPARAM1]);
			kTable.m_IntParam[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INTPARAM2]);
			kTable.m_IntParam[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INTPARAM3]);
			kTable.m_SceneId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENEID]);
			kTable.m_StopTriggerID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STOPTRIGGERID]);
			// String columns are copied as they are, with no call to TableManager, so they keep
			// whatever text the reader produced.
			kTable.m_StringParam[0] = (valuesList[(int)_ID.ID_STRINGPARAM1]);
			kTable.m_StringParam[1] = (valuesList[(int)_ID.ID_STRINGPARAM2]);
			kTable.m_StringParam[2] = (valuesList[(int)_ID.ID_STRINGPARAM3]);
			
			// A repeated skey appends to the existing list.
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
