/*
 * Holds one row of the TalismanCastVigour table: an Id plus three fixed integer groups, with four
 * attribute indices, five resonance items and five resonance attributes. LoadTable passes the
 * table path, SerializableTable and the caller's dictionary to TableManager.ReaderPList.
 * SerializableTable requires exactly 16 fields per row, fills each group from its own run of
 * columns and appends the record to the list for its key. The groups are read only through the
 * count and by-index accessor pairs.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
namespace Games.Table{
	[Serializable]
	public class Tab_TalismanCastVigour
	{
		/// <summary>
		/// Column layout: Id in column 0, attribute indices in columns 2-5, resonance items in 6-10
		/// and resonance attributes in 11-15. Column 1 is not read, and MAX_RECORD evaluates to 16.
		/// </summary>
		enum _ID{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_CASTVIGOURATTRINDEX_1 = 2,
			ID_CASTVIGOURATTRINDEX_2 = 3,
			ID_CASTVIGOURATTRINDEX_3 = 4,
			ID_CASTVIGOURATTRINDEX_4 = 5,
			ID_CASTVIGOURRESONANCEITEM1 = 6,
			ID_CASTVIGOURRESONANCEITEM2 = 7,
			ID_CASTVIGOURRESONANCEITEM3 = 8,
			ID_CASTVIGOURRESONANCEITEM4 = 9,
			ID_CASTVIGOURRESONANCEITEM5 = 10,
			ID_CASTVIGOURRESONANCEATTR1 = 11,
			ID_CASTVIGOURRESONANCEATTR2 = 12,
			ID_CASTVIGOURRESONANCEATTR3 = 13,
			ID_CASTVIGOURRESONANCEATTR4 = 14,
			ID_CASTVIGOURRESONANCEATTR5 = 15,
			MAX_RECORD ,
		}
	    const string TAB_FILE_DATA = "Table/TalismanCastVigour.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
	
	
		int m_Id;
		/// <summary>
		/// The array lengths of 4, 5 and 5 must match both the column runs in the enum and the
		/// bounds hard-coded in the matching accessors.
		/// </summary>
		int[] m_CastVigourAttrIndex = new int[ 4 ];
		int[] m_CastVigourResonanceAttr = new int[ 5 ];
		int[] m_CastVigourResonanceItem = new int[ 5 ];
		public int getCastVigourAttrIndexCount( )
		{
			return 4; 
		}
		/// <summary>
		/// Each by-index accessor takes a zero-based slot and returns -1 for any slot outside its
		/// group. For example, idx 4 is outside the 4 attribute indices but inside both groups of
		/// 5.
		/// </summary>
		public int GetCastVigourAttrIndexbyIndex(int idx)
		{
			if(idx >= 0 && idx < 4 )
			{
			return m_CastVigourAttrIndex[ idx ];
			}
			return -1;
		}
		public int getCastVigourResonanceAttrCount( )
		{
			return 5; 
		}
		public int GetCastVigourResonanceAttrbyIndex(int idx)
		{
			if(idx >= 0 && idx < 5 )
			{
			return m_CastVigourResonanceAttr[ idx ];
			}
			return -1;
		}
		public int getCastVigourResonanceItemCount( )
		{
			return 5; 
		}
		public int GetCastVigourResonanceItembyIndex(int idx)
		{
			if(idx >= 0 && idx < 5 )
			{
			return m_CastVigourResonanceItem[ idx ];
			}
			return -1;
		}

		
		public int Id
		{
		get { return m_Id;}
		}
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable,_tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
            }

            return true;
        }

		/// <summary>
		/// Items sit before attributes in the columns, but each group fills its own array, so the
		/// order of the assignments below is irrelevant.
		/// </summary>
		public static void SerializableTable( string[] valuesList, int skey, System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<object>> _hash)
        {
                // Rejects any row that is not exactly 16 fields before any conversion, so no
                // partial record is stored.
                if (valuesList.Length != (int)_ID.MAX_RECORD)
                {
                    throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_TalismanCastVigour._ID.MAX_RECORD,valuesList.Length);
                }
				Tab_TalismanCastVigour ret = new Tab_TalismanCastVigour();
					ret.m_CastVigourAttrIndex[ 0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURATTRINDEX_1]);
					ret.m_CastVigourAttrIndex[ 1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURATTRINDEX_2]);
					ret.m_CastVigourAttrIndex[ 2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURATTRINDEX_3]);
					ret.m_CastVigourAttrIndex[ 3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURATTRINDEX_4]);
					// Resonance attribute slot k comes from column 11 + k, and resonance item slot
					// k comes from column 6 + k. For example, slot 2 of each is read from columns
					// 13 and 8.
					ret.m_CastVigourResonanceAttr[ 0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURRESONANCEATTR1]);
					ret.m_CastVigourResonanceAttr[ 1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURRESONANCEATTR2]);
					ret.m_CastVigourResonanceAttr[ 2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURRESONANCEATTR3]);
					ret.m_CastVigourResonanceAttr[ 3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURRESONANCEATTR4]);
					ret.m_CastVigourResonanceAttr[ 4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURRESONANCEATTR5]);
					ret.m_CastVigourResonanceItem[ 0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURRESONANCEITEM1]);
					ret.m_CastVigourResonanceItem[ 1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURRESONANCEITEM2]);
					ret.m_CastVigourResonanceItem[ 2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURRESONANCEITEM3]);
					ret.m_CastVigourResonanceItem[ 3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURRESONANCEITEM4]);
					ret.m_CastVigourResonanceItem[ 4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CASTVIGOURRESONANCEITEM5]);
					ret.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                // Duplicate keys do not overwrite: every row is appended to the key's list in
                // arrival order.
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
