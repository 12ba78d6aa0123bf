/*
 * Reads Table/UnlockStorage.txt into four-integer records keyed by row key, using the same column
 * layout as Tab_UnlockBackPack. LoadTable supplies SerializableTable as the reader's per-row
 * callback. Each row must have exactly five cells. The parsed record is appended to the list
 * stored under its key, so rows are never dropped on key collisions.
 */
namespace Games.Table
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	
	[Serializable]
	public class Tab_UnlockStorage
	{
		/// <summary>
		/// Column 1 has no constant here and is skipped when parsing.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_REQUIRELEVEL = 2,
			ID_GOLDCOINNUM = 3,
			ID_YUANBAONUM = 4,
			MAX_RECORD = 5,
		}
		
		private const string TAB_FILE_DATA = "Table/UnlockStorage.txt";
		
		private int m_GoldCoinNum;
		
		private int m_Id;
		
		private int m_RequireLevel;
		
		private int m_YuanBaoNum;
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		public int GoldCoinNum
		{
			get
			{
				return this.m_GoldCoinNum;
			}
		}
		
		/// <summary>
		/// Read from column 0, separately from the skey used for grouping.
		/// </summary>
		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}
		
		public int RequireLevel
		{
			get
			{
				return this.m_RequireLevel;
			}
		}
		
		public int YuanBaoNum
		{
			get
			{
				return this.m_YuanBaoNum;
			}
		}
		
		/// <summary>
		/// A failed read throws with the file path, so a true result is the only value ever
		/// returned.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _tab)
		{
			if (!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(Tab_UnlockStorage.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					GetInstanceFile()
				});
			}
			return true;
		}
		
		public static void SerializableTable(string[] valuesList, int skey, System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _hash)
		{
			// Same value as MAX_RECORD. The check runs before parsing, so a short row cannot index
			// past its end.
			if (valuesList.Length != 5)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_UnlockStorage.GetInstanceFile(),
					_ID.MAX_RECORD,
					valuesList.Length
				});
			}
			Tab_UnlockStorage tab_UnlockStorage = new Tab_UnlockStorage();
			tab_UnlockStorage.m_GoldCoinNum = TableManager.ConvertToInt32(valuesList[3]);
			tab_UnlockStorage.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			tab_UnlockStorage.m_RequireLevel = TableManager.ConvertToInt32(valuesList[2]);
			tab_UnlockStorage.m_YuanBaoNum = TableManager.ConvertToInt32(valuesList[4]);


			// A new key gets a fresh list. An existing key gets the record added at the end,
			// keeping file order within that key.
			if (_hash.ContainsKey(skey))
			{
				List<object> list = _hash[skey];
				list.Add(tab_UnlockStorage);
			}
			else
			{
				List<object> list2 = new List<object>();
				list2.Add(tab_UnlockStorage);
				_hash.Add(skey, list2);
			}
		}
	}

}
