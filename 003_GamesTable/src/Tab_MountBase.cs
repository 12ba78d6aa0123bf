/*
 * Holds one row of the MountBase table, including two speed values and two buff ids kept in small
 * arrays behind index getters. LoadTable passes SerializableTable to TableManager.ReaderPList,
 * which calls it for each row with the split columns and a key. Each call checks the column count,
 * converts the columns into a fresh instance and appends it to the list under that key in the
 * caller's dictionary.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
	/// <summary>
	/// DataRow for table MountBase
	/// </summary>

	[Serializable]
	public class Tab_MountBase
	{
		#region Private member
		
		/// <summary>
		/// Column 0 is the id, and column 1 is skipped because ID_NAME is pinned to 2. Speeds and
		/// buff ids alternate: speed 1 at 6, buff 1 at 7, speed 2 at 8, buff 2 at 9. ICON at 13
		/// makes MAX_RECORD 14.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_NAME = 2,
			ID_MOUNTDESC,
			ID_MOUNTSOURCE,
			ID_MODELID,
			ID_SPEED_1,
			ID_BUFFID_1,
			ID_SPEED_2,
			ID_BUFFID_2,
			ID_ISSHOWINUI,
			ID_MEMBERCOUNT,
			ID_ATLAS,
			ID_ICON,
			MAX_RECORD,
		};
		
		private int m_Id;
		private string m_Name;
		private string m_MountDesc;
		private string m_MountSource;
		private int m_ModelID;
		/// <summary>
		/// Each instance gets its own two-slot arrays, and getSpeedCount and getBuffIDCount return
		/// the same fixed 2 as these lengths.
		/// </summary>
		private int[] m_Speed = new int[2];
		private int[] m_BuffID = new int[2];
		private int m_IsShowInUI;
		private int m_MemberCount;
		private string m_Atlas;
		private string m_ICON;
		#endregion
		
		#region Public member
		
		private const string TAB_FILE_DATA = "Table/MountBase.txt";
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public string Atlas
		{
			get { return m_Atlas;  }
		}
		
		public int getBuffIDCount()
		{
			return 2;
		}
		
		/// <summary>
		/// An index outside 0..1 gives -1, which looks the same as a buff id stored as -1.
		/// GetSpeedbyIndex behaves the same way for speeds.
		/// </summary>
		public int GetBuffIDbyIndex(int idx)
		{
			if( idx>=0 && idx<2)
			{
				return m_BuffID[idx];
			}
			return -1;
		}
		
		public string ICON
		{
			get { return m_ICON;  }
		}
		
		public int Id
		{
			get { return m_Id;  }
		}
		
		public int IsShowInUI
		{
			get { return m_IsShowInUI;  }
		}
		
		public int MemberCount
		{
			get { return m_MemberCount;  }
		}
		
		public int ModelID
		{
			get { return m_ModelID;  }
		}
		
		public string MountDesc
		{
			get { return m_MountDesc;  }
		}
		
		public string MountSource
		{
			get { return m_MountSource;  }
		}
		
		public string Name
		{
			get { return m_Name;  }
		}
		
		public int getSpeedCount()
		{
			return 2;
		}
		
		public int GetSpeedbyIndex(int idx)
		{
			if( idx>=0 && idx<2)
			{
				return m_Speed[idx];
			}
			return -1;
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

			Tab_MountBase _inst = new Tab_MountBase();
			_inst.m_Atlas = (valuesList[(int)_ID.ID_ATLAS]);
			// The slots come from columns that are not next to each other: BuffID[0] from column 7
			// and BuffID[1] from column 9, with the speed columns 6 and 8 between them.
			_inst.m_BuffID[0] =TableManager.ConvertToInt32(valuesList[ (int)_ID.ID_BUFFID_1]);
			_inst.m_BuffID[1] =TableManager.ConvertToInt32(valuesList[ (int)_ID.ID_BUFFID_2]);
			_inst.m_ICON = (valuesList[(int)_ID.ID_ICON]);
			_inst.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			_inst.m_IsShowInUI = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISSHOWINUI]);
			_inst.m_MemberCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MEMBERCOUNT]);
			_inst.m_ModelID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MODELID]);
			_inst.m_MountDesc = (valuesList[(int)_ID.ID_MOUNTDESC]);
			_inst.m_MountSource = (valuesList[(int)_ID.ID_MOUNTSOURCE]);
			_inst.m_Name = (valuesList[(int)_ID.ID_NAME]);
			// Speed[0] reads column 6 and Speed[1] column 8, both converted to int.
			_inst.m_Speed[0] =TableManager.ConvertToInt32(valuesList[ (int)_ID.ID_SPEED_1]);
			_inst.m_Speed[1] =TableManager.ConvertToInt32(valuesList[ (int)_ID.ID_SPEED_2]);
			// Grouping is by the caller's skey, not by the parsed Id, and a repeated key appends
			// instead of replacing.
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
