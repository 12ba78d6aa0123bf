/*
 * Holds one parsed row of Table/CharModelPoint.txt: an integer model-type id and nine strings,
 * exposed as read-only properties. LoadTable gives the file to TableManager.ReaderPList with
 * SerializableTable as the per-row callback. That callback checks the column count, copies the
 * columns into a new instance and appends it under the row key in the shared dictionary.
 */
namespace Games.Table{
using System;
using System.Collections.Generic;

using Games.GlobeDefine;
using UnityEngine;

[Serializable]
public class Tab_CharModelPoint{
	 const string TAB_FILE_DATA = "Table/CharModelPoint.txt";

public static  string GetInstanceFile()
{
	return TAB_FILE_DATA;
}
	public string BackPointPath
	{
		get { return m_BackPointPath; }
	}

	public string CenterPointPath
	{
		get { return m_CenterPointPath; }
	}

	public string HeadPointPath
	{
		get { return m_HeadPointPath; }
	}

	public string LFootPointPath
	{
		get { return m_LFootPointPath; }
	}

	public string LHandPointPath
	{
		get { return m_LHandPointPath; }
	}

	public int ModelTypeId
	{
		get { return m_ModelTypeId; }
	}

	public string RFootPointPath
	{
		get { return m_RFootPointPath; }
	}

	public string RHandPointPath
	{
		get { return m_RHandPointPath; }
	}

	public string WeaponL
	{
		get { return m_WeaponL; }
	}

	public string WeaponR
	{
		get { return m_WeaponR; }
	}
/// <summary>
/// Column 1 has no member and is skipped, but MAX_RECORD (11) still counts it, so a row must have
/// exactly 11 strings.
/// </summary>
private enum _ID{

	INVLAID_INDEX = -1,
	ID_MODELTYPEID = 0,
	ID_CENTERPOINTPATH = 2,
	ID_BACKPOINTPATH = 3,
	ID_HEADPOINTPATH = 4,
	ID_LHANDPOINTPATH = 5,
	ID_RHANDPOINTPATH = 6,
	ID_LFOOTPOINTPATH = 7,
	ID_RFOOTPOINTPATH = 8,
	ID_WEAPONL = 9,
	ID_WEAPONR = 10,
	MAX_RECORD = 11,
}
private string m_BackPointPath;

private string m_CenterPointPath;

private string m_HeadPointPath;

private string m_LFootPointPath;

private string m_LHandPointPath;

private int m_ModelTypeId;

private string m_RFootPointPath;

private string m_RHandPointPath;

private string m_WeaponL;

private string m_WeaponR;


public static bool LoadTable(Dictionary<int, List<object>> _tab)
{
	// Throws a TableException naming the file when the reader reports failure; otherwise it
	// returns true.
	if(!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
	{
		throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
	}
	return true;
}

public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
{
	// Any other length, such as 10 or 12 strings, throws before an instance is created.
	if (valuesList.Length != (int)_ID.MAX_RECORD)
	{
		throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
	}
	Tab_CharModelPoint _temp = new Tab_CharModelPoint();
	// Every column except ID_MODELTYPEID is kept as the raw string. Only the model-type id is
	// converted to int.
	_temp.m_BackPointPath = valuesList[(int)_ID.ID_BACKPOINTPATH]; 
	_temp.m_CenterPointPath = valuesList[(int)_ID.ID_CENTERPOINTPATH]; 
	_temp.m_HeadPointPath = valuesList[(int)_ID.ID_HEADPOINTPATH]; 
	_temp.m_LFootPointPath = valuesList[(int)_ID.ID_LFOOTPOINTPATH]; 
	_temp.m_LHandPointPath = valuesList[(int)_ID.ID_LHANDPOINTPATH]; 
	_temp.m_ModelTypeId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MODELTYPEID]); 
	_temp.m_RFootPointPath = valuesList[(int)_ID.ID_RFOOTPOINTPATH]; 
	_temp.m_RHandPointPath = valuesList[(int)_ID.ID_RHANDPOINTPATH]; 
	_temp.m_WeaponL = valuesList[(int)_ID.ID_WEAPONL]; 
	_temp.m_WeaponR = valuesList[(int)_ID.ID_WEAPONR]; 
	// Several rows with the same key accumulate in one list rather than overwriting each other.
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
