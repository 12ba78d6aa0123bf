/*
 * Parses each row of the talent-extension table into a Tab_TalentEx record. Each record holds
 * scalar talent fields, three aim skill base ids and fifteen logic parameters, the last two kept
 * in fixed-size arrays. LoadTable runs the read through TableManager.ReaderPList with
 * SerializableTable as the row callback. SerializableTable checks for a 26-field row, fills the
 * scalars and both arrays from their column runs, and appends the record under the row key. The
 * arrays are reached only through count methods and index getters that keep the index within the
 * array length.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
	[Serializable]
	public class Tab_TalentEx
	{
		private const string TAB_FILE_DATA = "Table/TalentEx.txt";
		/// <summary>
		/// Every instance allocates 3 slots; SerializableTable fills slots 0–2 from columns 7–9.
		/// getAimSkillBaseIdCount returns the same 3 as a separate literal.
		/// </summary>
		private int[] m_AimSkillBaseId = new int[3];
		private int m_AimSkillClass;
		private int m_CombatValue;
		private int m_Id;
		/// <summary>
		/// Length 15, filled in order from columns 11–25, so slot i comes from column 11 + i; for
		/// example, slot 4 holds column 15.
		/// </summary>
		private int[] m_LogicParam = new int[15];
		private int m_TalentBaseId;
		private string m_TalentDesc;
		private int m_TalentLev;
		private int m_TalentLogic;
		public static string GetInstanceFile()
		{
			return "Table/TalentEx.txt";
		}
		public int getAimSkillBaseIdCount()
		{
			return 3;
		}
		/// <summary>
		/// Returns -1 for an index outside 0–2 instead of throwing, so a stored -1 looks the same
		/// as a bad index. Check against getAimSkillBaseIdCount first when the difference matters.
		/// </summary>
		public int GetAimSkillBaseIdbyIndex(int idx)
		{
			if (idx >= 0 && idx < 3)
			{
				return this.m_AimSkillBaseId[idx];
			}
			return -1;
		}
		public int AimSkillClass
		{
			get
			{
				return this.m_AimSkillClass;
			}
		}
		public int CombatValue
		{
			get
			{
				return this.m_CombatValue;
			}
		}
		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}
		public int getLogicParamCount()
		{
			return 15;
		}
		/// <summary>
		/// Uses the same -1 rule, bounded to 0–14; an index of 15 returns -1 rather than reading
		/// past the array.
		/// </summary>
		public int GetLogicParambyIndex(int idx)
		{
			if (idx >= 0 && idx < 15)
			{
				return this.m_LogicParam[idx];
			}
			return -1;
		}
		public int TalentBaseId
		{
			get
			{
				return this.m_TalentBaseId;
			}
		}
		public string TalentDesc
		{
			get
			{
				return this.m_TalentDesc;
			}
		}
		public int TalentLev
		{
			get
			{
				return this.m_TalentLev;
			}
		}
		public int TalentLogic
		{
			get
			{
				return this.m_TalentLogic;
			}
		}
		public static bool LoadTable(Dictionary<int, List<object>> _tab)
		{
			if (!TableManager.ReaderPList(Tab_TalentEx.GetInstanceFile(), new SerializableTable(Tab_TalentEx.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					Tab_TalentEx.GetInstanceFile()
				});
			}
			return true;
		}
		public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
		{
			// 26 fields means columns 0 and 2–25, with column 1 unused. This literal, MAX_RECORD
			// and the two array sizes must stay in step if columns are added.
			if (valuesList.Length != 26)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_TalentEx.GetInstanceFile(),
					Tab_TalentEx._ID.MAX_RECORD,
					valuesList.Length
				});
			}
			Tab_TalentEx tab_TalentEx = new Tab_TalentEx();
			tab_TalentEx.m_AimSkillBaseId[0] = TableManager.ConvertToInt32(valuesList[7]);
			tab_TalentEx.m_AimSkillBaseId[1] = TableManager.ConvertToInt32(valuesList[8]);
			tab_TalentEx.m_AimSkillBaseId[2] = TableManager.ConvertToInt32(valuesList[9]);
			tab_TalentEx.m_AimSkillClass = TableManager.ConvertToInt32(valuesList[6]);
			tab_TalentEx.m_CombatValue = TableManager.ConvertToInt32(valuesList[5]);
			tab_TalentEx.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			tab_TalentEx.m_LogicParam[0] = TableManager.ConvertToInt32(valuesList[11]);
			tab_TalentEx.m_LogicParam[1] = TableManager.ConvertToInt32(valuesList[12]);
			tab_TalentEx.m_LogicParam[2] = TableManager.ConvertToInt32(valuesList[13]);
			tab_TalentEx.m_LogicParam[3] = TableManager.ConvertToInt32(valuesList[14]);
			tab_TalentEx.m_LogicParam[4] = TableManager.ConvertToInt32(valuesList[15]);
			tab_TalentEx.m_LogicParam[5] = TableManager.ConvertToInt32(valuesList[16]);
			tab_TalentEx.m_LogicParam[6] = TableManager.ConvertToInt32(valuesList[17]);
			tab_TalentEx.m_LogicParam[7] = TableManager.ConvertToInt32(valuesList[18]);
			tab_TalentEx.m_LogicParam[8] = TableManager.ConvertToInt32(valuesList[19]);
			tab_TalentEx.m_LogicParam[9] = TableManager.ConvertToInt32(valuesList[20]);
			tab_TalentEx.m_LogicParam[10] = TableManager.ConvertToInt32(valuesList[21]);
			tab_TalentEx.m_LogicParam[11] = TableManager.ConvertToInt32(valuesList[22]);
			tab_TalentEx.m_LogicParam[12] = TableManager.ConvertToInt32(valuesList[23]);
			tab_TalentEx.m_LogicParam[13] = TableManager.ConvertToInt32(valuesList[24]);
			tab_TalentEx.m_LogicParam[14] = TableManager.ConvertToInt32(valuesList[25]);
			tab_TalentEx.m_TalentBaseId = TableManager.ConvertToInt32(valuesList[2]);
			// TalentDesc is the only field kept as the raw string; every other column goes through
			// ConvertToInt32.
			tab_TalentEx.m_TalentDesc = valuesList[3];
			tab_TalentEx.m_TalentLev = TableManager.ConvertToInt32(valuesList[4]);
			tab_TalentEx.m_TalentLogic = TableManager.ConvertToInt32(valuesList[10]);
			// A repeated key adds this record to the existing list, so one key can hold several
			// talent rows.
			if (_hash.ContainsKey(skey))
			{
				List<object> list = _hash[skey];
				list.Add(tab_TalentEx);
			}
			else
			{
				List<object> list2 = new List<object>();
				list2.Add(tab_TalentEx);
				_hash.Add(skey, list2);
			}
		}
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_TALENTBASEID = 2,
			ID_TALENTDESC = 3,
			ID_TALENTLEV = 4,
			ID_COMBATVALUE = 5,
			ID_AIMSKILLCLASS = 6,
			ID_AIMSKILLBASEID01 = 7,
			ID_AIMSKILLBASEID02 = 8,
			ID_AIMSKILLBASEID03 = 9,
			ID_TALENTLOGIC = 10,
			ID_LOGICPARAM01 = 11,
			ID_LOGICPARAM02 = 12,
			ID_LOGICPARAM03 = 13,
			ID_LOGICPARAM04 = 14,
			ID_LOGICPARAM05 = 15,
			ID_LOGICPARAM06 = 16,
			ID_LOGICPARAM07 = 17,
			ID_LOGICPARAM08 = 18,
			ID_LOGICPARAM09 = 19,
			ID_LOGICPARAM10 = 20,
			ID_LOGICPARAM11 = 21,
			ID_LOGICPARAM12 = 22,
			ID_LOGICPARAM13 = 23,
			ID_LOGICPARAM14 = 24,
			ID_LOGICPARAM15 = 25,
			MAX_RECORD = 26
		}
	}
}
