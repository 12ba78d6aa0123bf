// File generated from local file, do not edit.
namespace Games.Table
{
	using System;
	using UnityEngine;
	using System.Collections.Generic;


	/// <summary>
	/// WorldBossNpc 数据对象 从文件:Table/WorldBossNpc.txt
	/// 所有成员变量及函数 Copy from File:Table/WorldBossNpc.txt
	/// </summary>
	[Serializable]
	public class Tab_WorldBossNpc
	{
		/// <summary>
		/// 内部硬编码索引号
		/// </summary>
		enum _ID
		{
			/// <summary>
			/// 非法数据
			/// </summary>
			INVLAID_INDEX       = -1,
		  ID_ID                     = 0,
			/// <summary>
			/// 场景id
			/// </summary> 
		  ID_SCENECLASSID           = 2,
		  ID_COUNT                  = 3,
		  ID_POSX1                  = 4,
		  ID_POSZ1                  = 5,
		  ID_POSX2                  = 6,
		  ID_POSZ2                  = 7,
		  ID_POSX3                  = 8,
		  ID_POSZ3                  = 9,
		  ID_POSX4                  = 10,
		  ID_POSZ4                  = 11,
		  ID_POSX5                  = 12,
		  ID_POSZ5                  = 13,
		  ID_POSX6                  = 14,
		  ID_POSZ6                  = 15,
		  ID_POSX7                  = 16,
		  ID_POSZ7                  = 17,
		  ID_POSX8                  = 18,
		  ID_POSZ8                  = 19,
		  ID_POSX9                  = 20,
		  ID_POSZ9                  = 21,
		  ID_POSX10                 = 22,
		  ID_POSZ10                 = 23,
		  ID_DATAID                 = 24,
		  ID_LEVEL                  = 25,
		  ID_DIR                    = 26,
		  ID_RULEID                 = 27,
			/// <summary>
			/// 数组最大索引
			/// </summary> 
		  MAX_RECORD                    ,
		}
		/// <summary>
		/// 常量定义
		/// </summary>
		
		private const string TAB_FILE_DATA = "Table/WorldBossNpc.txt";
		

		private int m_Count;
		private int m_DataId;
		private float m_Dir;
		private int m_Id;
		private int m_Level;
		private float[] m_PosX = new float[10];
		private float[] m_PosZ = new float[10];
		private int m_RuleID;
		private int m_SceneClassId;

		/// <summary> 获得静态实例数据文件 </summary>
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		///<summary>
		///怪物数量
		///</summary>
		public int Count
		{
			get { 
		  return m_Count; 
		}
		}

		///<summary>
		///场景中的npc类型
		///</summary>
		public int DataId
		{
			get { 
		  return m_DataId; 
		}
		}

		///<summary>
		///怪物朝向
		///</summary>
		public float Dir
		{
			get { 
		  return m_Dir; 
		}
		}

		public int Id
		{
			get { 
		  return m_Id; 
		}
		}

		///<summary>
		///怪物等级
		///</summary>
		public int Level
		{
			get { 
		  return m_Level; 
		}
		}

		///<summary>
		///Array Capacity
		///</summary>	
		public int getPosXCount()
		{
			return 10;
		}
		public float GetPosXbyIndex(int idx)
		{
			if (idx < 0 || idx >= 10)
				return 0f;
			
			return m_PosX[idx];
		}
		///<summary>
		///Array Capacity
		///</summary>	
		public int getPosZCount()
		{
			return 10;
		}
		public float GetPosZbyIndex(int idx)
		{
			if (idx < 0 || idx >= 10)
				return 0f;
			
			return m_PosZ[idx];
		}

		///<summary>
		///关联的出生点Id
		///</summary>
		public int RuleID
		{
			get { 
		  return m_RuleID; 
		}
		}

		///<summary>
		///世界BOSSNPC所在场景id，取自场景表Scene
		///</summary>
		public int SceneClassId
		{
			get { 
		  return m_SceneClassId; 
		}
		}


		/// <summary>
		/// 从文件中读取记录数据
		/// </summary>
	  public static bool LoadTable(Dictionary<int, List<object>> _tab)
		{
			if (!TableManager.ReaderPList(GetInstanceFile(),new SerializableTable(SerializableTable),  _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}


		/// <summary>
		/// SerializableTable
		/// </summary>
	  public static void SerializableTable(string[] valuesList,int skey, Dictionary<int, List<object>> _hash)
		{
			if (valuesList.Length != (int)Tab_WorldBossNpc._ID.MAX_RECORD)
			{
			throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",  GetInstanceFile(), Tab_WorldBossNpc._ID.MAX_RECORD, valuesList.Length);
			}
			Tab_WorldBossNpc _TabWorldBossNpc = new Tab_WorldBossNpc();
			_TabWorldBossNpc.m_Count = TableManager.ConvertToInt32(valuesList[3]);
			_TabWorldBossNpc.m_DataId = TableManager.ConvertToInt32(valuesList[24]);
			_TabWorldBossNpc.m_Dir = TableManager.ConvertToSingle(valuesList[26]);
			_TabWorldBossNpc.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			_TabWorldBossNpc.m_Level = TableManager.ConvertToInt32(valuesList[25]);
			_TabWorldBossNpc.m_PosX[0] = TableManager.ConvertToSingle(valuesList[4]);
			_TabWorldBossNpc.m_PosX[1] = TableManager.ConvertToSingle(valuesList[6]);
			_TabWorldBossNpc.m_PosX[2] = TableManager.ConvertToSingle(valuesList[8]);
			_TabWorldBossNpc.m_PosX[3] = TableManager.ConvertToSingle(valuesList[10]);
			_TabWorldBossNpc.m_PosX[4] = TableManager.ConvertToSingle(valuesList[12]);
			_TabWorldBossNpc.m_PosX[5] = TableManager.ConvertToSingle(valuesList[14]);
			_TabWorldBossNpc.m_PosX[6] = TableManager.ConvertToSingle(valuesList[16]);
			_TabWorldBossNpc.m_PosX[7] = TableManager.ConvertToSingle(valuesList[18]);
			_TabWorldBossNpc.m_PosX[8] = TableManager.ConvertToSingle(valuesList[20]);
			_TabWorldBossNpc.m_PosX[9] = TableManager.ConvertToSingle(valuesList[22]);
			_TabWorldBossNpc.m_PosZ[0] = TableManager.ConvertToSingle(valuesList[5]);
			_TabWorldBossNpc.m_PosZ[1] = TableManager.ConvertToSingle(valuesList[7]);
			_TabWorldBossNpc.m_PosZ[2] = TableManager.ConvertToSingle(valuesList[9]);
			_TabWorldBossNpc.m_PosZ[3] = TableManager.ConvertToSingle(valuesList[11]);
			_TabWorldBossNpc.m_PosZ[4] = TableManager.ConvertToSingle(valuesList[13]);
			_TabWorldBossNpc.m_PosZ[5] = TableManager.ConvertToSingle(valuesList[15]);
			_TabWorldBossNpc.m_PosZ[6] = TableManager.ConvertToSingle(valuesList[17]);
			_TabWorldBossNpc.m_PosZ[7] = TableManager.ConvertToSingle(valuesList[19]);
			_TabWorldBossNpc.m_PosZ[8] = TableManager.ConvertToSingle(valuesList[21]);
			_TabWorldBossNpc.m_PosZ[9] = TableManager.ConvertToSingle(valuesList[23]);
			_TabWorldBossNpc.m_RuleID = TableManager.ConvertToInt32(valuesList[27]);
			_TabWorldBossNpc.m_SceneClassId = TableManager.ConvertToInt32(valuesList[2]);

			if (_hash.ContainsKey(skey))
			{
				List<object> _hashitems = _hash[skey];
				_hashitems.Add(_TabWorldBossNpc);
			}
			else
			{
				List<object> _hashitems= new List<object>();
				_hashitems.Add(_TabWorldBossNpc);
				_hash.Add(skey, _hashitems);
			}
		}

	}
}
