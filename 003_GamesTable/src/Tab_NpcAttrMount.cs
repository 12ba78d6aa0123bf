/*
 * Holds one row of the NpcAttrMount table, a short id plus two integers. TableManager.ReaderPList
 * passes the row's text columns and a key to SerializableTable, which appends each new instance to
 * the list under that key.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
	/// <summary>
	/// DataRow for table NpcAttrMount
	/// </summary>

	[Serializable]
	public class Tab_NpcAttrMount
	{
		#region Private member
		
		/// <summary>
		/// Column 1 is skipped because ID_CHARMOUNTID is pinned to 2. SexyType is column 3, and
		/// MAX_RECORD is 4.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_CHARMOUNTID = 2,
			ID_SEXYTYPE,
			MAX_RECORD,
		};
		
		private short m_Id;
		private int m_CharMountId;
		private int m_SexyType;
		#endregion
		
		#region Public member
		
		private const string TAB_FILE_DATA = "Table/NpcAttrMount.txt";
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public int CharMountId
		{
			get { return m_CharMountId;  }
		}
		
		public short Id
		{
			get { return m_Id;  }
		}
		
		public int SexyType
		{
			get { return m_SexyType;  }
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

			Tab_NpcAttrMount _inst = new Tab_NpcAttrMount();
			_inst.m_CharMountId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHARMOUNTID]);
			// Unlike the other columns, this one uses Convert.ToInt16, which throws
			// FormatException on non-numeric text and OverflowException outside -32768 to 32767.
			// An id such as 40000 therefore throws here.
			_inst.m_Id = Convert.ToInt16(valuesList[(int)_ID.ID_ID]);
			_inst.m_SexyType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SEXYTYPE]);
			// Rows sharing a key stay together in one list, in arrival order.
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
			if(!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		#endregion
	};
}
