/*
 * Reads the equipment inherit table into Tab_EquipInheritUp rows with an ID, a tool ID, a tool
 * count, a money cost and an EquipUpId, all parsed as ints. LoadTable registers SerializableTable
 * with TableManager.ReaderPList as the per-row callback. Each call requires exactly 6 fields and
 * appends the new object to the caller's dictionary under the row key.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// 外观继承表
namespace Games.Table
{
#region Tab_培养继承.txt
[System.Serializable]
public class Tab_EquipInheritUp
{
	/// <summary>
	/// Field 1 has no entry and is not read; the other five positions match the assignments in
	/// SerializableTable.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX = -1,
		ID_ID = 0,//ID
		ID_TOOLID = 2,//继承道具ID
		ID_TOOLCOUNT = 3,//继承需要道具数量
		ID_NEEDMONEY = 4,//继承需要金钱
		ID_EQUIPUPID = 5,//装备是否支持继承
		MAX_RECORD = 6,
	};

	private int m_EquipUpId;
	// Index: ID
	private int m_Id;
	// Index: ID
	private int m_NeedMoney;
	// Index: ID
	private int m_ToolCount;
	// Index: ID
	private int m_ToolId;
#region Identity
	private const string TAB_FILE_DATA = "Table/EquipInheritUp.txt";

	public static string GetInstanceFile()
	{
		return TAB_FILE_DATA;
	}
#endregion

	// Index: ID
	public int EquipUpId
	{
		get { return m_EquipUpId; }
	}

	// Index: ID
	public int Id
	{
		get { return m_Id; }
	}

	// Index: ID
	public int NeedMoney
	{
		get { return m_NeedMoney;}
	}

	// Index: ID
	public int ToolCount
	{
		get { return m_ToolCount;}
	}

	// Index: ID
	public int ToolId
	{
		get { return m_ToolId;}
	}

	public static bool LoadTable(Dictionary<int, List<object>> _tab)
	{
		if(!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
			throw TableException.ErrorReader("Load File{0} Fail!!!",new object[]{GetInstanceFile()});

		return true;
	}

	public static void SerializableTable( string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
	{	
		// Check the Data is right
		if ( valuesList.Length != (int)_ID.MAX_RECORD )
		{
			throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length );
		}
		
		Tab_EquipInheritUp kInstance = new Tab_EquipInheritUp();

		kInstance.m_EquipUpId = TableManager.ConvertToInt32(valuesList[5]);
		kInstance.m_Id = TableManager.ConvertToInt32(valuesList[0]);
		kInstance.m_NeedMoney = TableManager.ConvertToInt32(valuesList[4]);
		kInstance.m_ToolCount = TableManager.ConvertToInt32(valuesList[3]);
		kInstance.m_ToolId = TableManager.ConvertToInt32(valuesList[2]);

		// Rows with the same key are collected in one list instead of overwriting each other.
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
