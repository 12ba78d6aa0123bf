/*
 * Builds Tab_EliteNpcInfo objects from the elite NPC table, each holding an ID, two description
 * strings, a scene ID, an X/Z position and fifteen item values. LoadTable passes SerializableTable
 * to TableManager.ReaderPList as the per-row callback. The callback rejects any row whose field
 * count differs from 22, converts each field, and appends the object to the list stored under the
 * row key. The values are then exposed through read-only properties and through getItemCount and
 * GetItembyIndex, which both rely on the fixed array length of 15.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// 多倍掉的精英怪物刷出时的新手指引信息
namespace Games.Table
{
#region Tab_精英怪物信息.txt
[System.Serializable]
public class Tab_EliteNpcInfo
{
	/// <summary>
	/// These are field positions within a row. Position 1 is skipped, and the fifteen item columns
	/// run from 7 to 21 in order.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX = -1,
		ID_ID = 0,//ID
		ID_SCENEDEC = 2,//场景描述
		ID_TIPSDEC = 3,//提示文字
		ID_SCENEID = 4,//场景ID
		ID_POSX = 5,//坐标X
		ID_POSZ = 6,//坐标Z
		ID_ITEM_01 = 7,//身上掉落ID_1
		ID_ITEM_02 = 8,//身上掉落ID_2
		ID_ITEM_03 = 9,//身上掉落ID_3
		ID_ITEM_04 = 10,//身上掉落ID_4
		ID_ITEM_05 = 11,//身上掉落ID_5
		ID_ITEM_06 = 12,//身上掉落ID_6
		ID_ITEM_07 = 13,//身上掉落ID_7
		ID_ITEM_08 = 14,//身上掉落ID_8
		ID_ITEM_09 = 15,//身上掉落ID_9
		ID_ITEM_10 = 16,//身上掉落ID_10
		ID_ITEM_11 = 17,//身上掉落ID_11
		ID_ITEM_12 = 18,//身上掉落ID_12
		ID_ITEM_13 = 19,//身上掉落ID_13
		ID_ITEM_14 = 20,//身上掉落ID_14
		ID_ITEM_15 = 21,//身上掉落ID_15
		MAX_RECORD = 22,
	};

	// Get/Set:ID; Index: ID
	private int m_Id;
	// Get/Set:坐标X; Index: ID
	private float m_PosX;
	// Get/Set:坐标Z; Index: ID
	private float m_PosZ;
	// Get/Set:场景描述; Index: ID
	private string m_SceneDec;
	// Get/Set:场景ID; Index: ID
	private int m_SceneId;
	// Get/Set:提示文字; Index: ID
	private string m_TipsDec;
	/// <summary>
	/// Slot i holds field 7 + i, so slot 0 comes from field 7 and slot 14 from field 21.
	/// </summary>
	private int[] m_Item = new int[15];
#region Identity
	private const string TAB_FILE_DATA = "Table/EliteNpcInfo.txt";

	public static string GetInstanceFile()
	{
		return TAB_FILE_DATA;
	}
#endregion

	// Index: ID
	public int Id
	{
		get { return m_Id;}
	}

	// Index: 身上掉落ID_1
	public int getItemCount()
	{
		return 15;		
	}

	// Index: 身上掉落ID_1
	public int GetItembyIndex(int idx)
	{
		// Indexes outside 0..14 give -1 rather than an exception.
		if ( (idx >= 0) && (idx < 15) )
		{
			return m_Item[idx];		
		}
		return -1;
	}

	// Get/Set:坐标X; Index: ID
	public float PosX
	{
		get { return m_PosX; }
	}

	// Get/Set:坐标Z; Index: ID
	public float PosZ
	{
		get { return m_PosZ; }
	}

	// Get/Set:场景描述; Index: ID
	public string SceneDec
	{
		get { return m_SceneDec; }
	}

	// Get/Set:场景ID; Index: ID
	public int SceneId
	{
		get { return m_SceneId; }
	}

	// Get/Set:提示文字; Index: ID
	public string TipsDec
	{
		get { return m_TipsDec; }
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
			// The whole row is rejected with an exception when its length is not 22, before any
			// field is converted or stored.
			throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length );
		}
		
		Tab_EliteNpcInfo kInstance = new Tab_EliteNpcInfo();

		kInstance.m_Id = TableManager.ConvertToInt32(valuesList[0]);
		kInstance.m_Item[0] = TableManager.ConvertToInt32(valuesList[7]);
		kInstance.m_Item[1] = TableManager.ConvertToInt32(valuesList[8]);
		kInstance.m_Item[2] = TableManager.ConvertToInt32(valuesList[9]);
		kInstance.m_Item[3] = TableManager.ConvertToInt32(valuesList[10]);
		kInstance.m_Item[4] = TableManager.ConvertToInt32(valuesList[11]);
		kInstance.m_Item[5] = TableManager.ConvertToInt32(valuesList[12]);
		kInstance.m_Item[6] = TableManager.ConvertToInt32(valuesList[13]);
		kInstance.m_Item[7] = TableManager.ConvertToInt32(valuesList[14]);
		kInstance.m_Item[8] = TableManager.ConvertToInt32(valuesList[15]);
		kInstance.m_Item[9] = TableManager.ConvertToInt32(valuesList[16]);
		kInstance.m_Item[10] = TableManager.ConvertToInt32(valuesList[17]);
		kInstance.m_Item[11] = TableManager.ConvertToInt32(valuesList[18]);
		kInstance.m_Item[12] = TableManager.ConvertToInt32(valuesList[19]);
		kInstance.m_Item[13] = TableManager.ConvertToInt32(valuesList[20]);
		kInstance.m_Item[14] = TableManager.ConvertToInt32(valuesList[21]);
		// Coordinates are parsed as floats; only X and Z are kept, as the row has no Y field.
		kInstance.m_PosX = TableManager.ConvertToSingle(valuesList[5]);
		kInstance.m_PosZ = TableManager.ConvertToSingle(valuesList[6]);
		// The two description fields are stored as the raw strings, with no conversion, unlike
		// every other field.
		kInstance.m_SceneDec = valuesList[2];
		kInstance.m_SceneId = TableManager.ConvertToInt32(valuesList[4]);
		kInstance.m_TipsDec = valuesList[3];

		// A repeated skey appends to the existing list, so every row for a key is kept.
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
