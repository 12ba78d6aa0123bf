/*
 * Turns rows of the spirits table file into read-only Tab_Spirits records stored in a
 * caller-supplied dictionary. LoadTable gives the file path and SerializableTable to
 * TableManager.ReaderPList, which calls SerializableTable for each row with the row's string
 * values and a key. SerializableTable checks the column count, converts numeric columns with
 * TableManager.ConvertToInt32 and copies text columns unchanged. It then appends the record to the
 * list stored under that key. Callers read the fields through getters, and repeated column groups
 * are read by index with a bounds check.
 */
namespace Games.Table
{
	using System;
	using System.Collections.Generic;
	
	/// <summary>
	/// Every piece of state is a private field set only during loading, so a loaded record can't be
	/// changed through its public members.
	/// </summary>
	[Serializable]
	public class Tab_Spirits
	{
		/// <summary>
		/// Each member's value is the position in valuesList that SerializableTable reads. Position
		/// 1 has no member and is never read, but it still counts toward the total, so MAX_RECORD
		/// (83) is the exact number of values a row must have. To add a column, add a member, shift
		/// the later positions and raise MAX_RECORD together.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_NAME = 2,
			ID_CARDDESC = 3,
			ID_SHOWINDEX = 4,
			ID_INTRODUCTION = 5,
			/// <summary>
			/// Attribute type and value-ID columns alternate: slot k (0..3) takes its type from
			/// column 18 + 2k and its value ID from column 19 + 2k, so slot 2 uses columns 22 and
			/// 23.
			/// </summary>
			ID_QUALITY = 6,
			ID_INITLEVEL = 7,
			ID_HEADICONATLAS = 8,
			ID_HEADICONNAME = 9,
			ID_BIGTEXNAME = 10,
			ID_ICONTEXNAME = 11,
			ID_MASKTEXNAME = 12,
			ID_CARDTOFRAGMENTCOUNT = 13,
			/// <summary>
			/// Each affection slot spans five consecutive columns: name, desc, condition value,
			/// gains type, gains value. Slot n (1..4) starts at column 26 + 5(n-1), so slot 3
			/// begins at 36 and its gains value sits at 40.
			/// </summary>
			ID_STUFFTOFRAGMENTCOUNT = 14,
			ID_FRAGMENTTOSTUFFCOUNT = 15,
			ID_CARDDIVTOSTUFFCOUNT = 16,
			ID_FRAGMENTDIVTOSTUFFCOUNT = 17,
			ID_ATTRTYPE_1 = 18,
			ID_ATTRVALUEID_1 = 19,
			ID_ATTRTYPE_2 = 20,
			ID_ATTRVALUEID_2 = 21,
			ID_ATTRTYPE_3 = 22,
			ID_ATTRVALUEID_3 = 23,
			ID_ATTRTYPE_4 = 24,
			ID_ATTRVALUEID_4 = 25,
			ID_AFFECTIONNAME_1 = 26,
			ID_AFFECTIONDESC_1 = 27,
			ID_AFFECTIONCONDITONVALUE_1 = 28,
			ID_AFFECTIONGAINSTYPE_1 = 29,
			ID_AFFECTIONGAINSVALUE_1 = 30,
			ID_AFFECTIONNAME_2 = 31,
			ID_AFFECTIONDESC_2 = 32,
			ID_AFFECTIONCONDITONVALUE_2 = 33,
			/// <summary>
			/// Eight TrainAttr columns come first, then their eight weights, then eight TrainLove
			/// columns and their eight weights. Array entry k comes from the column numbered k+1,
			/// so TrainAttr[0] is column 46 and TrainAttrWeight[0] is column 54.
			/// </summary>
			ID_AFFECTIONGAINSTYPE_2 = 34,
			ID_AFFECTIONGAINSVALUE_2 = 35,
			ID_AFFECTIONNAME_3 = 36,
			ID_AFFECTIONDESC_3 = 37,
			ID_AFFECTIONCONDITONVALUE_3 = 38,
			ID_AFFECTIONGAINSTYPE_3 = 39,
			ID_AFFECTIONGAINSVALUE_3 = 40,
			ID_AFFECTIONNAME_4 = 41,
			ID_AFFECTIONDESC_4 = 42,
			ID_AFFECTIONCONDITONVALUE_4 = 43,
			ID_AFFECTIONGAINSTYPE_4 = 44,
			ID_AFFECTIONGAINSVALUE_4 = 45,
			ID_TRAINATTR_1 = 46,
			ID_TRAINATTR_2 = 47,
			ID_TRAINATTR_3 = 48,
			ID_TRAINATTR_4 = 49,
			ID_TRAINATTR_5 = 50,
			ID_TRAINATTR_6 = 51,
			ID_TRAINATTR_7 = 52,
			ID_TRAINATTR_8 = 53,
			ID_TRAINATTRWEIGHT_1 = 54,
			ID_TRAINATTRWEIGHT_2 = 55,
			ID_TRAINATTRWEIGHT_3 = 56,
			ID_TRAINATTRWEIGHT_4 = 57,
			ID_TRAINATTRWEIGHT_5 = 58,
			ID_TRAINATTRWEIGHT_6 = 59,
			ID_TRAINATTRWEIGHT_7 = 60,
			ID_TRAINATTRWEIGHT_8 = 61,
			ID_TRAINLOVE_1 = 62,
			ID_TRAINLOVE_2 = 63,
			ID_TRAINLOVE_3 = 64,
			ID_TRAINLOVE_4 = 65,
			ID_TRAINLOVE_5 = 66,
			ID_TRAINLOVE_6 = 67,
			ID_TRAINLOVE_7 = 68,
			ID_TRAINLOVE_8 = 69,
			ID_TRAINLOVEWEIGHT_1 = 70,
			ID_TRAINLOVEWEIGHT_2 = 71,
			ID_TRAINLOVEWEIGHT_3 = 72,
			ID_TRAINLOVEWEIGHT_4 = 73,
			ID_TRAINLOVEWEIGHT_5 = 74,
			ID_TRAINLOVEWEIGHT_6 = 75,
			ID_TRAINLOVEWEIGHT_7 = 76,
			ID_TRAINLOVEWEIGHT_8 = 77,
			ID_COMBATSTAR_1 = 78,
			ID_COMBATSTAR_2 = 79,
			ID_COMBATSTAR_3 = 80,
			ID_COMBATSTAR_4 = 81,
			ID_GETWAY = 82,
			MAX_RECORD = 83
		}
		/// <summary>
		/// This is the path passed to TableManager.ReaderPList and quoted in load errors;
		/// GetInstanceFile returns it.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/Spirits.txt";
		
		/// <summary>
		/// Each repeated column group is stored as an array sized to its count of numbered columns.
		/// That size must match the constant returned by the group's Count method and the bound in
		/// its index getter, or the getters will skip entries or index past the array.
		/// </summary>
		private int[] m_AffectionConditonValue = new int[4];
		private String[] m_AffectionDesc = new String[4];
		private int[] m_AffectionGainsType = new int[4];
		private int[] m_AffectionGainsValue = new int[4];
		private String[] m_AffectionName = new String[4];
		private int[] m_AttrType = new int[4];
		private int[] m_AttrValueID = new int[4];
		private String m_BigTexName;
		private String m_CardDesc;
		private int m_CardDivToStuffCount;
		private int m_CardToFragmentCount;
		private int[] m_CombatStar = new int[4];
		private int m_FragmentDivToStuffCount;
		private int m_FragmentToStuffCount;
		private int m_GetWay;
		private String m_HeadIconAtlas;
		private String m_HeadIconName;
		private String m_IconTexName;
		private int m_Id;
		private int m_InitLevel;
		private String m_Introduction;
		private String m_MaskTexName;
		private String m_Name;
		private int m_Quality;
		private int m_ShowIndex;
		private int m_StuffToFragmentCount;
		private int[] m_TrainAttrWeight = new int[8];
		private int[] m_TrainAttr = new int[8];
		private int[] m_TrainLoveWeight = new int[8];
		private int[] m_TrainLove = new int[8];
		
		/// <summary>
		/// It is static so LoadTable and the error messages can name the file without an instance.
		/// </summary>
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		/// <summary>
		/// Count methods return literal constants, not array lengths, so they stay correct only
		/// while the array sizes above stay unchanged.
		/// </summary>
		public int getAffectionConditonValueCount( )
		{
			return 4;
		}
		
		/// <summary>
		/// Returns slot idx of the affection condition values. Any idx outside 0..3 returns -1
		/// instead of throwing, so idx 4 gives -1. A -1 stored in the table looks the same as that
		/// fallback.
		/// </summary>
		public int GetAffectionConditonValuebyIndex( int idx )
		{
			if ((idx >= 0) && (idx < 4))
			{
				return m_AffectionConditonValue[idx];
			}
			else
			{
				return -1;
			}
		}
		
		
		
		public int getAffectionDescCount( )
		{
			return 4;
		}
		
		/// <summary>
		/// An idx outside 0..3 returns String.Empty instead of throwing. A valid slot returns the
		/// column text exactly as it was read.
		/// </summary>
		public String GetAffectionDescbyIndex( int idx )
		{
			if ((idx >= 0) && (idx < 4))
			{
				return m_AffectionDesc[idx];
			}
			else
			{
				return String.Empty;
			}
		}
		
		
		
		public int getAffectionGainsTypeCount( )
		{
			return 4;
		}
		
		/// <summary>
		/// Uses the same rule as the other four-slot int getters: 0..3 reads the array, anything
		/// else returns -1.
		/// </summary>
		public int GetAffectionGainsTypebyIndex( int idx )
		{
			if ((idx >= 0) && (idx < 4))
			{
				return m_AffectionGainsType[idx];
			}
			else
			{
				return -1;
			}
		}
		
		
		
		public int getAffectionGainsValueCount( )
		{
			return 4;
		}
		
		public int GetAffectionGainsValuebyIndex( int idx )
		{
			if ((idx >= 0) && (idx < 4))
			{
				return m_AffectionGainsValue[idx];
			}
			else
			{
				return -1;
			}
		}
		
		
		
		public int getAffectionNameCount( )
		{
			return 4;
		}
		
		public String GetAffectionNamebyIndex( int idx )
		{
			if ((idx >= 0) && (idx < 4))
			{
				return m_AffectionName[idx];
			}
			else
			{
				return String.Empty;
			}
		}
		
		
		
		public int getAttrTypeCount( )
		{
			return 4;
		}
		
		/// <summary>
		/// Slot idx here pairs with the same slot in GetAttrValueIDbyIndex, because both come from
		/// the alternating columns for slot idx.
		/// </summary>
		public int GetAttrTypebyIndex( int idx )
		{
			if ((idx >= 0) && (idx < 4))
			{
				return m_AttrType[idx];
			}
			else
			{
				return -1;
			}
		}
		
		
		
		public int getAttrValueIDCount( )
		{
			return 4;
		}
		
		public int GetAttrValueIDbyIndex( int idx )
		{
			if ((idx >= 0) && (idx < 4))
			{
				return m_AttrValueID[idx];
			}
			else
			{
				return -1;
			}
		}
		
		
		
		/// <summary>
		/// Single-column values are exposed through getter-only properties over fields that only
		/// SerializableTable assigns.
		/// </summary>
		public String BigTexName
		{
			get
			{
				return m_BigTexName;
			}
		}
		
		public String CardDesc
		{
			get
			{
				return m_CardDesc;
			}
		}
		
		public int CardDivToStuffCount
		{
			get
			{
				return m_CardDivToStuffCount;
			}
		}
		
		public int CardToFragmentCount
		{
			get
			{
				return m_CardToFragmentCount;
			}
		}
		
		
		
		public int getCombatStarCount( )
		{
			return 4;
		}
		
		/// <summary>
		/// The four combat star values come from columns 78..81, using the 0..3 bound and -1
		/// fallback.
		/// </summary>
		public int GetCombatStarbyIndex( int idx )
		{
			if ((idx >= 0) && (idx < 4))
			{
				return m_CombatStar[idx];
			}
			else
			{
				return -1;
			}
		}
		
		
		
		public int FragmentDivToStuffCount
		{
			get
			{
				return m_FragmentDivToStuffCount;
			}
		}
		
		public int FragmentToStuffCount
		{
			get
			{
				return m_FragmentToStuffCount;
			}
		}
		
		/// <summary>
		/// Comes from column 82, the last column in a row.
		/// </summary>
		public int GetWay
		{
			get
			{
				return m_GetWay;
			}
		}
		
		public String HeadIconAtlas
		{
			get
			{
				return m_HeadIconAtlas;
			}
		}
		
		public String HeadIconName
		{
			get
			{
				return m_HeadIconName;
			}
		}
		
		public String IconTexName
		{
			get
			{
				return m_IconTexName;
			}
		}
		
		/// <summary>
		/// Comes from column 0. SerializableTable files the record under skey, which it receives
		/// separately and never compares with this value.
		/// </summary>
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		
		public int InitLevel
		{
			get
			{
				return m_InitLevel;
			}
		}
		
		public String Introduction
		{
			get
			{
				return m_Introduction;
			}
		}
		
		public String MaskTexName
		{
			get
			{
				return m_MaskTexName;
			}
		}
		
		public String Name
		{
			get
			{
				return m_Name;
			}
		}
		
		public int Quality
		{
			get
			{
				return m_Quality;
			}
		}
		
		public int ShowIndex
		{
			get
			{
				return m_ShowIndex;
			}
		}
		
		public int StuffToFragmentCount
		{
			get
			{
				return m_StuffToFragmentCount;
			}
		}
		
		
		
		public int getTrainAttrWeightCount( )
		{
			return 8;
		}
		
		/// <summary>
		/// The eight-slot getters accept 0..7; idx 8 or any negative idx returns -1.
		/// </summary>
		public int GetTrainAttrWeightbyIndex( int idx )
		{
			if ((idx >= 0) && (idx < 8))
			{
				return m_TrainAttrWeight[idx];
			}
			else
			{
				return -1;
			}
		}
		
		
		
		public int getTrainAttrCount( )
		{
			return 8;
		}
		
		/// <summary>
		/// Slot k here pairs with slot k of GetTrainAttrWeightbyIndex, because both are loaded from
		/// the columns numbered k+1.
		/// </summary>
		public int GetTrainAttrbyIndex( int idx )
		{
			if ((idx >= 0) && (idx < 8))
			{
				return m_TrainAttr[idx];
			}
			else
			{
				return -1;
			}
		}
		
		
		
		public int getTrainLoveWeightCount( )
		{
			return 8;
		}
		
		public int GetTrainLoveWeightbyIndex( int idx )
		{
			if ((idx >= 0) && (idx < 8))
			{
				return m_TrainLoveWeight[idx];
			}
			else
			{
				return -1;
			}
		}
		
		
		
		public int getTrainLoveCount( )
		{
			return 8;
		}
		
		/// <summary>
		/// Slot k pairs with slot k of GetTrainLoveWeightbyIndex in the same way as the TrainAttr
		/// pair.
		/// </summary>
		public int GetTrainLovebyIndex( int idx )
		{
			if ((idx >= 0) && (idx < 8))
			{
				return m_TrainLove[idx];
			}
			else
			{
				return -1;
			}
		}

        /// <summary>
        /// Fills _tab by passing SerializableTable to TableManager.ReaderPList as the handler for
        /// each row. A false result from the reader becomes a TableException, so this method either
        /// returns true or throws; it never returns false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
		
		/// <summary>
		/// Builds one record from a row and appends it under skey. Rows that share an skey collect
		/// in one list in the order they arrive, so a lookup by key returns all of them.
		/// </summary>
		public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
		{
			// Rejects a row whose value count differs from MAX_RECORD before any parsing, so a bad
			// row adds nothing to _hash. For example, a row of 82 values throws with CodeSize 83
			// and DataSize 82.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), (int)Tab_Spirits._ID.MAX_RECORD,  valuesList.Length);
			}
			var _instance = new Tab_Spirits();
			// Numeric columns go through TableManager.ConvertToInt32, while text columns are
			// stored as read. Each assignment reads its own fixed column, so their order has no
			// effect.
			_instance.m_AffectionConditonValue[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AFFECTIONCONDITONVALUE_1]);
			_instance.m_AffectionConditonValue[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AFFECTIONCONDITONVALUE_2]);
			_instance.m_AffectionConditonValue[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AFFECTIONCONDITONVALUE_3]);
			_instance.m_AffectionConditonValue[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AFFECTIONCONDITONVALUE_4]);
			_instance.m_AffectionDesc[0] = valuesList[(int)_ID.ID_AFFECTIONDESC_1];
			_instance.m_AffectionDesc[1] = valuesList[(int)_ID.ID_AFFECTIONDESC_2];
			_instance.m_AffectionDesc[2] = valuesList[(int)_ID.ID_AFFECTIONDESC_3];
			_instance.m_AffectionDesc[3] = valuesList[(int)_ID.ID_AFFECTIONDESC_4];
			_instance.m_AffectionGainsType[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AFFECTIONGAINSTYPE_1]);
			_instance.m_AffectionGainsType[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AFFECTIONGAINSTYPE_2]);
			_instance.m_AffectionGainsType[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AFFECTIONGAINSTYPE_3]);
			_instance.m_AffectionGainsType[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AFFECTIONGAINSTYPE_4]);
			_instance.m_AffectionGainsValue[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AFFECTIONGAINSVALUE_1]);
			_instance.m_AffectionGainsValue[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AFFECTIONGAINSVALUE_2]);
			_instance.m_AffectionGainsValue[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AFFECTIONGAINSVALUE_3]);
			_instance.m_AffectionGainsValue[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AFFECTIONGAINSVALUE_4]);
			_instance.m_AffectionName[0] = valuesList[(int)_ID.ID_AFFECTIONNAME_1];
			_instance.m_AffectionName[1] = valuesList[(int)_ID.ID_AFFECTIONNAME_2];
			_instance.m_AffectionName[2] = valuesList[(int)_ID.ID_AFFECTIONNAME_3];
			_instance.m_AffectionName[3] = valuesList[(int)_ID.ID_AFFECTIONNAME_4];
			_instance.m_AttrType[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRTYPE_1]);
			_instance.m_AttrType[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRTYPE_2]);
			_instance.m_AttrType[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRTYPE_3]);
			_instance.m_AttrType[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRTYPE_4]);
			_instance.m_AttrValueID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUEID_1]);
			_instance.m_AttrValueID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUEID_2]);
			_instance.m_AttrValueID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUEID_3]);
			_instance.m_AttrValueID[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUEID_4]);
			_instance.m_BigTexName = valuesList[(int)_ID.ID_BIGTEXNAME];
			_instance.m_CardDesc = valuesList[(int)_ID.ID_CARDDESC];
			_instance.m_CardDivToStuffCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDDIVTOSTUFFCOUNT]);
			_instance.m_CardToFragmentCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDTOFRAGMENTCOUNT]);
			_instance.m_CombatStar[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COMBATSTAR_1]);
			_instance.m_CombatStar[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COMBATSTAR_2]);
			_instance.m_CombatStar[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COMBATSTAR_3]);
			_instance.m_CombatStar[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COMBATSTAR_4]);
			_instance.m_FragmentDivToStuffCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FRAGMENTDIVTOSTUFFCOUNT]);
			_instance.m_FragmentToStuffCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FRAGMENTTOSTUFFCOUNT]);
			_instance.m_GetWay = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GETWAY]);
			_instance.m_HeadIconAtlas = valuesList[(int)_ID.ID_HEADICONATLAS];
			_instance.m_HeadIconName = valuesList[(int)_ID.ID_HEADICONNAME];
			_instance.m_IconTexName = valuesList[(int)_ID.ID_ICONTEXNAME];
			_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			_instance.m_InitLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INITLEVEL]);
			_instance.m_Introduction = valuesList[(int)_ID.ID_INTRODUCTION];
			_instance.m_MaskTexName = valuesList[(int)_ID.ID_MASKTEXNAME];
			_instance.m_Name = valuesList[(int)_ID.ID_NAME];
			_instance.m_Quality = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_QUALITY]);
			_instance.m_ShowIndex = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOWINDEX]);
			_instance.m_StuffToFragmentCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUFFTOFRAGMENTCOUNT]);
			_instance.m_TrainAttrWeight[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINATTRWEIGHT_1]);
			_instance.m_TrainAttrWeight[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINATTRWEIGHT_2]);
			_instance.m_TrainAttrWeight[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINATTRWEIGHT_3]);
			_instance.m_TrainAttrWeight[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINATTRWEIGHT_4]);
			_instance.m_TrainAttrWeight[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINATTRWEIGHT_5]);
			_instance.m_TrainAttrWeight[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINATTRWEIGHT_6]);
			_instance.m_TrainAttrWeight[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINATTRWEIGHT_7]);
			_instance.m_TrainAttrWeight[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINATTRWEIGHT_8]);
			_instance.m_TrainAttr[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINATTR_1]);
			_instance.m_TrainAttr[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINATTR_2]);
			_instance.m_TrainAttr[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINATTR_3]);
			_instance.m_TrainAttr[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINATTR_4]);
			_instance.m_TrainAttr[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINATTR_5]);
			_instance.m_TrainAttr[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINATTR_6]);
			_instance.m_TrainAttr[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINATTR_7]);
			_instance.m_TrainAttr[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINATTR_8]);
			_instance.m_TrainLoveWeight[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINLOVEWEIGHT_1]);
			_instance.m_TrainLoveWeight[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINLOVEWEIGHT_2]);
			_instance.m_TrainLoveWeight[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINLOVEWEIGHT_3]);
			_instance.m_TrainLoveWeight[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINLOVEWEIGHT_4]);
			_instance.m_TrainLoveWeight[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINLOVEWEIGHT_5]);
			_instance.m_TrainLoveWeight[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINLOVEWEIGHT_6]);
			_instance.m_TrainLoveWeight[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINLOVEWEIGHT_7]);
			_instance.m_TrainLoveWeight[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINLOVEWEIGHT_8]);
			_instance.m_TrainLove[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINLOVE_1]);
			_instance.m_TrainLove[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINLOVE_2]);
			_instance.m_TrainLove[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINLOVE_3]);
			_instance.m_TrainLove[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINLOVE_4]);
			_instance.m_TrainLove[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINLOVE_5]);
			_instance.m_TrainLove[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINLOVE_6]);
			_instance.m_TrainLove[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINLOVE_7]);
			_instance.m_TrainLove[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TRAINLOVE_8]);
			// Appends to the existing list for skey, or creates one. Checking ContainsKey first
			// avoids the exception Dictionary.Add throws for a key that is already present.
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
