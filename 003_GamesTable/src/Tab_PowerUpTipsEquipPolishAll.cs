/*
 * Turns each row of the PowerUpTips_EquipPolishAll table into a read-only record with an id, a
 * description text, level and VIP bounds, a combat-value range, a target combat value and four
 * equipment ids. LoadTable hands the file path, SerializableTable and the caller's dictionary to
 * TableManager.ReaderPList, and turns a failed read into an exception. SerializableTable checks a
 * row's cell count, converts its cells into a new instance and appends it to the list stored under
 * the row's key.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_PowerUpTipsEquipPolishAll
	{
		/// <summary>
		/// Column map for a row. ID_ID is 0, and ID_TARGETDEC is set to 2, so column 1 is skipped.
		/// The remaining entries count up to the equipment ids at 10..13, which gives MAX_RECORD
		/// 14, the required cell count per row.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_TARGETDEC = 2,
			ID_MINLEVEL,
			ID_MAXLEVEL,
			ID_MINVIP,
			ID_MAXVIP,
			ID_TYPE_COMBATVALUE_MIN,
			ID_TYPE_COMBATVALUE_MAX,
			ID_TARGETCOMBATVALUE,
			ID_TYPE_EQUIPID_1,
			ID_TYPE_EQUIPID_2,
			ID_TYPE_EQUIPID_3,
			ID_TYPE_EQUIPID_4,
			MAX_RECORD
		}
		
		const string TAB_FILE_DATA = "Table/PowerUpTips_EquipPolishAll.txt";
		private 	int m_Id;
		private 	int m_MaxLevel;
		private 	int m_MaxVip;
		private 	int m_MinLevel;
		private 	int m_MinVip;
		private 	int m_TargetCombatValue;
		private 	string m_TargetDec;
		private 	int m_TypeCombatValueMax;
		private 	int m_TypeCombatValueMin;
		/// <summary>
		/// These are four equipment id slots. Their zeros are replaced from columns 10..13 every
		/// time SerializableTable builds an instance.
		/// </summary>
		private 	int[] m_TypeEquipId = new int[4]{0, 0, 0, 0};
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		public int MaxLevel
		{
			get
			{
				return m_MaxLevel;
			}
		}
		public int MaxVip
		{
			get
			{
				return m_MaxVip;
			}
		}
		public int MinLevel
		{
			get
			{
				return m_MinLevel;
			}
		}
		public int MinVip
		{
			get
			{
				return m_MinVip;
			}
		}
		public int TargetCombatValue
		{
			get
			{
				return m_TargetCombatValue;
			}
		}
		public string TargetDec
		{
			get
			{
				return m_TargetDec;
			}
		}
		public int TypeCombatValueMax
		{
			get
			{
				return m_TypeCombatValueMax;
			}
		}
		public int TypeCombatValueMin
		{
			get
			{
				return m_TypeCombatValueMin;
			}
		}
		/// <summary>
		/// Always 4, matching the array size and the four equipment id columns. If one changes, the
		/// others must change too.
		/// </summary>
		public int getTypeEquipIdCount()
		{
			return 4;
		}
		
		/// <summary>
		/// An index in 0..3 returns that slot. Any other index, for example 4 or -1, returns -1
		/// rather than throwing.
		/// </summary>
		public int GetTypeEquipIdbyIndex(int idx)
		{
			if(idx >= 0 && idx < 4)
			{
				return m_TypeEquipId[idx];
			}
			return -1;
		}
		
		
		/// <summary>
		/// Never returns false. A failed TableManager.ReaderPList call is reported as a
		/// TableException containing the file path.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<System.Object>> _tab)
		{
			if(!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}
		
		public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<System.Object>> _hash)
		{
			// Rows with any cell count other than 14 are rejected before parsing starts, and the
			// exception shows both counts. This keeps the fixed indexes below from reading shifted
			// or missing columns.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), (int)_ID.MAX_RECORD, valuesList.Length);
			}
				Tab_PowerUpTipsEquipPolishAll _temp = new Tab_PowerUpTipsEquipPolishAll();
			_temp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			_temp.m_MaxLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXLEVEL]);
			_temp.m_MaxVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXVIP]);
			_temp.m_MinLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINLEVEL]);
			_temp.m_MinVip = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINVIP]);
			_temp.m_TargetCombatValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARGETCOMBATVALUE]);
			// The description is the only field kept as text, copied straight from the cell with
			// no conversion.
			_temp.m_TargetDec = valuesList[(int)_ID.ID_TARGETDEC];
			_temp.m_TypeCombatValueMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_COMBATVALUE_MAX]);
			_temp.m_TypeCombatValueMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_COMBATVALUE_MIN]);
			_temp.m_TypeEquipId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_EQUIPID_1]);
			_temp.m_TypeEquipId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_EQUIPID_2]);
			_temp.m_TypeEquipId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_EQUIPID_3]);
			_temp.m_TypeEquipId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE_EQUIPID_4]);
			
			
			// A repeated skey adds to the existing list instead of replacing it, so all rows with
			// that key stay available in arrival order.
			if(_hash.ContainsKey(skey))
			{
				List<System.Object> _list = _hash[skey];
				_list.Add(_temp);
			}
			else
			{
				List<System.Object> _list = new List<System.Object>();
				_list.Add(_temp);
				_hash.Add(skey, _list);
			}
		}
		
	}
}
