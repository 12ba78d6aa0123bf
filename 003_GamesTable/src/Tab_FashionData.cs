/*
 * Three classes turn rows of text table files into read-only records, one class per file. Each
 * class holds its file path, maps column positions through a private enum and exposes getters. A
 * caller passes a dictionary to LoadTable. LoadTable hands the file path, a delegate bound to
 * SerializableTable and that dictionary to TableManager.ReaderPList, and throws a TableException
 * if that call reports failure. SerializableTable checks the field count of one row, converts each
 * column into a new instance's private fields, and appends the instance to the list stored under
 * the given key. Fixed-size groups of columns are kept in arrays and read back through
 * bounds-checked index getters with matching count methods.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	/// <summary>
	/// 时装表.
	/// 
	/// </summary>
	[System.Serializable]
	public class Tab_FashionData
	{
		/// <summary>
		/// Relative path of the source table. GetInstanceFile returns it both to open the file and
		/// to fill in error messages.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/FashionData.txt";
		
		/// <summary>
		/// Column positions within a row: each ID_ value is an index into the split values array,
		/// and MAX_RECORD is the exact number of fields a row must have. Position 1 has no entry
		/// and is never read, but it still counts toward the 23 fields.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_FASHIONPART = 2,
			ID_VISUALID = 3,
			ID_NAME = 4,
			ID_PROFESSIONREQ = 5,
			ID_SEXREQ = 6,
			ID_ATLAS = 7,
			ID_ICON = 8,
			ID_FASHIONDESC = 9,
			ID_ISSELL = 10,
			ID_BUYKEYWORDS = 11,
			ID_MATERIAL1 = 12,
			ID_MATERIAL2 = 13,
			ID_MATERIAL3 = 14,
			ID_MATERIAL4 = 15,
			ID_SHOWSORT = 16,
			ID_ISSHOW = 17,
			ID_COLORID1 = 18,
			ID_COLORID2 = 19,
			ID_COLORID3 = 20,
			ID_COLORID4 = 21,
			ID_COLORID5 = 22,
			MAX_RECORD = 23
		}	
		
		private string m_Atlas; /*图片所在的ManuallyAtlas名字*/ 
		private string m_BuyKeywords; /*购买提示信息*/ 
		/// <summary>
		/// Five colour ids from columns 18–22, in order. The literal 5 here must stay equal to what
		/// getColorIdCount returns and to the bound in GetColorIdbyIndex. Each instance gets its
		/// own array from this initializer.
		/// </summary>
		private int[] m_ColorId = new int[5]; 
		private string m_FashionDesc; /*时装描述*/ 
		private int m_FashionPart; /*0-头发，1-身体，2-脸，3-足*/ 
		private string m_Icon; /*图片名字*/ 
		private int m_Id; /*流水号*/ 
		private int m_IsSell; /*是否可以在商城出售*/ 
		private int m_IsShow; /*客户端是否判断显示*/ 
		/// <summary>
		/// Four material values from columns 12–15. This array is kept in step with
		/// getMaterialCount and GetMaterialbyIndex, which both hard-code 4.
		/// </summary>
		private int[] m_Material = new int[4]; 
		private string m_Name; /*时装名字*/ 
		private int m_ProfessionReq; /*0:牵手队友，1:痴心龙战士，2:纯真元素师*/ 
		private int m_SexReq; /*0:男性专属，1:女性专属，其他值如2：通用*/ 
		private int m_ShowSort; 
		private int m_VisualId; /*替换掉原来骨骼*/ 
	
	
		/// <summary>
		/// Fields keep their defaults until SerializableTable fills them. An instance built any
		/// other way has null strings, zero ints and zero-filled arrays.
		/// </summary>
		public Tab_FashionData()
		{
		}

		/// <summary>
		/// Static, so LoadTable and SerializableTable can name the file and report it in errors
		/// without an instance.
		/// </summary>
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public string Atlas
		{
			get {
				return m_Atlas;
			}
		}

		public string BuyKeywords
		{
			get {
				return m_BuyKeywords;
			}
		}
		
		/// <summary>
		/// Returns the fixed slot count rather than m_ColorId.Length, so it must be changed
		/// together with the array size and the index check.
		/// </summary>
		public int getColorIdCount()
		{
			return 5;
		}
		
		/// <summary>
		/// Bounds-checked read. idx 0 gives the value parsed from column 18 and idx 4 the value
		/// from column 22. idx -1 or 5 returns -1, which looks the same as a stored -1.
		/// </summary>
		public int GetColorIdbyIndex(int idx)
		{
			if(idx >= 0 && idx < 5)
			{
				return m_ColorId[idx];
			}
			return -1;
		}

		public string FashionDesc
		{
			get {
				return m_FashionDesc;
			}
		}

		public int FashionPart
		{
			get {
				return m_FashionPart;
			}
		}

		public string Icon
		{
			get {
				return m_Icon;
			}
		}

		public int Id
		{
			get {
				return m_Id;
			}
		}

		public int IsSell
		{
			get {
				return m_IsSell;
			}
		}

		public int IsShow
		{
			get {
				return m_IsShow;
			}
		}
		
		/// <summary>
		/// Fixed at 4 to match the length of m_Material and the bound in GetMaterialbyIndex.
		/// </summary>
		public int getMaterialCount()
		{
			return 4;
		}
		
		/// <summary>
		/// idx 0 to 3 return the values parsed from columns 12 to 15, in order. Any other index
		/// returns -1.
		/// </summary>
		public int GetMaterialbyIndex(int idx)
		{
			if(idx >= 0 && idx < 4)
			{
				return m_Material[idx];
			}
			return -1;
		}

		public string Name
		{
			get {
				return m_Name;
			}
		}

		public int ProfessionReq
		{
			get {
				return m_ProfessionReq;
			}
		}

		public int SexReq
		{
			get {
				return m_SexReq;
			}
		}

		public int ShowSort
		{
			get {
				return m_ShowSort;
			}
		}

		public int VisualId
		{
			get {
				return m_VisualId;
			}
		}
		
		/// <summary>
		/// Returns true or throws; it never returns false, so checking the result adds nothing. In
		/// the delegate expression, the first SerializableTable names a delegate type and the
		/// second is this class's static method bound to it. The caller supplies and owns _tab,
		/// which is passed on unchanged alongside the delegate.
		/// </summary>
		public static bool LoadTable(Dictionary<int,List<object>> _tab)
		{
			//申明表委托
			if(!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable),_tab))
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			
			return true;
		}
		
		/// <summary>
		/// 类格式定义
		/// 序列化函数
		/// </summary>
		/// <param name="valuesList">文本分列数组.</param>
		/// <param name="skey">Skey.</param>
		/// <param name="Dictionary<skey">传递进来的hash表用于存储<分列字符串值>List.</param>
		public static void SerializableTable(string[] valuesList,int skey,Dictionary<int,List<object>> _hash)
		{
			// Rejects a row whose field count differs from MAX_RECORD before anything is parsed.
			// For example, 22 fields throws with the file name, 23 and 22 in the message. Passing
			// this check also keeps every fixed index below inside the array.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),(int)_ID.MAX_RECORD,valuesList.Length);
			// A new instance per row. Its private fields are writable here because this static
			// method belongs to the same class, while outside code only sees getters.
			Tab_FashionData tbv  = new Tab_FashionData();
			tbv.m_Atlas = valuesList[(int)_ID.ID_ATLAS];
			tbv.m_BuyKeywords = valuesList[(int)_ID.ID_BUYKEYWORDS];
			// Colour columns 18–22 fill slots 0–4 in order. The order of the assignments in this
			// method does not matter, because each one reads only its own column.
			tbv.m_ColorId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COLORID1]);
				tbv.m_ColorId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COLORID2]);
				tbv.m_ColorId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COLORID3]);
				tbv.m_ColorId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COLORID4]);
				tbv.m_ColorId[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COLORID5]);
			tbv.m_FashionDesc = valuesList[(int)_ID.ID_FASHIONDESC];
			// Numeric columns go through TableManager.ConvertToInt32, while text columns such as
			// Atlas, Icon, Name and FashionDesc are stored as the raw strings.
			tbv.m_FashionPart = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FASHIONPART]);
			tbv.m_Icon = valuesList[(int)_ID.ID_ICON];
			tbv.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tbv.m_IsSell = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISSELL]);
			tbv.m_IsShow = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISSHOW]);
				tbv.m_Material[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIAL1]);
				tbv.m_Material[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIAL2]);
				tbv.m_Material[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIAL3]);
				tbv.m_Material[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIAL4]);
			tbv.m_Name = valuesList[(int)_ID.ID_NAME];
			tbv.m_ProfessionReq = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PROFESSIONREQ]);
			tbv.m_SexReq = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SEXREQ]);
			tbv.m_ShowSort = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOWSORT]);
			tbv.m_VisualId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_VISUALID]);
			//检查hash表中是否以存储过该SKEY的数据
			if(_hash.ContainsKey(skey))
			{
				// The key comes from the caller's skey, not from the parsed Id column. An existing
				// key gets this row appended, so several rows that share a key are kept in the
				// order they are passed in, with none overwritten.
				List<object> _list = _hash[skey];
				_list.Add(tbv);
			}
			else
			{
				// First row for this key: a new list is created with the row and stored, so every
				// key in the dictionary maps to a non-empty list.
				List<object> _list = new List<object>();
				_list.Add(tbv);
				_hash.Add(skey,_list);
			}
		}
	}
	
	/// <summary>
	/// 伙伴星象表.
	/// 
	/// </summary>
	[System.Serializable]
	public class Tab_FellowAstrology
	{
		/// <summary>
		/// Relative path of this table. GetInstanceFile returns it for loading and for error
		/// messages.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/FellowAstrology.txt";
		
		/// <summary>
		/// Column map for a 50-field row. Id is at 0, position 1 is skipped, and 2–4 hold Name,
		/// Desc and Type. Next come five groups of eight: Growth at 5–12, Douzhi at 13–20, Jianti
		/// at 21–28, Zhongxin at 29–36 and Lingdong at 37–44. Each group runs default, min, low
		/// section, high section, max, then low, mid and high weight. Columns 45–49 hold
		/// PointRecommendDict and the PlanA and PlanB point fields.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_NAME = 2,
			ID_DESC = 3,
			ID_TYPE = 4,
			ID_GROWTHDEFAULT = 5,
			ID_GROWTHMIN = 6,
			ID_GROWTHLOWSECTION = 7,
			ID_GROWTHHIGHSECTION = 8,
			ID_GROWTHMAX = 9,
			ID_LOWGROWTHWEIGHT = 10,
			ID_MIDGROWTHWEIGHT = 11,
			ID_HIGHGROWTHWEIGHT = 12,
			ID_DOUZHIZZDEFAULT = 13,
			ID_DOUZHIZZMIN = 14,
			ID_DOUZHIZZLOWSECTION = 15,
			ID_DOUZHIZZHIGHSECTION = 16,
			ID_DOUZHIZZMAX = 17,
			ID_LOWDOUZHIZZWEIGHT = 18,
			ID_MIDDOUZHIZZWEIGHT = 19,
			ID_HIGHDOUZHIZZWEIGHT = 20,
			ID_JIANTIZZDEFAULT = 21,
			ID_JIANTIZZMIN = 22,
			ID_JIANTIZZLOWSECTION = 23,
			ID_JIANTIZZHIGHSECTION = 24,
			ID_JIANTIZZMAX = 25,
			ID_LOWJIANTIZZWEIGHT = 26,
			ID_MIDJIANTIZZWEIGHT = 27,
			ID_HIGHJIANTIZZWEIGHT = 28,
			ID_ZHONGXINZZDEFAULT = 29,
			ID_ZHONGXINZZMIN = 30,
			ID_ZHONGXINZZLOWSECTION = 31,
			ID_ZHONGXINZZHIGHSECTION = 32,
			ID_ZHONGXINZZMAX = 33,
			ID_LOWZHONGXINZZWEIGHT = 34,
			ID_MIDZHONGXINZZWEIGHT = 35,
			ID_HIGHZHONGXINZZWEIGHT = 36,
			ID_LINGDONGZZDEFAULT = 37,
			ID_LINGDONGZZMIN = 38,
			ID_LINGDONGZZLOWSECTION = 39,
			ID_LINGDONGZZHIGHSECTION = 40,
			ID_LINGDONGZZMAX = 41,
			ID_LOWLINGDONGZZWEIGHT = 42,
			ID_MIDLINGDONGZZWEIGHT = 43,
			ID_HIGHLINGDONGZZWEIGHT = 44,
			ID_POINTRECOMMENDDICT = 45,
			ID_PLANAMAINPOINT = 46,
			ID_PLANAASSISTPOINT = 47,
			ID_PLANBMAINPOINT = 48,
			ID_PLANBASSISTPOINT = 49,
			MAX_RECORD = 50
		}	
		
		private string m_Desc; /*伙伴描述*/ 
		private int m_DouzhiZZDefault; 
		private int m_DouzhiZZHighSection; 
		private int m_DouzhiZZLowSection; 
		private int m_DouzhiZZMax; 
		private int m_DouzhiZZMin; 
		/// <summary>
		/// Growth is the only group whose five bounds are stored as float and parsed with
		/// ConvertToSingle. Its three weights, like the other four groups, are ints.
		/// </summary>
		private float m_GrowthDefault; 
		private float m_GrowthHighSection; 
		private float m_GrowthLowSection; 
		private float m_GrowthMax; 
		private float m_GrowthMin; 
		private int m_HighDouzhiZZWeight; 
		private int m_HighGrowthWeight; 
		private int m_HighJiantiZZWeight; 
		private int m_HighLingdongZZWeight; 
		private int m_HighZhongxinZZWeight; 
		private int m_Id; /*id*/ 
		private int m_JiantiZZDefault; 
		private int m_JiantiZZHighSection; 
		private int m_JiantiZZLowSection; 
		private int m_JiantiZZMax; 
		private int m_JiantiZZMin; 
		private int m_LingdongZZDefault; 
		private int m_LingdongZZHighSection; 
		private int m_LingdongZZLowSection; 
		private int m_LingdongZZMax; 
		private int m_LingdongZZMin; 
		private int m_LowDouzhiZZWeight; 
		private int m_LowGrowthWeight; 
		private int m_LowJiantiZZWeight; 
		private int m_LowLingdongZZWeight; 
		private int m_LowZhongxinZZWeight; 
		private int m_MidDouzhiZZWeight; 
		private int m_MidGrowthWeight; 
		private int m_MidJiantiZZWeight; 
		private int m_MidLingdongZZWeight; 
		private int m_MidZhongxinZZWeight; 
		private string m_Name; /*名字*/ 
		private int m_PlanAAssistPoint; 
		private int m_PlanAMainPoint; 
		private int m_PlanBAssistPoint; 
		private int m_PlanBMainPoint; 
		private int m_PointRecommendDict; 
		private int m_Type; /*1战斗伙伴，2生产伙伴*/ 
		private int m_ZhongxinZZDefault; 
		private int m_ZhongxinZZHighSection; 
		private int m_ZhongxinZZLowSection; 
		private int m_ZhongxinZZMax; 
		private int m_ZhongxinZZMin; 
	
	
		/// <summary>
		/// Fields stay at their defaults until SerializableTable assigns them.
		/// </summary>
		public Tab_FellowAstrology()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public string Desc
		{
			get {
				return m_Desc;
			}
		}

		public int DouzhiZZDefault
		{
			get {
				return m_DouzhiZZDefault;
			}
		}

		public int DouzhiZZHighSection
		{
			get {
				return m_DouzhiZZHighSection;
			}
		}

		public int DouzhiZZLowSection
		{
			get {
				return m_DouzhiZZLowSection;
			}
		}

		public int DouzhiZZMax
		{
			get {
				return m_DouzhiZZMax;
			}
		}

		public int DouzhiZZMin
		{
			get {
				return m_DouzhiZZMin;
			}
		}

		public float GrowthDefault
		{
			get {
				return m_GrowthDefault;
			}
		}

		public float GrowthHighSection
		{
			get {
				return m_GrowthHighSection;
			}
		}

		public float GrowthLowSection
		{
			get {
				return m_GrowthLowSection;
			}
		}

		public float GrowthMax
		{
			get {
				return m_GrowthMax;
			}
		}

		public float GrowthMin
		{
			get {
				return m_GrowthMin;
			}
		}

		public int HighDouzhiZZWeight
		{
			get {
				return m_HighDouzhiZZWeight;
			}
		}

		public int HighGrowthWeight
		{
			get {
				return m_HighGrowthWeight;
			}
		}

		public int HighJiantiZZWeight
		{
			get {
				return m_HighJiantiZZWeight;
			}
		}

		public int HighLingdongZZWeight
		{
			get {
				return m_HighLingdongZZWeight;
			}
		}

		public int HighZhongxinZZWeight
		{
			get {
				return m_HighZhongxinZZWeight;
			}
		}

		public int Id
		{
			get {
				return m_Id;
			}
		}

		public int JiantiZZDefault
		{
			get {
				return m_JiantiZZDefault;
			}
		}

		public int JiantiZZHighSection
		{
			get {
				return m_JiantiZZHighSection;
			}
		}

		public int JiantiZZLowSection
		{
			get {
				return m_JiantiZZLowSection;
			}
		}

		public int JiantiZZMax
		{
			get {
				return m_JiantiZZMax;
			}
		}

		public int JiantiZZMin
		{
			get {
				return m_JiantiZZMin;
			}
		}

		public int LingdongZZDefault
		{
			get {
				return m_LingdongZZDefault;
			}
		}

		public int LingdongZZHighSection
		{
			get {
				return m_LingdongZZHighSection;
			}
		}

		public int LingdongZZLowSection
		{
			get {
				return m_LingdongZZLowSection;
			}
		}

		public int LingdongZZMax
		{
			get {
				return m_LingdongZZMax;
			}
		}

		public int LingdongZZMin
		{
			get {
				return m_LingdongZZMin;
			}
		}

		public int LowDouzhiZZWeight
		{
			get {
				return m_LowDouzhiZZWeight;
			}
		}

		public int LowGrowthWeight
		{
			get {
				return m_LowGrowthWeight;
			}
		}

		public int LowJiantiZZWeight
		{
			get {
				return m_LowJiantiZZWeight;
			}
		}

		public int LowLingdongZZWeight
		{
			get {
				return m_LowLingdongZZWeight;
			}
		}

		public int LowZhongxinZZWeight
		{
			get {
				return m_LowZhongxinZZWeight;
			}
		}

		public int MidDouzhiZZWeight
		{
			get {
				return m_MidDouzhiZZWeight;
			}
		}

		public int MidGrowthWeight
		{
			get {
				return m_MidGrowthWeight;
			}
		}

		public int MidJiantiZZWeight
		{
			get {
				return m_MidJiantiZZWeight;
			}
		}

		public int MidLingdongZZWeight
		{
			get {
				return m_MidLingdongZZWeight;
			}
		}

		public int MidZhongxinZZWeight
		{
			get {
				return m_MidZhongxinZZWeight;
			}
		}

		public string Name
		{
			get {
				return m_Name;
			}
		}

		public int PlanAAssistPoint
		{
			get {
				return m_PlanAAssistPoint;
			}
		}

		public int PlanAMainPoint
		{
			get {
				return m_PlanAMainPoint;
			}
		}

		public int PlanBAssistPoint
		{
			get {
				return m_PlanBAssistPoint;
			}
		}

		public int PlanBMainPoint
		{
			get {
				return m_PlanBMainPoint;
			}
		}

		public int PointRecommendDict
		{
			get {
				return m_PointRecommendDict;
			}
		}

		public int Type
		{
			get {
				return m_Type;
			}
		}

		public int ZhongxinZZDefault
		{
			get {
				return m_ZhongxinZZDefault;
			}
		}

		public int ZhongxinZZHighSection
		{
			get {
				return m_ZhongxinZZHighSection;
			}
		}

		public int ZhongxinZZLowSection
		{
			get {
				return m_ZhongxinZZLowSection;
			}
		}

		public int ZhongxinZZMax
		{
			get {
				return m_ZhongxinZZMax;
			}
		}

		public int ZhongxinZZMin
		{
			get {
				return m_ZhongxinZZMin;
			}
		}
		
		/// <summary>
		/// Same contract as the other tables: returns true or throws a TableException naming
		/// FellowAstrology.txt. The caller supplies the dictionary that is passed on.
		/// </summary>
		public static bool LoadTable(Dictionary<int,List<object>> _tab)
		{
			//申明表委托
			if(!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable),_tab))
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			
			return true;
		}
		
		/// <summary>
		/// 类格式定义
		/// 序列化函数
		/// </summary>
		/// <param name="valuesList">文本分列数组.</param>
		/// <param name="skey">Skey.</param>
		/// <param name="Dictionary<skey">传递进来的hash表用于存储<分列字符串值>List.</param>
		public static void SerializableTable(string[] valuesList,int skey,Dictionary<int,List<object>> _hash)
		{
			// Exactly 50 fields are required. For example, a row of 49 throws with CodeSize 50 and
			// DataSize 49 before any field is converted.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),(int)_ID.MAX_RECORD,valuesList.Length);
			Tab_FellowAstrology tbv  = new Tab_FellowAstrology();
			// Desc and Name are kept as raw column strings, with no conversion.
			tbv.m_Desc = valuesList[(int)_ID.ID_DESC];
			tbv.m_DouzhiZZDefault = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DOUZHIZZDEFAULT]);
			tbv.m_DouzhiZZHighSection = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DOUZHIZZHIGHSECTION]);
			tbv.m_DouzhiZZLowSection = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DOUZHIZZLOWSECTION]);
			tbv.m_DouzhiZZMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DOUZHIZZMAX]);
			tbv.m_DouzhiZZMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DOUZHIZZMIN]);
			// Growth columns 5–9 are parsed as floats. Their weights at 10–12 are parsed as ints,
			// as is every other numeric column in this row.
			tbv.m_GrowthDefault = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_GROWTHDEFAULT]);
			tbv.m_GrowthHighSection = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_GROWTHHIGHSECTION]);
			tbv.m_GrowthLowSection = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_GROWTHLOWSECTION]);
			tbv.m_GrowthMax = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_GROWTHMAX]);
			tbv.m_GrowthMin = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_GROWTHMIN]);
			tbv.m_HighDouzhiZZWeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HIGHDOUZHIZZWEIGHT]);
			tbv.m_HighGrowthWeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HIGHGROWTHWEIGHT]);
			tbv.m_HighJiantiZZWeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HIGHJIANTIZZWEIGHT]);
			tbv.m_HighLingdongZZWeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HIGHLINGDONGZZWEIGHT]);
			tbv.m_HighZhongxinZZWeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HIGHZHONGXINZZWEIGHT]);
			tbv.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tbv.m_JiantiZZDefault = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_JIANTIZZDEFAULT]);
			tbv.m_JiantiZZHighSection = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_JIANTIZZHIGHSECTION]);
			tbv.m_JiantiZZLowSection = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_JIANTIZZLOWSECTION]);
			tbv.m_JiantiZZMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_JIANTIZZMAX]);
			tbv.m_JiantiZZMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_JIANTIZZMIN]);
			tbv.m_LingdongZZDefault = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LINGDONGZZDEFAULT]);
			tbv.m_LingdongZZHighSection = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LINGDONGZZHIGHSECTION]);
			tbv.m_LingdongZZLowSection = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LINGDONGZZLOWSECTION]);
			tbv.m_LingdongZZMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LINGDONGZZMAX]);
			tbv.m_LingdongZZMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LINGDONGZZMIN]);
			tbv.m_LowDouzhiZZWeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LOWDOUZHIZZWEIGHT]);
			tbv.m_LowGrowthWeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LOWGROWTHWEIGHT]);
			tbv.m_LowJiantiZZWeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LOWJIANTIZZWEIGHT]);
			tbv.m_LowLingdongZZWeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LOWLINGDONGZZWEIGHT]);
			tbv.m_LowZhongxinZZWeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LOWZHONGXINZZWEIGHT]);
			tbv.m_MidDouzhiZZWeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MIDDOUZHIZZWEIGHT]);
			tbv.m_MidGrowthWeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MIDGROWTHWEIGHT]);
			tbv.m_MidJiantiZZWeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MIDJIANTIZZWEIGHT]);
			tbv.m_MidLingdongZZWeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MIDLINGDONGZZWEIGHT]);
			tbv.m_MidZhongxinZZWeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MIDZHONGXINZZWEIGHT]);
			tbv.m_Name = valuesList[(int)_ID.ID_NAME];
			tbv.m_PlanAAssistPoint = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PLANAASSISTPOINT]);
			tbv.m_PlanAMainPoint = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PLANAMAINPOINT]);
			tbv.m_PlanBAssistPoint = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PLANBASSISTPOINT]);
			tbv.m_PlanBMainPoint = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PLANBMAINPOINT]);
			tbv.m_PointRecommendDict = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POINTRECOMMENDDICT]);
			tbv.m_Type = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);
			tbv.m_ZhongxinZZDefault = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHONGXINZZDEFAULT]);
			tbv.m_ZhongxinZZHighSection = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHONGXINZZHIGHSECTION]);
			tbv.m_ZhongxinZZLowSection = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHONGXINZZLOWSECTION]);
			tbv.m_ZhongxinZZMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHONGXINZZMAX]);
			tbv.m_ZhongxinZZMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ZHONGXINZZMIN]);
			//检查hash表中是否以存储过该SKEY的数据
			if(_hash.ContainsKey(skey))
			{
				// Rows sharing an skey are appended in the order they are passed in rather than
				// replacing one another.
				List<object> _list = _hash[skey];
				_list.Add(tbv);
			}
			else
			{
				// First row for this skey: a new one-element list is created and stored under the
				// key.
				List<object> _list = new List<object>();
				_list.Add(tbv);
				_hash.Add(skey,_list);
			}
		}
	}
	
	/// <summary>
	/// 伙伴属性表.
	/// 
	/// </summary>
	[System.Serializable]
	public class Tab_FellowAttr
	{
		/// <summary>
		/// Relative path of this table, used for loading and in error messages.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/FellowAttr.txt";
		
		/// <summary>
		/// Column map for a 33-field row. Astrology ids and their weights interleave at 13–18,
		/// special skills sit at 19–22, and born skill ids and rates interleave at 23–26. So slot i
		/// of the Astrology arrays reads columns 13+2i and 14+2i, and slot i of the born-skill
		/// arrays reads 23+2i and 24+2i.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_NAME = 2,
			ID_ATLAS = 3,
			ID_ICON = 4,
			ID_FAKEOBJID = 5,
			ID_NEWMODLEID = 6,
			ID_NEWFAKEOBJID = 7,
			ID_CLASSID = 8,
			ID_QUALITY = 9,
			ID_CALLLEVEL = 10,
			ID_CATCHDESC = 11,
			ID_CATCHRATE = 12,
			ID_ASTROLOGY1 = 13,
			ID_ASTROLOGYWEIGHT1 = 14,
			ID_ASTROLOGY2 = 15,
			ID_ASTROLOGYWEIGHT2 = 16,
			ID_ASTROLOGY3 = 17,
			ID_ASTROLOGYWEIGHT3 = 18,
			ID_SPECIALSKILL1 = 19,
			ID_SPECIALSKILL2 = 20,
			ID_SPECIALSKILL3 = 21,
			ID_SPECIALSKILL4 = 22,
			ID_BORNSKILLID1 = 23,
			ID_BORNSKILLRATE1 = 24,
			ID_BORNSKILLID2 = 25,
			ID_BORNSKILLRATE2 = 26,
			ID_PAOPAOTYPE = 27,
			ID_SOUNDID = 28,
			ID_STALLFELLOWID = 29,
			ID_MAINZZHIGHVALUE = 30,
			ID_GROWTHRATEHIGHVALUE = 31,
			ID_ISSHOW = 32,
			MAX_RECORD = 33
		}	
		
		/// <summary>
		/// Slot i of this array pairs with slot i of m_AstrologyWeight, because both come from
		/// adjacent columns of the same row.
		/// </summary>
		private int[] m_Astrology = new int[3]; 
		private int[] m_AstrologyWeight = new int[3]; 
		private string m_Atlas; 
		/// <summary>
		/// Born skill ids, paired by slot with the float rates in m_BornSkillRate.
		/// </summary>
		private int[] m_BornSkillId = new int[2]; 
		/// <summary>
		/// Float rates parsed with ConvertToSingle. Their getter returns 0.0f, not -1, for a bad
		/// index.
		/// </summary>
		private float[] m_BornSkillRate = new float[2]; 
		private int m_CallLevel; 
		private string m_CatchDesc; 
		private float m_CatchRate; 
		private int m_ClassId; 
		private int m_FakeObjId; 
		private float m_GrowthRateHighValue; 
		private string m_Icon; 
		private int m_Id; 
		private int m_IsShow; 
		private int m_MainZzHighValue; 
		private string m_Name; 
		private int m_NewFakeObjId; 
		private int m_NewModleId; 
		private int m_PaoPaoType; 
		private int m_Quality; 
		private int m_SoundId; 
		private int[] m_SpecialSkill = new int[4]; 
		private int m_StallFellowID; 
	
	
		/// <summary>
		/// Arrays are allocated by the field initializers and filled by SerializableTable. Other
		/// fields stay at their defaults until then.
		/// </summary>
		public Tab_FellowAttr()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		public int getAstrologyCount()
		{
			return 3;
		}
		
		/// <summary>
		/// idx 0, 1 and 2 return the values from columns 13, 15 and 17. Any other index returns -1.
		/// </summary>
		public int GetAstrologybyIndex(int idx)
		{
			if(idx >= 0 && idx < 3)
			{
				return m_Astrology[idx];
			}
			return -1;
		}
		
		public int getAstrologyWeightCount()
		{
			return 3;
		}
		
		/// <summary>
		/// Reads the weight paired with the same Astrology slot. For example, idx 1 returns the
		/// value from column 16, and out-of-range indices return -1.
		/// </summary>
		public int GetAstrologyWeightbyIndex(int idx)
		{
			if(idx >= 0 && idx < 3)
			{
				return m_AstrologyWeight[idx];
			}
			return -1;
		}

		public string Atlas
		{
			get {
				return m_Atlas;
			}
		}
		
		public int getBornSkillIdCount()
		{
			return 2;
		}
		
		/// <summary>
		/// idx 0 returns the value from column 23 and idx 1 the value from column 25. Anything else
		/// returns -1.
		/// </summary>
		public int GetBornSkillIdbyIndex(int idx)
		{
			if(idx >= 0 && idx < 2)
			{
				return m_BornSkillId[idx];
			}
			return -1;
		}
		
		public int getBornSkillRateCount()
		{
			return 2;
		}
		
		/// <summary>
		/// Unlike the int getters in this class, an out-of-range index gives 0.0f. For example, idx
		/// 2 returns 0.0f, the same as a stored zero rate.
		/// </summary>
		public float GetBornSkillRatebyIndex(int idx)
		{
			if(idx >= 0 && idx < 2)
			{
				return m_BornSkillRate[idx];
			}
			return 0.0f;
		}

		public int CallLevel
		{
			get {
				return m_CallLevel;
			}
		}

		public string CatchDesc
		{
			get {
				return m_CatchDesc;
			}
		}

		public float CatchRate
		{
			get {
				return m_CatchRate;
			}
		}

		public int ClassId
		{
			get {
				return m_ClassId;
			}
		}

		public int FakeObjId
		{
			get {
				return m_FakeObjId;
			}
		}

		public float GrowthRateHighValue
		{
			get {
				return m_GrowthRateHighValue;
			}
		}

		public string Icon
		{
			get {
				return m_Icon;
			}
		}

		public int Id
		{
			get {
				return m_Id;
			}
		}

		public int IsShow
		{
			get {
				return m_IsShow;
			}
		}

		public int MainZzHighValue
		{
			get {
				return m_MainZzHighValue;
			}
		}

		public string Name
		{
			get {
				return m_Name;
			}
		}

		public int NewFakeObjId
		{
			get {
				return m_NewFakeObjId;
			}
		}

		public int NewModleId
		{
			get {
				return m_NewModleId;
			}
		}

		public int PaoPaoType
		{
			get {
				return m_PaoPaoType;
			}
		}

		public int Quality
		{
			get {
				return m_Quality;
			}
		}

		public int SoundId
		{
			get {
				return m_SoundId;
			}
		}
		
		/// <summary>
		/// Fixed at 4 to match m_SpecialSkill and the bound in GetSpecialSkillbyIndex. All three
		/// must change together.
		/// </summary>
		public int getSpecialSkillCount()
		{
			return 4;
		}
		
		/// <summary>
		/// idx 0 to 3 return the values from columns 19 to 22. Other indices return -1.
		/// </summary>
		public int GetSpecialSkillbyIndex(int idx)
		{
			if(idx >= 0 && idx < 4)
			{
				return m_SpecialSkill[idx];
			}
			return -1;
		}

		public int StallFellowID
		{
			get {
				return m_StallFellowID;
			}
		}
		
		/// <summary>
		/// Returns true or throws; it never returns false. The caller owns _tab, which is passed on
		/// with the delegate bound to this class's SerializableTable.
		/// </summary>
		public static bool LoadTable(Dictionary<int,List<object>> _tab)
		{
			//申明表委托
			if(!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable),_tab))
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			
			return true;
		}
		
		/// <summary>
		/// 类格式定义
		/// 序列化函数
		/// </summary>
		/// <param name="valuesList">文本分列数组.</param>
		/// <param name="skey">Skey.</param>
		/// <param name="Dictionary<skey">传递进来的hash表用于存储<分列字符串值>List.</param>
		public static void SerializableTable(string[] valuesList,int skey,Dictionary<int,List<object>> _hash)
		{
			// Requires exactly 33 fields. This check runs before any conversion, so a short row
			// throws without building a partial record.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),(int)_ID.MAX_RECORD,valuesList.Length);
			Tab_FellowAttr tbv  = new Tab_FellowAttr();
				// Astrology ids come from the odd columns 13, 15 and 17. The next three lines take
				// their weights from the even columns 14, 16 and 18.
				tbv.m_Astrology[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ASTROLOGY1]);
				tbv.m_Astrology[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ASTROLOGY2]);
				tbv.m_Astrology[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ASTROLOGY3]);
				tbv.m_AstrologyWeight[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ASTROLOGYWEIGHT1]);
				tbv.m_AstrologyWeight[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ASTROLOGYWEIGHT2]);
				tbv.m_AstrologyWeight[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ASTROLOGYWEIGHT3]);
			tbv.m_Atlas = valuesList[(int)_ID.ID_ATLAS];
				// Born skill ids come from columns 23 and 25, and their float rates from 24 and
				// 26, in the same slot order.
				tbv.m_BornSkillId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BORNSKILLID1]);
				tbv.m_BornSkillId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BORNSKILLID2]);
				tbv.m_BornSkillRate[0] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_BORNSKILLRATE1]);
				tbv.m_BornSkillRate[1] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_BORNSKILLRATE2]);
			tbv.m_CallLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CALLLEVEL]);
			tbv.m_CatchDesc = valuesList[(int)_ID.ID_CATCHDESC];
			// CatchRate and GrowthRateHighValue are the only scalar float columns here. Both are
			// parsed with ConvertToSingle.
			tbv.m_CatchRate = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_CATCHRATE]);
			tbv.m_ClassId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID]);
			tbv.m_FakeObjId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FAKEOBJID]);
			tbv.m_GrowthRateHighValue = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_GROWTHRATEHIGHVALUE]);
			tbv.m_Icon = valuesList[(int)_ID.ID_ICON];
			tbv.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tbv.m_IsShow = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISSHOW]);
			tbv.m_MainZzHighValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAINZZHIGHVALUE]);
			tbv.m_Name = valuesList[(int)_ID.ID_NAME];
			tbv.m_NewFakeObjId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEWFAKEOBJID]);
			tbv.m_NewModleId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEWMODLEID]);
			tbv.m_PaoPaoType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PAOPAOTYPE]);
			tbv.m_Quality = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_QUALITY]);
			tbv.m_SoundId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOUNDID]);
				tbv.m_SpecialSkill[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPECIALSKILL1]);
				tbv.m_SpecialSkill[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPECIALSKILL2]);
				tbv.m_SpecialSkill[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPECIALSKILL3]);
				tbv.m_SpecialSkill[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPECIALSKILL4]);
			tbv.m_StallFellowID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STALLFELLOWID]);
			//检查hash表中是否以存储过该SKEY的数据
			if(_hash.ContainsKey(skey))
			{
				// Rows sharing an skey accumulate in the order they are passed in. The key is
				// supplied by the caller and is independent of the parsed Id.
				List<object> _list = _hash[skey];
				_list.Add(tbv);
			}
			else
			{
				// First row for this skey: a new list holding just this record is created and
				// stored under the key.
				List<object> _list = new List<object>();
				_list.Add(tbv);
				_hash.Add(skey,_list);
			}
		}
	}
	
}
