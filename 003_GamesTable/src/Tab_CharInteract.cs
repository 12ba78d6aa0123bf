/*
 * Describes one row of the CharInteract table. A row holds a name, leader and member animation IDs
 * for start, idle and walk, a duration, a move speed, a start distance, a buff ID and several
 * integer-valued flags. LoadTable passes the table path and SerializableTable as a per-row
 * callback to TableManager.ReaderPList, which fills the caller's dictionary. Each row is checked
 * for 21 columns, converted to a new instance and appended to the list under its key. Flag-like
 * columns are kept as plain integers rather than converted to bool.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_CharInteract
	{
    	/// <summary>
    	/// Each member's value is the row column holding that field. Column 1 is skipped, and
    	/// MAX_RECORD makes 21 the required column count.
    	/// </summary>
    	private enum _ID
    	{
			INVLAID_INDEX	= -1,
    		ID_ID = 0,
			ID_NAME = 2,
			ID_ISNEEDBIND,
			ID_CANLEADERWALK,
			ID_LEADERSTARTANIMID,
			ID_MEMBERSTARTANIMID,
			ID_LEADERIDLEANIMID,
			ID_MEMBERIDLEANIMID,
			ID_LEADERWALKANIMID,
			ID_MEMBERWALKANIMID,
			ID_DURATION,
			ID_MOVESPEED,
			ID_HIDEMEMBERWEAPON,
			ID_HIDEMEMBERTALISMAN,
			ID_HIDEHEADINFO,
			ID_BUFFID,
			ID_ROTATIONTYPE,
			ID_STARTDIST,
			ID_ISDIFFSEX,
			ID_SEXLIMIT,
			MAX_RECORD
    	}

        private static string	TAB_FILE_DATA	= "Table/CharInteract.txt";

		public static string GetInstanceFile()
		{
        	return TAB_FILE_DATA;
		}

		/// <summary>
		/// Every field is set once in SerializableTable and only exposed through getters.
		/// </summary>
		private int m_BuffID;
		private int m_CanLeaderWalk;
		private int m_Duration;
		private int m_HideHeadInfo;
		private int m_HideMemberTalisman;
		private int m_HideMemberWeapon;
		private int m_Id;
		private int m_IsDiffSex;
		private int m_IsNeedBind;
		private int m_LeaderIdleAnimID;
		private int m_LeaderStartAnimID;
		private int m_LeaderWalkAnimID;
		private int m_MemberIdleAnimID;
		private int m_MemberStartAnimID;
		private int m_MemberWalkAnimID;
		private float m_MoveSpeed;
		private string m_Name;
		private int m_RotationType;
		private int m_SexLimit;
		private float m_StartDist;

		public int BuffID
		{
			get
			{
				return m_BuffID;
			}
		}

		public int CanLeaderWalk
		{
			get
			{
				return m_CanLeaderWalk;
			}
		}

		public int Duration
		{
			get
			{
				return m_Duration;
			}
		}

		public int HideHeadInfo
		{
			get
			{
				return m_HideHeadInfo;
			}
		}

		public int HideMemberTalisman
		{
			get
			{
				return m_HideMemberTalisman;
			}
		}

		public int HideMemberWeapon
		{
			get
			{
				return m_HideMemberWeapon;
			}
		}

		public int Id
		{
			get
			{
				return m_Id;
			}
		}

		public int IsDiffSex
		{
			get
			{
				return m_IsDiffSex;
			}
		}

		public int IsNeedBind
		{
			get
			{
				return m_IsNeedBind;
			}
		}

		public int LeaderIdleAnimID
		{
			get
			{
				return m_LeaderIdleAnimID;
			}
		}

		public int LeaderStartAnimID
		{
			get
			{
				return m_LeaderStartAnimID;
			}
		}

		public int LeaderWalkAnimID
		{
			get
			{
				return m_LeaderWalkAnimID;
			}
		}

		public int MemberIdleAnimID
		{
			get
			{
				return m_MemberIdleAnimID;
			}
		}

		public int MemberStartAnimID
		{
			get
			{
				return m_MemberStartAnimID;
			}
		}

		public int MemberWalkAnimID
		{
			get
			{
				return m_MemberWalkAnimID;
			}
		}

		public float MoveSpeed
		{
			get
			{
				return m_MoveSpeed;
			}
		}

		public string Name
		{
			get
			{
				return m_Name;
			}
		}

		public int RotationType
		{
			get
			{
				return m_RotationType;
			}
		}

		public int SexLimit
		{
			get
			{
				return m_SexLimit;
			}
		}

		public float StartDist
		{
			get
			{
				return m_StartDist;
			}
		}


        /// <summary>
        /// Either returns true or throws: a false result from ReaderPList becomes a TableException
        /// naming the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int,List<System.Object>> _tab)
        {
        	if( !TableManager.ReaderPList( GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
            	throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

            return true;
        }

        /// <summary>
        /// Called per row; skey selects the list in _hash that receives the new instance.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int,List<System.Object>> _hash)
        {
            // Rows with any column count other than 21 are rejected before indexing, since the
            // highest index read below is 20.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
            	throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_CharInteract  newTabCharInteract = new Tab_CharInteract();
			// Columns are read out of their declared order, and the mapping follows _ID. For
			// example, BuffID is column 16, while MoveSpeed and StartDist are parsed as floats
			// from columns 12 and 18.
			newTabCharInteract.m_BuffID	= TableManager.ConvertToInt32( valuesList[16 ] );
			newTabCharInteract.m_CanLeaderWalk	= TableManager.ConvertToInt32( valuesList[4 ] );
			newTabCharInteract.m_Duration	= TableManager.ConvertToInt32( valuesList[11 ] );
			newTabCharInteract.m_HideHeadInfo	= TableManager.ConvertToInt32( valuesList[15 ] );
			newTabCharInteract.m_HideMemberTalisman	= TableManager.ConvertToInt32( valuesList[14 ] );
			newTabCharInteract.m_HideMemberWeapon	= TableManager.ConvertToInt32( valuesList[13 ] );
			newTabCharInteract.m_Id	= TableManager.ConvertToInt32( valuesList[0 ] );
			newTabCharInteract.m_IsDiffSex	= TableManager.ConvertToInt32( valuesList[19 ] );
			newTabCharInteract.m_IsNeedBind	= TableManager.ConvertToInt32( valuesList[3 ] );
			newTabCharInteract.m_LeaderIdleAnimID	= TableManager.ConvertToInt32( valuesList[7 ] );
			newTabCharInteract.m_LeaderStartAnimID	= TableManager.ConvertToInt32( valuesList[5 ] );
			newTabCharInteract.m_LeaderWalkAnimID	= TableManager.ConvertToInt32( valuesList[9 ] );
			newTabCharInteract.m_MemberIdleAnimID	= TableManager.ConvertToInt32( valuesList[8 ] );
			newTabCharInteract.m_MemberStartAnimID	= TableManager.ConvertToInt32( valuesList[6 ] );
			newTabCharInteract.m_MemberWalkAnimID	= TableManager.ConvertToInt32( valuesList[10 ] );
			newTabCharInteract.m_MoveSpeed	= TableManager.ConvertToSingle( valuesList[12 ] );
			// The name column is kept as the raw string without conversion.
			newTabCharInteract.m_Name	= valuesList[2 ];
			newTabCharInteract.m_RotationType	= TableManager.ConvertToInt32( valuesList[17 ] );
			newTabCharInteract.m_SexLimit	= TableManager.ConvertToInt32( valuesList[20 ] );
			newTabCharInteract.m_StartDist	= TableManager.ConvertToSingle( valuesList[18 ] );
			// Duplicate keys add another entry to the existing list rather than replacing it.
			if (_hash.ContainsKey(skey))
			{
				List<System.Object> _list = _hash[skey];
				_list.Add(newTabCharInteract);
			}
			else
			{
				List<System.Object> _list = new List<System.Object>();
				_list.Add(newTabCharInteract);
				_hash.Add(skey, _list);
			}
        }
		
	} // end table define class
}
