/*
 * Parses each row of the talisman blood attribute table into a Tab_TalismanBloodAttrRefix record.
 * The record holds an id, a refix flag, an original exp value and two parallel three-slot arrays
 * of attribute types and refix values. LoadTable passes SerializableTable to
 * TableManager.ReaderPList as the row callback and throws on a failed read. SerializableTable
 * fills both arrays from adjacent column runs and appends the record under the row key. The arrays
 * are read only through index getters bounded to 0–2.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
	[Serializable]
	public class Tab_TalismanBloodAttrRefix
	{
		private const string TAB_FILE_DATA = "Table/TalismanBloodAttrRefix.txt";
		/// <summary>
		/// Three slots filled from columns 6–8. Slot i shares its index with BlAttrType slot i,
		/// which is filled from column 3 + i.
		/// </summary>
		private int[] m_BlAttrRefix = new int[3];
		private int[] m_BlAttrType = new int[3];
		private int m_Id;
		private int m_IsNeedRefix;
		private int m_OriginalExp;
		public static string GetInstanceFile()
		{
			return "Table/TalismanBloodAttrRefix.txt";
		}
		public int getBlAttrRefixCount()
		{
			return 3;
		}
		/// <summary>
		/// An index outside 0–2 yields -1 rather than an exception, so a stored -1 cannot be told
		/// apart from a bad index without checking getBlAttrRefixCount first.
		/// </summary>
		public int GetBlAttrRefixbyIndex(int idx)
		{
			if (idx >= 0 && idx < 3)
			{
				return this.m_BlAttrRefix[idx];
			}
			return -1;
		}
		public int getBlAttrTypeCount()
		{
			return 3;
		}
		public int GetBlAttrTypebyIndex(int idx)
		{
			if (idx >= 0 && idx < 3)
			{
				return this.m_BlAttrType[idx];
			}
			return -1;
		}
		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}
		public int IsNeedRefix
		{
			get
			{
				return this.m_IsNeedRefix;
			}
		}
		public int OriginalExp
		{
			get
			{
				return this.m_OriginalExp;
			}
		}
		public static bool LoadTable(Dictionary<int, List<object>> _tab)
		{
			if (!TableManager.ReaderPList(Tab_TalismanBloodAttrRefix.GetInstanceFile(), new SerializableTable(Tab_TalismanBloodAttrRefix.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					Tab_TalismanBloodAttrRefix.GetInstanceFile()
				});
			}
			return true;
		}
		public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
		{
			// Exactly 10 fields are required: columns 0 and 2–9, with column 1 unread. A 9-field
			// row throws with CodeSize 10 and DataSize 9.
			if (valuesList.Length != 10)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_TalismanBloodAttrRefix.GetInstanceFile(),
					Tab_TalismanBloodAttrRefix._ID.MAX_RECORD,
					valuesList.Length
				});
			}
			Tab_TalismanBloodAttrRefix tab_TalismanBloodAttrRefix = new Tab_TalismanBloodAttrRefix();
			tab_TalismanBloodAttrRefix.m_BlAttrRefix[0] = TableManager.ConvertToInt32(valuesList[6]);
			tab_TalismanBloodAttrRefix.m_BlAttrRefix[1] = TableManager.ConvertToInt32(valuesList[7]);
			tab_TalismanBloodAttrRefix.m_BlAttrRefix[2] = TableManager.ConvertToInt32(valuesList[8]);
			// Types are read from columns 3–5 and refix values from 6–8; for example, column 4
			// goes to type slot 1 and column 7 to refix slot 1. OriginalExp is the last column, 9.
			tab_TalismanBloodAttrRefix.m_BlAttrType[0] = TableManager.ConvertToInt32(valuesList[3]);
			tab_TalismanBloodAttrRefix.m_BlAttrType[1] = TableManager.ConvertToInt32(valuesList[4]);
			tab_TalismanBloodAttrRefix.m_BlAttrType[2] = TableManager.ConvertToInt32(valuesList[5]);
			tab_TalismanBloodAttrRefix.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			tab_TalismanBloodAttrRefix.m_IsNeedRefix = TableManager.ConvertToInt32(valuesList[2]);
			tab_TalismanBloodAttrRefix.m_OriginalExp = TableManager.ConvertToInt32(valuesList[9]);
			if (_hash.ContainsKey(skey))
			{
				List<object> list = _hash[skey];
				list.Add(tab_TalismanBloodAttrRefix);
			}
			else
			{
				List<object> list2 = new List<object>();
				list2.Add(tab_TalismanBloodAttrRefix);
				_hash.Add(skey, list2);
			}
		}
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_ISNEEDREFIX = 2,
			ID_BLATTRTYPE_1 = 3,
			ID_BLATTRTYPE_2 = 4,
			ID_BLATTRTYPE_3 = 5,
			ID_BLATTRREFIX_1 = 6,
			ID_BLATTRREFIX_2 = 7,
			ID_BLATTRREFIX_3 = 8,
			ID_ORIGINALEXP = 9,
			MAX_RECORD = 10
		}
	}
}
