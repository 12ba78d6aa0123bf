/*
 * Represents one row of the spirits matrix attribute-level table: an id and twenty pairs of
 * attribute value and coin cost. LoadTable hands the file path and SerializableTable to
 * TableManager.ReaderPList. SerializableTable receives each row as a string array and a key, and
 * throws unless the row has exactly MAX_RECORD (42) cells. It then parses the cells into a new
 * instance and appends it to the list stored under that key in the shared dictionary. Callers read
 * the pairs through GetAttrValuebyIndex and GetCoinCostbyIndex, using the same index in both to
 * get a matched pair.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_SpiritsMatrixAttrLevel
	{
		const string TAB_FILE_DATA = @"Table/SpiritsMatrixAttrLevel.txt";

		/// <summary>
		/// Cells after the id come in interleaved pairs. For pair index i (0 to 19) the value sits
		/// at column 2i + 2 and the cost at 2i + 3, so pair 4 reads columns 10 and 11 and pair 19
		/// reads 40 and 41. Column 1 is never read.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_ATTRVALUE_1 = 2,
			ID_COINCOST_1 = 3,
			ID_ATTRVALUE_2 = 4,
			ID_COINCOST_2 = 5,
			ID_ATTRVALUE_3 = 6,
			ID_COINCOST_3 = 7,
			ID_ATTRVALUE_4 = 8,
			ID_COINCOST_4 = 9,
			ID_ATTRVALUE_5 = 10,
			ID_COINCOST_5 = 11,
			ID_ATTRVALUE_6 = 12,
			ID_COINCOST_6 = 13,
			ID_ATTRVALUE_7 = 14,
			ID_COINCOST_7 = 15,
			ID_ATTRVALUE_8 = 16,
			ID_COINCOST_8 = 17,
			ID_ATTRVALUE_9 = 18,
			ID_COINCOST_9 = 19,
			ID_ATTRVALUE_10 = 20,
			ID_COINCOST_10 = 21,
			ID_ATTRVALUE_11 = 22,
			ID_COINCOST_11 = 23,
			ID_ATTRVALUE_12 = 24,
			ID_COINCOST_12 = 25,
			ID_ATTRVALUE_13 = 26,
			ID_COINCOST_13 = 27,
			ID_ATTRVALUE_14 = 28,
			ID_COINCOST_14 = 29,
			ID_ATTRVALUE_15 = 30,
			ID_COINCOST_15 = 31,
			ID_ATTRVALUE_16 = 32,
			ID_COINCOST_16 = 33,
			ID_ATTRVALUE_17 = 34,
			ID_COINCOST_17 = 35,
			ID_ATTRVALUE_18 = 36,
			ID_COINCOST_18 = 37,
			ID_ATTRVALUE_19 = 38,
			ID_COINCOST_19 = 39,
			ID_ATTRVALUE_20 = 40,
			ID_COINCOST_20 = 41,
			MAX_RECORD = 42,
		};

		/// <summary>
		/// Twenty slots, one per value column; getAttrValueCount reports the same 20 and must
		/// change together with this size and the enum.
		/// </summary>
		private int[] m_AttrValue = new int[20];
		/// <summary>
		/// Slot i pairs with m_AttrValue[i] from the same row.
		/// </summary>
		private int[] m_CoinCost = new int[20];
		private int m_Id = default(int);

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		/// <summary>
		/// Returns the constant 20, so callers can loop from 0 to count - 1.
		/// </summary>
		public int getAttrValueCount()
		{
			return 20;
		}

		/// <summary>
		/// The bounds check keeps an out-of-range idx from throwing: -1 comes back instead, the
		/// same as a stored -1 cell.
		/// </summary>
		public int GetAttrValuebyIndex(int idx)
		{
			if (idx >= 0 && idx < 20)
			{
				return m_AttrValue[idx];
			}
			return -1;
		}
		
		public int getCoinCostCount()
		{
			return 20;
		}

		/// <summary>
		/// Same guard as GetAttrValuebyIndex; idx 20 or -1 both yield -1.
		/// </summary>
		public int GetCoinCostbyIndex(int idx)
		{
			if (idx >= 0 && idx < 20)
			{
				return m_CoinCost[idx];
			}
			return -1;
		}

		public int Id
		{
			get
			{
				return m_Id;
			}
		}

		/// <summary>
		/// Returns true or throws; a false result from ReaderPList becomes a TableException naming
		/// the file.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, List<object>> _tab)
		{			
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		/// <summary>
		/// Called with one row at a time. The length check runs before any cell is read, so a short
		/// row can never index past the array.
		/// </summary>
		public static void SerializableTable(string[] valuesList, int skey, System.Collections.Generic.Dictionary<int, List<object>> _hash)
		{
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}

			// Fills every slot of both arrays, so no zero defaults from the field initializers
			// survive in a loaded row.
			Tab_SpiritsMatrixAttrLevel vTemp = new Tab_SpiritsMatrixAttrLevel();
						vTemp.m_AttrValue[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_1]);
						vTemp.m_AttrValue[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_2]);
						vTemp.m_AttrValue[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_3]);
						vTemp.m_AttrValue[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_4]);
						vTemp.m_AttrValue[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_5]);
						vTemp.m_AttrValue[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_6]);
						vTemp.m_AttrValue[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_7]);
						vTemp.m_AttrValue[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_8]);
						vTemp.m_AttrValue[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_9]);
						vTemp.m_AttrValue[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_10]);
						vTemp.m_AttrValue[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_11]);
						vTemp.m_AttrValue[11] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_12]);
						vTemp.m_AttrValue[12] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_13]);
						vTemp.m_AttrValue[13] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_14]);
						vTemp.m_AttrValue[14] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_15]);
						vTemp.m_AttrValue[15] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_16]);
						vTemp.m_AttrValue[16] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_17]);
						vTemp.m_AttrValue[17] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_18]);
						vTemp.m_AttrValue[18] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_19]);
						vTemp.m_AttrValue[19] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_20]);
						vTemp.m_CoinCost[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_1]);
						vTemp.m_CoinCost[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_2]);
						vTemp.m_CoinCost[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_3]);
						vTemp.m_CoinCost[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_4]);
						vTemp.m_CoinCost[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_5]);
						vTemp.m_CoinCost[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_6]);
						vTemp.m_CoinCost[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_7]);
						vTemp.m_CoinCost[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_8]);
						vTemp.m_CoinCost[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_9]);
						vTemp.m_CoinCost[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_10]);
						vTemp.m_CoinCost[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_11]);
						vTemp.m_CoinCost[11] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_12]);
						vTemp.m_CoinCost[12] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_13]);
						vTemp.m_CoinCost[13] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_14]);
						vTemp.m_CoinCost[14] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_15]);
						vTemp.m_CoinCost[15] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_16]);
						vTemp.m_CoinCost[16] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_17]);
						vTemp.m_CoinCost[17] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_18]);
						vTemp.m_CoinCost[18] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_19]);
						vTemp.m_CoinCost[19] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COINCOST_20]);
						vTemp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            
            // Duplicate keys do not overwrite: each further row with the same key is appended to
            // the existing list.
            if (_hash.ContainsKey(skey))
			{
				List<object> list = _hash[skey];
				list.Add(vTemp);
			}
			else
			{
				// The first row for a key creates the list that holds it.
				List<object> list = new System.Collections.Generic.List<object>();
				list.Add(vTemp);
				_hash.Add(skey, list);
			}
		}

	}
}
