using System;
using System.Collections.Generic;


namespace Games.Table
{
	[Serializable]
	public class Tab_TransStoneData
	{
		/// <summary>
		/// VisualId and VisualSex are columns 2 and 3, FakeObjId is 4, and Name, Atlas, Icon and
		/// GetDesc are 5 to 8. ShowSort is 9, MountModelId 10, BuyKeywords 11 and IsSell 12. Column
		/// 1 is never read, and a row must have exactly 13 values.
		/// </summary>
		private enum _ID{
			INVLAID_INDEX = -1, 
			ID_ID=0,
			ID_VISUALID=2,
			ID_VISUALSEX=3,
			ID_FAKEOBJID=4,
			ID_NAME=5,
			ID_ATLAS=6,
			ID_ICON=7,
			ID_GETDESC=8,
			ID_SHOWSORT=9,
			ID_MOUNTMODELID=10,
			ID_BUYKEYWORDS=11,
			ID_ISSELL=12,
			MAX_RECORD=13
		};


		/// <summary>
		/// 变身石外形表
		/// </summary>
       private const string TAB_FILE_DATA = "Table/TransStoneData.txt";
		/// <summary>
		/// Atlas, BuyKeywords, GetDesc, Icon and Name are kept as raw column text with no
		/// conversion or validation.
		/// </summary>
		private string m_Atlas;
		private string m_BuyKeywords;
		private int m_FakeObjId;
		private string m_GetDesc;
		private string m_Icon;
		private int m_Id;
		/// <summary>
		/// Parsed as an int rather than a bool, so any numeric value from the file is kept as
		/// given.
		/// </summary>
		private int m_IsSell;
		private int m_MountModelId;
		private string m_Name;
		private int m_ShowSort;
		private int m_VisualId;
		private int m_VisualSex;
		
		public Tab_TransStoneData()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		//图标图集
		public string Atlas
		{
			get { return m_Atlas; }
		}
		//宠物商店快速搜关键字
		public string BuyKeywords
		{
			get { return m_BuyKeywords; }
		}
		//FakeObjId
		public int FakeObjId
		{
			get { return m_FakeObjId; }
		}
		//获取提示
		public string GetDesc
		{
			get { return m_GetDesc; }
		}
		//图标路径
		public string Icon
		{
			get { return m_Icon; }
		}
		//ID
		public int Id
		{
			get { return m_Id; }
		}
		//是否出售
		public int IsSell
		{
			get { return m_IsSell; }
		}
		//坐骑模型Id
		public int MountModelId
		{
			get { return m_MountModelId; }
		}
		//名称
		public string Name
		{
			get { return m_Name; }
		}
		//展示排序
		public int ShowSort
		{
			get { return m_ShowSort; }
		}
		//VisualId
		public int VisualId
		{
			get { return m_VisualId; }
		}
		//VisualSex
		public int VisualSex
		{
			get { return m_VisualSex; }
		}

        /// <summary>
        /// Loads the whole table into the caller's dictionary via ReaderPList. It returns true on
        /// success and throws a TableException naming the file when the reader reports failure.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {       
			if(!TableManager.ReaderPList(GetInstanceFile(),new SerializableTable(SerializableTable), _tab))
			{
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}

            return true;
        }

		/// <summary>
		/// 解析数据文件的行数据并存储到策划数据对象Hash表或列表使用
		/// </summary>
		public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
		{
			// For example, a 12-value row throws with CodeSize 13 and DataSize 12, before any
			// field is parsed.
			if(((int)_ID.MAX_RECORD) != valuesList.Length)
			{
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			//声明新的数据对象
			Tab_TransStoneData v = new Tab_TransStoneData();
			//解析列值： 图标图集
			v.m_Atlas = valuesList[(int)_ID.ID_ATLAS];
			//解析列值： 宠物商店快速搜关键字
			v.m_BuyKeywords = valuesList[(int)_ID.ID_BUYKEYWORDS];
			//解析列值： FakeObjId
			v.m_FakeObjId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FAKEOBJID]);
			//解析列值： 获取提示
			v.m_GetDesc = valuesList[(int)_ID.ID_GETDESC];
			//解析列值： 图标路径
			v.m_Icon = valuesList[(int)_ID.ID_ICON];
			//解析列值： ID
			v.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			//解析列值： 是否出售
			v.m_IsSell = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISSELL]);
			//解析列值： 坐骑模型Id
			v.m_MountModelId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MOUNTMODELID]);
			//解析列值： 名称
			v.m_Name = valuesList[(int)_ID.ID_NAME];
			//解析列值： 展示排序
			v.m_ShowSort = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOWSORT]);
			//解析列值： VisualId
			v.m_VisualId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_VISUALID]);
			//解析列值： VisualSex
			v.m_VisualSex = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_VISUALSEX]);
	
			// A key seen for the first time gets a new one-element list. Repeated keys append, so
			// one key may map to several appearance records.
			if(_hash.ContainsKey(skey))
			{
				List<object> list = _hash[skey];
				list.Add(v);
			}
			else
			{
				List<object> list = new List<object>();
				list.Add(v);
				_hash.Add(skey, list);
			}
		}
	}
}
