/*
 * Holds one row of the StallFilter table from Table/StallFilter.txt: an id, name, intro, two
 * integer parameters and a value type. LoadTable hands the path, the SerializableTable method as a
 * delegate, and the caller's dictionary to TableManager.ReaderPList. SerializableTable turns one
 * array of column strings into an instance and files it under the given key.
 */
using System;
using System.Collections.Generic;
using System.IO;
namespace Games
{
	namespace Table
	{
		[Serializable]
		public class Tab_StallFilter
		{
			/// <summary>
			/// Column positions within one row. Position 1 is skipped and never read, yet it is
			/// still counted in the 7 columns that MAX_RECORD demands.
			/// </summary>
			private enum _ID
			{
				INVLAID_INDEX = -1,
				ID_ID = 0,
				ID_NAME = 2,
				ID_INTRO = 3,
				ID_PARAM1 = 4,
				ID_PARAM2 = 5,
				ID_VALUETYPE = 6,
				MAX_RECORD = 7
			}
			private const string TAB_FILE_DATA = "Table/StallFilter.txt";
			private int m_Id;
			private string m_Intro = null;
			private string m_Name = null;
			/// <summary>
			/// Param 0 comes from column 4 and Param 1 from column 5.
			/// </summary>
			private int[] m_Param = new int[2];
			private int m_ValueType;
			public static string GetInstanceFile()
			{
				return "Table/StallFilter.txt";
			}
			public int Id
			{
				get
				{
					return this.m_Id;
				}
			}
			public string Intro
			{
				get
				{
					return this.m_Intro;
				}
			}
			public string Name
			{
				get
				{
					return this.m_Name;
				}
			}
			public int getParamCount()
			{
				return 2;
			}
			/// <summary>
			/// Only indexes 0 and 1 are valid. Anything else, such as -1 or 2, returns -1, which
			/// cannot be told apart from a stored -1.
			/// </summary>
			public int GetParambyIndex(int idx)
			{
				if (idx >= 0 && idx < 2)
				{
					return this.m_Param[idx];
				}
				return -1;
			}
			public int ValueType
			{
				get
				{
					return this.m_ValueType;
				}
			}
			/// <summary>
			/// Either returns true or throws; it never returns false.
			/// </summary>
			public static bool LoadTable(Dictionary<int, List<object>> _tab)
			{
				if (!TableManager.ReaderPList(Tab_StallFilter.GetInstanceFile(), new SerializableTable(Tab_StallFilter.SerializableTable), _tab))
				{
					throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
					{
						Tab_StallFilter.GetInstanceFile()
					});
				}
				return true;
			}
			public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
			{
				// Exactly 7 columns are required. Any other count throws before an instance is
				// created or the dictionary is touched.
				if (valuesList.Length != 7)
				{
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
					{
						Tab_StallFilter.GetInstanceFile(),
						_ID.MAX_RECORD,
						valuesList.Length
					});
				}
				Tab_StallFilter tab_StallFilter = new Tab_StallFilter();
				tab_StallFilter.m_Id = TableManager.ConvertToInt32(valuesList[0]);
				tab_StallFilter.m_Intro = valuesList[3];
				tab_StallFilter.m_Name = valuesList[2];
				tab_StallFilter.m_Param[0] = TableManager.ConvertToInt32(valuesList[4]);
				tab_StallFilter.m_Param[1] = TableManager.ConvertToInt32(valuesList[5]);
				tab_StallFilter.m_ValueType = TableManager.ConvertToInt32(valuesList[6]);
				// A repeated skey appends to the existing list, so several rows can sit under one
				// key in the order they arrive.
				if (_hash.ContainsKey(skey))
				{
					List<object> list = _hash[skey];
					list.Add(tab_StallFilter);
				}
				else
				{
					List<object> list = new List<object>();
					list.Add(tab_StallFilter);
					_hash.Add(skey, list);
				}
			}
		}
	}
}
