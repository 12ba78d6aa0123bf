/*
 * Defines a level-entry record with an ID, a name, a required real tier, a DaoFa value and a
 * level, plus two fixed sets of three drop IDs. It is parsed from "Table/TianDiBaoKuInfo.txt".
 * LoadTable hands the file path and SerializableTable, as a delegate, to TableManager.ReaderPList,
 * which fills the caller's dictionary. SerializableTable writes each row's twelve columns into a
 * new instance, including both three-slot arrays. Callers read drops by index through accessors
 * that bounds-check against the fixed size of three.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
	[Serializable]
	public class Tab_TianDiBaoKuInfo
	{
		/// <summary>
		/// FirstDrop1 to FirstDrop3 are columns 5 to 7, and Drop1 to Drop3 are columns 8 to 10.
		/// Column 1 is never read, and a row must have exactly 12 values.
		/// </summary>
		private enum _ID{
			INVLAID_INDEX = -1, 
			ID_ID=0,
			ID_NAME=2,
			ID_REALTIER=3,
			ID_DAOFA=4,
			ID_FIRSTDROP1=5,
			ID_FIRSTDROP2=6,
			ID_FIRSTDROP3=7,
			ID_DROP1=8,
			ID_DROP2=9,
			ID_DROP3=10,
			ID_LEVEL=11,
			MAX_RECORD=12
		};


       private const string TAB_FILE_DATA = "Table/TianDiBaoKuInfo.txt";
		private int m_DaoFa;
		private int m_Id;
		private int m_Level;
		/// <summary>
		/// Taken as the raw column text with no conversion.
		/// </summary>
		private string m_Name;
		private int m_RealTier;
		/// <summary>
		/// Every instance gets its own three-slot array. Slot 0 comes from column 8 and slot 2 from
		/// column 10.
		/// </summary>
		private int[] m_Drop = new int[3];

		private int[] m_FirstDrop = new int[3];

		public Tab_TianDiBaoKuInfo()
		{
		}
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		//道法需要值
		public int DaoFa
		{
			get { return m_DaoFa; }
		}

		/// <summary>
		/// Hard-coded to 3 to match the array length and the three drop columns. Changing one
		/// without the others breaks the index checks.
		/// </summary>
		public int getDropCount()
		{
			return 3;
		}

		/// <summary>
		/// For example, idx 2 returns the value from column 10. An idx of 3 or -1 returns -1
		/// without touching the array.
		/// </summary>
		public int GetDropbyIndex(int idx)
		{
			return idx >= 0 && idx < 3 ? m_Drop[idx] : -1;
		}

		public int getFirstDropCount()
		{
			return 3;
		}

		/// <summary>
		/// Same rule over m_FirstDrop, whose slots 0 to 2 hold columns 5 to 7.
		/// </summary>
		public int GetFirstDropbyIndex(int idx)
		{
			return idx >= 0 && idx < 3 ? m_FirstDrop[idx] : -1;
		}
		//序号
		public int Id
		{
			get { return m_Id; }
		}
		//需要等级
		public int Level
		{
			get { return m_Level; }
		}
		//名称
		public string Name
		{
			get { return m_Name; }
		}
		//需要真实层数
		public int RealTier
		{
			get { return m_RealTier; }
		}

        /// <summary>
        /// 载入用于解析的文件到内存，如果载入的数据不合法，将抛出异常TableException
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {       
			// Either returns true or throws a TableException when ReaderPList reports failure.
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
			// Rejects any row not exactly 12 values wide, reporting both counts in the message.
			if(((int)_ID.MAX_RECORD) != valuesList.Length)
			{
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			//声明新的数据对象
			Tab_TianDiBaoKuInfo v = new Tab_TianDiBaoKuInfo();
			//解析列值： 道法需要值
			v.m_DaoFa = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAOFA]);
			//解析列值：掉落ID
			v.m_Drop[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROP1]);
			//解析列值：掉落ID
			v.m_Drop[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROP2]);
			//解析列值：掉落ID
			v.m_Drop[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROP3]);
			//解析列值：首次掉落
			v.m_FirstDrop[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FIRSTDROP1]);
			//解析列值：首次掉落
			v.m_FirstDrop[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FIRSTDROP2]);
			//解析列值：首次掉落
			v.m_FirstDrop[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FIRSTDROP3]);
			//解析列值： 序号
			v.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			//解析列值： 需要等级
			v.m_Level = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL]);
			//解析列值： 名称
			v.m_Name = valuesList[(int)_ID.ID_NAME];
			//解析列值： 需要真实层数
			v.m_RealTier = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REALTIER]);
	
			// Records sharing skey are collected in one list in row order.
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
