/*
 * Loads the festival award table: each 20-column row becomes a read-only record of AwardType,
 * three integer amounts (BindYuanBao, Gold, Silver) and seven reward item slots. Item ids and
 * counts are interleaved in the file and split into two parallel seven-element arrays. LoadTable
 * drives the parse through TableManager.ReaderPList with SerializableTable as the per-row
 * callback, and records are appended to per-key lists in the caller's dictionary. Slot i of the id
 * array pairs with slot i of the count array; both are read back by index, with -1 returned for
 * out-of-range indexes.
 */
using System;
using System.Collections.Generic;
// 节日活动财源广进奖励

namespace Games.Table
{
    [Serializable]
    public class Tab_FestivalRichAward
    {
        private const string TAB_FILE_DATA = "Table/FestivalRichAward.txt";

        /// <summary>
        /// Column 1 is not read. Columns 6 to 19 alternate item id then count, so ids sit on even
        /// indexes and counts on odd ones.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_AWARDTYPE = 2,
            ID_BINDYUANBAO = 3,
            ID_GOLD = 4,
            ID_SILVER = 5,
            ID_REWARDITEMID1 = 6,
            ID_REWARDITEMCOUNT1 = 7,
            ID_REWARDITEMID2 = 8,
            ID_REWARDITEMCOUNT2 = 9,
            ID_REWARDITEMID3 = 10,
            ID_REWARDITEMCOUNT3 = 11,
            ID_REWARDITEMID4 = 12,
            ID_REWARDITEMCOUNT4 = 13,
            ID_REWARDITEMID5 = 14,
            ID_REWARDITEMCOUNT5 = 15,
            ID_REWARDITEMID6 = 16,
            ID_REWARDITEMCOUNT6 = 17,
            ID_REWARDITEMID7 = 18,
            ID_REWARDITEMCOUNT7 = 19,
            MAX_RECORD = 20,
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static void SerializableTable(String[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_FestivalRichAward Tab_FestivalRichAward_ = new Tab_FestivalRichAward();
            Tab_FestivalRichAward_.m_AwardType = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_AWARDTYPE]);
            Tab_FestivalRichAward_.m_BindYuanBao = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_BINDYUANBAO]);
            Tab_FestivalRichAward_.m_Gold = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_GOLD]);
            Tab_FestivalRichAward_.m_Id = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_ID]);
			int indexCount = 0;
			// Steps by two over the odd columns 7 to 19, filling count slots 0 to 6; for example,
			// column 11 is the third pass and lands in slot 2.
			for (int i = (int)_ID.ID_REWARDITEMCOUNT1; i <= (int)_ID.ID_REWARDITEMCOUNT7; i += 2) {
				Tab_FestivalRichAward_.m_RewardItemCount[indexCount++] = TableManager.ConvertToInt32((string)valuesList[i]);
			}
			indexCount = 0;
			// Makes the same walk over the even columns 6 to 18 for ids, so id slot k comes from
			// column 6 + 2k, right before its count at column 7 + 2k.
			for (int i = (int)_ID.ID_REWARDITEMID1; i <= (int)_ID.ID_REWARDITEMID7; i += 2) {
				Tab_FestivalRichAward_.m_RewardItemID[indexCount++] = TableManager.ConvertToInt32((string)valuesList[i]);
			}
            Tab_FestivalRichAward_.m_Silver = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_SILVER]);

            if (_hash.ContainsKey(skey))
            {
                List<object> _list = _hash[skey];
                _list.Add(Tab_FestivalRichAward_);
            }
            else
            {
                List<object> _list = new List<object>();
                _list.Add(Tab_FestivalRichAward_);
                _hash.Add(skey, _list);
            }
        }

		/// <summary>
		/// These are the bounds for the two index getters. They must match the array lengths of 7
		/// and the seven passes each loop makes.
		/// </summary>
		static readonly int _REWARDITEMCOUNT_COUNT_ = 7;
		static readonly int _REWARDITEMID_COUNT_ = 7;
        private int m_AwardType;

        private int m_BindYuanBao;

        private int m_Gold;

        private int m_Id;

        private int m_Silver;

		private int[] m_RewardItemCount = new int[7];

		private int[] m_RewardItemID = new int[7];

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        // Property
        public int AwardType
        {
            get { return m_AwardType; }
        }

        public int BindYuanBao
        {
            get { return m_BindYuanBao; }
        }

        public int Gold
        {
            get { return m_Gold; }
        }

        public int Id
        {
            get { return m_Id; }
        }

		public int getRewardItemCountCount() { return _REWARDITEMCOUNT_COUNT_; }
		/// <summary>
		/// Returns -1 for an index outside 0 to 6. A row could store that same value, so -1 alone
		/// does not show that the index was bad.
		/// </summary>
		public int GetRewardItemCountbyIndex(int idx) 
		{ 
			if (idx >= 0 && idx < _REWARDITEMCOUNT_COUNT_) {
		    	return m_RewardItemCount[idx];
			} else {
				return -1;
			}
		}
		public int getRewardItemIDCount() { return _REWARDITEMID_COUNT_; }
		public int GetRewardItemIDbyIndex(int idx) 
		{ 
			if (idx >= 0 && idx < _REWARDITEMID_COUNT_) {
		    	return m_RewardItemID[idx];
			} else {
				return -1;
			}
		}

        public int Silver
        {
            get { return m_Silver; }
        }

    }
}
