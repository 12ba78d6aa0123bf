/*
 * Describes one row of the BigWorldPvPPreAward table. A row holds a rank type, a group, a position
 * range, bind-yuanbao, gold and silver amounts, and up to thirteen reward item ID/count pairs.
 * LoadTable gives TableManager.ReaderPList the table path, the static SerializableTable method
 * wrapped as a callback, and the caller's dictionary. Each row comes back as a string array; it is
 * checked against the expected column count, converted into a new instance and appended to the
 * list stored under its key. Fields are only assigned inside SerializableTable, so instances are
 * read-only to other code.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_BigWorldPvPPreAward
	{
    	/// <summary>
    	/// The value of each member is the index in valuesList that holds that field. Index 1 is
    	/// skipped and never read, and MAX_RECORD (35) is the exact number of columns a row must
    	/// have.
    	/// </summary>
    	private enum _ID
    	{
			INVLAID_INDEX	= -1,
    		ID_ID = 0,
			ID_RANKTYPE = 2,
			ID_GROUP,
			ID_POSMIN,
			ID_POSMAX,
			ID_BINDYUANBAO,
			ID_GOLD,
			ID_SILVER,
			ID_REWARDITEMID1,
			ID_REWARDITEMCOUNT1,
			ID_REWARDITEMID2,
			ID_REWARDITEMCOUNT2,
			ID_REWARDITEMID3,
			ID_REWARDITEMCOUNT3,
			ID_REWARDITEMID4,
			ID_REWARDITEMCOUNT4,
			ID_REWARDITEMID5,
			ID_REWARDITEMCOUNT5,
			ID_REWARDITEMID6,
			ID_REWARDITEMCOUNT6,
			ID_REWARDITEMID7,
			ID_REWARDITEMCOUNT7,
			ID_REWARDITEMID8,
			ID_REWARDITEMCOUNT8,
			ID_REWARDITEMID9,
			ID_REWARDITEMCOUNT9,
			ID_REWARDITEMID10,
			ID_REWARDITEMCOUNT10,
			ID_REWARDITEMID11,
			ID_REWARDITEMCOUNT11,
			ID_REWARDITEMID12,
			ID_REWARDITEMCOUNT12,
			ID_REWARDITEMID13,
			ID_REWARDITEMCOUNT13,
			MAX_RECORD
    	}

        /// <summary>
        /// Path handed to TableManager.ReaderPList and used in both load error messages.
        /// </summary>
        private static string	TAB_FILE_DATA	= "Table/BigWorldPvPPreAward.txt";

		public static string GetInstanceFile()
		{
        	return TAB_FILE_DATA;
		}

		private int m_BindYuanBao;
		private int m_Gold;
		private int m_Group;
		private int m_Id;
		private int m_PosMax;
		private int m_PosMin;
		private int m_RankType;
		private int m_Silver;
		/// <summary>
		/// Thirteen slots each, filled pairwise from the row so that m_RewardItemID[k] and
		/// m_RewardItemCount[k] describe the same reward.
		/// </summary>
		private int[] m_RewardItemCount = new int[13];
		private int[] m_RewardItemID = new int[13];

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

		public int Group
		{
			get
			{
				return m_Group;
			}
		}

		public int Id
		{
			get
			{
				return m_Id;
			}
		}

		public int PosMax
		{
			get
			{
				return m_PosMax;
			}
		}

		public int PosMin
		{
			get
			{
				return m_PosMin;
			}
		}

		public int RankType
		{
			get
			{
				return m_RankType;
			}
		}

		/// <summary>
		/// Fixed slot count matching the array length of 13, so callers can loop idx from 0 to this
		/// value minus one.
		/// </summary>
		public int getRewardItemCountCount()
		{
			return 13;
		}

		/// <summary>
		/// Returns -1 instead of throwing when idx lies outside 0..12; for example idx 13 yields
		/// -1, while idx 12 yields the value read from column 34.
		/// </summary>
		public int GetRewardItemCountbyIndex(int idx)
		{
			if( idx < 0 || idx >= 13) return (-1);
			return m_RewardItemCount[idx];
		}

		public int getRewardItemIDCount()
		{
			return 13;
		}

		/// <summary>
		/// Same bounds rule as GetRewardItemCountbyIndex: an out-of-range idx yields -1, and idx 0
		/// returns the ID read from column 9.
		/// </summary>
		public int GetRewardItemIDbyIndex(int idx)
		{
			if( idx < 0 || idx >= 13) return (-1);
			return m_RewardItemID[idx];
		}

		public int Silver
		{
			get
			{
				return m_Silver;
			}
		}


        /// <summary>
        /// A false result from ReaderPList is turned into a TableException, so this method either
        /// returns true or throws.
        /// </summary>
        public static bool LoadTable(Dictionary<int,List<System.Object>> _tab)
        {
        	if( !TableManager.ReaderPList( GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
            	throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

            return true;
        }

        /// <summary>
        /// Per-row callback: valuesList holds the row's columns as strings, and skey is the key the
        /// row is grouped under in _hash.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int,List<System.Object>> _hash)
        {
            // Rejects any row whose column count differs from MAX_RECORD (35); the highest index
            // read below is 34, so every index stays inside the array.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
            	throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_BigWorldPvPPreAward  newTabBigWorldPvPPreAward = new Tab_BigWorldPvPPreAward();
			// Fields are assigned out of column order, and each index matches the _ID member of
			// the same name, e.g. BindYuanBao from column 6 and Silver from column 8.
			newTabBigWorldPvPPreAward.m_BindYuanBao	= TableManager.ConvertToInt32( valuesList[6 ] );
			newTabBigWorldPvPPreAward.m_Gold	= TableManager.ConvertToInt32( valuesList[7 ] );
			newTabBigWorldPvPPreAward.m_Group	= TableManager.ConvertToInt32( valuesList[3 ] );
			newTabBigWorldPvPPreAward.m_Id	= TableManager.ConvertToInt32( valuesList[0 ] );
			newTabBigWorldPvPPreAward.m_PosMax	= TableManager.ConvertToInt32( valuesList[5 ] );
			newTabBigWorldPvPPreAward.m_PosMin	= TableManager.ConvertToInt32( valuesList[4 ] );
			newTabBigWorldPvPPreAward.m_RankType	= TableManager.ConvertToInt32( valuesList[2 ] );
			// Reward pairs alternate in the row: item ID k (1-based) is at column 9 + 2(k-1) and
			// its count at the next column, e.g. reward 5 uses columns 17 and 18.
			newTabBigWorldPvPPreAward.m_RewardItemCount[0]	= TableManager.ConvertToInt32( valuesList[10 ] );
			newTabBigWorldPvPPreAward.m_RewardItemCount[1]	= TableManager.ConvertToInt32( valuesList[12 ] );
			newTabBigWorldPvPPreAward.m_RewardItemCount[2]	= TableManager.ConvertToInt32( valuesList[14 ] );
			newTabBigWorldPvPPreAward.m_RewardItemCount[3]	= TableManager.ConvertToInt32( valuesList[16 ] );
			newTabBigWorldPvPPreAward.m_RewardItemCount[4]	= TableManager.ConvertToInt32( valuesList[18 ] );
			newTabBigWorldPvPPreAward.m_RewardItemCount[5]	= TableManager.ConvertToInt32( valuesList[20 ] );
			newTabBigWorldPvPPreAward.m_RewardItemCount[6]	= TableManager.ConvertToInt32( valuesList[22 ] );
			newTabBigWorldPvPPreAward.m_RewardItemCount[7]	= TableManager.ConvertToInt32( valuesList[24 ] );
			newTabBigWorldPvPPreAward.m_RewardItemCount[8]	= TableManager.ConvertToInt32( valuesList[26 ] );
			newTabBigWorldPvPPreAward.m_RewardItemCount[9]	= TableManager.ConvertToInt32( valuesList[28 ] );
			newTabBigWorldPvPPreAward.m_RewardItemCount[10]	= TableManager.ConvertToInt32( valuesList[30 ] );
			newTabBigWorldPvPPreAward.m_RewardItemCount[11]	= TableManager.ConvertToInt32( valuesList[32 ] );
			newTabBigWorldPvPPreAward.m_RewardItemCount[12]	= TableManager.ConvertToInt32( valuesList[34 ] );
			newTabBigWorldPvPPreAward.m_RewardItemID[0]	= TableManager.ConvertToInt32( valuesList[9 ] );
			newTabBigWorldPvPPreAward.m_RewardItemID[1]	= TableManager.ConvertToInt32( valuesList[11 ] );
			newTabBigWorldPvPPreAward.m_RewardItemID[2]	= TableManager.ConvertToInt32( valuesList[13 ] );
			newTabBigWorldPvPPreAward.m_RewardItemID[3]	= TableManager.ConvertToInt32( valuesList[15 ] );
			newTabBigWorldPvPPreAward.m_RewardItemID[4]	= TableManager.ConvertToInt32( valuesList[17 ] );
			newTabBigWorldPvPPreAward.m_RewardItemID[5]	= TableManager.ConvertToInt32( valuesList[19 ] );
			newTabBigWorldPvPPreAward.m_RewardItemID[6]	= TableManager.ConvertToInt32( valuesList[21 ] );
			newTabBigWorldPvPPreAward.m_RewardItemID[7]	= TableManager.ConvertToInt32( valuesList[23 ] );
			newTabBigWorldPvPPreAward.m_RewardItemID[8]	= TableManager.ConvertToInt32( valuesList[25 ] );
			newTabBigWorldPvPPreAward.m_RewardItemID[9]	= TableManager.ConvertToInt32( valuesList[27 ] );
			newTabBigWorldPvPPreAward.m_RewardItemID[10]	= TableManager.ConvertToInt32( valuesList[29 ] );
			newTabBigWorldPvPPreAward.m_RewardItemID[11]	= TableManager.ConvertToInt32( valuesList[31 ] );
			newTabBigWorldPvPPreAward.m_RewardItemID[12]	= TableManager.ConvertToInt32( valuesList[33 ] );
			newTabBigWorldPvPPreAward.m_Silver	= TableManager.ConvertToInt32( valuesList[8 ] );
			// Rows sharing a key are appended to the same list in the order this callback sees
			// them, so a duplicate key adds a second entry rather than replacing the first.
			if (_hash.ContainsKey(skey))
			{
				List<System.Object> _list = _hash[skey];
				_list.Add(newTabBigWorldPvPPreAward);
			}
			else
			{
				List<System.Object> _list = new List<System.Object>();
				_list.Add(newTabBigWorldPvPPreAward);
				_hash.Add(skey, _list);
			}
        }
		
	} // end table define class
}
