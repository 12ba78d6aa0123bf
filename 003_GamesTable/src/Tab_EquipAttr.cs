using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 本文件用于定义:装备属性配置
/// </summary>
namespace Games.Table
{
#region Tab_装备属性.txt
/// <summary>
/// One equipment attribute row. Columns 2–5 hold the visual, effect, component and set ids, columns
/// 6–34 the stat values, and columns 35–41 the refine, polish and display settings.
/// </summary>
[System.Serializable]
public class Tab_EquipAttr
{
	/// <summary>
	/// Each value is the column index in a row. Column 1 has no entry and is never read, but
	/// MAX_RECORD (42) counts it, so every row must have exactly 42 fields. Adding a column means
	/// raising MAX_RECORD to match the data file.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX = -1,
		ID_ID = 0,//ID
		ID_VISUALID = 2,//装备表现ID
		ID_EFFECTID = 3,//装备效果ID
		ID_COMPONENT = 4,//组成余兵器表里注释的属性ID
		ID_SETID = 5,//套装编号
		ID_MAXHP = 6,//最大生命值
		ID_MAXMP = 7,//最大法力值
		ID_MAXXP = 8,//最大怒气值
		ID_HPRECOVER = 9,//生命回复
		ID_MPRECOVER = 10,//法力回复
		ID_ATTACK = 11,//攻击力
		ID_DEFENSE = 12,//防御力
		ID_HIT = 13,//命中
		ID_DODGE = 14,//躲避
		ID_CRITICAL = 15,//暴击
		ID_DECRITICAL = 16,//暴击防御
		ID_CRITDAMAGEADD = 17,//暴击伤害加成
		ID_CRITDAMAGEDEC = 18,//暴击伤害免伤
		ID_DAMAGEINCVALUE = 19,//伤害增加数值
		ID_DAMAGEDECVALUE = 20,//伤害减免数值
		ID_ATTACKSPEED = 21,//攻速
		ID_MOVESPEED = 22,//移速
		ID_DIZZYATTACK = 23,//眩晕
		ID_CHARMATTACK = 24,//震慑
		ID_LETHARGYATTACK = 25,//昏睡
		ID_HALTATTACK = 26,//禁锢
		ID_WEAKATTACK = 27,//减速
		ID_DIZZYDEF = 28,//抵抗眩晕
		ID_CHARMDEF = 29,//抵抗震慑
		ID_LETHARGYDEF = 30,//抵抗昏睡
		ID_HALTDEF = 31,//抵抗禁锢
		ID_WEAKDEF = 32,//抵抗减速
		ID_ALLDEBUFFATTACK = 33,//控制攻击
		ID_ALLDEBUFFDEF = 34,//控制等级
		ID_REFINEID = 35,//升级到下一级物品ID
		ID_REFINELOSEID = 36,//升级失败到下一级物品ID
		ID_REFINESCOREID = 37,//升级一次所需要的积分
		ID_ISOPENEQUIP = 38,//开放外显
		ID_REFINELUCKYID = 39,//是否使用附魔符增加成功率
		ID_POLISHID = 40,//升阶外形ID
		ID_POLISHLOSEID = 41,//失败物品ID
		MAX_RECORD = 42,
	};

	// Get/Set:控制攻击; Index: ID
	private int m_AllDebuffAttack;
	// Get/Set:控制等级; Index: ID
	private int m_AllDebuffDef;
	// Get/Set:攻击力; Index: ID
	private int m_Attack;
	// Get/Set:攻速; Index: ID
	private int m_AttackSpeed;
	// Get/Set:震慑; Index: ID
	private int m_CharmAttack;
	// Get/Set:抵抗震慑; Index: ID
	private int m_CharmDef;
	// Get/Set:组成余兵器表里注释的属性ID; Index: ID
	private int m_Component;
	// Get/Set:暴击伤害加成; Index: ID
	private int m_CritDamageAdd;
	// Get/Set:暴击伤害免伤; Index: ID
	private int m_CritDamageDec;
	// Get/Set:暴击; Index: ID
	private int m_Critical;
	// Get/Set:伤害减免数值; Index: ID
	private int m_DamageDecValue;
	// Get/Set:伤害增加数值; Index: ID
	private int m_DamageIncValue;
	// Get/Set:暴击防御; Index: ID
	private int m_DeCritical;
	// Get/Set:防御力; Index: ID
	private int m_Defense;
	// Get/Set:眩晕; Index: ID
	private int m_DizzyAttack;
	// Get/Set:抵抗眩晕; Index: ID
	private int m_DizzyDef;
	// Get/Set:躲避; Index: ID
	private int m_Dodge;
	// Get/Set:装备效果ID; Index: ID
	private int m_EffectId;
	// Get/Set:禁锢; Index: ID
	private int m_HaltAttack;
	// Get/Set:抵抗禁锢; Index: ID
	private int m_HaltDef;
	// Get/Set:命中; Index: ID
	private int m_Hit;
	// Get/Set:生命回复; Index: ID
	private int m_HpRecover;
	// Get/Set:ID; Index: ID
	private int m_Id;
	// Get/Set:开放外显; Index: ID
	private int m_IsOpenEquip;
	// Get/Set:昏睡; Index: ID
	private int m_LethargyAttack;
	// Get/Set:抵抗昏睡; Index: ID
	private int m_LethargyDef;
	// Get/Set:最大生命值; Index: ID
	private int m_MaxHp;
	// Get/Set:最大法力值; Index: ID
	private int m_MaxMP;
	// Get/Set:最大怒气值; Index: ID
	private int m_MaxXP;
	// Get/Set:移速; Index: ID
	private int m_MoveSpeed;
	// Get/Set:法力回复; Index: ID
	private int m_MpRecover;
	// Get/Set:升阶外形ID; Index: ID
	private int m_PolishId;
	// Get/Set:失败物品ID; Index: ID
	private int m_PolishLoseId;
	// Get/Set:升级到下一级物品ID; Index: ID
	private int m_RefineId;
	// Get/Set:升级失败到下一级物品ID; Index: ID
	private int m_RefineLoseId;
	// Get/Set:是否使用附魔符增加成功率; Index: ID
	private int m_RefineLuckyId;
	// Get/Set:升级一次所需要的积分; Index: ID
	private int m_RefineScoreId;
	// Get/Set:套装编号; Index: ID
	private int m_SetId;
	// Get/Set:装备表现ID; Index: ID
	private int m_VisualId;
	// Get/Set:减速; Index: ID
	private int m_WeakAttack;
	// Get/Set:抵抗减速; Index: ID
	private int m_WeakDef;
#region Identity
	/// <summary>
	/// Path handed to TableManager.ReaderPList by LoadTable.
	/// </summary>
	private const string TAB_FILE_DATA = "Table/EquipAttr.txt";

	public static string GetInstanceFile()
	{
		return TAB_FILE_DATA;
	}
#endregion

	// Get/Set:控制攻击; Index: ID
	public int AllDebuffAttack
	{
		get { return m_AllDebuffAttack; }
	}

	// Get/Set:控制等级; Index: ID
	public int AllDebuffDef
	{
		get { return m_AllDebuffDef; }
	}

	// Get/Set:攻击力; Index: ID
	public int Attack
	{
		get { return m_Attack; }
	}

	// Get/Set:攻速; Index: ID
	public int AttackSpeed
	{
		get { return m_AttackSpeed; }
	}

	// Get/Set:震慑; Index: ID
	public int CharmAttack
	{
		get { return m_CharmAttack; }
	}

	// Get/Set:抵抗震慑; Index: ID
	public int CharmDef
	{
		get { return m_CharmDef; }
	}

	// Get/Set:组成余兵器表里注释的属性ID; Index: ID
	public int Component
	{
		get { return m_Component; }
	}

	// Get/Set:暴击伤害加成; Index: ID
	public int CritDamageAdd
	{
		get { return m_CritDamageAdd; }
	}

	// Get/Set:暴击伤害免伤; Index: ID
	public int CritDamageDec
	{
		get { return m_CritDamageDec; }
	}

	// Get/Set:暴击; Index: ID
	public int Critical
	{
		get { return m_Critical; }
	}

	// Get/Set:伤害减免数值; Index: ID
	public int DamageDecValue
	{
		get { return m_DamageDecValue; }
	}

	// Get/Set:伤害增加数值; Index: ID
	public int DamageIncValue
	{
		get { return m_DamageIncValue; }
	}

	// Get/Set:暴击防御; Index: ID
	public int DeCritical
	{
		get { return m_DeCritical; }
	}

	// Get/Set:防御力; Index: ID
	public int Defense
	{
		get { return m_Defense; }
	}

	// Get/Set:眩晕; Index: ID
	public int DizzyAttack
	{
		get { return m_DizzyAttack; }
	}

	// Get/Set:抵抗眩晕; Index: ID
	public int DizzyDef
	{
		get { return m_DizzyDef; }
	}

	// Get/Set:躲避; Index: ID
	public int Dodge
	{
		get { return m_Dodge; }
	}

	// Get/Set:装备效果ID; Index: ID
	public int EffectId
	{
		get { return m_EffectId; }
	}

	// Get/Set:禁锢; Index: ID
	public int HaltAttack
	{
		get { return m_HaltAttack; }
	}

	// Get/Set:抵抗禁锢; Index: ID
	public int HaltDef
	{
		get { return m_HaltDef; }
	}

	// Get/Set:命中; Index: ID
	public int Hit
	{
		get { return m_Hit; }
	}

	// Get/Set:生命回复; Index: ID
	public int HpRecover
	{
		get { return m_HpRecover; }
	}

	// Get/Set:ID; Index: ID
	public int Id
	{
		get { return m_Id; }
	}

	// Get/Set:开放外显; Index: ID
	public int IsOpenEquip
	{
		// Kept as the raw int from column 38; no boolean conversion or range check is applied.
		get { return m_IsOpenEquip; }
	}

	// Get/Set:昏睡; Index: ID
	public int LethargyAttack
	{
		get { return m_LethargyAttack; }
	}

	// Get/Set:抵抗昏睡; Index: ID
	public int LethargyDef
	{
		get { return m_LethargyDef; }
	}

	// Get/Set:最大生命值; Index: ID
	public int MaxHp
	{
		get { return m_MaxHp; }
	}

	// Get/Set:最大法力值; Index: ID
	public int MaxMP
	{
		get { return m_MaxMP; }
	}

	// Get/Set:最大怒气值; Index: ID
	public int MaxXP
	{
		get { return m_MaxXP; }
	}

	// Get/Set:移速; Index: ID
	public int MoveSpeed
	{
		get { return m_MoveSpeed; }
	}

	// Get/Set:法力回复; Index: ID
	public int MpRecover
	{
		get { return m_MpRecover; }
	}

	// Get/Set:升阶外形ID; Index: ID
	public int PolishId
	{
		get { return m_PolishId; }
	}

	// Get/Set:失败物品ID; Index: ID
	public int PolishLoseId
	{
		get { return m_PolishLoseId; }
	}

	// Get/Set:升级到下一级物品ID; Index: ID
	public int RefineId
	{
		get { return m_RefineId; }
	}

	// Get/Set:升级失败到下一级物品ID; Index: ID
	public int RefineLoseId
	{
		get { return m_RefineLoseId; }
	}

	// Get/Set:是否使用附魔符增加成功率; Index: ID
	public int RefineLuckyId
	{
		// Stored as the raw int from column 39, with no conversion to a flag.
		get { return m_RefineLuckyId; }
	}

	// Get/Set:升级一次所需要的积分; Index: ID
	public int RefineScoreId
	{
		get { return m_RefineScoreId; }
	}

	// Get/Set:套装编号; Index: ID
	public int SetId
	{
		get { return m_SetId; }
	}

	// Get/Set:装备表现ID; Index: ID
	public int VisualId
	{
		get { return m_VisualId; }
	}

	// Get/Set:减速; Index: ID
	public int WeakAttack
	{
		get { return m_WeakAttack; }
	}

	// Get/Set:抵抗减速; Index: ID
	public int WeakDef
	{
		get { return m_WeakDef; }
	}

	/// <summary>
	/// A read failure throws TableException, so this never returns false and callers need no false
	/// branch.
	/// </summary>
	public static bool LoadTable(Dictionary<int, List<object>> _tab)
	{
		if(!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
			throw TableException.ErrorReader("Load File{0} Fail!!!",new object[]{GetInstanceFile()});

		return true;
	}

	/// <summary>
	/// The width check runs before any conversion. A row with a missing or extra column therefore
	/// fails loudly instead of shifting every later value into the wrong stat.
	/// </summary>
	public static void SerializableTable( string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
	{	
		// Check the Data is right
		if ( valuesList.Length != (int)_ID.MAX_RECORD )
		{
			throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length );
		}
		
		Tab_EquipAttr kInstance = new Tab_EquipAttr();

		// Assignments follow field-name order, not column order. Each literal index must equal the
		// matching _ID value; for example, m_Attack reads column 11, which is ID_ATTACK. A wrong
		// index here compiles and loads silently.
		kInstance.m_AllDebuffAttack = TableManager.ConvertToInt32(valuesList[33]);
		kInstance.m_AllDebuffDef = TableManager.ConvertToInt32(valuesList[34]);
		kInstance.m_Attack = TableManager.ConvertToInt32(valuesList[11]);
		kInstance.m_AttackSpeed = TableManager.ConvertToInt32(valuesList[21]);
		kInstance.m_CharmAttack = TableManager.ConvertToInt32(valuesList[24]);
		kInstance.m_CharmDef = TableManager.ConvertToInt32(valuesList[29]);
		kInstance.m_Component = TableManager.ConvertToInt32(valuesList[4]);
		kInstance.m_CritDamageAdd = TableManager.ConvertToInt32(valuesList[17]);
		kInstance.m_CritDamageDec = TableManager.ConvertToInt32(valuesList[18]);
		kInstance.m_Critical = TableManager.ConvertToInt32(valuesList[15]);
		kInstance.m_DamageDecValue = TableManager.ConvertToInt32(valuesList[20]);
		kInstance.m_DamageIncValue = TableManager.ConvertToInt32(valuesList[19]);
		kInstance.m_DeCritical = TableManager.ConvertToInt32(valuesList[16]);
		kInstance.m_Defense = TableManager.ConvertToInt32(valuesList[12]);
		kInstance.m_DizzyAttack = TableManager.ConvertToInt32(valuesList[23]);
		kInstance.m_DizzyDef = TableManager.ConvertToInt32(valuesList[28]);
		kInstance.m_Dodge = TableManager.ConvertToInt32(valuesList[14]);
		kInstance.m_EffectId = TableManager.ConvertToInt32(valuesList[3]);
		kInstance.m_HaltAttack = TableManager.ConvertToInt32(valuesList[26]);
		kInstance.m_HaltDef = TableManager.ConvertToInt32(valuesList[31]);
		kInstance.m_Hit = TableManager.ConvertToInt32(valuesList[13]);
		kInstance.m_HpRecover = TableManager.ConvertToInt32(valuesList[9]);
		// Id comes from column 0. The dictionary key is skey as passed in by the reader, and
		// nothing here checks that the two agree.
		kInstance.m_Id = TableManager.ConvertToInt32(valuesList[0]);
		kInstance.m_IsOpenEquip = TableManager.ConvertToInt32(valuesList[38]);
		kInstance.m_LethargyAttack = TableManager.ConvertToInt32(valuesList[25]);
		kInstance.m_LethargyDef = TableManager.ConvertToInt32(valuesList[30]);
		kInstance.m_MaxHp = TableManager.ConvertToInt32(valuesList[6]);
		kInstance.m_MaxMP = TableManager.ConvertToInt32(valuesList[7]);
		kInstance.m_MaxXP = TableManager.ConvertToInt32(valuesList[8]);
		kInstance.m_MoveSpeed = TableManager.ConvertToInt32(valuesList[22]);
		kInstance.m_MpRecover = TableManager.ConvertToInt32(valuesList[10]);
		kInstance.m_PolishId = TableManager.ConvertToInt32(valuesList[40]);
		kInstance.m_PolishLoseId = TableManager.ConvertToInt32(valuesList[41]);
		kInstance.m_RefineId = TableManager.ConvertToInt32(valuesList[35]);
		kInstance.m_RefineLoseId = TableManager.ConvertToInt32(valuesList[36]);
		kInstance.m_RefineLuckyId = TableManager.ConvertToInt32(valuesList[39]);
		kInstance.m_RefineScoreId = TableManager.ConvertToInt32(valuesList[37]);
		kInstance.m_SetId = TableManager.ConvertToInt32(valuesList[5]);
		kInstance.m_VisualId = TableManager.ConvertToInt32(valuesList[2]);
		kInstance.m_WeakAttack = TableManager.ConvertToInt32(valuesList[27]);
		kInstance.m_WeakDef = TableManager.ConvertToInt32(valuesList[32]);

		// A repeated key appends another row to the same list. Every duplicate is kept, in file
		// order.
		if (_hash.ContainsKey(skey))
		{
			List<object> oldkey = _hash[skey];
			oldkey.Add(kInstance);
		}
		else
		{
			List<object> newkey = new List<object>();
			newkey.Add(kInstance);
			_hash.Add(skey, newkey);
		}
	}
}
#endregion
}
