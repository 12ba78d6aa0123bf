/*
 * Parses each row of the talent-base table into a read-only Tab_TalentBase record: name, icon and
 * atlas strings plus profession, layer, series and subclass numbers. LoadTable hands the file path
 * and SerializableTable to TableManager.ReaderPList and throws if the read fails.
 * SerializableTable validates one row, fills a new record and groups it under the row key in the
 * shared dictionary.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
	[Serializable]
	public class Tab_TalentBase
	{
		private const string TAB_FILE_DATA = "Table/TalentBase.txt";
		private string m_AtlasName;
		private string m_Icon;
		private int m_Id;
		private string m_Name;
		private int m_ProfessionId;
		private int m_TalentLayer;
		private int m_TalentSeries;
		private int m_TalentSubClass;
		public static string GetInstanceFile()
		{
			return "Table/TalentBase.txt";
		}
		public string AtlasName
		{
			get
			{
				return this.m_AtlasName;
			}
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
		public string Name
		{
			get
			{
				return this.m_Name;
			}
		}
		public int ProfessionId
		{
			get
			{
				return this.m_ProfessionId;
			}
		}
		public int TalentLayer
		{
			get
			{
				return this.m_TalentLayer;
			}
		}
		public int TalentSeries
		{
			get
			{
				return this.m_TalentSeries;
			}
		}
		public int TalentSubClass
		{
			get
			{
				return this.m_TalentSubClass;
			}
		}
		/// <summary>
		/// Returns true or throws a TableException naming the file; it never returns false.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<object>> _tab)
		{
			if (!TableManager.ReaderPList(Tab_TalentBase.GetInstanceFile(), new SerializableTable(Tab_TalentBase.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					Tab_TalentBase.GetInstanceFile()
				});
			}
			return true;
		}
		public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
		{
			// Exactly 9 fields are required; an 8-field row throws with CodeSize 9 and DataSize 8.
			if (valuesList.Length != 9)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_TalentBase.GetInstanceFile(),
					Tab_TalentBase._ID.MAX_RECORD,
					valuesList.Length
				});
			}
			Tab_TalentBase tab_TalentBase = new Tab_TalentBase();
			// Name, Icon and AtlasName are stored as the raw strings of columns 2–4, and columns
			// 5–8 are converted to int. Column 1 is not read.
			tab_TalentBase.m_AtlasName = valuesList[4];
			tab_TalentBase.m_Icon = valuesList[3];
			tab_TalentBase.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			tab_TalentBase.m_Name = valuesList[2];
			tab_TalentBase.m_ProfessionId = TableManager.ConvertToInt32(valuesList[5]);
			tab_TalentBase.m_TalentLayer = TableManager.ConvertToInt32(valuesList[6]);
			tab_TalentBase.m_TalentSeries = TableManager.ConvertToInt32(valuesList[7]);
			tab_TalentBase.m_TalentSubClass = TableManager.ConvertToInt32(valuesList[8]);
			// Rows with the same key end up in one list in parse order, rather than a later row
			// replacing an earlier one.
			if (_hash.ContainsKey(skey))
			{
				List<object> list = _hash[skey];
				list.Add(tab_TalentBase);
			}
			else
			{
				List<object> list2 = new List<object>();
				list2.Add(tab_TalentBase);
				_hash.Add(skey, list2);
			}
		}
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_NAME = 2,
			ID_ICON = 3,
			ID_ATLASNAME = 4,
			ID_PROFESSIONID = 5,
			ID_TALENTLAYER = 6,
			ID_TALENTSERIES = 7,
			ID_TALENTSUBCLASS = 8,
			MAX_RECORD = 9
		}
	}
}
