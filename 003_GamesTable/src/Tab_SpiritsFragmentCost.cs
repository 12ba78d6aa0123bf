/*
 * Turns rows of the spirits fragment cost file into records with an Id, two single costs and two
 * eleven-entry per-level cost arrays. LoadTable passes SerializableTable to
 * TableManager.ReaderPList as the handler for each row and throws if the reader reports failure.
 * SerializableTable checks the column count, converts every value with TableManager.ConvertToInt32
 * and appends the record to the list stored under the given key.
 */
namespace Games.Table
{
	using System;
	using System.Collections.Generic;
	
	[Serializable]
	public class Tab_SpiritsFragmentCost
	{
		/// <summary>
		/// Position 1 is never read but still counts toward MAX_RECORD, so a row must have exactly
		/// 26 values. The fragment group takes columns 2..13: the gather cost, then eleven level
		/// costs. The stuff group repeats that layout in columns 14..25, so level cost k (0..10)
		/// sits at column 3 + k for fragments and 15 + k for stuff.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_GATHERFRAGCOST = 2,
			ID_LEVELFRAGCOST_1 = 3,
			ID_LEVELFRAGCOST_2 = 4,
			ID_LEVELFRAGCOST_3 = 5,
			ID_LEVELFRAGCOST_4 = 6,
			ID_LEVELFRAGCOST_5 = 7,
			ID_LEVELFRAGCOST_6 = 8,
			ID_LEVELFRAGCOST_7 = 9,
			ID_LEVELFRAGCOST_8 = 10,
			ID_LEVELFRAGCOST_9 = 11,
			ID_LEVELFRAGCOST_10 = 12,
			ID_LEVELFRAGCOST_11 = 13,
			ID_GATHERSTUFFCOST = 14,
			ID_LEVELSTUFFCOST_1 = 15,
			ID_LEVELSTUFFCOST_2 = 16,
			ID_LEVELSTUFFCOST_3 = 17,
			ID_LEVELSTUFFCOST_4 = 18,
			ID_LEVELSTUFFCOST_5 = 19,
			ID_LEVELSTUFFCOST_6 = 20,
			ID_LEVELSTUFFCOST_7 = 21,
			ID_LEVELSTUFFCOST_8 = 22,
			ID_LEVELSTUFFCOST_9 = 23,
			ID_LEVELSTUFFCOST_10 = 24,
			ID_LEVELSTUFFCOST_11 = 25,
			MAX_RECORD = 26
		}
		private const string TAB_FILE_DATA = "Table/SpiritsFragmentCost.txt";
		
		private int m_GatherFragCost;
		private int m_GatherStuffCost;
		private int m_Id;
		/// <summary>
		/// Both arrays hold 11 entries to match getLevelFragCostCount, getLevelStuffCostCount and
		/// the bounds in their index getters; changing one means changing all of them.
		/// </summary>
		private int[] m_LevelFragCost = new int[11];
		private int[] m_LevelStuffCost = new int[11];
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		public int GatherFragCost
		{
			get
			{
				return m_GatherFragCost;
			}
		}
		
		public int GatherStuffCost
		{
			get
			{
				return m_GatherStuffCost;
			}
		}
		
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		
		
		
		public int getLevelFragCostCount( )
		{
			return 11;
		}
		
		/// <summary>
		/// Accepts 0..10; idx 11 or any negative idx returns -1 rather than throwing. A stored -1
		/// looks the same as that fallback.
		/// </summary>
		public int GetLevelFragCostbyIndex( int idx )
		{
			if ((idx >= 0) && (idx < 11))
			{
				return m_LevelFragCost[idx];
			}
			else
			{
				return -1;
			}
		}
		
		
		
		public int getLevelStuffCostCount( )
		{
			return 11;
		}
		
		/// <summary>
		/// Uses the same 0..10 bound and -1 fallback as GetLevelFragCostbyIndex, reading the stuff
		/// costs from columns 15..25.
		/// </summary>
		public int GetLevelStuffCostbyIndex( int idx )
		{
			if ((idx >= 0) && (idx < 11))
			{
				return m_LevelStuffCost[idx];
			}
			else
			{
				return -1;
			}
		}

        /// <summary>
        /// Either returns true or throws a TableException naming the file; it never returns false.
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
			// Rejects the row before any conversion, so a row with 25 or 27 values throws and adds
			// nothing to _hash.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), (int)Tab_SpiritsFragmentCost._ID.MAX_RECORD,  valuesList.Length);
			}
			var _instance = new Tab_SpiritsFragmentCost();
			_instance.m_GatherFragCost = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GATHERFRAGCOST]);
			_instance.m_GatherStuffCost = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GATHERSTUFFCOST]);
			_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			// Entry k of the array comes from the column numbered k+1, so m_LevelFragCost[10]
			// reads column 13.
			_instance.m_LevelFragCost[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELFRAGCOST_1]);
			_instance.m_LevelFragCost[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELFRAGCOST_2]);
			_instance.m_LevelFragCost[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELFRAGCOST_3]);
			_instance.m_LevelFragCost[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELFRAGCOST_4]);
			_instance.m_LevelFragCost[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELFRAGCOST_5]);
			_instance.m_LevelFragCost[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELFRAGCOST_6]);
			_instance.m_LevelFragCost[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELFRAGCOST_7]);
			_instance.m_LevelFragCost[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELFRAGCOST_8]);
			_instance.m_LevelFragCost[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELFRAGCOST_9]);
			_instance.m_LevelFragCost[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELFRAGCOST_10]);
			_instance.m_LevelFragCost[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELFRAGCOST_11]);
			_instance.m_LevelStuffCost[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELSTUFFCOST_1]);
			_instance.m_LevelStuffCost[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELSTUFFCOST_2]);
			_instance.m_LevelStuffCost[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELSTUFFCOST_3]);
			_instance.m_LevelStuffCost[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELSTUFFCOST_4]);
			_instance.m_LevelStuffCost[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELSTUFFCOST_5]);
			_instance.m_LevelStuffCost[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELSTUFFCOST_6]);
			_instance.m_LevelStuffCost[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELSTUFFCOST_7]);
			_instance.m_LevelStuffCost[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELSTUFFCOST_8]);
			_instance.m_LevelStuffCost[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELSTUFFCOST_9]);
			_instance.m_LevelStuffCost[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELSTUFFCOST_10]);
			_instance.m_LevelStuffCost[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELSTUFFCOST_11]);
			// Rows sharing an skey accumulate in one list in the order they arrive.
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
