/*
 * Defines a title attribute record of twenty integer stat values plus an attribute ID, parsed from
 * "Table/TitleAttr.txt". LoadTable passes the file path, the caller's dictionary and
 * SerializableTable as a delegate to TableManager.ReaderPList. SerializableTable receives one
 * row's split values and the key to file them under. It rejects a row of the wrong width, converts
 * every used column with ConvertToInt32, and appends the new instance to the key's list. Each stat
 * is exposed only through a get-only property, so a record does not change after loading.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
	[Serializable]
	public class Tab_TitleAttr
	{
		/// <summary>
		/// The ID is column 0 and the stats fill columns 2 to 21 in the order listed here. Column 1
		/// has no member and is never read. MAX_RECORD is 22, one past the last stat column, so it
		/// equals the number of values a row must carry. Adding a column means adding a member,
		/// bumping MAX_RECORD and adding a parse line, or every row will fail the width check.
		/// </summary>
		private enum _ID{
			INVLAID_INDEX = -1, 
			ID_ID = 0,
			ID_MAXHP = 2,
			ID_MAXMP = 3,
			ID_ATTACK = 4,
			ID_DEFENSE = 5,
			ID_HIT = 6,
			ID_DODGE = 7,
			ID_CRITICAL = 8,
			ID_DECRITICAL = 9,
			ID_CRITDAMAGEADD = 10,
			ID_CRITDAMAGEDEC = 11,
			ID_DIZZYATTACK = 12,
			ID_CHARMATTACK = 13,
			ID_LETHARGYATTACK = 14,
			ID_HALTATTACK = 15,
			ID_DIZZYDEF = 16,
			ID_CHARMDEF = 17,
			ID_LETHARGYDEF = 18,
			ID_HALTDEF = 19,
			ID_ALLDEBUFFATT = 20,
			ID_ALLDEBUFFDEF = 21,
			MAX_RECORD = 22
		};


		/// <summary>
		/// 称号属性表，用于根据value和salary(XX参数)计算最终请求属性列表
		/// </summary>
       private const string TAB_FILE_DATA = "Table/TitleAttr.txt";
		/// <summary>
		/// Twenty-one int fields, assigned only inside SerializableTable. They are declared
		/// alphabetically rather than in column order.
		/// </summary>
		private int m_AllDebuffAtt;
		private int m_AllDebuffDef;
		private int m_Attack;
		private int m_CharmAttack;
		private int m_CharmDef;
		private int m_CritDamageAdd;
		private int m_CritDamageDec;
		private int m_Critical;
		private int m_Decritical;
		private int m_Defense;
		private int m_DizzyAttack;
		private int m_DizzyDef;
		private int m_Dodge;
		private int m_HaltAttack;
		private int m_HaltDef;
		private int m_Hit;
		private int m_Id;
		private int m_LethargyAttack;
		private int m_LethargyDef;
		private int m_MaxHP;
		private int m_MaxMP;
		
		public Tab_TitleAttr()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		//全debuff抗性
		public int AllDebuffAtt
		{
			get { return m_AllDebuffAtt; }
		}
		//全debuff加深
		public int AllDebuffDef
		{
			get { return m_AllDebuffDef; }
		}
		//攻击力
		public int Attack
		{
			get { return m_Attack; }
		}
		//魅惑攻击力
		public int CharmAttack
		{
			get { return m_CharmAttack; }
		}
		//魅惑抗性
		public int CharmDef
		{
			get { return m_CharmDef; }
		}
		//暴击伤害增加
		public int CritDamageAdd
		{
			get { return m_CritDamageAdd; }
		}
		//暴击伤害减少
		public int CritDamageDec
		{
			get { return m_CritDamageDec; }
		}
		//暴击
		public int Critical
		{
			get { return m_Critical; }
		}
		//抗暴击
		public int Decritical
		{
			get { return m_Decritical; }
		}
		//物防
		public int Defense
		{
			get { return m_Defense; }
		}
		//眩晕攻击力
		public int DizzyAttack
		{
			get { return m_DizzyAttack; }
		}
		//眩晕抗性
		public int DizzyDef
		{
			get { return m_DizzyDef; }
		}
		//闪避
		public int Dodge
		{
			get { return m_Dodge; }
		}
		//禁锢攻击力
		public int HaltAttack
		{
			get { return m_HaltAttack; }
		}
		//禁锢抗性
		public int HaltDef
		{
			get { return m_HaltDef; }
		}
		//命中
		public int Hit
		{
			get { return m_Hit; }
		}
		//属性ID
		public int Id
		{
			get { return m_Id; }
		}
		//昏睡攻击力
		public int LethargyAttack
		{
			get { return m_LethargyAttack; }
		}
		//昏睡抗性
		public int LethargyDef
		{
			get { return m_LethargyDef; }
		}
		//生命值
		public int MaxHP
		{
			get { return m_MaxHP; }
		}
		//灵力上限
		public int MaxMP
		{
			get { return m_MaxMP; }
		}

        /// <summary>
        /// 载入用于解析的文件到内存，如果载入的数据不合法，将抛出异常TableException
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {       
			// Returns true only when ReaderPList succeeds. Otherwise it throws a TableException
			// naming the file.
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
			// Checks width before any parsing, so a malformed row leaves no partial object in the
			// dictionary. For example, a 21-value row throws with CodeSize 22 and DataSize 21.
			if(((int)_ID.MAX_RECORD) != valuesList.Length)
			{
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			//声明新的数据对象
			Tab_TitleAttr v = new Tab_TitleAttr();
			//解析列值： 全debuff抗性
			v.m_AllDebuffAtt = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ALLDEBUFFATT]);
			//解析列值： 全debuff加深
			v.m_AllDebuffDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ALLDEBUFFDEF]);
			//解析列值： 攻击力
			v.m_Attack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACK]);
			//解析列值： 魅惑攻击力
			v.m_CharmAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHARMATTACK]);
			//解析列值： 魅惑抗性
			v.m_CharmDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHARMDEF]);
			//解析列值： 暴击伤害增加
			v.m_CritDamageAdd = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITDAMAGEADD]);
			//解析列值： 暴击伤害减少
			v.m_CritDamageDec = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITDAMAGEDEC]);
			//解析列值： 暴击
			v.m_Critical = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITICAL]);
			//解析列值： 抗暴击
			v.m_Decritical = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DECRITICAL]);
			//解析列值： 物防
			v.m_Defense = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFENSE]);
			//解析列值： 眩晕攻击力
			v.m_DizzyAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DIZZYATTACK]);
			//解析列值： 眩晕抗性
			v.m_DizzyDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DIZZYDEF]);
			//解析列值： 闪避
			v.m_Dodge = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DODGE]);
			//解析列值： 禁锢攻击力
			v.m_HaltAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HALTATTACK]);
			//解析列值： 禁锢抗性
			v.m_HaltDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HALTDEF]);
			//解析列值： 命中
			v.m_Hit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HIT]);
			//解析列值： 属性ID
			v.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			//解析列值： 昏睡攻击力
			v.m_LethargyAttack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LETHARGYATTACK]);
			//解析列值： 昏睡抗性
			v.m_LethargyDef = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LETHARGYDEF]);
			//解析列值： 生命值
			v.m_MaxHP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHP]);
			//解析列值： 灵力上限
			v.m_MaxMP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXMP]);
	
			// The first row for a key creates a new list. Later rows with the same key are
			// appended in the order they arrive.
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
