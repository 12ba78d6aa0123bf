/*
 * Holds one parsed row of Table/ChatEffect.txt: an id, a keyword string and an effect id.
 * LoadTable registers SerializableTable with TableManager.ReaderPList. Each row must have 4
 * columns; it is converted into a new instance and appended under its key.
 */
namespace Games.Table{
using System;
using System.Collections.Generic;

using Games.GlobeDefine;
using UnityEngine;

[Serializable]
public class Tab_ChatEffect{
	 const string TAB_FILE_DATA = "Table/ChatEffect.txt";

public static  string GetInstanceFile()
{
	return TAB_FILE_DATA;
}
	public int EffectId
	{
		get { return m_EffectId; }
	}

	public int Id
	{
		get { return m_Id; }
	}

	public string KeyWords
	{
		get { return m_KeyWords; }
	}
/// <summary>
/// Column 1 is read by no field but is still counted in MAX_RECORD (4).
/// </summary>
private enum _ID{

	INVLAID_INDEX = -1,
	ID_ID = 0,
	ID_KEYWORDS = 2,
	ID_EFFECTID = 3,
	MAX_RECORD = 4,
}
private int m_EffectId;

private int m_Id;

private string m_KeyWords;


public static bool LoadTable(Dictionary<int, List<object>> _tab)
{
	if(!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
	{
		// A false result from the reader becomes this exception, so a return of false never
		// reaches callers.
		throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
	}
	return true;
}

public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
{
	if (valuesList.Length != (int)_ID.MAX_RECORD)
	{
		throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
	}
	Tab_ChatEffect _temp = new Tab_ChatEffect();
	_temp.m_EffectId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EFFECTID]); 
	_temp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]); 
	_temp.m_KeyWords = valuesList[(int)_ID.ID_KEYWORDS]; 
	// A duplicate key appends to the existing list instead of replacing it.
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
