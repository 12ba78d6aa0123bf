/*
 * Converts each row of Table/VipLevel.txt into a record of thirty-eight mapped columns and stores
 * it under its row key. LoadTable supplies SerializableTable to TableManager.ReaderPList, which
 * calls it for every row with the split cells. SerializableTable checks for 38 cells and reads
 * every column except 1. Column 2 is kept as raw text, column 35 becomes a float via
 * ConvertToSingle, and the rest become integers. Columns 5 to 8 go into a four-slot array read
 * through an index getter. Three more item pairs, A to C, are kept as separate ID and count
 * fields. Records for the same key are collected into one list, in arrival order.
 */
namespace Games.Table
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	
	[Serializable]
	public class Tab_VipLevel
	{
		/// <summary>
		/// Columns 5 to 8 are the four level-up item IDs, and columns 11 to 16 are the A, B and C
		/// extra item ID and count pairs. Position 1 has no constant.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_VIPNAME = 2,
			ID_VIPCOST = 3,
			ID_MAXVIEWLEVEL = 4,
			ID_LEVEUPITEMID1 = 5,
			ID_LEVEUPITEMID2 = 6,
			ID_LEVEUPITEMID3 = 7,
			ID_LEVEUPITEMID4 = 8,
			ID_LEVELUPITEMCOUNT = 9,
			ID_LEVELUPFAKEOBJID = 10,
			ID_LEVEUPEXTRAITEMIDA = 11,
			ID_LEVEUPEXTRAITEMCOUNTA = 12,
			ID_LEVEUPEXTRAITEMIDB = 13,
			ID_LEVEUPEXTRAITEMCOUNTB = 14,
			ID_LEVEUPEXTRAITEMIDC = 15,
			ID_LEVEUPEXTRAITEMCOUNTC = 16,
			ID_GIFTVIPLEVEL = 17,
			ID_GIFTVIPTIME = 18,
			ID_GIFTVIPPRICE = 19,
			ID_ISAUTOFLY = 20,
			ID_ADDSIGNIN = 21,
			ID_ADDFREECHAT = 22,
			ID_ISREMOTESTORAGE = 23,
			ID_ADDBUYCOIN = 24,
			ID_COINLIMITGOODS = 25,
			ID_ADDCHARGEDOUBLE = 26,
			ID_ISAUTOREFINE = 27,
			ID_ISAUTOPURFUSION = 28,
			ID_ISOPENVIPSHOP = 29,
			ID_ADDGUILDHONGBAO = 30,
			ID_ISCHALLENGERANKTOP = 31,
			ID_TITLEITEM = 32,
			ID_RANKINDEXLOW = 33,
			ID_RANKINDEXHIGH = 34,
			ID_COMBATVALUERATE = 35,
			ID_OPENCOMBATVALUENOTICE = 36,
			ID_GUILDBOXDAYMAX = 37,
			MAX_RECORD = 38,
		}
		
		private const string TAB_FILE_DATA = "Table/VipLevel.txt";
		
		private int m_AddBuyCoin;
		
		private int m_AddChargeDouble;
		
		private int m_AddFreeChat;
		
		private int m_AddGuildHongbao;
		
		private int m_AddSignIn;
		
		private int m_CoinLimitGoods;
		
		/// <summary>
		/// The only float field. It is filled from column 35 by ConvertToSingle rather than
		/// ConvertToInt32.
		/// </summary>
		private float m_CombatValueRate;
		
		private int m_GiftVipLevel;
		
		private int m_GiftVipPrice;
		
		private int m_GiftVipTime;
		
		private int m_GuildBoxDayMax;
		
		private int m_Id;
		
		private int m_IsAutoFly;
		
		private int m_IsAutoPurfusion;
		
		private int m_IsAutoRefine;
		
		private int m_IsChallengeRankTop;
		
		private int m_IsOpenVIPShop;
		
		private int m_IsRemoteStorage;
		
		/// <summary>
		/// The A, B and C counts are read from columns 12, 14 and 16, each just after its ID
		/// column.
		/// </summary>
		private int m_LeveUpExtraItemCountA;
		
		private int m_LeveUpExtraItemCountB;
		
		private int m_LeveUpExtraItemCountC;
		
		/// <summary>
		/// The A, B and C IDs are read from columns 11, 13 and 15.
		/// </summary>
		private int m_LeveUpExtraItemIdA;
		
		private int m_LeveUpExtraItemIdB;
		
		private int m_LeveUpExtraItemIdC;
		
		/// <summary>
		/// Sized 4 at construction so SerializableTable can write indexes 0 to 3 without
		/// allocating.
		/// </summary>
		private int[] m_LeveUpItemId = new int[4];
		
		private int m_LevelUpFakeObjId;
		
		/// <summary>
		/// A single value from column 9. There is no per-slot count array for m_LeveUpItemId.
		/// </summary>
		private int m_LevelUpItemCount;
		
		private int m_MaxViewLevel;
		
		private int m_OpenCombatValueNotice;
		
		private int m_RankIndexHigh;
		
		private int m_RankIndexLow;
		
		private int m_TitleItem;
		
		private int m_VipCost;
		
		/// <summary>
		/// Keeps the column 2 cell as split, without conversion.
		/// </summary>
		private string m_VipName;
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		public int AddBuyCoin
		{
			get
			{
				return this.m_AddBuyCoin;
			}
		}
		
		public int AddChargeDouble
		{
			get
			{
				return this.m_AddChargeDouble;
			}
		}
		
		public int AddFreeChat
		{
			get
			{
				return this.m_AddFreeChat;
			}
		}
		
		public int AddGuildHongbao
		{
			get
			{
				return this.m_AddGuildHongbao;
			}
		}
		
		public int AddSignIn
		{
			get
			{
				return this.m_AddSignIn;
			}
		}
		
		public int CoinLimitGoods
		{
			get
			{
				return this.m_CoinLimitGoods;
			}
		}
		
		public float CombatValueRate
		{
			get
			{
				return this.m_CombatValueRate;
			}
		}
		
		public int GiftVipLevel
		{
			get
			{
				return this.m_GiftVipLevel;
			}
		}
		
		public int GiftVipPrice
		{
			get
			{
				return this.m_GiftVipPrice;
			}
		}
		
		public int GiftVipTime
		{
			get
			{
				return this.m_GiftVipTime;
			}
		}
		
		public int GuildBoxDayMax
		{
			get
			{
				return this.m_GuildBoxDayMax;
			}
		}
		
		/// <summary>
		/// From column 0, parsed separately from the key the record is filed under.
		/// </summary>
		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}
		
		public int IsAutoFly
		{
			get
			{
				return this.m_IsAutoFly;
			}
		}
		
		public int IsAutoPurfusion
		{
			get
			{
				return this.m_IsAutoPurfusion;
			}
		}
		
		public int IsAutoRefine
		{
			get
			{
				return this.m_IsAutoRefine;
			}
		}
		
		public int IsChallengeRankTop
		{
			get
			{
				return this.m_IsChallengeRankTop;
			}
		}
		
		public int IsOpenVIPShop
		{
			get
			{
				return this.m_IsOpenVIPShop;
			}
		}
		
		public int IsRemoteStorage
		{
			get
			{
				return this.m_IsRemoteStorage;
			}
		}
		
		public int LeveUpExtraItemCountA
		{
			get
			{
				return this.m_LeveUpExtraItemCountA;
			}
		}
		
		public int LeveUpExtraItemCountB
		{
			get
			{
				return this.m_LeveUpExtraItemCountB;
			}
		}
		
		public int LeveUpExtraItemCountC
		{
			get
			{
				return this.m_LeveUpExtraItemCountC;
			}
		}
		
		public int LeveUpExtraItemIdA
		{
			get
			{
				return this.m_LeveUpExtraItemIdA;
			}
		}
		
		public int LeveUpExtraItemIdB
		{
			get
			{
				return this.m_LeveUpExtraItemIdB;
			}
		}
		
		public int LeveUpExtraItemIdC
		{
			get
			{
				return this.m_LeveUpExtraItemIdC;
			}
		}
		
		/// <summary>
		/// Fixed at 4, the length of m_LeveUpItemId.
		/// </summary>
		public int getLeveUpItemIdCount()
		{
			return 4;
		}
		
		/// <summary>
		/// Returns the ID for idx 0 to 3. Any other idx, such as 4, returns -1 instead of throwing.
		/// </summary>
		public int GetLeveUpItemIdbyIndex(int idx)
		{
			if (0 <= idx && idx < 4)
			{
				return this.m_LeveUpItemId[idx];
			}
			return -1;
		}
		
		public int LevelUpFakeObjId
		{
			get
			{
				return this.m_LevelUpFakeObjId;
			}
		}
		
		public int LevelUpItemCount
		{
			get
			{
				return this.m_LevelUpItemCount;
			}
		}
		
		public int MaxViewLevel
		{
			get
			{
				return this.m_MaxViewLevel;
			}
		}
		
		public int OpenCombatValueNotice
		{
			get
			{
				return this.m_OpenCombatValueNotice;
			}
		}
		
		public int RankIndexHigh
		{
			get
			{
				return this.m_RankIndexHigh;
			}
		}
		
		public int RankIndexLow
		{
			get
			{
				return this.m_RankIndexLow;
			}
		}
		
		public int TitleItem
		{
			get
			{
				return this.m_TitleItem;
			}
		}
		
		public int VipCost
		{
			get
			{
				return this.m_VipCost;
			}
		}
		
		public string VipName
		{
			get
			{
				return this.m_VipName;
			}
		}
		
		/// <summary>
		/// Returns true or throws a TableException with the file path; false is never returned.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _tab)
		{
			if (!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(Tab_VipLevel.SerializableTable), _tab))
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
			// 38 is MAX_RECORD. Rejecting other widths keeps every fixed index below, up to 37, in
			// range.
			if (valuesList.Length != 38)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_VipLevel.GetInstanceFile(),
					_ID.MAX_RECORD,
					valuesList.Length
				});
			}
			Tab_VipLevel tab_VipLevel = new Tab_VipLevel();
			// Fields are assigned in name order, not column order. The index on each line is the
			// only link to its column, for example AddBuyCoin reads column 24 while AddFreeChat
			// reads column 22.
			tab_VipLevel.m_AddBuyCoin = TableManager.ConvertToInt32(valuesList[24]);
			tab_VipLevel.m_AddChargeDouble = TableManager.ConvertToInt32(valuesList[26]);
			tab_VipLevel.m_AddFreeChat = TableManager.ConvertToInt32(valuesList[22]);
			tab_VipLevel.m_AddGuildHongbao = TableManager.ConvertToInt32(valuesList[30]);
			tab_VipLevel.m_AddSignIn = TableManager.ConvertToInt32(valuesList[21]);
			tab_VipLevel.m_CoinLimitGoods = TableManager.ConvertToInt32(valuesList[25]);
			// Column 35 is parsed as a single-precision value.
			tab_VipLevel.m_CombatValueRate = TableManager.ConvertToSingle(valuesList[35]);
			tab_VipLevel.m_GiftVipLevel = TableManager.ConvertToInt32(valuesList[17]);
			tab_VipLevel.m_GiftVipPrice = TableManager.ConvertToInt32(valuesList[19]);
			tab_VipLevel.m_GiftVipTime = TableManager.ConvertToInt32(valuesList[18]);
			tab_VipLevel.m_GuildBoxDayMax = TableManager.ConvertToInt32(valuesList[37]);
			tab_VipLevel.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			tab_VipLevel.m_IsAutoFly = TableManager.ConvertToInt32(valuesList[20]);
			tab_VipLevel.m_IsAutoPurfusion = TableManager.ConvertToInt32(valuesList[28]);
			tab_VipLevel.m_IsAutoRefine = TableManager.ConvertToInt32(valuesList[27]);
			tab_VipLevel.m_IsChallengeRankTop = TableManager.ConvertToInt32(valuesList[31]);
			tab_VipLevel.m_IsOpenVIPShop = TableManager.ConvertToInt32(valuesList[29]);
			tab_VipLevel.m_IsRemoteStorage = TableManager.ConvertToInt32(valuesList[23]);
			// Each extra item pair sits in adjacent columns: A uses 11 and 12, B uses 13 and 14, C
			// uses 15 and 16.
			tab_VipLevel.m_LeveUpExtraItemCountA = TableManager.ConvertToInt32(valuesList[12]);
			tab_VipLevel.m_LeveUpExtraItemCountB = TableManager.ConvertToInt32(valuesList[14]);
			tab_VipLevel.m_LeveUpExtraItemCountC = TableManager.ConvertToInt32(valuesList[16]);
			tab_VipLevel.m_LeveUpExtraItemIdA = TableManager.ConvertToInt32(valuesList[11]);
			tab_VipLevel.m_LeveUpExtraItemIdB = TableManager.ConvertToInt32(valuesList[13]);
			tab_VipLevel.m_LeveUpExtraItemIdC = TableManager.ConvertToInt32(valuesList[15]);
			// Slot i comes from column 5 + i, so the four IDs are contiguous (5 to 8), unlike the
			// interleaved pairs above.
			tab_VipLevel.m_LeveUpItemId[0] = TableManager.ConvertToInt32(valuesList[5]);
			tab_VipLevel.m_LeveUpItemId[1] = TableManager.ConvertToInt32(valuesList[6]);
			tab_VipLevel.m_LeveUpItemId[2] = TableManager.ConvertToInt32(valuesList[7]);
			tab_VipLevel.m_LeveUpItemId[3] = TableManager.ConvertToInt32(valuesList[8]);
			tab_VipLevel.m_LevelUpFakeObjId = TableManager.ConvertToInt32(valuesList[10]);
			tab_VipLevel.m_LevelUpItemCount = TableManager.ConvertToInt32(valuesList[9]);
			tab_VipLevel.m_MaxViewLevel = TableManager.ConvertToInt32(valuesList[4]);
			tab_VipLevel.m_OpenCombatValueNotice = TableManager.ConvertToInt32(valuesList[36]);
			// RankIndexLow and RankIndexHigh come from columns 33 and 34 and are stored as read.
			tab_VipLevel.m_RankIndexHigh = TableManager.ConvertToInt32(valuesList[34]);
			tab_VipLevel.m_RankIndexLow = TableManager.ConvertToInt32(valuesList[33]);
			tab_VipLevel.m_TitleItem = TableManager.ConvertToInt32(valuesList[32]);
			tab_VipLevel.m_VipCost = TableManager.ConvertToInt32(valuesList[3]);
			// The only cell kept as text.
			tab_VipLevel.m_VipName = valuesList[2];


			// The first row for a key starts a list and each later row with that key is appended,
			// keeping file order.
			if (_hash.ContainsKey(skey))
			{
				List<object> list = _hash[skey];
				list.Add(tab_VipLevel);
			}
			else
			{
				List<object> list2 = new List<object>();
				list2.Add(tab_VipLevel);
				_hash.Add(skey, list2);
			}
		}
	}

}
