/*
 * Loads rows of the Impact table into read-only Tab_Impact objects, one object per row. LoadTable
 * passes the file path, SerializableTable and a caller-owned dictionary to
 * TableManager.ReaderPList. SerializableTable rejects any row whose cell count differs from
 * MAX_RECORD, copies the three text columns as they are, converts every other cell with
 * TableManager.ConvertToInt32 and appends the object to the list under the given key. Grouped
 * columns land in fixed-size arrays, which are read through paired Count and byIndex methods
 * instead of properties.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	[Serializable]
	public class Tab_Impact
	{ 
		const string TAB_FILE_DATA = "Table/Impact.txt";
		
		/// <summary>
		/// Three slots filled from columns 29 to 31. The array is created with the object, so
		/// SerializableTable writes into it without allocating.
		/// </summary>
		private int[] m_AddSubImpTalentBaseId = new int[3];
		private int m_DelayTime;
		private int m_EffectId;
		private int m_FadeOutRule;
		private int m_Id;
		private int m_ImpactClass;
		private string m_ImpactDec;
		private string m_ImpactIcon;
		private int m_ImpactSubClass;
		private int m_ImpactTargetType;
		private int m_IsCanBeDispel;
		private int m_IsForever;
		private int m_IsIconAwaysShow;
		private int m_IsNeedNoticeClient;
		private int m_IsRemoveEffectFadeOut;
		private int m_LogicID;
		private int m_MaxImpactCount;
		private int m_MaxOverlayCount;
		private int m_MutexcollectionId;
		private int m_Mutexpriority;
		private string m_Name;
		/// <summary>
		/// Twenty-five slots filled in order from columns 33 to 57 (PARAMVALUE_01 to
		/// PARAMVALUE_25), so slot 0 holds column 33 and slot 24 holds column 57.
		/// </summary>
		private int[] m_ParamValue = new int[25];
		private int m_PlayTime;
		private int[] m_RefixContinueTimeTalentBaseId = new int[3];
		private int[] m_RefixEffectRateTalentBaseId = new int[3];
		private int m_SelfIconProi;
		private int m_TarIconProi;
		
		public Tab_Impact()
		{
		}

		public static string GetInstanceFile()
		{ 
			return TAB_FILE_DATA;
		}
		
		/// <summary>
		/// Returns the fixed length of m_AddSubImpTalentBaseId. If that length changes, this value,
		/// the array size and the three _01 to _03 enum entries must change together.
		/// </summary>
		public int getAddSubImpTalentBaseIdCount()
		{
			return 3;
		}
		
		/// <summary>
		/// Bounds-checked read: 0, 1 or 2 return the stored value, while any other index, such as 3
		/// or -1, returns -1. That result looks the same as a cell that held -1.
		/// </summary>
		public int GetAddSubImpTalentBaseIdbyIndex(int idx)
		{
			if(idx >= 0 && idx < 3)
			{
				return m_AddSubImpTalentBaseId[idx];
			}
			return -1;
		}
		
		
		public int DelayTime
		{
			get
			{
				return m_DelayTime;
			}
		}
		
		
		public int EffectId
		{
			get
			{
				return m_EffectId;
			}
		}
		
		
		public int FadeOutRule
		{
			get
			{
				return m_FadeOutRule;
			}
		}
		
		
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		
		
		public int ImpactClass
		{
			get
			{
				return m_ImpactClass;
			}
		}
		
		
		public string ImpactDec
		{
			get
			{
				return m_ImpactDec;
			}
		}
		
		
		public string ImpactIcon
		{
			get
			{
				return m_ImpactIcon;
			}
		}
		
		
		public int ImpactSubClass
		{
			get
			{
				return m_ImpactSubClass;
			}
		}
		
		
		public int ImpactTargetType
		{
			get
			{
				return m_ImpactTargetType;
			}
		}
		
		
		public int IsCanBeDispel
		{
			get
			{
				return m_IsCanBeDispel;
			}
		}
		
		
		public int IsForever
		{
			get
			{
				return m_IsForever;
			}
		}
		
		
		public int IsIconAwaysShow
		{
			get
			{
				return m_IsIconAwaysShow;
			}
		}
		
		
		public int IsNeedNoticeClient
		{
			get
			{
				return m_IsNeedNoticeClient;
			}
		}
		
		
		public int IsRemoveEffectFadeOut
		{
			get
			{
				return m_IsRemoveEffectFadeOut;
			}
		}
		
		
		public int LogicID
		{
			get
			{
				return m_LogicID;
			}
		}
		
		
		public int MaxImpactCount
		{
			get
			{
				return m_MaxImpactCount;
			}
		}
		
		
		public int MaxOverlayCount
		{
			get
			{
				return m_MaxOverlayCount;
			}
		}
		
		
		public int MutexcollectionId
		{
			get
			{
				return m_MutexcollectionId;
			}
		}
		
		
		public int Mutexpriority
		{
			get
			{
				return m_Mutexpriority;
			}
		}
		
		
		public string Name
		{
			get
			{
				return m_Name;
			}
		}
		
		/// <summary>
		/// Matches the 25-slot m_ParamValue array and the PARAMVALUE_01 to PARAMVALUE_25 enum
		/// entries; iterate from 0 up to this count minus one to read every slot.
		/// </summary>
		public int getParamValueCount()
		{
			return 25;
		}
		
		/// <summary>
		/// Index 0 returns the value from column 33 and index 24 the value from column 57; anything
		/// outside 0 to 24 returns -1 instead of throwing.
		/// </summary>
		public int GetParamValuebyIndex(int idx)
		{
			if(idx >= 0 && idx < 25)
			{
				return m_ParamValue[idx];
			}
			return -1;
		}
		
		
		public int PlayTime
		{
			get
			{
				return m_PlayTime;
			}
		}
		
		/// <summary>
		/// Fixed at 3 like the other talent arrays, and must track the size of
		/// m_RefixContinueTimeTalentBaseId.
		/// </summary>
		public int getRefixContinueTimeTalentBaseIdCount()
		{
			return 3;
		}
		
		/// <summary>
		/// Indices 0 to 2 map to columns 23 to 25; other indices return -1.
		/// </summary>
		public int GetRefixContinueTimeTalentBaseIdbyIndex(int idx)
		{
			if(idx >= 0 && idx < 3)
			{
				return m_RefixContinueTimeTalentBaseId[idx];
			}
			return -1;
		}
		
		public int getRefixEffectRateTalentBaseIdCount()
		{
			return 3;
		}
		
		/// <summary>
		/// Indices 0 to 2 map to columns 26 to 28; other indices return -1.
		/// </summary>
		public int GetRefixEffectRateTalentBaseIdbyIndex(int idx)
		{
			if(idx >= 0 && idx < 3)
			{
				return m_RefixEffectRateTalentBaseId[idx];
			}
			return -1;
		}
		
		
		public int SelfIconProi
		{
			get
			{
				return m_SelfIconProi;
			}
		}
		
		
		public int TarIconProi
		{
			get
			{
				return m_TarIconProi;
			}
		}
		

		/// <summary>
		/// Cell positions in a row. ID_ID is 0 and the next entry is forced to 2, after which each
		/// entry counts up by one. So ID_NAME is 2, ID_ISCANBEDISPEL 22, ID_IMPACTTARGETTYPE 32 and
		/// ID_PARAMVALUE_01 33. Inserting or reordering an entry shifts every later column and
		/// MAX_RECORD.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_NAME = 2,
			ID_IMPACTDEC,
			ID_ISFOREVER,
			ID_MAXOVERLAYCOUNT,
			ID_MAXIMPACTCOUNT,
			ID_ISNEEDNOTICECLIENT,
			ID_IMPACTICON,
			ID_ISICONAWAYSSHOW,
			ID_TARICONPROI,
			ID_SELFICONPROI,
			ID_IMPACTCLASS,
			ID_IMPACTSUBCLASS,
			ID_LOGICID,
			ID_DELAYTIME,
			ID_EFFECTID,
			ID_PLAYTIME,
			ID_ISREMOVEEFFECTFADEOUT,
			ID_FADEOUTRULE,
			ID_MUTEXCOLLECTIONID,
			ID_MUTEXPRIORITY,
			ID_ISCANBEDISPEL,
			ID_REFIXCONTINUETIMETALENTBASEID_01,
			ID_REFIXCONTINUETIMETALENTBASEID_02,
			ID_REFIXCONTINUETIMETALENTBASEID_03,
			ID_REFIXEFFECTRATETALENTBASEID_01,
			ID_REFIXEFFECTRATETALENTBASEID_02,
			ID_REFIXEFFECTRATETALENTBASEID_03,
			ID_ADDSUBIMPTALENTBASEID_01,
			ID_ADDSUBIMPTALENTBASEID_02,
			ID_ADDSUBIMPTALENTBASEID_03,
			ID_IMPACTTARGETTYPE,
			ID_PARAMVALUE_01,
			ID_PARAMVALUE_02,
			ID_PARAMVALUE_03,
			ID_PARAMVALUE_04,
			ID_PARAMVALUE_05,
			ID_PARAMVALUE_06,
			ID_PARAMVALUE_07,
			ID_PARAMVALUE_08,
			ID_PARAMVALUE_09,
			ID_PARAMVALUE_10,
			ID_PARAMVALUE_11,
			ID_PARAMVALUE_12,
			ID_PARAMVALUE_13,
			ID_PARAMVALUE_14,
			ID_PARAMVALUE_15,
			ID_PARAMVALUE_16,
			ID_PARAMVALUE_17,
			ID_PARAMVALUE_18,
			ID_PARAMVALUE_19,
			ID_PARAMVALUE_20,
			ID_PARAMVALUE_21,
			ID_PARAMVALUE_22,
			ID_PARAMVALUE_23,
			ID_PARAMVALUE_24,
			ID_PARAMVALUE_25,
			/// <summary>
			/// One past the last entry: 57 + 1 = 58, the exact cell count every row must have.
			/// </summary>
			MAX_RECORD,
		}
		
		/// <summary>
		/// Never returns false: a false result from ReaderPList is turned into the exception built
		/// by TableException.ErrorReader, so callers only see true or an exception.
		/// </summary>
		static public bool LoadTable(Dictionary<int, List <object>> _tab)
		{
			if(!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
				
			return true;
		}
		
		/// <summary>
		/// Turns one row of cell strings into a Tab_Impact and files it under skey in _hash. It is
		/// static and writes the new object's private fields directly. This is the only place in
		/// the class where those fields are assigned after construction.
		/// </summary>
		static public void SerializableTable(string[] valuesList, int skey, Dictionary<int,List<object>> _hash)
		{
			// A row with 57 or 59 cells, for example, throws before any conversion, so a partly
			// filled object never reaches the dictionary.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			
			Tab_Impact data = new Tab_Impact();

			// Assignments are grouped by field name, not by column order. Each one picks its
			// column through the enum, so their order here does not change the result.
			data.m_AddSubImpTalentBaseId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ADDSUBIMPTALENTBASEID_01]);
			data.m_AddSubImpTalentBaseId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ADDSUBIMPTALENTBASEID_02]);
			data.m_AddSubImpTalentBaseId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ADDSUBIMPTALENTBASEID_03]);
			data.m_DelayTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DELAYTIME]);
			data.m_EffectId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EFFECTID]);
			data.m_FadeOutRule = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FADEOUTRULE]);
			data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			data.m_ImpactClass = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTCLASS]);
			// Description, icon and name are kept as raw strings; only these three columns skip
			// ConvertToInt32.
			data.m_ImpactDec = valuesList[(int)_ID.ID_IMPACTDEC];
			data.m_ImpactIcon = valuesList[(int)_ID.ID_IMPACTICON];
			data.m_ImpactSubClass = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTSUBCLASS]);
			data.m_ImpactTargetType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTTARGETTYPE]);
			data.m_IsCanBeDispel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCANBEDISPEL]);
			data.m_IsForever = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISFOREVER]);
			data.m_IsIconAwaysShow = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISICONAWAYSSHOW]);
			data.m_IsNeedNoticeClient = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISNEEDNOTICECLIENT]);
			data.m_IsRemoveEffectFadeOut = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISREMOVEEFFECTFADEOUT]);
			data.m_LogicID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LOGICID]);
			data.m_MaxImpactCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXIMPACTCOUNT]);
			data.m_MaxOverlayCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXOVERLAYCOUNT]);
			data.m_MutexcollectionId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MUTEXCOLLECTIONID]);
			data.m_Mutexpriority = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MUTEXPRIORITY]);
			data.m_Name = valuesList[(int)_ID.ID_NAME];
			data.m_ParamValue[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_01]);
			data.m_ParamValue[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_02]);
			data.m_ParamValue[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_03]);
			data.m_ParamValue[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_04]);
			data.m_ParamValue[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_05]);
			data.m_ParamValue[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_06]);
			data.m_ParamValue[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_07]);
			data.m_ParamValue[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_08]);
			data.m_ParamValue[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_09]);
			data.m_ParamValue[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_10]);
			data.m_ParamValue[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_11]);
			data.m_ParamValue[11] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_12]);
			data.m_ParamValue[12] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_13]);
			data.m_ParamValue[13] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_14]);
			data.m_ParamValue[14] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_15]);
			data.m_ParamValue[15] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_16]);
			data.m_ParamValue[16] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_17]);
			data.m_ParamValue[17] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_18]);
			data.m_ParamValue[18] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_19]);
			data.m_ParamValue[19] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_20]);
			data.m_ParamValue[20] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_21]);
			data.m_ParamValue[21] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_22]);
			data.m_ParamValue[22] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_23]);
			data.m_ParamValue[23] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_24]);
			data.m_ParamValue[24] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAMVALUE_25]);
			data.m_PlayTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PLAYTIME]);
			data.m_RefixContinueTimeTalentBaseId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFIXCONTINUETIMETALENTBASEID_01]);
			data.m_RefixContinueTimeTalentBaseId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFIXCONTINUETIMETALENTBASEID_02]);
			data.m_RefixContinueTimeTalentBaseId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFIXCONTINUETIMETALENTBASEID_03]);
			data.m_RefixEffectRateTalentBaseId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFIXEFFECTRATETALENTBASEID_01]);
			data.m_RefixEffectRateTalentBaseId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFIXEFFECTRATETALENTBASEID_02]);
			data.m_RefixEffectRateTalentBaseId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFIXEFFECTRATETALENTBASEID_03]);
			data.m_SelfIconProi = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SELFICONPROI]);
			data.m_TarIconProi = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TARICONPROI]);
			// Keys may repeat: a second row with the same skey is appended to the existing list.
			// Each key therefore maps to one or more objects, in the order SerializableTable was
			// called.
			if(_hash.ContainsKey(skey))
			{
				List <object> list = _hash[skey];
				list.Add(data);
			}
			else
			{
				List <object>list = new List<object>();
				list.Add(data);
				_hash.Add(skey, list);
			}
		}
	}
}
