/*
 * Defines the in-scene teleport record, with a source point, a destination point and a scene ID,
 * and loads it from "Table/TeleportInScene.txt". LoadTable gives ReaderPList the path, the
 * caller's dictionary and SerializableTable as a delegate. SerializableTable checks each row's
 * width, converts the float and int columns into a new instance, and appends it under the given
 * key. The fields are written only there, and callers read them through get-only properties.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
	[Serializable]
	public class Tab_TeleportInScene
	{
		/// <summary>
		/// Source X is column 2 and source Z is column 3. Destination X and Z are columns 4 and 5,
		/// and the scene ID is column 6. Column 1 is never read, and a row needs exactly 7 values.
		/// </summary>
		private enum _ID{
			INVLAID_INDEX = -1, 
			ID_ID=0,
			ID_FROMPOXX=2,
			ID_FROMPOSZ=3,
			ID_DESTPOSX=4,
			ID_DESTPOSZ=5,
			ID_SCENEID=6,
			MAX_RECORD=7
		};


		/// <summary>
		/// 场景内传送点列表
		/// </summary>
       private const string TAB_FILE_DATA = "Table/TeleportInScene.txt";
		/// <summary>
		/// Private with no setters, so after parsing a record cannot be changed by other code.
		/// </summary>
		private float m_DestPosX;
		private float m_DestPosZ;
		private float m_FromPosZ;
		private float m_FromPoxX;
		private int m_Id;
		private int m_SceneId;
		
		public Tab_TeleportInScene()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		//目的点X坐标
		public float DestPosX
		{
			get { return m_DestPosX; }
		}
		//目的点Z坐标
		public float DestPosZ
		{
			get { return m_DestPosZ; }
		}
		//发送点Z坐标
		public float FromPosZ
		{
			get { return m_FromPosZ; }
		}
		//发送点X坐标
		public float FromPoxX
		{
			get { return m_FromPoxX; }
		}
		//序号
		public int Id
		{
			get { return m_Id; }
		}
		//场景ID
		public int SceneId
		{
			get { return m_SceneId; }
		}

        /// <summary>
        /// 载入用于解析的文件到内存，如果载入的数据不合法，将抛出异常TableException
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {       
			// LoadTable only returns true. A failed read surfaces as a thrown TableException.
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
			// A row of 6 values fails here with CodeSize 7 and DataSize 6. Any width other than 7
			// is rejected before parsing.
			if(((int)_ID.MAX_RECORD) != valuesList.Length)
			{
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			//声明新的数据对象
			Tab_TeleportInScene v = new Tab_TeleportInScene();
			//解析列值： 目的点X坐标
			v.m_DestPosX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DESTPOSX]);
			//解析列值： 目的点Z坐标
			v.m_DestPosZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DESTPOSZ]);
			//解析列值： 发送点Z坐标
			v.m_FromPosZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FROMPOSZ]);
			//解析列值： 发送点X坐标
			v.m_FromPoxX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FROMPOXX]);
			//解析列值： 序号
			v.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			//解析列值： 场景ID
			v.m_SceneId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENEID]);
	
			// The first row for a key creates its list. Later rows with the same key are appended,
			// so one key can hold several teleport records.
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
