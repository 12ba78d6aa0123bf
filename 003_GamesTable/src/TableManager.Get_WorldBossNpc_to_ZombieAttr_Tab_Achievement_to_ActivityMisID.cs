/*
 * Lazily loads game data tables from text files and serves their rows by integer key. Each table
 * lives in a static dictionary that maps a key to a list of rows, and each TableManager accessor
 * calls the matching InitTable_ method when that dictionary is empty. Each Tab_ row class names
 * its file and column layout. Its LoadTable hands a per-row callback to TableManager.ReaderPList,
 * and that callback checks the field count, converts the columns and appends the new row under the
 * key the reader supplies. Rows that share a key keep the order in which they were read, so the
 * index overloads count within that group.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;

namespace Games.Table
{
	public partial class TableManager
	{
		/// <summary>
		/// Returns the whole VipLevel table, loading it first if the dictionary holds no entries
		/// yet.
		/// </summary>
		public static Dictionary<int , List<Tab_VipLevel>> GetVipLevel()
		{
 			// The empty check is the only load trigger, so callers never need to call
 			// InitTable_VipLevel themselves before reading.
 			if(g_VipLevel.Count == 0)
 			{
 				InitTable_VipLevel();
 			}

 			return g_VipLevel;
		}		

		/// <summary>
		/// Returns every WorldBossNpc row stored under nKey, or null if no row used that key, so
		/// callers must check for null rather than for an empty list.
		/// </summary>
		public static List<Tab_WorldBossNpc> GetWorldBossNpcByID(int nKey)
		{
			if(g_WorldBossNpc.Count == 0)
			{
				InitTable_WorldBossNpc();
			}

			if(g_WorldBossNpc.ContainsKey(nKey))
			{
				return g_WorldBossNpc[nKey];
			}

			return null;
		}

		/// <summary>
		/// Picks one row from the group under nKey; nIndex is its position among rows sharing that
		/// key, in read order.
		/// </summary>
		public static Tab_WorldBossNpc GetWorldBossNpcByID(int nKey , int nIndex)
		{
			if(g_WorldBossNpc.Count == 0)
			{
				InitTable_WorldBossNpc();
			}

			// Both the key and the index are checked before indexing, so a missing key or a bad
			// index gives null instead of an exception; with two rows under a key, nIndex 0 and 1
			// succeed while 2 or -1 return null.
			if(g_WorldBossNpc.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_WorldBossNpc[nKey].Count)
			{
				return g_WorldBossNpc[nKey][nIndex];
			}

			return null;
		}

		
		/// <summary>
		/// Hands out the cached dictionary itself, not a copy, so any change a caller makes to it
		/// or its lists is seen by every later lookup.
		/// </summary>
		public static Dictionary<int , List<Tab_WorldBossNpc>> GetWorldBossNpc()
		{
 			if(g_WorldBossNpc.Count == 0)
 			{
 				InitTable_WorldBossNpc();
 			}

 			return g_WorldBossNpc;
		}		

		/// <summary>
		/// Same lookup pattern as the WorldBossNpc accessors, over the YaoShouTuXiInfo table: null
		/// for an unknown key.
		/// </summary>
		public static List<Tab_YaoShouTuXiInfo> GetYaoShouTuXiInfoByID(int nKey)
		{
			if(g_YaoShouTuXiInfo.Count == 0)
			{
				InitTable_YaoShouTuXiInfo();
			}

			if(g_YaoShouTuXiInfo.ContainsKey(nKey))
			{
				return g_YaoShouTuXiInfo[nKey];
			}

			return null;
		}

		/// <summary>
		/// Returns null for an unknown key or an index outside 0 to the group size minus one.
		/// </summary>
		public static Tab_YaoShouTuXiInfo GetYaoShouTuXiInfoByID(int nKey , int nIndex)
		{
			if(g_YaoShouTuXiInfo.Count == 0)
			{
				InitTable_YaoShouTuXiInfo();
			}

			if(g_YaoShouTuXiInfo.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_YaoShouTuXiInfo[nKey].Count)
			{
				return g_YaoShouTuXiInfo[nKey][nIndex];
			}

			return null;
		}

		
		public static Dictionary<int , List<Tab_YaoShouTuXiInfo>> GetYaoShouTuXiInfo()
		{
 			if(g_YaoShouTuXiInfo.Count == 0)
 			{
 				InitTable_YaoShouTuXiInfo();
 			}

 			return g_YaoShouTuXiInfo;
		}		

		/// <summary>
		/// Returns the YuanBaoShop rows under nKey, loading the table on first use; null when the
		/// key is absent.
		/// </summary>
		public static List<Tab_YuanBaoShop> GetYuanBaoShopByID(int nKey)
		{
			if(g_YuanBaoShop.Count == 0)
			{
				InitTable_YuanBaoShop();
			}

			if(g_YuanBaoShop.ContainsKey(nKey))
			{
				return g_YuanBaoShop[nKey];
			}

			return null;
		}

		/// <summary>
		/// One YuanBaoShop row by key and position in its group, or null when either is out of
		/// range.
		/// </summary>
		public static Tab_YuanBaoShop GetYuanBaoShopByID(int nKey , int nIndex)
		{
			if(g_YuanBaoShop.Count == 0)
			{
				InitTable_YuanBaoShop();
			}

			if(g_YuanBaoShop.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_YuanBaoShop[nKey].Count)
			{
				return g_YuanBaoShop[nKey][nIndex];
			}

			return null;
		}

		
		public static Dictionary<int , List<Tab_YuanBaoShop>> GetYuanBaoShop()
		{
 			if(g_YuanBaoShop.Count == 0)
 			{
 				InitTable_YuanBaoShop();
 			}

 			return g_YuanBaoShop;
		}		

		/// <summary>
		/// Returns the ZombieAttr rows under nKey after the lazy load; null when the key is absent.
		/// </summary>
		public static List<Tab_ZombieAttr> GetZombieAttrByID(int nKey)
		{
			if(g_ZombieAttr.Count == 0)
			{
				InitTable_ZombieAttr();
			}

			if(g_ZombieAttr.ContainsKey(nKey))
			{
				return g_ZombieAttr[nKey];
			}

			return null;
		}

		public static Tab_ZombieAttr GetZombieAttrByID(int nKey , int nIndex)
		{
			if(g_ZombieAttr.Count == 0)
			{
				InitTable_ZombieAttr();
			}

			if(g_ZombieAttr.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ZombieAttr[nKey].Count)
			{
				return g_ZombieAttr[nKey][nIndex];
			}

			return null;
		}

		
		/// <summary>
		/// Exposes the live ZombieAttr dictionary, loading it first if it is empty.
		/// </summary>
		public static Dictionary<int , List<Tab_ZombieAttr>> GetZombieAttr()
		{
 			if(g_ZombieAttr.Count == 0)
 			{
 				InitTable_ZombieAttr();
 			}

 			return g_ZombieAttr;
		}		
		}

	/// <summary>
	/// One row of the Achievement table, holding an integer Id and a text Content read from fixed
	/// columns.
	/// </summary>
	[System.Serializable]
 	public class Tab_Achievement
 	{
		/// <summary>
		/// Column positions in a row; MAX_RECORD follows ID_CONTENT = 2 and so equals 3, which is
		/// the exact field count every row must have.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1, 
			ID_ID = 0 , 		//成就ID
			ID_CONTENT = 2 , 		//操作描述
 			MAX_RECORD,
 		};

 		/// <summary>
 		/// Relative path of the source file, returned by GetInstanceFile for both reading and error
 		/// messages.
 		/// </summary>
 		const string TAB_FILE_DATA = "Table/Achievement.txt";
 
		int	m_Id;
		string	m_Content;




		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public string Content
		{
			get
			{
			 	return m_Content;
			}
		}
		public int Id
		{
			get
			{
			 	return m_Id;
			}
		}
 		/// <summary>
 		/// Reads the whole file into _tab through the reader, which calls SerializableTable once
 		/// per row; a false result becomes a thrown TableException, so the method only ever returns
 		/// true.
 		/// </summary>
 		public static bool LoadTable(Dictionary<int , List<object>> _tab)
 		{
 			// Wraps this class's SerializableTable method in the reader's delegate type of the
 			// same name.
 			if(!TableManager.ReaderPList(GetInstanceFile() , new SerializableTable(SerializableTable) , _tab))
 			{
 				throw TableException.ErrorReader("Load File{0} Fail!!!" , GetInstanceFile());
 			}
 			return true;
		}

		/// <summary>
		/// Builds one Achievement from the split fields of a row and files it under skey in _hash.
		/// </summary>
		public static void SerializableTable(string[] valuesList , int skey , Dictionary<int , List<object>> _hash)
		{	
			// A row with any other count than MAX_RECORD aborts loading; for example, a 4-field
			// row against the expected 3 throws with both sizes in the message.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}" , GetInstanceFile() , _ID.MAX_RECORD , valuesList.Length);
			}
 			Tab_Achievement tInstance = new Tab_Achievement();
 			// Column 1 is never read; the content comes from column 2 as raw text, while the Id is
 			// parsed from column 0.
 			tInstance.m_Content = (valuesList[2]); 
 			tInstance.m_Id = TableManager.ConvertToInt32(valuesList[0]); 

			// The first row for a key creates its list and later rows with the same key are
			// appended, so duplicate keys are kept rather than overwritten.
			if(_hash.ContainsKey(skey))
			{
				List<object> targetList = _hash[skey];
				targetList.Add(tInstance);
			}
			else
			{
				List<object> targetList = new List<object>();
				targetList.Add(tInstance);
				_hash.Add(skey , targetList);
			}
		}

 	};

	/// <summary>
	/// One row of the ActivenessInfo table: an Id, the amount added each time, and the maximum
	/// number of times.
	/// </summary>
	[System.Serializable]
 	public class Tab_ActivenessInfo
 	{
		/// <summary>
		/// MAX_RECORD equals 4 here, so rows need exactly four fields, with column 1 unused.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1, 
			ID_ID = 0 , 		//编号
			ID_VALUEEACHTIME = 2 , 		//每次加多少
			ID_MAXTIMES = 3 , 		//允许该任务完成的最多次数
 			MAX_RECORD,
 		};

 		const string TAB_FILE_DATA = "Table/ActivenessInfo.txt";
 
		int	m_Id;
		int	m_ValueEachTime;
		int	m_MaxTimes;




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
		public int MaxTimes
		{
			get
			{
			 	return m_MaxTimes;
			}
		}
		public int ValueEachTime
		{
			get
			{
			 	return m_ValueEachTime;
			}
		}
 		public static bool LoadTable(Dictionary<int , List<object>> _tab)
 		{
 			if(!TableManager.ReaderPList(GetInstanceFile() , new SerializableTable(SerializableTable) , _tab))
 			{
 				throw TableException.ErrorReader("Load File{0} Fail!!!" , GetInstanceFile());
 			}
 			return true;
		}

		public static void SerializableTable(string[] valuesList , int skey , Dictionary<int , List<object>> _hash)
		{	
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}" , GetInstanceFile() , _ID.MAX_RECORD , valuesList.Length);
			}
 			Tab_ActivenessInfo tInstance = new Tab_ActivenessInfo();
 			tInstance.m_Id = TableManager.ConvertToInt32(valuesList[0]); 
 			// Fields are assigned by column number, not in column order: MaxTimes comes from
 			// column 3 and ValueEachTime from column 2.
 			tInstance.m_MaxTimes = TableManager.ConvertToInt32(valuesList[3]); 
 			tInstance.m_ValueEachTime = TableManager.ConvertToInt32(valuesList[2]); 

			if(_hash.ContainsKey(skey))
			{
				List<object> targetList = _hash[skey];
				targetList.Add(tInstance);
			}
			else
			{
				List<object> targetList = new List<object>();
				targetList.Add(tInstance);
				_hash.Add(skey , targetList);
			}
		}

 	};

	/// <summary>
	/// One row of the ActivenessShop table, describing an item exchange that needs accumulated
	/// activeness and gold coins.
	/// </summary>
	[System.Serializable]
 	public class Tab_ActivenessShop
 	{
		/// <summary>
		/// MAX_RECORD follows ID_ISNEEDCHECKCODE = 7 and so equals 8; rows need eight fields, and
		/// column 1 is skipped.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1, 
			ID_ID = 0 , 		//编号
			ID_NEEDACTIVENESS = 2 , 		//需要的累计活跃度
			ID_TYPE = 3 , 		//物品类别
			ID_ITEMID = 4 , 		//物品ID
			ID_ITEMNUM = 5 , 		//物品数量
			ID_GOLDCOINNUM = 6 , 		//需要的金币数（兑换银两）
			ID_ISNEEDCHECKCODE = 7 , 		//是否需要创建验证码
 			MAX_RECORD,
 		};

 		const string TAB_FILE_DATA = "Table/ActivenessShop.txt";
 
		int	m_Id;
		int	m_NeedActiveness;
		int	m_Type;
		int	m_ItemId;
		int	m_ItemNum;
		int	m_GoldCoinNum;
		/// <summary>
		/// The check-code flag is kept as the raw integer from column 7, so callers compare it
		/// themselves rather than reading a bool.
		/// </summary>
		int	m_IsNeedCheckCode;




		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public int GoldCoinNum
		{
			get
			{
			 	return m_GoldCoinNum;
			}
		}
		public int Id
		{
			get
			{
			 	return m_Id;
			}
		}
		public int IsNeedCheckCode
		{
			get
			{
			 	return m_IsNeedCheckCode;
			}
		}
		public int ItemId
		{
			get
			{
			 	return m_ItemId;
			}
		}
		public int ItemNum
		{
			get
			{
			 	return m_ItemNum;
			}
		}
		public int NeedActiveness
		{
			get
			{
			 	return m_NeedActiveness;
			}
		}
		public int Type
		{
			get
			{
			 	return m_Type;
			}
		}
 		public static bool LoadTable(Dictionary<int , List<object>> _tab)
 		{
 			if(!TableManager.ReaderPList(GetInstanceFile() , new SerializableTable(SerializableTable) , _tab))
 			{
 				throw TableException.ErrorReader("Load File{0} Fail!!!" , GetInstanceFile());
 			}
 			return true;
		}

		public static void SerializableTable(string[] valuesList , int skey , Dictionary<int , List<object>> _hash)
		{	
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}" , GetInstanceFile() , _ID.MAX_RECORD , valuesList.Length);
			}
 			Tab_ActivenessShop tInstance = new Tab_ActivenessShop();
 			tInstance.m_GoldCoinNum = TableManager.ConvertToInt32(valuesList[6]); 
 			tInstance.m_Id = TableManager.ConvertToInt32(valuesList[0]); 
 			tInstance.m_IsNeedCheckCode = TableManager.ConvertToInt32(valuesList[7]); 
 			tInstance.m_ItemId = TableManager.ConvertToInt32(valuesList[4]); 
 			tInstance.m_ItemNum = TableManager.ConvertToInt32(valuesList[5]); 
 			tInstance.m_NeedActiveness = TableManager.ConvertToInt32(valuesList[2]); 
 			tInstance.m_Type = TableManager.ConvertToInt32(valuesList[3]); 

			if(_hash.ContainsKey(skey))
			{
				List<object> targetList = _hash[skey];
				targetList.Add(tInstance);
			}
			else
			{
				List<object> targetList = new List<object>();
				targetList.Add(tInstance);
				_hash.Add(skey , targetList);
			}
		}

 	};

	/// <summary>
	/// One row of the ActivityInfo table: display images, two drop image and description pairs, and
	/// grade, team and sort settings.
	/// </summary>
	[System.Serializable]
 	public class Tab_ActivityInfo
 	{
		/// <summary>
		/// MAX_RECORD follows ID_NOTATTIMEPIC = 12 and so equals 13, the exact field count for each
		/// row.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1, 
			ID_ID = 0 , 		//编号
			ID_TYPE = 2 , 		//活动类型
			ID_BGIMAGE = 3 , 		//活动背景图字段
			ID_DROPIMAGE1 = 4 , 		//掉落物品图片字段1
			ID_DROPDIC1 = 5 , 		//掉落物品描述链接字段1
			ID_DROPIMAGE2 = 6 , 		//掉落物品图片字段2
			ID_DROPDIC2 = 7 , 		//掉落物品描述链接字段2
			ID_PAGE = 8 , 		//活动对应页面
			ID_SHOWGRADE = 9 , 		//等级要求
			ID_SHOWTEAM = 10 , 		//帮派要求
			ID_SHOWSORT = 11 , 		//排序
			ID_NOTATTIMEPIC = 12 , 		//非活动时间内图片
 			MAX_RECORD,
 		};

 		const string TAB_FILE_DATA = "Table/ActivityInfo.txt";
 
		int	m_Id;
		int	m_Type;
		string	m_BGImage;
 
		/// <summary>
		/// Each instance allocates its own two-slot arrays, which SerializableTable fills before
		/// the row is stored.
		/// </summary>
		string[]	m_DropImage = new string[2];
 
		int[]	m_DropDic = new int[2];
		int	m_Page;
		int	m_ShowGrade;
		int	m_ShowTeam;
		int	m_ShowSort;
		string	m_NotAtTimePic;




		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public string BGImage
		{
			get
			{
			 	return m_BGImage;
			}
		}
		/// <summary>
		/// The count is a fixed 2, matching the array size, not a count of the slots that hold
		/// data.
		/// </summary>
		public int getDropDicCount()
		{ 
			return 2; 
		} 
 
		/// <summary>
		/// Indexes outside 0 to 1 return -1 instead of throwing.
		/// </summary>
		public int GetDropDicbyIndex(int idx)
		{
			if(idx >= 0 && idx < 2)
			{
			 	return m_DropDic[idx];
			}
			return -1;
		} 
		public int getDropImageCount()
		{ 
			return 2; 
		} 
 
		/// <summary>
		/// Indexes outside 0 to 1 return an empty string instead of throwing.
		/// </summary>
		public string GetDropImagebyIndex(int idx)
		{
			if(idx >= 0 && idx < 2)
			{
			 	return m_DropImage[idx];
			}
			return string.Empty;
		} 
		public int Id
		{
			get
			{
			 	return m_Id;
			}
		}
		public string NotAtTimePic
		{
			get
			{
			 	return m_NotAtTimePic;
			}
		}
		public int Page
		{
			get
			{
			 	return m_Page;
			}
		}
		public int ShowGrade
		{
			get
			{
			 	return m_ShowGrade;
			}
		}
		public int ShowSort
		{
			get
			{
			 	return m_ShowSort;
			}
		}
		public int ShowTeam
		{
			get
			{
			 	return m_ShowTeam;
			}
		}
		public int Type
		{
			get
			{
			 	return m_Type;
			}
		}
 		public static bool LoadTable(Dictionary<int , List<object>> _tab)
 		{
 			if(!TableManager.ReaderPList(GetInstanceFile() , new SerializableTable(SerializableTable) , _tab))
 			{
 				throw TableException.ErrorReader("Load File{0} Fail!!!" , GetInstanceFile());
 			}
 			return true;
		}

		public static void SerializableTable(string[] valuesList , int skey , Dictionary<int , List<object>> _hash)
		{	
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}" , GetInstanceFile() , _ID.MAX_RECORD , valuesList.Length);
			}
 			Tab_ActivityInfo tInstance = new Tab_ActivityInfo();
 			tInstance.m_BGImage = (valuesList[3]); 
 			// The drop columns alternate between image and description: image 0 is column 4,
 			// description 0 is column 5, image 1 is column 6 and description 1 is column 7.
 			tInstance.m_DropDic[0] = TableManager.ConvertToInt32(valuesList[5]); 
 			tInstance.m_DropDic[1] = TableManager.ConvertToInt32(valuesList[7]); 
 			tInstance.m_DropImage[0] = valuesList[4]; 
 			tInstance.m_DropImage[1] = valuesList[6]; 
 			tInstance.m_Id = TableManager.ConvertToInt32(valuesList[0]); 
 			tInstance.m_NotAtTimePic = (valuesList[12]); 
 			tInstance.m_Page = TableManager.ConvertToInt32(valuesList[8]); 
 			tInstance.m_ShowGrade = TableManager.ConvertToInt32(valuesList[9]); 
 			tInstance.m_ShowSort = TableManager.ConvertToInt32(valuesList[11]); 
 			tInstance.m_ShowTeam = TableManager.ConvertToInt32(valuesList[10]); 
 			tInstance.m_Type = TableManager.ConvertToInt32(valuesList[2]); 

			if(_hash.ContainsKey(skey))
			{
				List<object> targetList = _hash[skey];
				targetList.Add(tInstance);
			}
			else
			{
				List<object> targetList = new List<object>();
				targetList.Add(tInstance);
				_hash.Add(skey , targetList);
			}
		}

 	};

	/// <summary>
	/// One row of the ActivityMisBonus table: experience and silver coin factors, up to three item
	/// and count pairs, and a drop list Id.
	/// </summary>
	[System.Serializable]
 	public class Tab_ActivityMisBonus
 	{
		/// <summary>
		/// MAX_RECORD follows ID_DROPLISTID = 10 and so equals 11, the exact field count for each
		/// row.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1, 
			ID_ID = 0 , 		//编号
			ID_EXPFACTOR = 2 , 		//经验值的调整系数
			ID_SILVERCOINFACTOR = 3 , 		//银两的调整系数
			ID_ITEMID1 = 4 , 		//道具1
			ID_ITEMCOUNT1 = 5 , 		//数量
			ID_ITEMID2 = 6 , 		//道具2
			ID_ITEMCOUNT2 = 7 , 		//数量
			ID_ITEMID3 = 8 , 		//道具3
			ID_ITEMCOUNT3 = 9 , 		//数量
			ID_DROPLISTID = 10 , 		//掉落包ID
 			MAX_RECORD,
 		};

 		const string TAB_FILE_DATA = "Table/ActivityMisBonus.txt";
 
		int	m_Id;
		float	m_ExpFactor;
		float	m_SilverCoinFactor;
 
		/// <summary>
		/// Slot i of m_ItemID pairs with slot i of m_ItemCount; both arrays are sized 3 to match
		/// the three item columns.
		/// </summary>
		int[]	m_ItemID = new int[3];
 
		int[]	m_ItemCount = new int[3];
		int	m_DroplistId;




		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public int DroplistId
		{
			get
			{
			 	return m_DroplistId;
			}
		}
		public float ExpFactor
		{
			get
			{
			 	return m_ExpFactor;
			}
		}
		public int Id
		{
			get
			{
			 	return m_Id;
			}
		}
		public int getItemCountCount()
		{ 
			return 3; 
		} 
 
		/// <summary>
		/// Returns -1 for any index outside 0 to 2; the count getter above always reports 3.
		/// </summary>
		public int GetItemCountbyIndex(int idx)
		{
			if(idx >= 0 && idx < 3)
			{
			 	return m_ItemCount[idx];
			}
			return -1;
		} 
		public int getItemIDCount()
		{ 
			return 3; 
		} 
 
		public int GetItemIDbyIndex(int idx)
		{
			if(idx >= 0 && idx < 3)
			{
			 	return m_ItemID[idx];
			}
			return -1;
		} 
		public float SilverCoinFactor
		{
			get
			{
			 	return m_SilverCoinFactor;
			}
		}
 		public static bool LoadTable(Dictionary<int , List<object>> _tab)
 		{
 			if(!TableManager.ReaderPList(GetInstanceFile() , new SerializableTable(SerializableTable) , _tab))
 			{
 				throw TableException.ErrorReader("Load File{0} Fail!!!" , GetInstanceFile());
 			}
 			return true;
		}

		public static void SerializableTable(string[] valuesList , int skey , Dictionary<int , List<object>> _hash)
		{	
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}" , GetInstanceFile() , _ID.MAX_RECORD , valuesList.Length);
			}
 			Tab_ActivityMisBonus tInstance = new Tab_ActivityMisBonus();
 			tInstance.m_DroplistId = TableManager.ConvertToInt32(valuesList[10]); 
 			// Both factors are parsed as floats through ConvertToSingle, while every other column
 			// here is an integer.
 			tInstance.m_ExpFactor = TableManager.ConvertToSingle(valuesList[2]); 
 			tInstance.m_Id = TableManager.ConvertToInt32(valuesList[0]); 
 			// Item pair i is read from column 4 + 2i for its ID and 5 + 2i for its count; for i =
 			// 2 that gives columns 8 and 9.
 			tInstance.m_ItemCount[0] = TableManager.ConvertToInt32(valuesList[5]); 
 			tInstance.m_ItemCount[1] = TableManager.ConvertToInt32(valuesList[7]); 
 			tInstance.m_ItemCount[2] = TableManager.ConvertToInt32(valuesList[9]); 
 			tInstance.m_ItemID[0] = TableManager.ConvertToInt32(valuesList[4]); 
 			tInstance.m_ItemID[1] = TableManager.ConvertToInt32(valuesList[6]); 
 			tInstance.m_ItemID[2] = TableManager.ConvertToInt32(valuesList[8]); 
 			tInstance.m_SilverCoinFactor = TableManager.ConvertToSingle(valuesList[3]); 

			if(_hash.ContainsKey(skey))
			{
				List<object> targetList = _hash[skey];
				targetList.Add(tInstance);
			}
			else
			{
				List<object> targetList = new List<object>();
				targetList.Add(tInstance);
				_hash.Add(skey , targetList);
			}
		}

 	};

	/// <summary>
	/// One row of the ActivityMisID table: a random type, a daily limit, a level range, a weight
	/// and a task number.
	/// </summary>
	[System.Serializable]
 	public class Tab_ActivityMisID
 	{
		/// <summary>
		/// MAX_RECORD follows ID_MISID = 7 and so equals 8, so rows need eight fields, with column
		/// 1 unused.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1, 
			ID_ID = 0 , 		//编号
			ID_RANDTYPE = 2 , 		//随机类型
			ID_PROLIMIT = 3 , 		//每天刷新次数
			ID_MINILEVEL = 4 , 		//等级下限
			ID_MAXLEVEL = 5 , 		//等级上限
			ID_WEIGHT = 6 , 		//刷新权重
			ID_MISID = 7 , 		//任务编号
 			MAX_RECORD,
 		};

 		const string TAB_FILE_DATA = "Table/ActivityMisID.txt";
 
		int	m_Id;
		int	m_RandType;
		int	m_ProLimit;
		int	m_MiniLevel;
		int	m_MaxLevel;
		int	m_Weight;
		int	m_MisID;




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
		public int MiniLevel
		{
			get
			{
			 	return m_MiniLevel;
			}
		}
		public int MisID
		{
			get
			{
			 	return m_MisID;
			}
		}
		public int ProLimit
		{
			get
			{
			 	return m_ProLimit;
			}
		}
		public int RandType
		{
			get
			{
			 	return m_RandType;
			}
		}
		public int Weight
		{
			get
			{
			 	return m_Weight;
			}
		}
 		public static bool LoadTable(Dictionary<int , List<object>> _tab)
 		{
 			if(!TableManager.ReaderPList(GetInstanceFile() , new SerializableTable(SerializableTable) , _tab))
 			{
 				throw TableException.ErrorReader("Load File{0} Fail!!!" , GetInstanceFile());
 			}
 			return true;
		}

		public static void SerializableTable(string[] valuesList , int skey , Dictionary<int , List<object>> _hash)
		{	
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}" , GetInstanceFile() , _ID.MAX_RECORD , valuesList.Length);
			}
 			Tab_ActivityMisID tInstance = new Tab_ActivityMisID();
 			tInstance.m_Id = TableManager.ConvertToInt32(valuesList[0]); 
 			// The level bounds come from two separate columns, with MaxLevel in column 5 and
 			// MiniLevel in column 4; nothing here checks that the lower bound stays at or below
 			// the upper one.
 			tInstance.m_MaxLevel = TableManager.ConvertToInt32(valuesList[5]); 
 			tInstance.m_MiniLevel = TableManager.ConvertToInt32(valuesList[4]); 
 			tInstance.m_MisID = TableManager.ConvertToInt32(valuesList[7]); 
 			tInstance.m_ProLimit = TableManager.ConvertToInt32(valuesList[3]); 
 			tInstance.m_RandType = TableManager.ConvertToInt32(valuesList[2]); 
 			tInstance.m_Weight = TableManager.ConvertToInt32(valuesList[6]); 

			// As in the other tables, rows with the same skey collect in one list in read order.
			if(_hash.ContainsKey(skey))
			{
				List<object> targetList = _hash[skey];
				targetList.Add(tInstance);
			}
			else
			{
				List<object> targetList = new List<object>();
				targetList.Add(tInstance);
				_hash.Add(skey , targetList);
			}
		}

 	};
}
