/*
 * Defines a record that maps a server ID range to a time zone value, loaded from
 * "Table/TimeZone.txt". LoadTable passes the path, the caller's dictionary and SerializableTable
 * as a delegate to TableManager.ReaderPList. SerializableTable parses one row's four used columns
 * as ints, builds an instance, and files it under the row's key.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
	[Serializable]
	public class Tab_TimeZone
	{
		/// <summary>
		/// Begin and end server IDs are columns 2 and 3, and the time zone is column 4. Column 1 is
		/// skipped, and each row must have exactly 5 values.
		/// </summary>
		private enum _ID{
			INVLAID_INDEX = -1, 
			ID_ID = 0,
			ID_BEGINSERVERID = 2,
			ID_ENDSERVERID = 3,
			ID_TIMEZONE = 4,
			MAX_RECORD = 5
		};


		/// <summary>
		/// 时区
		/// </summary>
       private const string TAB_FILE_DATA = "Table/TimeZone.txt";
		/// <summary>
		/// Written only by SerializableTable. The record never checks that the begin ID is not
		/// above the end ID.
		/// </summary>
		private int m_BeginServerId;
		private int m_EndServerId;
		private int m_Id;
		private int m_TimeZone;
		
		public Tab_TimeZone()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		//起始服务器ID
		public int BeginServerId
		{
			get { return m_BeginServerId; }
		}
		//结束服务器ID
		public int EndServerId
		{
			get { return m_EndServerId; }
		}
		//id
		public int Id
		{
			get { return m_Id; }
		}
		//时区
		public int TimeZone
		{
			get { return m_TimeZone; }
		}

        /// <summary>
        /// 载入用于解析的文件到内存，如果载入的数据不合法，将抛出异常TableException
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {       
			// A false result from ReaderPList is turned into a TableException, so the method never
			// returns false.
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
			// For example, a 4-value row throws with CodeSize 5 and DataSize 4.
			if(((int)_ID.MAX_RECORD) != valuesList.Length)
			{
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			//声明新的数据对象
			Tab_TimeZone v = new Tab_TimeZone();
			//解析列值： 起始服务器ID
			v.m_BeginServerId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BEGINSERVERID]);
			//解析列值： 结束服务器ID
			v.m_EndServerId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ENDSERVERID]);
			//解析列值： id
			v.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			//解析列值： 时区
			v.m_TimeZone = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TIMEZONE]);
	
			// Duplicate keys add to the existing list instead of throwing, so lookups by key can
			// return several time zone rows.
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
