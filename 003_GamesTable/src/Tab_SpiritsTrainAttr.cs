/*
 * Represents one row of the spirits train attribute table: an attribute type, a minimum value, and
 * three attribute values each paired with a weight. LoadTable passes the file path and
 * SerializableTable to TableManager.ReaderPList and throws if the read fails. SerializableTable
 * requires exactly ten cells, parses them into a new instance, and appends it to the list under
 * the row's key.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_SpiritsTrainAttr
	{
		const string TAB_FILE_DATA = @"Table/SpiritsTrainAttr.txt";

		/// <summary>
		/// Value i (0 to 2) sits at column 4 + i and its weight at column 7 + i, so value 1 pairs
		/// columns 5 and 8. Column 1 is never read.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_ATTRTYPE = 2,
			ID_ATTRMINVALUE = 3,
			ID_ATTRVALUE_1 = 4,
			ID_ATTRVALUE_2 = 5,
			ID_ATTRVALUE_3 = 6,
			ID_WEIGHT_1 = 7,
			ID_WEIGHT_2 = 8,
			ID_WEIGHT_3 = 9,
			MAX_RECORD = 10,
		};

		/// <summary>
		/// No relation to the three values is enforced here; it is stored as parsed.
		/// </summary>
		private int m_AttrMinValue = default(int);
		private int m_AttrType = default(int);
		private int[] m_AttrValue = new int[3];
		private int m_Id = default(int);
		private int[] m_Weight = new int[3];

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public int AttrMinValue
		{
			get
			{
				return m_AttrMinValue;
			}
		}

		public int AttrType
		{
			get
			{
				return m_AttrType;
			}
		}

		public int getAttrValueCount()
		{
			return 3;
		}

		/// <summary>
		/// An idx outside 0 to 2 yields -1, the same as a cell holding -1.
		/// </summary>
		public int GetAttrValuebyIndex(int idx)
		{
			if (idx >= 0 && idx < 3)
			{
				return m_AttrValue[idx];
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

		public int getWeightCount()
		{
			return 3;
		}

		/// <summary>
		/// Index i here matches GetAttrValuebyIndex(i) from the same row.
		/// </summary>
		public int GetWeightbyIndex(int idx)
		{
			if (idx >= 0 && idx < 3)
			{
				return m_Weight[idx];
			}
			return -1;
		}

		/// <summary>
		/// Returns true or throws.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, List<object>> _tab)
		{			
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static void SerializableTable(string[] valuesList, int skey, System.Collections.Generic.Dictionary<int, List<object>> _hash)
		{
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}

			Tab_SpiritsTrainAttr vTemp = new Tab_SpiritsTrainAttr();
						vTemp.m_AttrMinValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRMINVALUE]);
						vTemp.m_AttrType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRTYPE]);
						vTemp.m_AttrValue[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_1]);
						vTemp.m_AttrValue[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_2]);
						vTemp.m_AttrValue[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRVALUE_3]);
						vTemp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
						vTemp.m_Weight[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEIGHT_1]);
						vTemp.m_Weight[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEIGHT_2]);
						vTemp.m_Weight[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEIGHT_3]);
            
            // Duplicate keys append to the existing list.
            if (_hash.ContainsKey(skey))
			{
				List<object> list = _hash[skey];
				list.Add(vTemp);
			}
			else
			{
				List<object> list = new System.Collections.Generic.List<object>();
				list.Add(vTemp);
				_hash.Add(skey, list);
			}
		}

	}
}
