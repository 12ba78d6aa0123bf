/*
 * Holds one row of the SpiritsTrainLove table read from Table/SpiritsTrainLove.txt and collects
 * all loaded rows in a caller-supplied dictionary. LoadTable passes the file path, the static
 * SerializableTable method wrapped as a SerializableTable delegate, and the dictionary to
 * TableManager.ReaderPList. SerializableTable checks the column count of one array of column
 * strings, converts those strings into a new instance and appends it to the list stored under the
 * given key. Once built, an instance only exposes its values through read-only properties and
 * bounds-checked index getters.
 */
using System;
using System.Collections.Generic;
using System.IO;
namespace Games
{
	namespace Table
	{
		[Serializable]
		public class Tab_SpiritsTrainLove
		{
			/// <summary>
			/// Column positions within one row. Position 1 has no entry and is never read, but it
			/// still counts toward the 13 columns that MAX_RECORD requires.
			/// </summary>
			private enum _ID
			{
				INVLAID_INDEX = -1,
				ID_ID = 0,
				ID_NAME = 2,
				ID_DESC = 3,
				ID_TARGETSPIRITS = 4,
				ID_ATTRTYPE = 5,
				ID_ATTRMINVALUE = 6,
				ID_ATTRVALUE_1 = 7,
				ID_ATTRVALUE_2 = 8,
				ID_ATTRVALUE_3 = 9,
				ID_WEIGHT_1 = 10,
				ID_WEIGHT_2 = 11,
				ID_WEIGHT_3 = 12,
				MAX_RECORD = 13
			}
			private const string TAB_FILE_DATA = "Table/SpiritsTrainLove.txt";
			private int m_AttrMinValue;
			private int m_AttrType;
			/// <summary>
			/// The three slots are filled from columns 7 to 9. The array length must stay equal to
			/// the 3 that getAttrValueCount returns and that GetAttrValuebyIndex checks against.
			/// </summary>
			private int[] m_AttrValue = new int[3];
			private string m_Desc = null;
			private int m_Id;
			private string m_Name = null;
			private int m_TargetSpirits;
			private int[] m_Weight = new int[3];
			public static string GetInstanceFile()
			{
				return "Table/SpiritsTrainLove.txt";
			}
			public int AttrMinValue
			{
				get
				{
					return this.m_AttrMinValue;
				}
			}
			public int AttrType
			{
				get
				{
					return this.m_AttrType;
				}
			}
			public int getAttrValueCount()
			{
				return 3;
			}
			/// <summary>
			/// Any index outside 0 to 2 returns -1; for example, idx 3 gives -1. A stored value of
			/// -1 therefore looks the same as a miss.
			/// </summary>
			public int GetAttrValuebyIndex(int idx)
			{
				if (idx >= 0 && idx < 3)
				{
					return this.m_AttrValue[idx];
				}
				return -1;
			}
			public string Desc
			{
				get
				{
					return this.m_Desc;
				}
			}
			public int Id
			{
				get
				{
					return this.m_Id;
				}
			}
			public string Name
			{
				get
				{
					return this.m_Name;
				}
			}
			public int TargetSpirits
			{
				get
				{
					return this.m_TargetSpirits;
				}
			}
			public int getWeightCount()
			{
				return 3;
			}
			public int GetWeightbyIndex(int idx)
			{
				if (idx >= 0 && idx < 3)
				{
					return this.m_Weight[idx];
				}
				return -1;
			}
			/// <summary>
			/// A failed read throws instead of returning false, so callers only ever see true.
			/// </summary>
			public static bool LoadTable(Dictionary<int, List<object>> _tab)
			{
				if (!TableManager.ReaderPList(Tab_SpiritsTrainLove.GetInstanceFile(), new SerializableTable(Tab_SpiritsTrainLove.SerializableTable), _tab))
				{
					throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
					{
						Tab_SpiritsTrainLove.GetInstanceFile()
					});
				}
				return true;
			}
			public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
			{
				// A row must have exactly 13 columns. A row of 12 or 14 throws before any instance
				// is built or the dictionary is changed.
				if (valuesList.Length != 13)
				{
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
					{
						Tab_SpiritsTrainLove.GetInstanceFile(),
						_ID.MAX_RECORD,
						valuesList.Length
					});
				}
				Tab_SpiritsTrainLove tab_SpiritsTrainLove = new Tab_SpiritsTrainLove();
				// Fields are assigned in name order, not column order, so each index here must
				// agree with the _ID enum. For example, AttrType comes from column 5 and
				// AttrMinValue from column 6.
				tab_SpiritsTrainLove.m_AttrMinValue = TableManager.ConvertToInt32(valuesList[6]);
				tab_SpiritsTrainLove.m_AttrType = TableManager.ConvertToInt32(valuesList[5]);
				tab_SpiritsTrainLove.m_AttrValue[0] = TableManager.ConvertToInt32(valuesList[7]);
				tab_SpiritsTrainLove.m_AttrValue[1] = TableManager.ConvertToInt32(valuesList[8]);
				tab_SpiritsTrainLove.m_AttrValue[2] = TableManager.ConvertToInt32(valuesList[9]);
				tab_SpiritsTrainLove.m_Desc = valuesList[3];
				tab_SpiritsTrainLove.m_Id = TableManager.ConvertToInt32(valuesList[0]);
				tab_SpiritsTrainLove.m_Name = valuesList[2];
				tab_SpiritsTrainLove.m_TargetSpirits = TableManager.ConvertToInt32(valuesList[4]);
				tab_SpiritsTrainLove.m_Weight[0] = TableManager.ConvertToInt32(valuesList[10]);
				tab_SpiritsTrainLove.m_Weight[1] = TableManager.ConvertToInt32(valuesList[11]);
				tab_SpiritsTrainLove.m_Weight[2] = TableManager.ConvertToInt32(valuesList[12]);
				// Rows that share skey accumulate in one list in call order instead of replacing
				// each other. The key is used as given and is not compared with the Id read from
				// column 0.
				if (_hash.ContainsKey(skey))
				{
					List<object> list = _hash[skey];
					list.Add(tab_SpiritsTrainLove);
				}
				else
				{
					List<object> list = new List<object>();
					list.Add(tab_SpiritsTrainLove);
					_hash.Add(skey, list);
				}
			}
		}
	}
}
