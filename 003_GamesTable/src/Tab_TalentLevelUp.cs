/*
 * Parses each row of the talent level-up table into a read-only Tab_TalentLevelUp record. The
 * record holds the required talent-ex id, minimum added points, next talent id, two maximum
 * levels, a mutex id and a recommend flag. LoadTable drives TableManager.ReaderPList with
 * SerializableTable as the row callback and throws on a failed read. SerializableTable validates
 * the row width, converts every column to int and groups the record under its row key.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
	[Serializable]
	public class Tab_TalentLevelUp
	{
		private const string TAB_FILE_DATA = "Table/TalentLevelUp.txt";
		private int m_Id;
		private int m_IsRecommendLevUp;
		private int m_MaxLevBeforeSamsara;
		private int m_MaxLevSamsara;
		private int m_MutexId;
		private int m_NeedMinAddPoint;
		private int m_NeedTalentExId;
		private int m_NextTalentId;
		public static string GetInstanceFile()
		{
			return "Table/TalentLevelUp.txt";
		}
		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}
		public int IsRecommendLevUp
		{
			get
			{
				return this.m_IsRecommendLevUp;
			}
		}
		public int MaxLevBeforeSamsara
		{
			get
			{
				return this.m_MaxLevBeforeSamsara;
			}
		}
		public int MaxLevSamsara
		{
			get
			{
				return this.m_MaxLevSamsara;
			}
		}
		public int MutexId
		{
			get
			{
				return this.m_MutexId;
			}
		}
		public int NeedMinAddPoint
		{
			get
			{
				return this.m_NeedMinAddPoint;
			}
		}
		public int NeedTalentExId
		{
			get
			{
				return this.m_NeedTalentExId;
			}
		}
		public int NextTalentId
		{
			get
			{
				return this.m_NextTalentId;
			}
		}
		/// <summary>
		/// Callers get true or a TableException naming the file; false is never returned.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<object>> _tab)
		{
			if (!TableManager.ReaderPList(Tab_TalentLevelUp.GetInstanceFile(), new SerializableTable(Tab_TalentLevelUp.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					Tab_TalentLevelUp.GetInstanceFile()
				});
			}
			return true;
		}
		public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
		{
			// Exactly 9 fields are needed; a row of 10 throws with CodeSize 9 and DataSize 10.
			if (valuesList.Length != 9)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_TalentLevelUp.GetInstanceFile(),
					Tab_TalentLevelUp._ID.MAX_RECORD,
					valuesList.Length
				});
			}
			Tab_TalentLevelUp tab_TalentLevelUp = new Tab_TalentLevelUp();
			// The assignments are not in column order. Columns 2–8 feed NeedTalentExId,
			// NeedMinAddPoint, NextTalentId, MaxLevBeforeSamsara, MaxLevSamsara, MutexId and
			// IsRecommendLevUp, as _ID lists, and column 1 is not read.
			tab_TalentLevelUp.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			tab_TalentLevelUp.m_IsRecommendLevUp = TableManager.ConvertToInt32(valuesList[8]);
			tab_TalentLevelUp.m_MaxLevBeforeSamsara = TableManager.ConvertToInt32(valuesList[5]);
			tab_TalentLevelUp.m_MaxLevSamsara = TableManager.ConvertToInt32(valuesList[6]);
			tab_TalentLevelUp.m_MutexId = TableManager.ConvertToInt32(valuesList[7]);
			tab_TalentLevelUp.m_NeedMinAddPoint = TableManager.ConvertToInt32(valuesList[3]);
			tab_TalentLevelUp.m_NeedTalentExId = TableManager.ConvertToInt32(valuesList[2]);
			tab_TalentLevelUp.m_NextTalentId = TableManager.ConvertToInt32(valuesList[4]);
			// Rows that share a key collect in one list in parse order instead of overwriting each
			// other.
			if (_hash.ContainsKey(skey))
			{
				List<object> list = _hash[skey];
				list.Add(tab_TalentLevelUp);
			}
			else
			{
				List<object> list2 = new List<object>();
				list2.Add(tab_TalentLevelUp);
				_hash.Add(skey, list2);
			}
		}
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_NEEDTALENTEXID = 2,
			ID_NEEDMINADDPOINT = 3,
			ID_NEXTTALENTID = 4,
			ID_MAXLEVBEFORESAMSARA = 5,
			ID_MAXLEVSAMSARA = 6,
			ID_MUTEXID = 7,
			ID_ISRECOMMENDLEVUP = 8,
			MAX_RECORD = 9
		}
	}
}
