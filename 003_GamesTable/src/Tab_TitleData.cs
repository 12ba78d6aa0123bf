/*
 * Defines a title record holding class, type, name, description, priority, color, ownership time,
 * a broadcast dictionary entry and an attribute ID, loaded from "Table/TitleData.txt". LoadTable
 * passes the file path, the caller's dictionary and SerializableTable as a delegate to
 * TableManager.ReaderPList. SerializableTable checks each row's width, converts the int columns,
 * copies the text columns unchanged, and files the new instance under the supplied key.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
	[Serializable]
	public class Tab_TitleData
	{
		/// <summary>
		/// Class is column 2, type 3, name 4, description 5, priority 6, color 7, owner time 8,
		/// broadcast dictionary 9 and attribute ID 10. Column 1 is never read, and a row must have
		/// exactly 11 values.
		/// </summary>
		private enum _ID{
			INVLAID_INDEX = -1, 
			ID_ID = 0,
			ID_CLASS = 2,
			ID_TYPE = 3,
			ID_TITLENAME = 4,
			ID_TITLEDESC = 5,
			ID_PRIOIRITY = 6,
			ID_COLOR = 7,
			ID_OWNERTIME = 8,
			ID_BROADCASTDIC = 9,
			ID_ATTRID = 10,
			MAX_RECORD = 11
		};


		/// <summary>
		/// 称号数据表，记录不同称号的各种参数
		/// </summary>
       private const string TAB_FILE_DATA = "Table/TitleData.txt";
		private int m_AttrId;
		/// <summary>
		/// Along with m_Color, m_TitleDesc and m_TitleName, this is stored as the raw column string
		/// with no parsing. Any format inside it is left to the code that reads it.
		/// </summary>
		private string m_BroadCastDic;
		private int m_Class;
		private string m_Color;
		private int m_Id;
		/// <summary>
		/// Parsed as a plain int, with no unit applied here.
		/// </summary>
		private int m_OwnerTime;
		private int m_Prioirity;
		private string m_TitleDesc;
		private string m_TitleName;
		private int m_Type;
		
		public Tab_TitleData()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		//属性
		public int AttrId
		{
			get { return m_AttrId; }
		}
		//良心播报字典
		public string BroadCastDic
		{
			get { return m_BroadCastDic; }
		}
		//称号类别
		public int Class
		{
			get { return m_Class; }
		}
		//颜色
		public string Color
		{
			get { return m_Color; }
		}
		//Id
		public int Id
		{
			get { return m_Id; }
		}
		//拥有时间
		public int OwnerTime
		{
			get { return m_OwnerTime; }
		}
		//优先级
		public int Prioirity
		{
			get { return m_Prioirity; }
		}
		//称号描述
		public string TitleDesc
		{
			get { return m_TitleDesc; }
		}
		//称号名称
		public string TitleName
		{
			get { return m_TitleName; }
		}
		//称号类型
		public int Type
		{
			get { return m_Type; }
		}

        /// <summary>
        /// 载入用于解析的文件到内存，如果载入的数据不合法，将抛出异常TableException
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {       
			// Either returns true or throws a TableException, so callers never see a false result.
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
			// A row with, say, 10 values is rejected with CodeSize 11 and DataSize 10.
			if(((int)_ID.MAX_RECORD) != valuesList.Length)
			{
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			//声明新的数据对象
			Tab_TitleData v = new Tab_TitleData();
			//解析列值： 属性
			v.m_AttrId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRID]);
			//解析列值： 良心播报字典
			v.m_BroadCastDic = valuesList[(int)_ID.ID_BROADCASTDIC];
			//解析列值： 称号类别
			v.m_Class = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASS]);
			//解析列值： 颜色
			v.m_Color = valuesList[(int)_ID.ID_COLOR];
			//解析列值： Id
			v.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			//解析列值： 拥有时间
			v.m_OwnerTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_OWNERTIME]);
			//解析列值： 优先级
			v.m_Prioirity = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRIOIRITY]);
			//解析列值： 称号描述
			v.m_TitleDesc = valuesList[(int)_ID.ID_TITLEDESC];
			//解析列值： 称号名称
			v.m_TitleName = valuesList[(int)_ID.ID_TITLENAME];
			//解析列值： 称号类型
			v.m_Type = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);
	
			// Rows sharing a key accumulate in one list in row order instead of overwriting.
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
