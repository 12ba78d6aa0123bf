/*
 * Defines the long-range teleport point record and turns rows of "Table/TeleportFeiTian.txt" into
 * these records. LoadTable passes the file path and SerializableTable, as a row callback delegate,
 * to TableManager.ReaderPList along with the caller's dictionary. SerializableTable fills that
 * dictionary directly, one record per row it is given.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
	[Serializable]
	public class Tab_TeleportFeiTian
	{
		/// <summary>
		/// Column positions in a row's value array. Index 1 has no member, so that column is never
		/// read. MAX_RECORD is the exact number of values a row must have.
		/// </summary>
		private enum _ID{
			INVLAID_INDEX = -1, 
			ID_ID=0,
			ID_TELEPOSX=2,
			ID_TELEPOSZ=3,
			MAX_RECORD=4
		};


		/// <summary>
		/// 远程传送点列表
		/// </summary>
       private const string TAB_FILE_DATA = "Table/TeleportFeiTian.txt";
		private int m_Id;
		private float m_TelePosX;
		private float m_TelePosZ;
		
		public Tab_TeleportFeiTian()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		//序号
		public int Id
		{
			get { return m_Id; }
		}
		//传送点X坐标
		public float TelePosX
		{
			get { return m_TelePosX; }
		}
		//传送点Z坐标
		public float TelePosZ
		{
			get { return m_TelePosZ; }
		}

        /// <summary>
        /// 载入用于解析的文件到内存，如果载入的数据不合法，将抛出异常TableException
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {       
			// A false result from ReaderPList becomes a TableException, so LoadTable returns true
			// or throws and never returns false.
			if(!TableManager.ReaderPList(GetInstanceFile(),new SerializableTable(SerializableTable), _tab))
			{
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}

            return true;
        }

		/// <summary>
		/// 解析数据文件的行数据并存储到策划数据对象Hash表或列表使用
		/// </summary>
		public static void SerializableTable(string[] valuesList, int skey,Dictionary<int, List<object>> _hash)
		{
			// For example, a row of 3 values throws with CodeSize 4 and DataSize 3 before any
			// object is built.
			if(((int)_ID.MAX_RECORD) != valuesList.Length)
			{
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			//声明新的数据对象
			Tab_TeleportFeiTian v = new Tab_TeleportFeiTian();
			//解析列值： 序号
			v.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			//解析列值： 传送点X坐标
			v.m_TelePosX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TELEPOSX]);
			//解析列值： 传送点Z坐标
			v.m_TelePosZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TELEPOSZ]);
	
			// Rows sharing skey are appended to one list in arrival order instead of replacing
			// each other.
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
