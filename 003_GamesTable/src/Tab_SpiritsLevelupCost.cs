/*
 * Turns rows of the spirits level-up cost file into records of an Id and one integer Cost, filed
 * in lists by key. LoadTable gives SerializableTable to TableManager.ReaderPList as the row
 * handler and throws if the reader fails.
 */
namespace Games.Table
{
	using System;
	using System.Collections.Generic;
	
	[Serializable]
	public class Tab_SpiritsLevelupCost
	{
		/// <summary>
		/// Position 1 is never read but still counts, so a row must have exactly 3 values, with
		/// Cost in column 2.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_COST = 2,
			MAX_RECORD = 3
		}
		private const string TAB_FILE_DATA = "Table/SpiritsLevelupCost.txt";
		
		private int m_Cost;
		private int m_Id;
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		public int Cost
		{
			get
			{
				return m_Cost;
			}
		}
		
		public int Id
		{
			get
			{
				return m_Id;
			}
		}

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
			// A row whose value count isn't exactly 3 throws before a record is built. Valid rows
			// that share an skey are appended to the same list.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), (int)Tab_SpiritsLevelupCost._ID.MAX_RECORD,  valuesList.Length);
			}
			var _instance = new Tab_SpiritsLevelupCost();
			_instance.m_Cost = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COST]);
			_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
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
