/*
 * Builds records from Table/ValentineRankAward.txt, each with scalar fields and seven reward slots
 * held as parallel ID and count arrays. LoadTable hands SerializableTable to
 * TableManager.ReaderPList as the per-row callback. Each row must have 23 cells. Columns 0 and 2
 * to 8 fill the scalar fields, and columns 9 to 22 are read in pairs into the slot arrays. Callers
 * walk the slots with the count methods and the by-index getters. Those getters return -1 rather
 * than throw for an index outside the seven slots. Records are appended per key into the shared
 * dictionary.
 */
namespace Games.Table
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	
	[Serializable]
	public class Tab_ValentineRankAward
	{
		/// <summary>
		/// Columns 9 to 22 form seven ID and count pairs, with each ID on an odd column and its
		/// count on the even column after it. Column 1 is not mapped.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_AWARDTYPE = 2,
			ID_POSMIN = 3,
			ID_POSMAX = 4,
			ID_REWARDDESC = 5,
			ID_BINDYUANBAO = 6,
			ID_GOLD = 7,
			ID_SILVER = 8,
			ID_REWARDITEMID1 = 9,
			ID_REWARDITEMCOUNT1 = 10,
			ID_REWARDITEMID2 = 11,
			ID_REWARDITEMCOUNT2 = 12,
			ID_REWARDITEMID3 = 13,
			ID_REWARDITEMCOUNT3 = 14,
			ID_REWARDITEMID4 = 15,
			ID_REWARDITEMCOUNT4 = 16,
			ID_REWARDITEMID5 = 17,
			ID_REWARDITEMCOUNT5 = 18,
			ID_REWARDITEMID6 = 19,
			ID_REWARDITEMCOUNT6 = 20,
			ID_REWARDITEMID7 = 21,
			ID_REWARDITEMCOUNT7 = 22,
			MAX_RECORD = 23,
		}
		
		private const string TAB_FILE_DATA = "Table/ValentineRankAward.txt";
		
		private int m_AwardType;
		
		private int m_BindYuanBao;
		
		private int m_Gold;
		
		private int m_Id;
		
		private int m_PosMax;
		
		private int m_PosMin;
		
		/// <summary>
		/// Allocated with 7 slots when the record is constructed, so SerializableTable can write
		/// indexes 0 to 6 directly. Index i is the count paired with m_RewardItemID[i].
		/// </summary>
		private int[] m_RewardItemCount = new int[7];
		
		/// <summary>
		/// Index i is the reward ID for slot i, and its count sits at the same index in
		/// m_RewardItemCount.
		/// </summary>
		private int[] m_RewardItemID = new int[7];
		
		private int m_RewardDesc;
		
		private int m_Silver;
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		public int AwardType
		{
			get
			{
				return this.m_AwardType;
			}
		}
		
		public int BindYuanBao
		{
			get
			{
				return this.m_BindYuanBao;
			}
		}
		
		public int Gold
		{
			get
			{
				return this.m_Gold;
			}
		}
		
		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}
		
		public int PosMax
		{
			get
			{
				return this.m_PosMax;
			}
		}
		
		public int PosMin
		{
			get
			{
				return this.m_PosMin;
			}
		}
		
		public int RewardDesc
		{
			get
			{
				return this.m_RewardDesc;
			}
		}
		
		/// <summary>
		/// Fixed at 7, the length of m_RewardItemCount. It is the bound callers use before calling
		/// GetRewardItemCountbyIndex.
		/// </summary>
		public int getRewardItemCountCount()
		{
			return 7;
		}
		
		/// <summary>
		/// Range-checked lookup. For idx 0 to 6 it returns the stored count. For any other idx,
		/// such as 7 or -1, it returns -1 instead of throwing.
		/// </summary>
		public int GetRewardItemCountbyIndex(int idx)
		{
			if (0 <= idx && idx < 7)
			{
				return this.m_RewardItemCount[idx];
			}
			return -1;
		}
		
		/// <summary>
		/// Also 7, matching m_RewardItemID.
		/// </summary>
		public int getRewardItemIDCount()
		{
			return 7;
		}
		
		/// <summary>
		/// Same bounds rule as the count getter: an idx outside 0 to 6 yields -1.
		/// </summary>
		public int GetRewardItemIDbyIndex(int idx)
		{
			if (0 <= idx && idx < 7)
			{
				return this.m_RewardItemID[idx];
			}
			return -1;
		}
		
		public int Silver
		{
			get
			{
				return this.m_Silver;
			}
		}
		
		/// <summary>
		/// Never returns false; a reader failure surfaces as a TableException with the file path.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _tab)
		{
			if (!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(Tab_ValentineRankAward.SerializableTable), _tab))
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
			// 23 matches MAX_RECORD, which covers index 22, the last count column read below.
			if (valuesList.Length != 23)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_ValentineRankAward.GetInstanceFile(),
					_ID.MAX_RECORD,
					valuesList.Length
				});
			}
			Tab_ValentineRankAward tab_ValentineRankAward = new Tab_ValentineRankAward();
			tab_ValentineRankAward.m_AwardType = TableManager.ConvertToInt32(valuesList[2]);
			tab_ValentineRankAward.m_BindYuanBao = TableManager.ConvertToInt32(valuesList[6]);
			tab_ValentineRankAward.m_Gold = TableManager.ConvertToInt32(valuesList[7]);
			tab_ValentineRankAward.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			tab_ValentineRankAward.m_PosMax = TableManager.ConvertToInt32(valuesList[4]);
			// PosMin and PosMax come from columns 3 and 4 and are stored as read.
			tab_ValentineRankAward.m_PosMin = TableManager.ConvertToInt32(valuesList[3]);
			tab_ValentineRankAward.m_RewardDesc = TableManager.ConvertToInt32(valuesList[5]);
			// Slot i's count comes from column 10 + 2i: slot 0 reads column 10 and slot 6 reads
			// column 22.
			tab_ValentineRankAward.m_RewardItemCount[0] = TableManager.ConvertToInt32(valuesList[10]);
			tab_ValentineRankAward.m_RewardItemCount[1] = TableManager.ConvertToInt32(valuesList[12]);
			tab_ValentineRankAward.m_RewardItemCount[2] = TableManager.ConvertToInt32(valuesList[14]);
			tab_ValentineRankAward.m_RewardItemCount[3] = TableManager.ConvertToInt32(valuesList[16]);
			tab_ValentineRankAward.m_RewardItemCount[4] = TableManager.ConvertToInt32(valuesList[18]);
			tab_ValentineRankAward.m_RewardItemCount[5] = TableManager.ConvertToInt32(valuesList[20]);
			tab_ValentineRankAward.m_RewardItemCount[6] = TableManager.ConvertToInt32(valuesList[22]);
			// Slot i's ID comes from column 9 + 2i. For example, slot 3 reads ID column 15, and
			// its count above reads column 16.
			tab_ValentineRankAward.m_RewardItemID[0] = TableManager.ConvertToInt32(valuesList[9]);
			tab_ValentineRankAward.m_RewardItemID[1] = TableManager.ConvertToInt32(valuesList[11]);
			tab_ValentineRankAward.m_RewardItemID[2] = TableManager.ConvertToInt32(valuesList[13]);
			tab_ValentineRankAward.m_RewardItemID[3] = TableManager.ConvertToInt32(valuesList[15]);
			tab_ValentineRankAward.m_RewardItemID[4] = TableManager.ConvertToInt32(valuesList[17]);
			tab_ValentineRankAward.m_RewardItemID[5] = TableManager.ConvertToInt32(valuesList[19]);
			tab_ValentineRankAward.m_RewardItemID[6] = TableManager.ConvertToInt32(valuesList[21]);
			tab_ValentineRankAward.m_Silver = TableManager.ConvertToInt32(valuesList[8]);


			// Appends to an existing key's list or starts a new one, so no record is lost when
			// keys repeat.
			if (_hash.ContainsKey(skey))
			{
				List<object> list = _hash[skey];
				list.Add(tab_ValentineRankAward);
			}
			else
			{
				List<object> list2 = new List<object>();
				list2.Add(tab_ValentineRankAward);
				_hash.Add(skey, list2);
			}
		}
	}

}
