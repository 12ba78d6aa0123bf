/*
 * Turns rows of the spirits attribute level-up file into records holding an Id and twelve integer
 * values, using the same flow as the other table classes. LoadTable gives SerializableTable to
 * TableManager.ReaderPList as the row handler, and SerializableTable checks the column count and
 * then appends each record to a list under its key.
 */
namespace Games.Table
{
	using System;
	using System.Collections.Generic;
	
	[Serializable]
	public class Tab_SpiritsAttrLevelup
	{
		/// <summary>
		/// Position 1 is never read but still counts, so a row must have exactly 14 values. The
		/// twelve values sit in columns 2..13, with entry k of m_AttrValue taken from column k + 2.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_ATTRVALUE_1 = 2,
			ID_ATTRVALUE_2 = 3,
			ID_ATTRVALUE_3 = 4,
			ID_ATTRVALUE_4 = 5,
			ID_ATTRVALUE_5 = 6,
			ID_ATTRVALUE_6 = 7,
			ID_ATTRVALUE_7 = 8,
			ID_ATTRVALUE_8 = 9,
			ID_ATTRVALUE_9 = 10,
			ID_ATTRVALUE_10 = 11,
			ID_ATTRVALUE_11 = 12,
			ID_ATTRVALUE_12 = 13,
			MAX_RECORD = 14
		}
		private const string TAB_FILE_DATA = "Table/SpiritsAttrLevelup.txt";
		
		private int[] m_AttrValue = new int[12];
		private int m_Id;
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		public int getAttrValueCount( )
		{
			return 12;
		}
		
		/// <summary>
		/// Accepts 0..11; idx 12 or any negative idx returns -1. A stored -1 can't be told apart
		/// from that fallback.
		/// </summary>
		public int GetAttrValuebyIndex( int idx )
		{
			if ((idx >= 0) && (idx < 12))
			{
				return m_AttrValue[idx];
			}
			else
			{
				return -1;
			}
		}
		
		
		
		public int Id
		{
			get
			{
				return m_Id;
			}
		}

        /// <summary>
        /// Returns true or throws a TableException when ReaderPList reports failure; it never
        /// returns false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
		
		public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
		{
			// A row with other than 14 values throws before a record is created, so nothing is
			// added for it.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), (int)Tab_SpiritsAttrLevelup._ID.MAX_RECORD,  valuesList.Length);
			}
			var _instance = new Tab_SpiritsAttrLevelup();
			_instance.m_AttrValue[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_1]);
			_instance.m_AttrValue[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_2]);
			_instance.m_AttrValue[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_3]);
			_instance.m_AttrValue[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_4]);
			_instance.m_AttrValue[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_5]);
			_instance.m_AttrValue[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_6]);
			_instance.m_AttrValue[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_7]);
			_instance.m_AttrValue[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_8]);
			_instance.m_AttrValue[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_9]);
			_instance.m_AttrValue[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_10]);
			_instance.m_AttrValue[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_11]);
			_instance.m_AttrValue[11] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_12]);
			_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			// Rows sharing an skey accumulate in arrival order in one list.
			if (_hash.ContainsKey(skey))
			{
				List<object> tmpList = _hash[skey] as List<object>;
				tmpList.Add(_instance);
			}
			else
			{
				List<object> tmpList2 = new List<object>();
				tmpList2.Add(_instance);
				_hash.Add(skey, tmpList2);
			}
		}
	}
}
