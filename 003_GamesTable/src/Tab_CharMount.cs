/*
 * Holds one parsed row of Table/CharMount.txt. Single values (ids, a model string, a short sound
 * id, talisman offsets, rotations and scale, XYZ scale and ride ids) are exposed as properties.
 * Six four-slot groups are read through getXCount/GetXbyIndex pairs, which return a fixed count of
 * 4 and a sentinel outside 0–3. LoadTable passes the file path and SerializableTable to
 * TableManager.ReaderPList as the row callback. SerializableTable requires exactly 52 columns,
 * fills a new instance and appends it to the list under the row key.
 */
namespace Games.Table{
using System;
using System.Collections.Generic;

using Games.GlobeDefine;
using UnityEngine;

[Serializable]
public class Tab_CharMount{
	 const string TAB_FILE_DATA = "Table/CharMount.txt";

public static  string GetInstanceFile()
{
	return TAB_FILE_DATA;
}
	public int AffectByTerrain
	{
		get { return m_AffectByTerrain; }
	}

	public float AnimRideDelay
	{
		get { return m_AnimRideDelay; }
	}

	/// <summary>
	/// Every four-slot count in this class is the constant 4, equal to its array length, and
	/// GetXbyIndex accepts only 0–3.
	/// </summary>
	public int getBPMCount()
	{
		return 4;
	}

	/// <summary>
	/// Indices outside 0–3 return string.Empty instead of throwing; m_BPW behaves the same way
	/// below.
	/// </summary>
	public string GetBPMbyIndex(int idx)
	{
		if (idx >= 0 && idx < 4)
			return m_BPM[idx];
		return string.Empty;
	}

	public int getBPWCount()
	{
		return 4;
	}

	public string GetBPWbyIndex(int idx)
	{
		if (idx >= 0 && idx < 4)
			return m_BPW[idx];
		return string.Empty;
	}

	public string BindPointM
	{
		get { return m_BindPointM; }
	}

	public string BindPointW
	{
		get { return m_BindPointW; }
	}

	public int DelaySound
	{
		get { return m_DelaySound; }
	}

	public int FakeObjID
	{
		get { return m_FakeObjID; }
	}

	public int getGuestNameHeightCount()
	{
		return 4;
	}

	/// <summary>
	/// Slot n reads column 48 + n (ID_GUESTNAMEHEIGHT1..4), so slot 0 is column 48. Outside 0–3
	/// this returns 0.0f, which looks the same as a stored zero.
	/// </summary>
	public float GetGuestNameHeightbyIndex(int idx)
	{
		if (idx >= 0 && idx < 4)
			return m_GuestNameHeight[idx];
		return 0.0f;
	}

	public int getHeadInfoAddHeightCount()
	{
		return 4;
	}

	/// <summary>
	/// Slot n reads column 16 + n (ID_HEADINFOADDHEIGHT0..3). Indices outside 0–3 return 0.0f.
	/// </summary>
	public float GetHeadInfoAddHeightbyIndex(int idx)
	{
		if (idx >= 0 && idx < 4)
			return m_HeadInfoAddHeight[idx];
		return 0.0f;
	}

	public int Id
	{
		get { return m_Id; }
	}

	public int IsInteractMount
	{
		get { return m_IsInteractMount; }
	}

	public string MountModel
	{
		get { return m_MountModel; }
	}

	public int getRFlyCount()
	{
		return 4;
	}

	/// <summary>
	/// Slot n reads column 34 + 4n, from ID_RFLY_1 to ID_RFLY_4. Out-of-range indices return -1, as
	/// GetRStandbyIndex does.
	/// </summary>
	public int GetRFlybyIndex(int idx)
	{
		if (idx >= 0 && idx < 4)
			return m_RFly[idx];
		return -1;
	}

	public int getRStandCount()
	{
		return 4;
	}

	public int GetRStandbyIndex(int idx)
	{
		if (idx >= 0 && idx < 4)
			return m_RStand[idx];
		return -1;
	}

	public int RideDown
	{
		get { return m_RideDown; }
	}

	public int RideFly
	{
		get { return m_RideFly; }
	}

	public int RideIdle
	{
		get { return m_RideIdle; }
	}

	public int RideRide
	{
		get { return m_RideRide; }
	}

	public int RideStand
	{
		get { return m_RideStand; }
	}

	public int RideUp
	{
		get { return m_RideUp; }
	}

	public float ScaleX
	{
		get { return m_ScaleX; }
	}

	public float ScaleY
	{
		get { return m_ScaleY; }
	}

	public float ScaleZ
	{
		get { return m_ScaleZ; }
	}

	public short SoundID
	{
		get { return m_SoundID; }
	}

	public string TalismanName
	{
		get { return m_TalismanName; }
	}

	public float TalismanOffsetX
	{
		get { return m_TalismanOffsetX; }
	}

	public float TalismanOffsetY
	{
		get { return m_TalismanOffsetY; }
	}

	public float TalismanOffsetZ
	{
		get { return m_TalismanOffsetZ; }
	}

	public float TalismanRotateX
	{
		get { return m_TalismanRotateX; }
	}

	public float TalismanRotateY
	{
		get { return m_TalismanRotateY; }
	}

	public float TalismanRotateZ
	{
		get { return m_TalismanRotateZ; }
	}

	public float TalismanScale
	{
		get { return m_TalismanScale; }
	}
/// <summary>
/// Columns 31–46 form four interleaved groups of BP_M, BP_W, RSTAND, RFLY, so group n (1–4) starts
/// at 31 + 4×(n−1). For example, m_BPM slot 2 reads ID_BP_M_3 = 31 + 4×2 = 39. Column 1 has no
/// member and is skipped, but it still counts in MAX_RECORD (52).
/// </summary>
private enum _ID{

	INVLAID_INDEX = -1,
	ID_ID = 0,
	ID_MOUNTMODEL = 2,
	ID_SOUNDID = 3,
	ID_AFFECTBYTERRAIN = 4,
	ID_TALISMANNAME = 5,
	ID_TALISMANOFFSETX = 6,
	ID_TALISMANOFFSETY = 7,
	ID_TALISMANOFFSETZ = 8,
	ID_TALISMANROTATEX = 9,
	ID_TALISMANROTATEY = 10,
	ID_TALISMANROTATEZ = 11,
	ID_TALISMANSCALE = 12,
	ID_BINDPOINT_M = 13,
	ID_BINDPOINT_W = 14,
	ID_FAKEOBJID = 15,
	ID_HEADINFOADDHEIGHT0 = 16,
	ID_HEADINFOADDHEIGHT1 = 17,
	ID_HEADINFOADDHEIGHT2 = 18,
	ID_HEADINFOADDHEIGHT3 = 19,
	ID_SCALEX = 20,
	ID_SCALEY = 21,
	ID_SCALEZ = 22,
	ID_RIDE_STAND = 23,
	ID_RIDE_RIDE = 24,
	ID_RIDE_IDLE = 25,
	ID_RIDE_FLY = 26,
	ID_RIDE_UP = 27,
	ID_RIDE_DOWN = 28,
	ID_ANIMRIDEDELAY = 29,
	ID_DELAYSOUND = 30,
	ID_BP_M_1 = 31,
	ID_BP_W_1 = 32,
	ID_RSTAND_1 = 33,
	ID_RFLY_1 = 34,
	ID_BP_M_2 = 35,
	ID_BP_W_2 = 36,
	ID_RSTAND_2 = 37,
	ID_RFLY_2 = 38,
	ID_BP_M_3 = 39,
	ID_BP_W_3 = 40,
	ID_RSTAND_3 = 41,
	ID_RFLY_3 = 42,
	ID_BP_M_4 = 43,
	ID_BP_W_4 = 44,
	ID_RSTAND_4 = 45,
	ID_RFLY_4 = 46,
	ID_ISINTERACTMOUNT = 47,
	ID_GUESTNAMEHEIGHT1 = 48,
	ID_GUESTNAMEHEIGHT2 = 49,
	ID_GUESTNAMEHEIGHT3 = 50,
	ID_GUESTNAMEHEIGHT4 = 51,
	MAX_RECORD = 52,
}
private int m_AffectByTerrain;

private float m_AnimRideDelay;

/// <summary>
/// m_BPM, m_BPW, m_RStand and m_RFly each take one column from every interleaved group. Each
/// instance gets its own four-slot arrays.
/// </summary>
private string[] m_BPM = new string[4];

private string[] m_BPW = new string[4];

private string m_BindPointM;

private string m_BindPointW;

private int m_DelaySound;

private int m_FakeObjID;

/// <summary>
/// Filled from columns 48–51, whose names count from 1. m_HeadInfoAddHeight's source names count
/// from 0; both map to array slots 0–3.
/// </summary>
private float[] m_GuestNameHeight = new float[4];

private float[] m_HeadInfoAddHeight = new float[4];

private int m_Id;

private int m_IsInteractMount;

private string m_MountModel;

private int[] m_RFly = new int[4];

private int[] m_RStand = new int[4];

private int m_RideDown;

private int m_RideFly;

private int m_RideIdle;

private int m_RideRide;

private int m_RideStand;

private int m_RideUp;

private float m_ScaleX;

private float m_ScaleY;

private float m_ScaleZ;

/// <summary>
/// The only short field in this class; its conversion in SerializableTable limits its range.
/// </summary>
private short m_SoundID;

private string m_TalismanName;

private float m_TalismanOffsetX;

private float m_TalismanOffsetY;

private float m_TalismanOffsetZ;

private float m_TalismanRotateX;

private float m_TalismanRotateY;

private float m_TalismanRotateZ;

private float m_TalismanScale;


/// <summary>
/// Returns true or throws a TableException naming the file when ReaderPList reports failure.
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
	// Requires exactly 52 strings; a shorter or longer row throws before an instance is built.
	if (valuesList.Length != (int)_ID.MAX_RECORD)
	{
		throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
	}
	Tab_CharMount _temp = new Tab_CharMount();
	_temp.m_AffectByTerrain = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AFFECTBYTERRAIN]); 
	_temp.m_AnimRideDelay = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ANIMRIDEDELAY]); 
	// m_BPM[0..3] read columns 31, 35, 39 and 43, and m_BPW[0..3] read 32, 36, 40 and 44.
	_temp.m_BPM[0] = valuesList[(int)_ID.ID_BP_M_1]; 
	_temp.m_BPM[1] = valuesList[(int)_ID.ID_BP_M_2]; 
	_temp.m_BPM[2] = valuesList[(int)_ID.ID_BP_M_3]; 
	_temp.m_BPM[3] = valuesList[(int)_ID.ID_BP_M_4]; 
	_temp.m_BPW[0] = valuesList[(int)_ID.ID_BP_W_1]; 
	_temp.m_BPW[1] = valuesList[(int)_ID.ID_BP_W_2]; 
	_temp.m_BPW[2] = valuesList[(int)_ID.ID_BP_W_3]; 
	_temp.m_BPW[3] = valuesList[(int)_ID.ID_BP_W_4]; 
	_temp.m_BindPointM = valuesList[(int)_ID.ID_BINDPOINT_M]; 
	_temp.m_BindPointW = valuesList[(int)_ID.ID_BINDPOINT_W]; 
	_temp.m_DelaySound = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DELAYSOUND]); 
	_temp.m_FakeObjID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FAKEOBJID]); 
	_temp.m_GuestNameHeight[0] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_GUESTNAMEHEIGHT1]); 
	_temp.m_GuestNameHeight[1] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_GUESTNAMEHEIGHT2]); 
	_temp.m_GuestNameHeight[2] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_GUESTNAMEHEIGHT3]); 
	_temp.m_GuestNameHeight[3] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_GUESTNAMEHEIGHT4]); 
	_temp.m_HeadInfoAddHeight[0] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_HEADINFOADDHEIGHT0]); 
	_temp.m_HeadInfoAddHeight[1] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_HEADINFOADDHEIGHT1]); 
	_temp.m_HeadInfoAddHeight[2] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_HEADINFOADDHEIGHT2]); 
	_temp.m_HeadInfoAddHeight[3] = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_HEADINFOADDHEIGHT3]); 
	_temp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]); 
	_temp.m_IsInteractMount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISINTERACTMOUNT]); 
	_temp.m_MountModel = valuesList[(int)_ID.ID_MOUNTMODEL]; 
	// m_RFly[0..3] come from columns 34, 38, 42 and 46, and m_RStand[0..3] from 33, 37, 41 and 45.
	_temp.m_RFly[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RFLY_1]); 
	_temp.m_RFly[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RFLY_2]); 
	_temp.m_RFly[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RFLY_3]); 
	_temp.m_RFly[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RFLY_4]); 
	_temp.m_RStand[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RSTAND_1]); 
	_temp.m_RStand[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RSTAND_2]); 
	_temp.m_RStand[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RSTAND_3]); 
	_temp.m_RStand[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RSTAND_4]); 
	_temp.m_RideDown = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RIDE_DOWN]); 
	_temp.m_RideFly = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RIDE_FLY]); 
	_temp.m_RideIdle = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RIDE_IDLE]); 
	_temp.m_RideRide = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RIDE_RIDE]); 
	_temp.m_RideStand = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RIDE_STAND]); 
	_temp.m_RideUp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RIDE_UP]); 
	_temp.m_ScaleX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SCALEX]); 
	_temp.m_ScaleY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SCALEY]); 
	_temp.m_ScaleZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SCALEZ]); 
	// System.Convert.ToInt16 throws on text that is not a number or lies outside -32768..32767. A
	// sound id of 40000, for example, throws out of this callback.
	_temp.m_SoundID = System.Convert.ToInt16(valuesList[(int)_ID.ID_SOUNDID]); 
	_temp.m_TalismanName = valuesList[(int)_ID.ID_TALISMANNAME]; 
	_temp.m_TalismanOffsetX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TALISMANOFFSETX]); 
	_temp.m_TalismanOffsetY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TALISMANOFFSETY]); 
	_temp.m_TalismanOffsetZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TALISMANOFFSETZ]); 
	_temp.m_TalismanRotateX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TALISMANROTATEX]); 
	_temp.m_TalismanRotateY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TALISMANROTATEY]); 
	_temp.m_TalismanRotateZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TALISMANROTATEZ]); 
	_temp.m_TalismanScale = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_TALISMANSCALE]); 
	// Rows with the same key are appended to one list in arrival order; the first such row creates
	// the list.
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
