/*
 * Loads rows of Table/BigWorldPvPFinalAward.txt into read-only records holding seven scalar
 * integers plus six reward item ID/count pairs. LoadTable gives SerializableTable to
 * TableManager.ReaderPList as the row callback. Each row must have 20 columns: scalars are
 * converted directly, the pairs are split into two parallel six-slot arrays, and the record is
 * appended to the list under the row key. Slot k of the ID array and slot k of the count array
 * come from the same pair, so both are read with one index.
 */
using System.Collections.Generic;
using System;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_BigWorldPvPFinalAward
	{
		private const string TAB_FILE_DATA = "Table/BigWorldPvPFinalAward.txt";

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		private int m_AwardType;
        private int m_BindYuanBao;
        private int m_Gold;
        private int m_Id;
        private int m_RankPos;
		/// <summary>
		/// These parallel arrays have length 6. That length is repeated as a literal in the count
		/// methods, the bounds checks and the parse, so all of them must change together.
		/// </summary>
		private int[] m_RewardItemCount = new int[6];
		private int[] m_RewardItemID = new int[6];
        private int m_ScoreMin;
        private int m_Silver;

		public int AwardType
		{
			get
			{
				return m_AwardType;
			}
		}
		public int BindYuanBao
		{
			get
			{
				return m_BindYuanBao;
			}
		}
		public int Gold
		{
			get
			{
				return m_Gold;
			}
		}
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		public int RankPos
		{
			get
			{
				return m_RankPos;
			}
		}

		/// <summary>
		/// Returns the fixed slot count of 6, not a count of nonzero entries.
		/// </summary>
		public int getRewardItemCountCount(){return 6; }

		public int GetRewardItemCountbyIndex(int idx)
		{
			// Indices outside 0..5 give -1 rather than an exception, so callers cannot tell an
			// out-of-range index from a stored -1.
			if (idx < 0 || idx >= 6) return -1;
			return m_RewardItemCount[idx];
		}

		public int getRewardItemIDCount(){return 6; }

		public int GetRewardItemIDbyIndex(int idx)
		{
			if (idx < 0 || idx >= 6) return -1;
			return m_RewardItemID[idx];
		}
		public int ScoreMin
		{
			get
			{
				return m_ScoreMin;
			}
		}
		public int Silver
		{
			get
			{
				return m_Silver;
			}
		}

		/// <summary>
		/// Returns true or throws a TableException naming the file, so false is never returned.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<object> > _tab)
		{
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static void SerializableTable(string[] valuesList, int skey , Dictionary<int, List<object> >_hash)
		{
			// 20 columns = Id at 0, column 1 unread, six scalars at 2–7, and six ID/count pairs at
			// 8–19. The message reports MAX_RECORD, which is also 20.
			if (valuesList.Length != 20)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), (_ID.MAX_RECORD), valuesList.Length);
			}
			Tab_BigWorldPvPFinalAward _kObject = new Tab_BigWorldPvPFinalAward ();
			_kObject.m_AwardType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDTYPE]);
			_kObject.m_BindYuanBao = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BINDYUANBAO]);
			_kObject.m_Gold = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GOLD]);
			_kObject.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			_kObject.m_RankPos = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RANKPOS]);
			// Pair k, counting from 1, has its item ID at column 8 + 2 × (k − 1) and its count one
			// column later. For example, pair 4 has its ID at 14 and its count at 15, both stored
			// in slot 3.
			_kObject.m_RewardItemCount[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMCOUNT1]);
			_kObject.m_RewardItemCount[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMCOUNT2]);
			_kObject.m_RewardItemCount[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMCOUNT3]);
			_kObject.m_RewardItemCount[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMCOUNT4]);
			_kObject.m_RewardItemCount[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMCOUNT5]);
			_kObject.m_RewardItemCount[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMCOUNT6]);
			_kObject.m_RewardItemID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMID1]);
			_kObject.m_RewardItemID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMID2]);
			_kObject.m_RewardItemID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMID3]);
			_kObject.m_RewardItemID[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMID4]);
			_kObject.m_RewardItemID[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMID5]);
			_kObject.m_RewardItemID[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMID6]);
			_kObject.m_ScoreMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCOREMIN]);
			_kObject.m_Silver = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SILVER]);
			// A repeated skey adds another record to the list already stored under it.
			if (_hash.ContainsKey (skey)) {
				List<object> records = _hash[skey];
				records.Add (_kObject);
			} else {
				List<object> records = new List<object>();
				records.Add (_kObject);
				_hash.Add (skey, records);
			}
		}
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_AWARDTYPE = 2,
			ID_RANKPOS = 3,
			ID_SCOREMIN = 4,
			ID_BINDYUANBAO = 5,
			ID_GOLD = 6,
			ID_SILVER = 7,
			ID_REWARDITEMID1 = 8,
			ID_REWARDITEMCOUNT1 = 9,
			ID_REWARDITEMID2 = 10,
			ID_REWARDITEMCOUNT2 = 11,
			ID_REWARDITEMID3 = 12,
			ID_REWARDITEMCOUNT3 = 13,
			ID_REWARDITEMID4 = 14,
			ID_REWARDITEMCOUNT4 = 15,
			ID_REWARDITEMID5 = 16,
			ID_REWARDITEMCOUNT5 = 17,
			ID_REWARDITEMID6 = 18,
			ID_REWARDITEMCOUNT6 = 19,
			MAX_RECORD = 20,
		}
	}
}
