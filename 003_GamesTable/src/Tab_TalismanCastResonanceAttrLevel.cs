/*
 * Holds one row of the TalismanCastResonanceAttrLevel table: an Id, a ResonanceAttrType and a
 * fixed block of 45 per-level integer values. LoadTable passes the table path, SerializableTable
 * and the caller's dictionary to TableManager.ReaderPList. SerializableTable turns one array of
 * column strings into a record. It first insists on exactly 48 fields, then converts each used
 * column and appends the record to the list kept for its key. Once built, a record's fields are
 * set nowhere else in this class. Callers read the per-level values only through the count and
 * by-index accessors, never through the array itself.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
namespace Games.Table{
	[Serializable]
	public class Tab_TalismanCastResonanceAttrLevel
	{
		/// <summary>
		/// Column layout of a row: Id in column 0, type in column 2, and level n in column n + 2,
		/// so LEVEL1 is column 3 and LEVEL45 is column 47. Column 1 is not read. MAX_RECORD
		/// therefore evaluates to 48, which is the field count SerializableTable demands.
		/// </summary>
		enum _ID{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_RESONANCEATTRTYPE = 2,
			ID_CASTATTRVALUE_LEVEL1 = 3,
			ID_CASTATTRVALUE_LEVEL2 = 4,
			ID_CASTATTRVALUE_LEVEL3 = 5,
			ID_CASTATTRVALUE_LEVEL4 = 6,
			ID_CASTATTRVALUE_LEVEL5 = 7,
			ID_CASTATTRVALUE_LEVEL6 = 8,
			ID_CASTATTRVALUE_LEVEL7 = 9,
			ID_CASTATTRVALUE_LEVEL8 = 10,
			ID_CASTATTRVALUE_LEVEL9 = 11,
			ID_CASTATTRVALUE_LEVEL10 = 12,
			ID_CASTATTRVALUE_LEVEL11 = 13,
			ID_CASTATTRVALUE_LEVEL12 = 14,
			ID_CASTATTRVALUE_LEVEL13 = 15,
			ID_CASTATTRVALUE_LEVEL14 = 16,
			ID_CASTATTRVALUE_LEVEL15 = 17,
			ID_CASTATTRVALUE_LEVEL16 = 18,
			ID_CASTATTRVALUE_LEVEL17 = 19,
			ID_CASTATTRVALUE_LEVEL18 = 20,
			ID_CASTATTRVALUE_LEVEL19 = 21,
			ID_CASTATTRVALUE_LEVEL20 = 22,
			ID_CASTATTRVALUE_LEVEL21 = 23,
			ID_CASTATTRVALUE_LEVEL22 = 24,
			ID_CASTATTRVALUE_LEVEL23 = 25,
			ID_CASTATTRVALUE_LEVEL24 = 26,
			ID_CASTATTRVALUE_LEVEL25 = 27,
			ID_CASTATTRVALUE_LEVEL26 = 28,
			ID_CASTATTRVALUE_LEVEL27 = 29,
			ID_CASTATTRVALUE_LEVEL28 = 30,
			ID_CASTATTRVALUE_LEVEL29 = 31,
			ID_CASTATTRVALUE_LEVEL30 = 32,
			ID_CASTATTRVALUE_LEVEL31 = 33,
			ID_CASTATTRVALUE_LEVEL32 = 34,
			ID_CASTATTRVALUE_LEVEL33 = 35,
			ID_CASTATTRVALUE_LEVEL34 = 36,
			ID_CASTATTRVALUE_LEVEL35 = 37,
			ID_CASTATTRVALUE_LEVEL36 = 38,
			ID_CASTATTRVALUE_LEVEL37 = 39,
			ID_CASTATTRVALUE_LEVEL38 = 40,
			ID_CASTATTRVALUE_LEVEL39 = 41,
			ID_CASTATTRVALUE_LEVEL40 = 42,
			ID_CASTATTRVALUE_LEVEL41 = 43,
			ID_CASTATTRVALUE_LEVEL42 = 44,
			ID_CASTATTRVALUE_LEVEL43 = 45,
			ID_CASTATTRVALUE_LEVEL44 = 46,
			ID_CASTATTRVALUE_LEVEL45 = 47,
			MAX_RECORD ,
		}
	    const string TAB_FILE_DATA = "Table/TalismanCastResonanceAttrLevel.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
	
	
		int m_Id;
		int m_ResonanceAttrType;
		/// <summary>
		/// Slot i holds the value for level i + 1. For example, slot 9 is filled from LEVEL10,
		/// which is column 12. The length 45 must stay equal to the number of LEVEL columns and to
		/// the bounds used in the accessors below.
		/// </summary>
		int[] m_CastAttrValueLevel = new int[ 45 ];
		/// <summary>
		/// Always returns the fixed length 45, not a count of filled or non-zero levels. Valid
		/// indices for GetCastAttrValueLevelbyIndex are therefore 0 through 44.
		/// </summary>
		public int getCastAttrValueLevelCount( )
		{
			return 45; 
		}
		/// <summary>
		/// Takes a zero-based index, not a level number: level 1 is idx 0 and level 45 is idx 44.
		/// Any idx below 0 or above 44, such as 45 or -3, returns -1 instead of throwing. A value
		/// of -1 stored in the table comes back the same way, so a -1 result alone does not show
		/// whether idx was in range.
		/// </summary>
		public int GetCastAttrValueLevelbyIndex(int idx)
		{
			if(idx >= 0 && idx < 45 )
			{
			return m_CastAttrValueLevel[ idx ];
			}
			return -1;
		}

		
		public int Id
		{
		get { return m_Id;}
		}
		public int ResonanceAttrType
		{
		get { return m_ResonanceAttrType;}
		}
		/// <summary>
		/// Returns true or throws; a failed read surfaces as a TableException naming the file,
		/// never as a false result.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable,_tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
            }

            return true;
        }

		public static void SerializableTable( string[] valuesList, int skey, System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _hash)
        {
                // Guards every index used below. A row of 47 fields would otherwise fault on
                // column 47, and a row of 49 would load with its extra field ignored; both are
                // rejected instead. This happens before anything is converted, so no partial
                // record is stored.
                if (valuesList.Length != (int)_ID.MAX_RECORD)
                {
                    throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_TalismanCastResonanceAttrLevel._ID.MAX_RECORD,valuesList.Length);
                }
				Tab_TalismanCastResonanceAttrLevel ret = new Tab_TalismanCastResonanceAttrLevel();
					// Copies the 45 level columns into the array in order: column 3 fills slot 0,
					// column 4 fills slot 1, and so on up to column 47 filling slot 44. If a LEVEL
					// column is added or removed, the enum, the array length, the accessor bounds
					// and this block must all change together.
					ret.m_CastAttrValueLevel[ 0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL1]);
					ret.m_CastAttrValueLevel[ 1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL2]);
					ret.m_CastAttrValueLevel[ 2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL3]);
					ret.m_CastAttrValueLevel[ 3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL4]);
					ret.m_CastAttrValueLevel[ 4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL5]);
					ret.m_CastAttrValueLevel[ 5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL6]);
					ret.m_CastAttrValueLevel[ 6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL7]);
					ret.m_CastAttrValueLevel[ 7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL8]);
					ret.m_CastAttrValueLevel[ 8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL9]);
					ret.m_CastAttrValueLevel[ 9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL10]);
					ret.m_CastAttrValueLevel[ 10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL11]);
					ret.m_CastAttrValueLevel[ 11] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL12]);
					ret.m_CastAttrValueLevel[ 12] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL13]);
					ret.m_CastAttrValueLevel[ 13] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL14]);
					ret.m_CastAttrValueLevel[ 14] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL15]);
					ret.m_CastAttrValueLevel[ 15] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL16]);
					ret.m_CastAttrValueLevel[ 16] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL17]);
					ret.m_CastAttrValueLevel[ 17] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL18]);
					ret.m_CastAttrValueLevel[ 18] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL19]);
					ret.m_CastAttrValueLevel[ 19] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL20]);
					ret.m_CastAttrValueLevel[ 20] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL21]);
					ret.m_CastAttrValueLevel[ 21] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL22]);
					ret.m_CastAttrValueLevel[ 22] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL23]);
					ret.m_CastAttrValueLevel[ 23] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL24]);
					ret.m_CastAttrValueLevel[ 24] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL25]);
					ret.m_CastAttrValueLevel[ 25] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL26]);
					ret.m_CastAttrValueLevel[ 26] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL27]);
					ret.m_CastAttrValueLevel[ 27] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL28]);
					ret.m_CastAttrValueLevel[ 28] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL29]);
					ret.m_CastAttrValueLevel[ 29] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL30]);
					ret.m_CastAttrValueLevel[ 30] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL31]);
					ret.m_CastAttrValueLevel[ 31] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL32]);
					ret.m_CastAttrValueLevel[ 32] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL33]);
					ret.m_CastAttrValueLevel[ 33] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL34]);
					ret.m_CastAttrValueLevel[ 34] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL35]);
					ret.m_CastAttrValueLevel[ 35] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL36]);
					ret.m_CastAttrValueLevel[ 36] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL37]);
					ret.m_CastAttrValueLevel[ 37] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL38]);
					ret.m_CastAttrValueLevel[ 38] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL39]);
					ret.m_CastAttrValueLevel[ 39] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL40]);
					ret.m_CastAttrValueLevel[ 40] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL41]);
					ret.m_CastAttrValueLevel[ 41] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL42]);
					ret.m_CastAttrValueLevel[ 42] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL43]);
					ret.m_CastAttrValueLevel[ 43] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL44]);
					ret.m_CastAttrValueLevel[ 44] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTATTRVALUE_LEVEL45]);
					// Id and type are converted after the levels; the assignments are independent,
					// so their order does not matter.
					ret.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
					ret.m_ResonanceAttrType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RESONANCEATTRTYPE]);
                // Rows with the same skey are appended to one shared list, in the order they
                // arrive, rather than replacing each other. A key's first row creates its list.
                if (_hash.ContainsKey(skey))
                {
                    System.Collections.Generic.List<object> lt = _hash[skey];
                    lt.Add(ret);
                }
                else
                {
                    System.Collections.Generic.List<object> _listData = new System.Collections.Generic.List<object>();
                    _listData.Add(ret);
                    _hash.Add(skey, _listData);
                }

        }

				
	}
}
