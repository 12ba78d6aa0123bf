/*
 * Turns each row of the story-content text table into a read-only Tab_StoryContent record: content
 * text, speaker, target scene, target X/Z position with a radius, lifetime, skip flag and sound
 * id. LoadTable passes the file path, SerializableTable as the per-row callback, and the caller's
 * dictionary to TableManager.ReaderPList. SerializableTable checks the field count, converts the
 * columns and adds the record to the list under the row key. The fields have only getters and are
 * assigned only inside SerializableTable.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
	[Serializable]
	public class Tab_StoryContent
	{
		/// <summary>
		/// GetInstanceFile returns this same path as its own literal rather than reading this
		/// constant, so the two must be kept equal.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/StoryContent.txt";
		private string m_Content;
		private int m_Id;
		private int m_IsCanSkip;
		private float m_LifeTime;
		private int m_SoundID;
		private int m_SpeakerID;
		private float m_TarPosRadius;
		private float m_TarPosX;
		private float m_TarPosZ;
		private int m_TarSceneID;
		public static string GetInstanceFile()
		{
			return "Table/StoryContent.txt";
		}
		public string Content
		{
			get
			{
				return this.m_Content;
			}
		}
		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}
		public int IsCanSkip
		{
			get
			{
				return this.m_IsCanSkip;
			}
		}
		public float LifeTime
		{
			get
			{
				return this.m_LifeTime;
			}
		}
		public int SoundID
		{
			get
			{
				return this.m_SoundID;
			}
		}
		public int SpeakerID
		{
			get
			{
				return this.m_SpeakerID;
			}
		}
		public float TarPosRadius
		{
			get
			{
				return this.m_TarPosRadius;
			}
		}
		public float TarPosX
		{
			get
			{
				return this.m_TarPosX;
			}
		}
		public float TarPosZ
		{
			get
			{
				return this.m_TarPosZ;
			}
		}
		public int TarSceneID
		{
			get
			{
				return this.m_TarSceneID;
			}
		}
		/// <summary>
		/// Never returns false: when ReaderPList fails, this throws a TableException naming the
		/// file, so callers see either true or an exception.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<object>> _tab)
		{
			if (!TableManager.ReaderPList(Tab_StoryContent.GetInstanceFile(), new SerializableTable(Tab_StoryContent.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					Tab_StoryContent.GetInstanceFile()
				});
			}
			return true;
		}
		public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
		{
			// A row must have exactly 11 fields; a 10-field row throws with CodeSize 11 and
			// DataSize 10. This literal and _ID.MAX_RECORD are separate values and must change
			// together.
			if (valuesList.Length != 11)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_StoryContent.GetInstanceFile(),
					Tab_StoryContent._ID.MAX_RECORD,
					valuesList.Length
				});
			}
			Tab_StoryContent tab_StoryContent = new Tab_StoryContent();
			// Columns are read at the _ID positions, and column 1 is never read. Content is kept
			// as the raw string, while the numeric columns go through TableManager conversion.
			tab_StoryContent.m_Content = valuesList[7];
			tab_StoryContent.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			tab_StoryContent.m_IsCanSkip = TableManager.ConvertToInt32(valuesList[9]);
			tab_StoryContent.m_LifeTime = TableManager.ConvertToSingle(valuesList[8]);
			tab_StoryContent.m_SoundID = TableManager.ConvertToInt32(valuesList[10]);
			tab_StoryContent.m_SpeakerID = TableManager.ConvertToInt32(valuesList[2]);
			tab_StoryContent.m_TarPosRadius = TableManager.ConvertToSingle(valuesList[6]);
			tab_StoryContent.m_TarPosX = TableManager.ConvertToSingle(valuesList[4]);
			tab_StoryContent.m_TarPosZ = TableManager.ConvertToSingle(valuesList[5]);
			tab_StoryContent.m_TarSceneID = TableManager.ConvertToInt32(valuesList[3]);
			// Records that share a key collect in one list in the order their rows are parsed, so
			// a key lookup yields a list, not a single record.
			if (_hash.ContainsKey(skey))
			{
				List<object> list = _hash[skey];
				list.Add(tab_StoryContent);
			}
			else
			{
				List<object> list2 = new List<object>();
				list2.Add(tab_StoryContent);
				_hash.Add(skey, list2);
			}
		}
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_SPEAKERID = 2,
			ID_TARSCENEID = 3,
			ID_TARPOSX = 4,
			ID_TARPOSZ = 5,
			ID_TARPOSRADIUS = 6,
			ID_CONTENT = 7,
			ID_LIFETIME = 8,
			ID_ISCANSKIP = 9,
			ID_SOUNDID = 10,
			MAX_RECORD = 11
		}
	}
}
