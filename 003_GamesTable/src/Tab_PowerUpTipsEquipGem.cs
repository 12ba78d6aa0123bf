/*
 * Turns each row of the PowerUpTips_EquipGem table into a read-only record of six equipment ids
 * (weapon, hat, armor, pants, glove and shoes), each paired with four gem data ids. LoadTable
 * passes the file path, the SerializableTable method and the caller's dictionary to
 * TableManager.ReaderPList, and turns a failed read into an exception. SerializableTable takes one
 * row's cells as strings, checks their count against the _ID layout, converts them to ints in a
 * new instance and appends it to the list stored under the given key. After loading, the values
 * are only read back through the getters and the by-index accessors.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_PowerUpTipsEquipGem
	{
		/// <summary>
		/// Column positions within a row. ID_ID is column 0, and ID_WEAPONID jumps to 2, so column
		/// 1 feeds no field. The rest count up by one in six blocks of an item id followed by four
		/// gem ids: weapon 2..6, hat 7..11, armor 12..16, pants 17..21, glove 22..26 and shoes
		/// 27..31. MAX_RECORD therefore comes to 32, the exact number of cells a row must have.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_WEAPONID = 2,
			ID_WEAPONGEMDATAID1,
			ID_WEAPONGEMDATAID2,
			ID_WEAPONGEMDATAID3,
			ID_WEAPONGEMDATAID4,
			ID_HATID,
			ID_HATGEMDATAID1,
			ID_HATGEMDATAID2,
			ID_HATGEMDATAID3,
			ID_HATGEMDATAID4,
			ID_ARMORID,
			ID_ARMORGEMDATAID1,
			ID_ARMORGEMDATAID2,
			ID_ARMORGEMDATAID3,
			ID_ARMORGEMDATAID4,
			ID_PANTSID,
			ID_PANTSGEMDATAID1,
			ID_PANTSGEMDATAID2,
			ID_PANTSGEMDATAID3,
ID_PANTSGEMDATAID4,
ID_GLOVEID,
ID_GLOVEGEMDATAID1,
ID_GLOVEGEMDATAID2,
ID_GLOVEGEMDATAID3,
ID_GLOVEGEMDATAID4,
ID_SHOESID,
ID_SHOESGEMDATAID1,
ID_SHOESGEMDATAID2,
ID_SHOESGEMDATAID3,
ID_SHOESGEMDATAID4,
		MAX_RECORD
}
		
/// <summary>
/// GetInstanceFile returns this path for the reader, and both load error messages include it.
/// </summary>
const string TAB_FILE_DATA = "Table/PowerUpTips_EquipGem.txt";
private 	int m_ArmorId;
/// <summary>
/// Each of the six gem arrays has four slots, filled from the four matching columns in
/// SerializableTable. The initial zeros are replaced whenever a row is parsed, because every slot
/// is assigned there.
/// </summary>
private 	int[] m_ArmorGemDataId = new int[4]{0, 0, 0, 0};
private 	int m_GloveId;
private 	int[] m_GloveGemDataId = new int[4]{0, 0, 0, 0};
private 	int m_HatId;
private 	int m_Id;
private 	int[] m_HatGemDataId = new int[4]{0, 0, 0, 0};
private 	int[] m_PantsGemDataId = new int[4]{0, 0, 0, 0};
private 	int m_PantsId;
private 	int m_ShoesId;
private 	int[] m_ShoesGemDataId = new int[4]{0, 0, 0, 0};
private 	int m_WeaponId;
private 	int[] m_WeaponGemDataId = new int[4]{0, 0, 0, 0};
public static string GetInstanceFile()
{
	return TAB_FILE_DATA;
}
/// <summary>
/// Fixed at 4, which matches the length of every gem array and the four gem columns per item in
/// _ID. If one changes, the others must change with it.
/// </summary>
public int getArmorGemDataIdCount()
{
	return 4;
}

/// <summary>
/// Returns slot idx of the armor gem ids. Any index outside 0..3 returns -1 instead of throwing, so
/// idx 4 and idx -1 both give -1. The five other GetXGemDataIdbyIndex methods below follow the same
/// rule.
/// </summary>
public int GetArmorGemDataIdbyIndex(int idx)
{
	if(idx >= 0 && idx < 4)
	{
		return m_ArmorGemDataId[idx];
	}
	return -1;
}

public int ArmorId
{
	get
	{
		return m_ArmorId;
	}
}
public int getGloveGemDataIdCount()
{
	return 4;
}

public int GetGloveGemDataIdbyIndex(int idx)
{
	if(idx >= 0 && idx < 4)
	{
		return m_GloveGemDataId[idx];
	}
	return -1;
}

public int GloveId
{
	get
	{
		return m_GloveId;
	}
}
public int getHatGemDataIdCount()
{
	return 4;
}

public int GetHatGemDataIdbyIndex(int idx)
{
	if(idx >= 0 && idx < 4)
	{
		return m_HatGemDataId[idx];
	}
	return -1;
}

public int HatId
{
	get
	{
		return m_HatId;
	}
}
public int Id
{
	get
	{
		return m_Id;
	}
}
public int getPantsGemDataIdCount()
{
	return 4;
}

public int GetPantsGemDataIdbyIndex(int idx)
{
	if(idx >= 0 && idx < 4)
	{
		return m_PantsGemDataId[idx];
	}
	return -1;
}

public int PantsId
{
	get
	{
		return m_PantsId;
	}
}
public int getShoesGemDataIdCount()
{
	return 4;
}

public int GetShoesGemDataIdbyIndex(int idx)
{
	if(idx >= 0 && idx < 4)
	{
		return m_ShoesGemDataId[idx];
	}
	return -1;
}

public int ShoesId
{
	get
	{
		return m_ShoesId;
	}
}
public int getWeaponGemDataIdCount()
{
	return 4;
}

public int GetWeaponGemDataIdbyIndex(int idx)
{
	if(idx >= 0 && idx < 4)
	{
		return m_WeaponGemDataId[idx];
	}
	return -1;
}

public int WeaponId
{
	get
	{
		return m_WeaponId;
	}
}


/// <summary>
/// Either returns true or throws. A false result from TableManager.ReaderPList becomes a
/// TableException naming the file, so the caller never sees false.
/// </summary>
public static bool LoadTable(Dictionary<int, List<System.Object>> _tab)
{
	if(!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
	{
		throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
	}
	return true;
}

public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<System.Object>> _hash)
{
	// Rejects any row whose cell count differs from MAX_RECORD (32) before any cell is parsed.
	// With 31 or 33 cells, the fixed indexes below would read shifted or missing columns.
	if(valuesList.Length != (int)_ID.MAX_RECORD)
	{
		throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), (int)_ID.MAX_RECORD, valuesList.Length);
	}
		// The fields are private and have no setters, so this is where every value of an instance
		// is set. The order of the assignments does not matter, because each one reads its own
		// fixed column.
		Tab_PowerUpTipsEquipGem _temp = new Tab_PowerUpTipsEquipGem();
	_temp.m_ArmorGemDataId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ARMORGEMDATAID1]);
	_temp.m_ArmorGemDataId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ARMORGEMDATAID2]);
	_temp.m_ArmorGemDataId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ARMORGEMDATAID3]);
	_temp.m_ArmorGemDataId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ARMORGEMDATAID4]);
	_temp.m_ArmorId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ARMORID]);
	_temp.m_GloveGemDataId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GLOVEGEMDATAID1]);
	_temp.m_GloveGemDataId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GLOVEGEMDATAID2]);
	_temp.m_GloveGemDataId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GLOVEGEMDATAID3]);
	_temp.m_GloveGemDataId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GLOVEGEMDATAID4]);
	_temp.m_GloveId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GLOVEID]);
	_temp.m_HatGemDataId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HATGEMDATAID1]);
	_temp.m_HatGemDataId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HATGEMDATAID2]);
	_temp.m_HatGemDataId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HATGEMDATAID3]);
	_temp.m_HatGemDataId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HATGEMDATAID4]);
	_temp.m_HatId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HATID]);
	_temp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
	_temp.m_PantsGemDataId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PANTSGEMDATAID1]);
	_temp.m_PantsGemDataId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PANTSGEMDATAID2]);
	_temp.m_PantsGemDataId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PANTSGEMDATAID3]);
	_temp.m_PantsGemDataId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PANTSGEMDATAID4]);
	_temp.m_PantsId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PANTSID]);
	_temp.m_ShoesGemDataId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOESGEMDATAID1]);
	_temp.m_ShoesGemDataId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOESGEMDATAID2]);
	_temp.m_ShoesGemDataId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOESGEMDATAID3]);
	_temp.m_ShoesGemDataId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOESGEMDATAID4]);
	_temp.m_ShoesId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOESID]);
	_temp.m_WeaponGemDataId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEAPONGEMDATAID1]);
	_temp.m_WeaponGemDataId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEAPONGEMDATAID2]);
	_temp.m_WeaponGemDataId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEAPONGEMDATAID3]);
	_temp.m_WeaponGemDataId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEAPONGEMDATAID4]);
	_temp.m_WeaponId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEAPONID]);
	
	
	// Rows that share the same skey are kept together. The first row creates the list, and later
	// rows are appended in the order they arrive, so a duplicate key does not overwrite earlier
	// rows.
	if(_hash.ContainsKey(skey))
	{
		List<System.Object> _list = _hash[skey];
		_list.Add(_temp);
	}
	else
	{
		List<System.Object> _list = new List<System.Object>();
		_list.Add(_temp);
		_hash.Add(skey, _list);
	}
}

}
}
