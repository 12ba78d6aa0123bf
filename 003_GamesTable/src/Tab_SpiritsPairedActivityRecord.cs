/*
 * Represents one row of the paired-activity record table. It holds a detail text, a group id, five
 * spirit slots (each with id, level and star), and three bonus entries (each with a number).
 * LoadTable passes the file path and SerializableTable to TableManager.ReaderPList and throws if
 * the read fails. SerializableTable requires exactly 25 cells, parses them into a new instance,
 * and appends it to the list under the row's key. Callers read one slot by using the same index
 * across GetSpiritsIdbyIndex, GetLevelbyIndex and GetStarbyIndex.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_SpiritsPairedActivityRecord
	{
		const string TAB_FILE_DATA = @"Table/SpiritsPairedActivityRecord.txt";

		/// <summary>
		/// Spirit slots are triples starting at column 4: slot i has its id at 4 + 3i, level at 5 +
		/// 3i and star at 6 + 3i, so slot 4 uses columns 16, 17 and 18. Bonus pairs follow: pair j
		/// has its bonus at 19 + 2j and number at 20 + 2j, ending at columns 23 and 24. Column 1 is
		/// never read.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_DETAILEDINFO = 2,
			ID_GROUPID = 3,
			ID_SPIRITSID1 = 4,
			ID_LEVEL1 = 5,
			ID_STAR1 = 6,
			ID_SPIRITSID2 = 7,
			ID_LEVEL2 = 8,
			ID_STAR2 = 9,
			ID_SPIRITSID3 = 10,
			ID_LEVEL3 = 11,
			ID_STAR3 = 12,
			ID_SPIRITSID4 = 13,
			ID_LEVEL4 = 14,
			ID_STAR4 = 15,
			ID_SPIRITSID5 = 16,
			ID_LEVEL5 = 17,
			ID_STAR5 = 18,
			ID_BONUS1 = 19,
			ID_BONUSNUM1 = 20,
			ID_BONUS2 = 21,
			ID_BONUSNUM2 = 22,
			ID_BONUS3 = 23,
			ID_BONUSNUM3 = 24,
			MAX_RECORD = 25,
		};

		/// <summary>
		/// Slot j pairs with m_BonusNum[j]; both arrays hold three entries.
		/// </summary>
		private int[] m_Bonus = new int[3];
		private int[] m_BonusNum = new int[3];
		private string m_DetailedInfo = default(string);
		private int m_GroupId = default(int);
		private int m_Id = default(int);
		/// <summary>
		/// These three arrays are indexed by the same slot number, each filled from one triple of
		/// columns.
		/// </summary>
		private int[] m_Level = new int[5];
		private int[] m_SpiritsId = new int[5];
		private int[] m_Star = new int[5];

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public int getBonusCount()
		{
			return 3;
		}

		/// <summary>
		/// An idx below 0 or above 2 yields -1.
		/// </summary>
		public int GetBonusbyIndex(int idx)
		{
			if (idx >= 0 && idx < 3)
			{
				return m_Bonus[idx];
			}
			return -1;
		}
		
		public int getBonusNumCount()
		{
			return 3;
		}

		public int GetBonusNumbyIndex(int idx)
		{
			if (idx >= 0 && idx < 3)
			{
				return m_BonusNum[idx];
			}
			return -1;
		}

		public string DetailedInfo
		{
			get
			{
				return m_DetailedInfo;
			}
		}

		public int GroupId
		{
			get
			{
				return m_GroupId;
			}
		}

		public int Id
		{
			get
			{
				return m_Id;
			}
		}

		public int getLevelCount()
		{
			return 5;
		}

		/// <summary>
		/// The level, spirit id and star getters share the 0 to 4 range and return -1 outside it.
		/// </summary>
		public int GetLevelbyIndex(int idx)
		{
			if (idx >= 0 && idx < 5)
			{
				return m_Level[idx];
			}
			return -1;
		}
		
		public int getSpiritsIdCount()
		{
			return 5;
		}

		public int GetSpiritsIdbyIndex(int idx)
		{
			if (idx >= 0 && idx < 5)
			{
				return m_SpiritsId[idx];
			}
			return -1;
		}
		
		public int getStarCount()
		{
			return 5;
		}

		public int GetStarbyIndex(int idx)
		{
			if (idx >= 0 && idx < 5)
			{
				return m_Star[idx];
			}
			return -1;
		}

		/// <summary>
		/// Returns true or throws TableException.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, List<object>> _tab)
		{			
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static void SerializableTable(string[] valuesList, int skey, System.Collections.Generic.Dictionary<int, List<object>> _hash)
		{
			// Checked before any cell is read, so a row of the wrong width fails with the file
			// name and both counts.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}

			Tab_SpiritsPairedActivityRecord vTemp = new Tab_SpiritsPairedActivityRecord();
						vTemp.m_Bonus[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS1]);
						vTemp.m_Bonus[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS2]);
						vTemp.m_Bonus[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUS3]);
						vTemp.m_BonusNum[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUSNUM1]);
						vTemp.m_BonusNum[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUSNUM2]);
						vTemp.m_BonusNum[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUSNUM3]);
						// The detail text is kept as the raw cell string.
						vTemp.m_DetailedInfo = valuesList[(int)_ID.ID_DETAILEDINFO];
						vTemp.m_GroupId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GROUPID]);
						vTemp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
						vTemp.m_Level[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL1]);
						vTemp.m_Level[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL2]);
						vTemp.m_Level[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL3]);
						vTemp.m_Level[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL4]);
						vTemp.m_Level[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL5]);
						vTemp.m_SpiritsId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITSID1]);
						vTemp.m_SpiritsId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITSID2]);
						vTemp.m_SpiritsId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITSID3]);
						vTemp.m_SpiritsId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITSID4]);
						vTemp.m_SpiritsId[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITSID5]);
						vTemp.m_Star[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAR1]);
						vTemp.m_Star[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAR2]);
						vTemp.m_Star[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAR3]);
						vTemp.m_Star[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAR4]);
						vTemp.m_Star[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAR5]);
            
            // A repeated key appends this row to the existing list instead of replacing it.
            if (_hash.ContainsKey(skey))
			{
				List<object> list = _hash[skey];
				list.Add(vTemp);
			}
			else
			{
				List<object> list = new System.Collections.Generic.List<object>();
				list.Add(vTemp);
				_hash.Add(skey, list);
			}
		}

	}
}
