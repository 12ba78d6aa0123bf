/*
 * Represents one row of the spirits matrix table and fills the shared table dictionary from its
 * text file. LoadTable hands the file path and SerializableTable to TableManager.ReaderPList.
 * SerializableTable receives a row as a string array plus a key. It rejects the row unless it has
 * exactly MAX_RECORD cells, parses the cells at the _ID positions into a new instance, and appends
 * that instance to the list kept under the key. After loading, instances are read only through
 * getters; the five attribute types and five level-up ids are read through count and by-index
 * methods.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_SpiritsMatrix
	{
		const string TAB_FILE_DATA = @"Table/SpiritsMatrix.txt";

		/// <summary>
		/// Cell positions within a row. Column 1 is never read, and MAX_RECORD (17) is the exact
		/// cell count a row must have.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_NAME = 2,
			ID_SPIRITSCOUNT = 3,
			ID_OPENLEVEL = 4,
			ID_EXPANDCOST = 5,
			ID_ATTRID = 6,
			ID_ATTRTYPE_1 = 7,
			ID_ATTRTYPE_2 = 8,
			ID_ATTRTYPE_3 = 9,
			ID_ATTRTYPE_4 = 10,
			ID_ATTRTYPE_5 = 11,
			ID_ATTRLEVELUPID_1 = 12,
			ID_ATTRLEVELUPID_2 = 13,
			ID_ATTRLEVELUPID_3 = 14,
			ID_ATTRLEVELUPID_4 = 15,
			ID_ATTRLEVELUPID_5 = 16,
			MAX_RECORD = 17,
		};

		private int m_AttrID = default(int);
		/// <summary>
		/// Slot i holds column 12 + i, so slot 0 comes from column 12 and slot 4 from column 16.
		/// </summary>
		private int[] m_AttrLevelUpID = new int[5];
		/// <summary>
		/// Slot i holds column 7 + i, which covers columns 7 to 11.
		/// </summary>
		private int[] m_AttrType = new int[5];
		private int m_ExpandCost = default(int);
		private int m_Id = default(int);
		private string m_Name = default(string);
		private int m_OpenLevel = default(int);
		private int m_SpiritsCount = default(int);

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public int AttrID
		{
			get
			{
				return m_AttrID;
			}
		}

		public int getAttrLevelUpIDCount()
		{
			return 5;
		}

		/// <summary>
		/// Returns -1 for any idx outside 0 to 4, which a caller cannot tell apart from a cell that
		/// held -1.
		/// </summary>
		public int GetAttrLevelUpIDbyIndex(int idx)
		{
			if (idx >= 0 && idx < 5)
			{
				return m_AttrLevelUpID[idx];
			}
			return -1;
		}
		
		public int getAttrTypeCount()
		{
			return 5;
		}

		public int GetAttrTypebyIndex(int idx)
		{
			if (idx >= 0 && idx < 5)
			{
				return m_AttrType[idx];
			}
			return -1;
		}

		public int ExpandCost
		{
			get
			{
				return m_ExpandCost;
			}
		}

		public int Id
		{
			get
			{
				return m_Id;
			}
		}

		public string Name
		{
			get
			{
				return m_Name;
			}
		}

		public int OpenLevel
		{
			get
			{
				return m_OpenLevel;
			}
		}

		public int SpiritsCount
		{
			get
			{
				return m_SpiritsCount;
			}
		}

		/// <summary>
		/// Never returns false: a failed read is turned into a thrown TableException that names the
		/// file.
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
			// Checked before any cell is read, so a short row fails here instead of indexing past
			// the array.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}

			Tab_SpiritsMatrix vTemp = new Tab_SpiritsMatrix();
						vTemp.m_AttrID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRID]);
						vTemp.m_AttrLevelUpID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRLEVELUPID_1]);
						vTemp.m_AttrLevelUpID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRLEVELUPID_2]);
						vTemp.m_AttrLevelUpID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRLEVELUPID_3]);
						vTemp.m_AttrLevelUpID[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRLEVELUPID_4]);
						vTemp.m_AttrLevelUpID[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRLEVELUPID_5]);
						vTemp.m_AttrType[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRTYPE_1]);
						vTemp.m_AttrType[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRTYPE_2]);
						vTemp.m_AttrType[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRTYPE_3]);
						vTemp.m_AttrType[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRTYPE_4]);
						vTemp.m_AttrType[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRTYPE_5]);
						vTemp.m_ExpandCost = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXPANDCOST]);
						vTemp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
						// The name cell is stored as read, with no conversion.
						vTemp.m_Name = valuesList[(int)_ID.ID_NAME];
						vTemp.m_OpenLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_OPENLEVEL]);
						vTemp.m_SpiritsCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITSCOUNT]);
            
            // Rows sharing a key accumulate in the order they arrive instead of replacing each
            // other.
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
