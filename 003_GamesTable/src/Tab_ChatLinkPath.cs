/*
 * Holds one parsed row of Table/ChatLinkPath.txt: an id, a scene id, a data id, an X/Z position
 * and two fly values. LoadTable passes SerializableTable to TableManager.ReaderPList as the row
 * callback. The callback checks for 8 columns, converts them into a new instance and appends it to
 * the list kept under the row key.
 */
namespace Games.Table{
using System;
using System.Collections.Generic;

using Games.GlobeDefine;
using UnityEngine;

[Serializable]
public class Tab_ChatLinkPath{
	 const string TAB_FILE_DATA = "Table/ChatLinkPath.txt";

public static  string GetInstanceFile()
{
	return TAB_FILE_DATA;
}
	public int DataID
	{
		get { return m_DataID; }
	}

	public float FlyHeight
	{
		get { return m_FlyHeight; }
	}

	public int FlyStat
	{
		get { return m_FlyStat; }
	}

	public int Id
	{
		get { return m_Id; }
	}

	public float PosX
	{
		get { return m_PosX; }
	}

	public float PosZ
	{
		get { return m_PosZ; }
	}

	public int SceneID
	{
		get { return m_SceneID; }
	}
/// <summary>
/// Column 1 has no member; it is never read but counts toward MAX_RECORD (8).
/// </summary>
private enum _ID{

	INVLAID_INDEX = -1,
	ID_ID = 0,
	ID_SCENEID = 2,
	ID_DATAID = 3,
	ID_POSX = 4,
	ID_POSZ = 5,
	ID_FLYSTAT = 6,
	ID_FLYHEIGHT = 7,
	MAX_RECORD = 8,
}
private int m_DataID;

private float m_FlyHeight;

private int m_FlyStat;

private int m_Id;

private float m_PosX;

private float m_PosZ;

private int m_SceneID;


/// <summary>
/// Either returns true or throws a TableException carrying the file name.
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
	// A row of 7 or 9 strings throws here before any conversion runs.
	if (valuesList.Length != (int)_ID.MAX_RECORD)
	{
		throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
	}
	Tab_ChatLinkPath _temp = new Tab_ChatLinkPath();
	// Only the X and Z coordinates are read, since this row layout has no Y column.
	_temp.m_DataID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DATAID]); 
	_temp.m_FlyHeight = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FLYHEIGHT]); 
	_temp.m_FlyStat = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FLYSTAT]); 
	_temp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]); 
	_temp.m_PosX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSX]); 
	_temp.m_PosZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSZ]); 
	_temp.m_SceneID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENEID]); 
	// Rows whose key is already present join that key's list in arrival order.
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
