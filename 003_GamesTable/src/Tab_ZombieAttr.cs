// File generated from local file, do not edit.
namespace Games.Table
{
	using System;
	using UnityEngine;
	using System.Collections.Generic;


	/// <summary>
	/// ZombieAttr 数据对象 从文件:Table/ZombieAttr.txt
	/// 所有成员变量及函数 Copy from File:Table/ZombieAttr.txt
	/// </summary>
	[Serializable]
	public class Tab_ZombieAttr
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
			/// <summary>
			/// id
			/// </summary> 
		  ID_ID                     = 0,
			/// <summary>
			/// 名字
			/// </summary> 
		  ID_NAME                   = 2,
			/// <summary>
			/// 等级
			/// </summary> 
		  ID_LEVEL                  = 3,
			/// <summary>
			/// 职业
			/// </summary> 
		  ID_PROF                   = 4,
			/// <summary>
			/// 性别
			/// </summary> 
		  ID_SEX                    = 5,
			/// <summary>
			/// 战法牌id
			/// </summary> 
		  ID_SKILLSTRATEGYINDEX     = 6,
			/// <summary>
			/// 属性能力索引
			/// </summary> 
		  ID_COMBATATTRINDEX        = 7,
			/// <summary>
			/// 战未评估
			/// </summary> 
		  ID_COMBATNUM              = 8,
			/// <summary>
			/// 品阶
			/// </summary> 
		  ID_GRADE                  = 9,
			/// <summary>
			/// 类型
			/// </summary> 
		  ID_TYPE                   = 10,
			/// <summary>
			/// 强化类型1
			/// </summary> 
		  ID_ENHANCEID1             = 11,
			/// <summary>
			/// 强化类型2
			/// </summary> 
		  ID_ENHANCEID2             = 12,
			/// <summary>
			/// 强化类型3
			/// </summary> 
		  ID_ENHANCEID3             = 13,
			/// <summary>
			/// 强化类型4
			/// </summary> 
		  ID_ENHANCEID4             = 14,
			/// <summary>
			/// 强化类型5
			/// </summary> 
		  ID_ENHANCEID5             = 15,
			/// <summary>
			/// 强化类型6
			/// </summary> 
		  ID_ENHANCEID6             = 16,
			/// <summary>
			/// 数组最大索引
			/// </summary> 
		  MAX_RECORD                    ,
		}
		/// <summary>
		/// 常量定义
		/// </summary>
		
		private const string TAB_FILE_DATA = "Table/ZombieAttr.txt";
		

		private int[] m_EnhanceId = new int[6];
		private int m_CombatAttrIndex;
		private int m_CombatNum;
		private int m_Grade;
		private int m_Id;
		private int m_Level;
		private string m_Name;
		private int m_Prof;
		private int m_Sex;
		private int m_SkillstrategyIndex;
		private int m_Type;

		/// <summary> 获得静态实例数据文件 </summary>
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		///<summary>
		///属性能力索引
		///</summary>
		public int CombatAttrIndex
		{
			get { 
		  return m_CombatAttrIndex; 
		}
		}

		///<summary>
		///战未评估
		///</summary>
		public int CombatNum
		{
			get { 
		  return m_CombatNum; 
		}
		}

		///<summary>
		///Array Capacity
		///</summary>	
		public int getEnhanceIdCount()
		{
			return 6;
		}
		public int GetEnhanceIdbyIndex(int idx)
		{
			if (idx < 0 || idx >= 6)
				return -1;
			
			return m_EnhanceId[idx];
		}

		///<summary>
		///品阶
		///</summary>
		public int Grade
		{
			get { 
		  return m_Grade; 
		}
		}

		///<summary>
		///id
		///</summary>
		public int Id
		{
			get { 
		  return m_Id; 
		}
		}

		///<summary>
		///等级
		///</summary>
		public int Level
		{
			get { 
		  return m_Level; 
		}
		}

		///<summary>
		///名字
		///</summary>
		public string Name
		{
			get { 
		  return m_Name; 
		}
		}

		///<summary>
		///职业
		///</summary>
		public int Prof
		{
			get { 
		  return m_Prof; 
		}
		}

		///<summary>
		///性别
		///</summary>
		public int Sex
		{
			get { 
		  return m_Sex; 
		}
		}

		///<summary>
		///战法牌id
		///</summary>
		public int SkillstrategyIndex
		{
			get { 
		  return m_SkillstrategyIndex; 
		}
		}

		///<summary>
		///类型
		///</summary>
		public int Type
		{
			get { 
		  return m_Type; 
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
			if (valuesList.Length != (int)Tab_ZombieAttr._ID.MAX_RECORD)
			{
			throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",  GetInstanceFile(), Tab_ZombieAttr._ID.MAX_RECORD, valuesList.Length);
			}
			Tab_ZombieAttr _TabZombieAttr = new Tab_ZombieAttr();
			_TabZombieAttr.m_CombatAttrIndex = TableManager.ConvertToInt32(valuesList[7]);
			_TabZombieAttr.m_CombatNum = TableManager.ConvertToInt32(valuesList[8]);
			_TabZombieAttr.m_EnhanceId[0] = TableManager.ConvertToInt32(valuesList[11]);
			_TabZombieAttr.m_EnhanceId[1] = TableManager.ConvertToInt32(valuesList[12]);
			_TabZombieAttr.m_EnhanceId[2] = TableManager.ConvertToInt32(valuesList[13]);
			_TabZombieAttr.m_EnhanceId[3] = TableManager.ConvertToInt32(valuesList[14]);
			_TabZombieAttr.m_EnhanceId[4] = TableManager.ConvertToInt32(valuesList[15]);
			_TabZombieAttr.m_EnhanceId[5] = TableManager.ConvertToInt32(valuesList[16]);
			_TabZombieAttr.m_Grade = TableManager.ConvertToInt32(valuesList[9]);
			_TabZombieAttr.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			_TabZombieAttr.m_Level = TableManager.ConvertToInt32(valuesList[3]);
			_TabZombieAttr.m_Name = valuesList[2];
			_TabZombieAttr.m_Prof = TableManager.ConvertToInt32(valuesList[4]);
			_TabZombieAttr.m_Sex = TableManager.ConvertToInt32(valuesList[5]);
			_TabZombieAttr.m_SkillstrategyIndex = TableManager.ConvertToInt32(valuesList[6]);
			_TabZombieAttr.m_Type = TableManager.ConvertToInt32(valuesList[10]);

			if (_hash.ContainsKey(skey))
			{
				List<object> _hashitems = _hash[skey];
				_hashitems.Add(_TabZombieAttr);
			}
			else
			{
				List<object> _hashitems= new List<object>();
				_hashitems.Add(_TabZombieAttr);
				_hash.Add(skey, _hashitems);
			}
		}

	}
}
