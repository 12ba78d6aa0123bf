/*
 * Holds one row of the StallView table from Table/StallView.txt: class, subclass, profession,
 * quality, a level range, an icon and six filter values. LoadTable gives TableManager.ReaderPList
 * the file path, the SerializableTable method as a delegate, and the caller's dictionary.
 * SerializableTable checks that a row has 17 columns, converts every column except the icon to an
 * integer, and appends the new instance to the list under the given key. Callers read the six
 * filters through getFilterCount and GetFilterbyIndex rather than through separate properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
namespace Games
{
	namespace Table
	{
		[Serializable]
		public class Tab_StallView
		{
			/// <summary>
			/// Column positions within one row. Position 1 is not listed and never read, but it is
			/// included in the 17 that MAX_RECORD requires. The filters take the last six columns,
			/// 11 through 16.
			/// </summary>
			private enum _ID
			{
				INVLAID_INDEX = -1,
				ID_ID = 0,
				ID_DICID = 2,
				ID_ICON = 3,
				ID_CLASSID = 4,
				ID_SUBCLASSID = 5,
				ID_OTHERCLASS = 6,
				ID_PROFESSION = 7,
				ID_QUALITY = 8,
				ID_MINLEVEL = 9,
				ID_MAXLEVEL = 10,
				ID_FILTER1 = 11,
				ID_FILTER2 = 12,
				ID_FILTER3 = 13,
				ID_FILTER4 = 14,
				ID_FILTER5 = 15,
				ID_FILTER6 = 16,
				MAX_RECORD = 17
			}
			private const string TAB_FILE_DATA = "Table/StallView.txt";
			private int m_ClassID;
			private int m_DicID;
			/// <summary>
			/// Slots map in order to columns 11 to 16, so filter index 0 is column 11 and index 5
			/// is column 16.
			/// </summary>
			private int[] m_Filter = new int[6];
			private string m_Icon = null;
			private int m_Id;
			private int m_MaxLevel;
			private int m_MinLevel;
			private int m_OtherClass;
			private int m_Profession;
			private int m_Quality;
			private int m_SubClassID;
			public static string GetInstanceFile()
			{
				return "Table/StallView.txt";
			}
			public int ClassID
			{
				get
				{
					return this.m_ClassID;
				}
			}
			public int DicID
			{
				get
				{
					return this.m_DicID;
				}
			}
			public int getFilterCount()
			{
				return 6;
			}
			/// <summary>
			/// Valid indexes are 0 to 5. For example, idx 6 returns -1, the same value a stored -1
			/// would give.
			/// </summary>
			public int GetFilterbyIndex(int idx)
			{
				if (idx >= 0 && idx < 6)
				{
					return this.m_Filter[idx];
				}
				return -1;
			}
			public string Icon
			{
				get
				{
					return this.m_Icon;
				}
			}
			public int Id
			{
				get
				{
					return this.m_Id;
				}
			}
			public int MaxLevel
			{
				get
				{
					return this.m_MaxLevel;
				}
			}
			public int MinLevel
			{
				get
				{
					return this.m_MinLevel;
				}
			}
			public int OtherClass
			{
				get
				{
					return this.m_OtherClass;
				}
			}
			public int Profession
			{
				get
				{
					return this.m_Profession;
				}
			}
			public int Quality
			{
				get
				{
					return this.m_Quality;
				}
			}
			public int SubClassID
			{
				get
				{
					return this.m_SubClassID;
				}
			}
			/// <summary>
			/// Succeeds with true or throws; there is no false path.
			/// </summary>
			public static bool LoadTable(Dictionary<int, List<object>> _tab)
			{
				if (!TableManager.ReaderPList(Tab_StallView.GetInstanceFile(), new SerializableTable(Tab_StallView.SerializableTable), _tab))
				{
					throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
					{
						Tab_StallView.GetInstanceFile()
					});
				}
				return true;
			}
			public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
			{
				// Exactly 17 columns are needed. A shorter or longer row throws, and the
				// dictionary is left unchanged.
				if (valuesList.Length != 17)
				{
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
					{
						Tab_StallView.GetInstanceFile(),
						_ID.MAX_RECORD,
						valuesList.Length
					});
				}
				Tab_StallView tab_StallView = new Tab_StallView();
				// Assignments follow field-name order, not column order, so each index must match
				// the _ID enum. MinLevel comes from column 9 and MaxLevel from column 10, and both
				// are stored as read with no check that the minimum is at most the maximum.
				tab_StallView.m_ClassID = TableManager.ConvertToInt32(valuesList[4]);
				tab_StallView.m_DicID = TableManager.ConvertToInt32(valuesList[2]);
				tab_StallView.m_Filter[0] = TableManager.ConvertToInt32(valuesList[11]);
				tab_StallView.m_Filter[1] = TableManager.ConvertToInt32(valuesList[12]);
				tab_StallView.m_Filter[2] = TableManager.ConvertToInt32(valuesList[13]);
				tab_StallView.m_Filter[3] = TableManager.ConvertToInt32(valuesList[14]);
				tab_StallView.m_Filter[4] = TableManager.ConvertToInt32(valuesList[15]);
				tab_StallView.m_Filter[5] = TableManager.ConvertToInt32(valuesList[16]);
				tab_StallView.m_Icon = valuesList[3];
				tab_StallView.m_Id = TableManager.ConvertToInt32(valuesList[0]);
				tab_StallView.m_MaxLevel = TableManager.ConvertToInt32(valuesList[10]);
				tab_StallView.m_MinLevel = TableManager.ConvertToInt32(valuesList[9]);
				tab_StallView.m_OtherClass = TableManager.ConvertToInt32(valuesList[6]);
				tab_StallView.m_Profession = TableManager.ConvertToInt32(valuesList[7]);
				tab_StallView.m_Quality = TableManager.ConvertToInt32(valuesList[8]);
				tab_StallView.m_SubClassID = TableManager.ConvertToInt32(valuesList[5]);
				// A key seen before gets the new row appended to its list, so duplicate keys keep
				// every row in arrival order. The key is independent of the Id in column 0.
				if (_hash.ContainsKey(skey))
				{
					List<object> list = _hash[skey];
					list.Add(tab_StallView);
				}
				else
				{
					List<object> list = new List<object>();
					list.Add(tab_StallView);
					_hash.Add(skey, list);
				}
			}
		}
	}
}
