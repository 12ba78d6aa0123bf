/*
 * Holds one parsed row of Table/CharModel.txt and exposes its values through read-only properties.
 * LoadTable passes the file path to TableManager.ReaderPList, with the static SerializableTable
 * method as the per-row callback. SerializableTable checks the column count and converts each
 * column into a new instance's private fields. It then appends that instance to the list stored
 * under the row key in the shared dictionary. Fields are set only inside SerializableTable, so an
 * instance built any other way keeps type defaults.
 */
namespace Games.Table{
using System;
using System.Collections.Generic;

using Games.GlobeDefine;
using UnityEngine;

[Serializable]
public class Tab_CharModel{
	 /// <summary>
	 /// Relative path of the data file. GetInstanceFile returns it both to the reader and to the
	 /// two load error messages.
	 /// </summary>
	 const string TAB_FILE_DATA = "Table/CharModel.txt";

public static  string GetInstanceFile()
{
	return TAB_FILE_DATA;
}
	public string AnimPath
	{
		get { return m_AnimPath; }
	}

	public int AttackSoundRate
	{
		get { return m_AttackSoundRate; }
	}

	public int AttcackSoundId
	{
		get { return m_AttcackSoundId; }
	}

	public float ColliderHeight
	{
		get { return m_ColliderHeight; }
	}

	public float ColliderRadius
	{
		get { return m_ColliderRadius; }
	}

	public string CommonAnimPath
	{
		get { return m_CommonAnimPath; }
	}

	public float DamageBoardHeight
	{
		get { return m_DamageBoardHeight; }
	}

	public int DeadEffectId
	{
		get { return m_DeadEffectId; }
	}

	/// <summary>
	/// Fixed at 3 to match the m_DeadSound array and the dead-sound columns 12–14. All three must
	/// change together if a slot is added.
	/// </summary>
	public int getDeadSoundCount()
	{
		return 3;
	}

	/// <summary>
	/// Valid indices are 0 to 2, which read columns ID_DEADSOUND01..03. Any other index, negative
	/// ones included, returns -1, so a caller cannot tell an out-of-range index from a stored -1.
	/// </summary>
	public short GetDeadSoundbyIndex(int idx)
	{
		if (idx >= 0 && idx < 3)
			return m_DeadSound[idx];
		return -1;
	}

	public float EffectScale
	{
		get { return m_EffectScale; }
	}

	public int HalfFakeOjbID
	{
		get { return m_HalfFakeOjbID; }
	}

	public float HeadInfoHeight
	{
		get { return m_HeadInfoHeight; }
	}

	public string HeadPic
	{
		get { return m_HeadPic; }
	}

	public int HitSoundId
	{
		get { return m_HitSoundId; }
	}

	public int HitSoundRate
	{
		get { return m_HitSoundRate; }
	}

	public int Id
	{
		get { return m_Id; }
	}

	public int ModelType
	{
		get { return m_ModelType; }
	}

	public string Name
	{
		get { return m_Name; }
	}

	public int NpcAttack1SoundId
	{
		get { return m_NpcAttack1SoundId; }
	}

	public int NpcAttack2SoundId
	{
		get { return m_NpcAttack2SoundId; }
	}

	public float OffsetX
	{
		get { return m_OffsetX; }
	}

	public float OffsetY
	{
		get { return m_OffsetY; }
	}

	public float OffsetZ
	{
		get { return m_OffsetZ; }
	}

	public string ResPath
	{
		get { return m_ResPath; }
	}

	public float Scale
	{
		get { return m_Scale; }
	}

	public int SpecialDeadAnimId
	{
		get { return m_SpecialDeadAnimId; }
	}

	public int SpecialRunAnimId
	{
		get { return m_SpecialRunAnimId; }
	}

	public int SpecialStandAnimId
	{
		get { return m_SpecialStandAnimId; }
	}

	public string Title
	{
		get { return m_Title; }
	}
/// <summary>
/// Column positions within a row. Index 1 has no member, so that column is never read into a field,
/// but it still counts toward MAX_RECORD. A row must have exactly MAX_RECORD (32) strings.
/// </summary>
private enum _ID{

	INVLAID_INDEX = -1,
	ID_ID = 0,
	ID_NAME = 2,
	ID_TITLE = 3,
	ID_RESPATH = 4,
	ID_COMMONANIMPATH = 5,
	ID_ANIMPATH = 6,
	ID_HEADPIC = 7,
	ID_HALFFAKEOJBID = 8,
	ID_HEADINFOHEIGHT = 9,
	ID_DAMAGEBOARDHEIGHT = 10,
	ID_SCALE = 11,
	ID_DEADSOUND01 = 12,
	ID_DEADSOUND02 = 13,
	ID_DEADSOUND03 = 14,
	ID_DEADEFFECTID = 15,
	ID_SPECIALSTANDANIMID = 16,
	ID_SPECIALRUNANIMID = 17,
	ID_SPECIALDEADANIMID = 18,
	ID_ATTACKSOUNDRATE = 19,
	ID_ATTCACKSOUNDID = 20,
	ID_HITSOUNDRATE = 21,
	ID_HITSOUNDID = 22,
	ID_MODELTYPE = 23,
	ID_EFFECTSCALE = 24,
	ID_OFFSETX = 25,
	ID_OFFSETY = 26,
	ID_OFFSETZ = 27,
	ID_COLLIDERRADIUS = 28,
	ID_COLLIDERHEIGHT = 29,
	ID_NPCATTACK1SOUNDID = 30,
	ID_NPCATTACK2SOUNDID = 31,
	MAX_RECORD = 32,
}
private string m_AnimPath;

private int m_AttackSoundRate;

private int m_AttcackSoundId;

private float m_ColliderHeight;

private float m_ColliderRadius;

private string m_CommonAnimPath;

private float m_DamageBoardHeight;

private int m_DeadEffectId;

/// <summary>
/// Each instance gets its own three-slot array. SerializableTable fills slots 0, 1 and 2 from
/// columns 12, 13 and 14.
/// </summary>
private short[] m_DeadSound = new short[3];

private float m_EffectScale;

private int m_HalfFakeOjbID;

private float m_HeadInfoHeight;

private string m_HeadPic;

private int m_HitSoundId;

private int m_HitSoundRate;

private int m_Id;

private int m_ModelType;

private string m_Name;

private int m_NpcAttack1SoundId;

private int m_NpcAttack2SoundId;

private float m_OffsetX;

private float m_OffsetY;

private float m_OffsetZ;

private string m_ResPath;

private float m_Scale;

private int m_SpecialDeadAnimId;

private int m_SpecialRunAnimId;

private int m_SpecialStandAnimId;

private string m_Title;


/// <summary>
/// Returns true or throws. A false result from ReaderPList becomes a TableException naming the
/// file, so callers need not test the return value.
/// </summary>
public static bool LoadTable(Dictionary<int, List<object>> _tab)
{
	if(!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
	{
		throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
	}
	return true;
}

public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
{
	// A row with any other column count, for example 31 or 33 strings, is rejected before a field
	// is set. A data file with added or removed columns therefore fails here instead of loading
	// shifted values.
	if (valuesList.Length != (int)_ID.MAX_RECORD)
	{
		throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
	}
	Tab_CharModel _temp = new Tab_CharModel();
	// Assignments follow field-name order rather than column order. Each reads by its _ID index,
	// so reordering these lines changes nothing. String columns are stored as given; numeric ones
	// go through TableManager converters.
	_temp.m_AnimPath = valuesList[(int)_ID.ID_ANIMPATH]; 
	_temp.m_AttackSoundRate = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACKSOUNDRATE]); 
	_temp.m_AttcackSoundId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTCACKSOUNDID]); 
	_temp.m_ColliderHeight = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_COLLIDERHEIGHT]); 
	_temp.m_ColliderRadius = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_COLLIDERRADIUS]); 
	_temp.m_CommonAnimPath = valuesList[(int)_ID.ID_COMMONANIMPATH]; 
	_temp.m_DamageBoardHeight = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DAMAGEBOARDHEIGHT]); 
	_temp.m_DeadEffectId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEADEFFECTID]); 
	// These three use System.Convert.ToInt16. It throws FormatException on non-numeric text and
	// OverflowException outside -32768..32767, for example on 40000.
	_temp.m_DeadSound[0] = System.Convert.ToInt16(valuesList[(int)_ID.ID_DEADSOUND01]); 
	_temp.m_DeadSound[1] = System.Convert.ToInt16(valuesList[(int)_ID.ID_DEADSOUND02]); 
	_temp.m_DeadSound[2] = System.Convert.ToInt16(valuesList[(int)_ID.ID_DEADSOUND03]); 
	_temp.m_EffectScale = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_EFFECTSCALE]); 
	_temp.m_HalfFakeOjbID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HALFFAKEOJBID]); 
	_temp.m_HeadInfoHeight = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_HEADINFOHEIGHT]); 
	_temp.m_HeadPic = valuesList[(int)_ID.ID_HEADPIC]; 
	_temp.m_HitSoundId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HITSOUNDID]); 
	_temp.m_HitSoundRate = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HITSOUNDRATE]); 
	_temp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]); 
	_temp.m_ModelType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MODELTYPE]); 
	_temp.m_Name = valuesList[(int)_ID.ID_NAME]; 
	_temp.m_NpcAttack1SoundId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCATTACK1SOUNDID]); 
	_temp.m_NpcAttack2SoundId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCATTACK2SOUNDID]); 
	_temp.m_OffsetX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_OFFSETX]); 
	_temp.m_OffsetY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_OFFSETY]); 
	_temp.m_OffsetZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_OFFSETZ]); 
	_temp.m_ResPath = valuesList[(int)_ID.ID_RESPATH]; 
	_temp.m_Scale = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SCALE]); 
	_temp.m_SpecialDeadAnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPECIALDEADANIMID]); 
	_temp.m_SpecialRunAnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPECIALRUNANIMID]); 
	_temp.m_SpecialStandAnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPECIALSTANDANIMID]); 
	_temp.m_Title = valuesList[(int)_ID.ID_TITLE]; 
	// Rows sharing a key are kept together. The first row for a key creates its list, and later
	// rows with that key are appended in arrival order; none replaces another.
	if(_hash.ContainsKey(skey))
	{
		List<object> list = _hash[skey];
		list.Add(_temp);
	}
	else
	{
		List<object> list = new List<object>();
		list.Add(_temp);
		_hash.Add(skey,list);
	}
}

}
}
