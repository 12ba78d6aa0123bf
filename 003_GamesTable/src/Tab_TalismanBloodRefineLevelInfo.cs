/*
 * Parses each row of the talisman blood refine level table into a Tab_TalismanBloodRefineLevelInfo
 * record that pairs an id with an EXP value. LoadTable drives TableManager.ReaderPList with
 * SerializableTable as the row callback and throws a TableException if the read fails. Each parsed
 * record is appended to the list kept under its row key.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
	[Serializable]
	public class Tab_TalismanBloodRefineLevelInfo
	{
		private const string TAB_FILE_DATA = "Table/TalismanBloodRefineLevelInfo.txt";
		private int m_EXP;
		private int m_Id;
		public static string GetInstanceFile()
		{
			return "Table/TalismanBloodRefineLevelInfo.txt";
		}
		public int EXP
		{
			get
			{
				return this.m_EXP;
			}
		}
		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}
		public static bool LoadTable(Dictionary<int, List<object>> _tab)
		{
			if (!TableManager.ReaderPList(Tab_TalismanBloodRefineLevelInfo.GetInstanceFile(), new SerializableTable(Tab_TalismanBloodRefineLevelInfo.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					Tab_TalismanBloodRefineLevelInfo.GetInstanceFile()
				});
			}
			return true;
		}
		public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
		{
			// Three fields: column 0 is Id, column 1 is not read and column 2 is EXP. A 2-field
			// row throws with CodeSize 3 and DataSize 2.
			if (valuesList.Length != 3)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_TalismanBloodRefineLevelInfo.GetInstanceFile(),
					Tab_TalismanBloodRefineLevelInfo._ID.MAX_RECORD,
					valuesList.Length
				});
			}
			Tab_TalismanBloodRefineLevelInfo tab_TalismanBloodRefineLevelInfo = new Tab_TalismanBloodRefineLevelInfo();
			tab_TalismanBloodRefineLevelInfo.m_EXP = TableManager.ConvertToInt32(valuesList[2]);
			tab_TalismanBloodRefineLevelInfo.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			// A repeated key adds to the existing list, so one key may hold several level records
			// in parse order.
			if (_hash.ContainsKey(skey))
			{
				List<object> list = _hash[skey];
				list.Add(tab_TalismanBloodRefineLevelInfo);
			}
			else
			{
				List<object> list2 = new List<object>();
				list2.Add(tab_TalismanBloodRefineLevelInfo);
				_hash.Add(skey, list2);
			}
		}
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_EXP = 2,
			MAX_RECORD = 3
		}
	}
}
