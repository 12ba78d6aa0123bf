/*
 * Holds one row of the MisSurpriseInfo table and builds such rows from split text columns.
 * LoadTable hands SerializableTable to TableManager.ReaderPList as a callback, and the reader
 * passes in each row's column strings and a key. SerializableTable converts the columns into a new
 * instance and appends it to the list kept under that key in the caller's dictionary. After
 * loading, the fields can only be read, through the getters.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
	/// <summary>
	/// DataRow for table MisSurpriseInfo
	/// </summary>

	[Serializable]
	public class Tab_MisSurpriseInfo
	{
		#region Private member
		
		/// <summary>
		/// Column positions in a row: ID_ID is 0, and ID_SECTION is pinned to 2, so column 1 is
		/// never read. The rest follow one by one up to ID_CHAPTERDEC at 8, which makes MAX_RECORD
		/// 9, the exact width a row must have.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_SECTION = 2,
			ID_PROID,
			ID_FIRSTMISID,
			ID_LASTMISID,
			ID_CHAPTERID,
			ID_CHAPTERNAME,
			ID_CHAPTERDEC,
			MAX_RECORD,
		};
		
		private int m_Id;
		private string m_Section;
		private int m_ProID;
		private int m_FirstMisID;
		private int m_LastMisID;
		private int m_ChapterID;
		private string m_ChapterName;
		private string m_ChapterDec;
		#endregion
		
		#region Public member
		
		private const string TAB_FILE_DATA = "Table/MisSurpriseInfo.txt";
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public string ChapterDec
		{
			get { return m_ChapterDec;  }
		}
		
		public int ChapterID
		{
			get { return m_ChapterID;  }
		}
		
		public string ChapterName
		{
			get { return m_ChapterName;  }
		}
		
		public int FirstMisID
		{
			get { return m_FirstMisID;  }
		}
		
		public int Id
		{
			get { return m_Id;  }
		}
		
		public int LastMisID
		{
			get { return m_LastMisID;  }
		}
		
		public int ProID
		{
			get { return m_ProID;  }
		}
		
		public string Section
		{
			get { return m_Section;  }
		}
		#endregion
		#region TableUtil
		public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object> > _hash)
		{
			//传入数据与定义的字段数不符则报错
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader(
				"Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			}

			// Section, ChapterName and ChapterDec are stored as the raw column text, while the
			// four id columns go through TableManager.ConvertToInt32.
			Tab_MisSurpriseInfo _inst = new Tab_MisSurpriseInfo();
			_inst.m_ChapterDec = (valuesList[(int)_ID.ID_CHAPTERDEC]);
			_inst.m_ChapterID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHAPTERID]);
			_inst.m_ChapterName = (valuesList[(int)_ID.ID_CHAPTERNAME]);
			_inst.m_FirstMisID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FIRSTMISID]);
			_inst.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			_inst.m_LastMisID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LASTMISID]);
			_inst.m_ProID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PROID]);
			_inst.m_Section = (valuesList[(int)_ID.ID_SECTION]);
			// The key comes from the caller, not from the parsed Id. Two rows with the same skey
			// both stay in one list, in the order they arrive.
			if(_hash.ContainsKey(skey))
			{
				List<object> old = _hash[skey];
				old.Add(_inst);
			}
			else
			{
				List<object> _list = new List<object>();
				_list.Add(_inst);
				_hash.Add(skey,_list); 
			} 
		}
		public static bool LoadTable(Dictionary<int, List<object> > _tab)
		{
			// A false result from the reader becomes an exception, so this method never returns
			// false.
			if(!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		#endregion
	};
}
