/*
 * Parses each row of the story-play table into a read-only Tab_StoryPlay record that links an id
 * to a script id and a story id. LoadTable gives ReaderPList the file path and SerializableTable
 * as the row callback, and turns a failed read into a TableException. SerializableTable builds one
 * record per row and files it under the row key.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
	[Serializable]
	public class Tab_StoryPlay
	{
		private const string TAB_FILE_DATA = "Table/StoryPlay.txt";
		private int m_Id;
		private int m_ScriptID;
		private int m_StoryID;
		public static string GetInstanceFile()
		{
			return "Table/StoryPlay.txt";
		}
		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}
		public int ScriptID
		{
			get
			{
				return this.m_ScriptID;
			}
		}
		public int StoryID
		{
			get
			{
				return this.m_StoryID;
			}
		}
		public static bool LoadTable(Dictionary<int, List<object>> _tab)
		{
			if (!TableManager.ReaderPList(Tab_StoryPlay.GetInstanceFile(), new SerializableTable(Tab_StoryPlay.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					Tab_StoryPlay.GetInstanceFile()
				});
			}
			return true;
		}
		public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
		{
			// A row needs exactly 4 fields. Column 1 is skipped, so ScriptID and StoryID come from
			// columns 2 and 3.
			if (valuesList.Length != 4)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_StoryPlay.GetInstanceFile(),
					Tab_StoryPlay._ID.MAX_RECORD,
					valuesList.Length
				});
			}
			Tab_StoryPlay tab_StoryPlay = new Tab_StoryPlay();
			tab_StoryPlay.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			tab_StoryPlay.m_ScriptID = TableManager.ConvertToInt32(valuesList[2]);
			tab_StoryPlay.m_StoryID = TableManager.ConvertToInt32(valuesList[3]);
			// For a key already seen, the record is appended to the existing list; a new key gets
			// a fresh one-element list.
			if (_hash.ContainsKey(skey))
			{
				List<object> list = _hash[skey];
				list.Add(tab_StoryPlay);
			}
			else
			{
				List<object> list2 = new List<object>();
				list2.Add(tab_StoryPlay);
				_hash.Add(skey, list2);
			}
		}
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_SCRIPTID = 2,
			ID_STORYID = 3,
			MAX_RECORD = 4
		}
	}
}
