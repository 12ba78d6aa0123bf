/*
 * Parses Table/UsableItem.txt rows into records with one string and twelve integers, grouped by
 * row key. LoadTable registers SerializableTable with TableManager.ReaderPList, which calls it for
 * each row. SerializableTable requires fourteen cells and reads columns 0 and 2 through 13. It
 * keeps column 2 as raw text and converts every other read cell with TableManager.ConvertToInt32.
 * Finished records go into the caller's dictionary, one list per key, and the private fields are
 * only set during that parse.
 */
namespace Games.Table
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	
	[Serializable]
	public class Tab_UsableItem
	{
		/// <summary>
		/// Thirteen of the fourteen positions are read. Position 1 has no constant and no field.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_NAME = 2,
			ID_SCRIPTID = 3,
			ID_ISSKILLUSE = 4,
			ID_SKILLID = 5,
			ID_CONSUMEFLAG = 6,
			ID_COOLDOWNID = 7,
			ID_COOLDOWNNOTICELEFTTIME = 8,
			ID_CANUSEINBW = 9,
			ID_USEPARAMA = 10,
			ID_USEPARAMB = 11,
			ID_USEPARAMC = 12,
			ID_USEPARAMD = 13,
			MAX_RECORD = 14,
		}
		
		private const string TAB_FILE_DATA = "Table/UsableItem.txt";
		
		private int m_CanUseInBW;
		
		private int m_ConsumeFlag;
		
		private int m_CoolDownId;
		
		private int m_CoolDownNoticeLeftTime;
		
		private int m_Id;
		
		private int m_IsSkillUse;
		
		/// <summary>
		/// Holds the column 2 cell exactly as split, with no conversion or trimming in this class.
		/// </summary>
		private string m_Name;
		
		private int m_ScriptId;
		
		private int m_SkillId;
		
		private int m_UseParamA;
		
		private int m_UseParamB;
		
		private int m_UseParamC;
		
		private int m_UseParamD;
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		public int CanUseInBW
		{
			get
			{
				return this.m_CanUseInBW;
			}
		}
		
		public int ConsumeFlag
		{
			get
			{
				return this.m_ConsumeFlag;
			}
		}
		
		public int CoolDownId
		{
			get
			{
				return this.m_CoolDownId;
			}
		}
		
		public int CoolDownNoticeLeftTime
		{
			get
			{
				return this.m_CoolDownNoticeLeftTime;
			}
		}
		
		/// <summary>
		/// From column 0, not checked against the grouping key.
		/// </summary>
		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}
		
		public int IsSkillUse
		{
			get
			{
				return this.m_IsSkillUse;
			}
		}
		
		public string Name
		{
			get
			{
				return this.m_Name;
			}
		}
		
		public int ScriptId
		{
			get
			{
				return this.m_ScriptId;
			}
		}
		
		public int SkillId
		{
			get
			{
				return this.m_SkillId;
			}
		}
		
		public int UseParamA
		{
			get
			{
				return this.m_UseParamA;
			}
		}
		
		public int UseParamB
		{
			get
			{
				return this.m_UseParamB;
			}
		}
		
		public int UseParamC
		{
			get
			{
				return this.m_UseParamC;
			}
		}
		
		public int UseParamD
		{
			get
			{
				return this.m_UseParamD;
			}
		}
		
		/// <summary>
		/// Returns true on success. A reader failure is rethrown as a TableException carrying the
		/// file path.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _tab)
		{
			if (!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(Tab_UsableItem.SerializableTable), _tab))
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
			// 14 is MAX_RECORD. A row of any other width throws here, so the fixed indexes up to
			// 13 below are always in range.
			if (valuesList.Length != 14)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_UsableItem.GetInstanceFile(),
					_ID.MAX_RECORD,
					valuesList.Length
				});
			}
			Tab_UsableItem tab_UsableItem = new Tab_UsableItem();
			// Assignments run in field-name order, not column order. The index on each line ties a
			// field to its column, for example CanUseInBW reads column 9 while ConsumeFlag reads
			// column 6.
			tab_UsableItem.m_CanUseInBW = TableManager.ConvertToInt32(valuesList[9]);
			tab_UsableItem.m_ConsumeFlag = TableManager.ConvertToInt32(valuesList[6]);
			tab_UsableItem.m_CoolDownId = TableManager.ConvertToInt32(valuesList[7]);
			tab_UsableItem.m_CoolDownNoticeLeftTime = TableManager.ConvertToInt32(valuesList[8]);
			tab_UsableItem.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			tab_UsableItem.m_IsSkillUse = TableManager.ConvertToInt32(valuesList[4]);
			// The only cell not run through ConvertToInt32.
			tab_UsableItem.m_Name = valuesList[2];
			tab_UsableItem.m_ScriptId = TableManager.ConvertToInt32(valuesList[3]);
			tab_UsableItem.m_SkillId = TableManager.ConvertToInt32(valuesList[5]);
			// UseParamA to UseParamD come from four consecutive columns, 10 to 13.
			tab_UsableItem.m_UseParamA = TableManager.ConvertToInt32(valuesList[10]);
			tab_UsableItem.m_UseParamB = TableManager.ConvertToInt32(valuesList[11]);
			tab_UsableItem.m_UseParamC = TableManager.ConvertToInt32(valuesList[12]);
			tab_UsableItem.m_UseParamD = TableManager.ConvertToInt32(valuesList[13]);


			// Duplicate keys accumulate: each extra row for the same key adds one more item to
			// that key's list.
			if (_hash.ContainsKey(skey))
			{
				List<object> list = _hash[skey];
				list.Add(tab_UsableItem);
			}
			else
			{
				List<object> list2 = new List<object>();
				list2.Add(tab_UsableItem);
				_hash.Add(skey, list2);
			}
		}
	}
}
