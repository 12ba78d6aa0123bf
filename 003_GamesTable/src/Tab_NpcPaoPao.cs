/*
 * Loads rows of Table/NpcPaoPao.txt into objects with an int Id and three text entries, using the
 * same pair of methods. LoadTable hands the file and the row method to ReaderPList. Each row is
 * checked for five columns, copied into a new instance and appended under its key, so rows sharing
 * a key accumulate in one list.
 */
using System.Collections.Generic;
namespace Games.Table {
	[System.Serializable]
	public class Tab_NpcPaoPao {
		private const string TAB_FILE_DATA = "Table/NpcPaoPao.txt";
		public static string GetInstanceFile() {
			return TAB_FILE_DATA;
		}
		int m_Id;
		public int Id { 
			get{ return m_Id;}
		}
		string [] m_PaoPao = new string [3];
		public int getPaoPaoCount()
		{
			return 3;
		}
		/// <summary>
		/// Indices 0 to 2 return the texts from columns 2, 3 and 4. Any other index returns
		/// string.Empty rather than throwing.
		/// </summary>
		public string GetPaoPaobyIndex( int idx )
		{
			if( (idx < 0) || (idx >= 3) ) {
				return string.Empty;
			}
			return m_PaoPao[idx];
		}
		/// <summary>
		/// Column 1 is unnamed and never read, though it counts toward the five columns MAX_RECORD
		/// requires.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1,
			 ID_ID = 0 ,
			 ID_PAOPAO1 = 2 ,
			 ID_PAOPAO2 = 3 ,
			 ID_PAOPAO3 = 4 ,
			 MAX_RECORD = 5 ,
			
		}
		public static bool LoadTable( Dictionary<int , List<object>> _tab)
		{
			if(!TableManager.ReaderPList(GetInstanceFile(), new SerializableTable( SerializableTable ), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}
		
		public static void SerializableTable( string[] valuesList , int skey , Dictionary<int , List<object>> _hash )
		{
			if( valuesList.Length != (int)_ID.MAX_RECORD )
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			
			Tab_NpcPaoPao _instance = new Tab_NpcPaoPao();
			_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			_instance.m_PaoPao[0] = valuesList[(int)_ID.ID_PAOPAO1];
			_instance.m_PaoPao[1] = valuesList[(int)_ID.ID_PAOPAO2];
			_instance.m_PaoPao[2] = valuesList[(int)_ID.ID_PAOPAO3];
			if( _hash.ContainsKey(skey) )
			{
				List<object> li = _hash[skey];
				li.Add(_instance);
			}
			else
			{
				List<object> li = new List<object>();
				li.Add(_instance);
				_hash.Add(skey, li);
			}
		}
	}
}
