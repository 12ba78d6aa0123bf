// File generated from local file, do not edit.
namespace Games.Table
{
	using System;
	using UnityEngine;
	using System.Collections.Generic;


	/// <summary>
	/// YaoShouTuXiInfo 数据对象 从文件:Table/YaoShouTuXiInfo.txt
	/// 所有成员变量及函数 Copy from File:Table/YaoShouTuXiInfo.txt
	/// </summary>
	[Serializable]
	public class Tab_YaoShouTuXiInfo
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
			/// 副本场景id(work_sceneclass表)
			/// </summary> 
		  ID_SCENECLASS             = 2,
		  ID_COPYSCENE_SCENECLASSID  = 3,
			/// <summary>
			/// npc表dataid
			/// </summary> 
		  ID_ENTRYNPCDATAID         = 4,
		  ID_MONSTERGROUP_QINGYUN    = 5,
		  ID_MONSTERGROUP_TIANYIN    = 6,
		  ID_MONSTERGROUP_GUIWANG    = 7,
		  ID_MONSTERGROUP_HEHUAN     = 8,
			/// <summary>
			/// 数组最大索引
			/// </summary> 
		  MAX_RECORD                    ,
		}
		/// <summary>
		/// 常量定义
		/// </summary>
		
		private const string TAB_FILE_DATA = "Table/YaoShouTuXiInfo.txt";
		

		private int m_CopySceneSceneClassId;
		private int m_EntryNpcDataId;
		private int m_Id;
		private int m_MonsterGroupGuiWang;
		private int m_MonsterGroupHeHuan;
		private int m_MonsterGroupQingYun;
		private int m_MonsterGroupTianYin;
		private int m_SceneClass;

		/// <summary> 获得静态实例数据文件 </summary>
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		public int CopySceneSceneClassId
		{
			get { 
		  return m_CopySceneSceneClassId; 
		}
		}

		///<summary>
		///入口npc,dataid
		///</summary>
		public int EntryNpcDataId
		{
			get { 
		  return m_EntryNpcDataId; 
		}
		}

		public int Id
		{
			get { 
		  return m_Id; 
		}
		}

		public int MonsterGroupGuiWang
		{
			get { 
		  return m_MonsterGroupGuiWang; 
		}
		}

		public int MonsterGroupHeHuan
		{
			get { 
		  return m_MonsterGroupHeHuan; 
		}
		}

		public int MonsterGroupQingYun
		{
			get { 
		  return m_MonsterGroupQingYun; 
		}
		}

		public int MonsterGroupTianYin
		{
			get { 
		  return m_MonsterGroupTianYin; 
		}
		}

		///<summary>
		///场景类型(work_sceneclass表)
		///</summary>
		public int SceneClass
		{
			get { 
		  return m_SceneClass; 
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
			if (valuesList.Length != (int)Tab_YaoShouTuXiInfo._ID.MAX_RECORD)
			{
			throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",  GetInstanceFile(), Tab_YaoShouTuXiInfo._ID.MAX_RECORD, valuesList.Length);
			}
			Tab_YaoShouTuXiInfo _TabYaoShouTuXiInfo = new Tab_YaoShouTuXiInfo();
			_TabYaoShouTuXiInfo.m_CopySceneSceneClassId = TableManager.ConvertToInt32(valuesList[3]);
			_TabYaoShouTuXiInfo.m_EntryNpcDataId = TableManager.ConvertToInt32(valuesList[4]);
			_TabYaoShouTuXiInfo.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			_TabYaoShouTuXiInfo.m_MonsterGroupGuiWang = TableManager.ConvertToInt32(valuesList[7]);
			_TabYaoShouTuXiInfo.m_MonsterGroupHeHuan = TableManager.ConvertToInt32(valuesList[8]);
			_TabYaoShouTuXiInfo.m_MonsterGroupQingYun = TableManager.ConvertToInt32(valuesList[5]);
			_TabYaoShouTuXiInfo.m_MonsterGroupTianYin = TableManager.ConvertToInt32(valuesList[6]);
			_TabYaoShouTuXiInfo.m_SceneClass = TableManager.ConvertToInt32(valuesList[2]);

			if (_hash.ContainsKey(skey))
			{
				List<object> _hashitems = _hash[skey];
				_hashitems.Add(_TabYaoShouTuXiInfo);
			}
			else
			{
				List<object> _hashitems= new List<object>();
				_hashitems.Add(_TabYaoShouTuXiInfo);
				_hash.Add(skey, _hashitems);
			}
		}

	}
}
