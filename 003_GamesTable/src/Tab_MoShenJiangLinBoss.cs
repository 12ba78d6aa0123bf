/*
 * Holds one row of the MoShenJiangLinBoss table (an id, two state strings and an image name) and
 * builds rows from text columns. LoadTable gives SerializableTable to TableManager.ReaderPList,
 * which calls it for each row with the columns and a key. Each new instance is appended to the
 * dictionary list under that key.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
	/// <summary>
	/// DataRow for table MoShenJiangLinBoss
	/// </summary>

	[Serializable]
	public class Tab_MoShenJiangLinBoss
	{
		#region Private member
		
		/// <summary>
		/// ID_STATE1 is pinned to 2, so column 1 is skipped. The states sit in columns 2 and 3 and
		/// the image in 4, and MAX_RECORD is 5.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_STATE1 = 2,
			ID_STATE2,
			ID_IMAGE,
			MAX_RECORD,
		};
		
		private int m_Id;
		private string[] m_State = new string[2];
		private string m_Image;
		#endregion
		
		#region Public member
		
		private const string TAB_FILE_DATA = "Table/MoShenJiangLinBoss.txt";
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public int Id
		{
			get { return m_Id;  }
		}
		
		public string Image
		{
			get { return m_Image;  }
		}
		
		public int getStateCount()
		{
			return 2;
		}
		
		/// <summary>
		/// Indexes outside 0..1 return string.Empty instead of throwing, so a blank state column
		/// and a bad index look alike to the caller.
		/// </summary>
		public string GetStatebyIndex(int idx)
		{
			if( idx>=0 && idx<2)
			{
				return m_State[idx];
			}
			return string.Empty;
		}
		
		#endregion
		#region TableUtil
		public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object> > _hash)
		{
			//传入数据与定义的字段数不符则报错
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader(
				"Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			}

			Tab_MoShenJiangLinBoss _inst = new Tab_MoShenJiangLinBoss();
			_inst.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			_inst.m_Image = (valuesList[(int)_ID.ID_IMAGE]);
			// State slot 0 comes from column 2 and slot 1 from column 3, both kept as raw text.
			_inst.m_State[0] =valuesList[ (int)_ID.ID_STATE1];
			_inst.m_State[1] =valuesList[ (int)_ID.ID_STATE2];
			// Rows sharing a key are kept together in one list rather than overwriting each other.
			if(_hash.ContainsKey(skey))
			{
				List<object> old = _hash[skey];
				old.Add(_inst);
			}
			else
			{
				List<object> _list = new List<object>();
				_list.Add(_inst);
				_hash.Add(skey,_list); 
			} 
		}
		public static bool LoadTable(Dictionary<int, List<object> > _tab)
		{
			if(!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		#endregion
	};
}
