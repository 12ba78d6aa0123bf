/*
 * Describes one row of the CameraRock table. A row holds a rock ID, a flag, rock and delay times,
 * six animation-curve IDs for position and rotation axes, and three depth/time pairs. LoadTable
 * hands the path and the SerializableTable callback to TableManager.ReaderPList, which fills the
 * caller's dictionary with one list of instances per key. Each row must have exactly 17 columns
 * before it is parsed.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_CameraRock
	{
    	/// <summary>
    	/// Member values are column indices in a row. Index 1 is not read, and MAX_RECORD makes the
    	/// column count 17.
    	/// </summary>
    	private enum _ID
    	{
			INVLAID_INDEX	= -1,
    		ID_ROCKID = 0,
			ID_ISCONTINUEDIE = 2,
			ID_NEEDROCKTIME,
			ID_DELAYTIME,
			ID_POSXANIMCURVEID,
			ID_POSYANIMCURVEID,
			ID_POSZANIMCURVEID,
			ID_RXANIMCURVEID,
			ID_RYANIMCURVEID,
			ID_RZANIMCURVEID,
			ID_FIELDDEPTH1,
			ID_FIELDDEPTHTIME1,
			ID_FIELDDEPTH2,
			ID_FIELDDEPTHTIME2,
			ID_FIELDDEPTH3,
			ID_FIELDDEPTHTIME3,
			MAX_RECORD
    	}

        private static string	TAB_FILE_DATA	= "Table/CameraRock.txt";

		public static string GetInstanceFile()
		{
        	return TAB_FILE_DATA;
		}

		private float m_DelayTime;
		private bool m_IsContinueDie;
		private float m_NeedRockTime;
		private int m_PosXAnimCurveId;
		private int m_PosYAnimCurveId;
		private int m_PosZAnimCurveId;
		private int m_RXAnimCurveId;
		private int m_RYAnimCurveId;
		private int m_RZAnimCurveId;
		private int m_RockID;
		/// <summary>
		/// Three entries each, read as interleaved pairs so that FieldDepth[i] and
		/// FieldDepthTime[i] belong together.
		/// </summary>
		private float[] m_FieldDepth = new float[3];
		private float[] m_FieldDepthTime = new float[3];

		public float DelayTime
		{
			get
			{
				return m_DelayTime;
			}
		}

		public int getFieldDepthCount()
		{
			return 3;
		}

		/// <summary>
		/// Returns 0 for idx outside 0..2 instead of throwing; the time getter below follows the
		/// same rule.
		/// </summary>
		public float GetFieldDepthbyIndex(int idx)
		{
			if( idx < 0 || idx >= 3) return (0);
			return m_FieldDepth[idx];
		}

		public int getFieldDepthTimeCount()
		{
			return 3;
		}

		public float GetFieldDepthTimebyIndex(int idx)
		{
			if( idx < 0 || idx >= 3) return (0);
			return m_FieldDepthTime[idx];
		}

		public bool IsContinueDie
		{
			get
			{
				return m_IsContinueDie;
			}
		}

		public float NeedRockTime
		{
			get
			{
				return m_NeedRockTime;
			}
		}

		public int PosXAnimCurveId
		{
			get
			{
				return m_PosXAnimCurveId;
			}
		}

		public int PosYAnimCurveId
		{
			get
			{
				return m_PosYAnimCurveId;
			}
		}

		public int PosZAnimCurveId
		{
			get
			{
				return m_PosZAnimCurveId;
			}
		}

		public int RXAnimCurveId
		{
			get
			{
				return m_RXAnimCurveId;
			}
		}

		public int RYAnimCurveId
		{
			get
			{
				return m_RYAnimCurveId;
			}
		}

		public int RZAnimCurveId
		{
			get
			{
				return m_RZAnimCurveId;
			}
		}

		public int RockID
		{
			get
			{
				return m_RockID;
			}
		}


        /// <summary>
        /// Turns a false result from ReaderPList into a TableException, so the method either
        /// returns true or throws.
        /// </summary>
        public static bool LoadTable(Dictionary<int,List<System.Object>> _tab)
        {
        	if( !TableManager.ReaderPList( GetInstanceFile(), new SerializableTable(SerializableTable), _tab))
            {
            	throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int,List<System.Object>> _hash)
        {
            // A row with a column count other than 17 throws here, before indices up to 16 are
            // used.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
            	throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_CameraRock  newTabCameraRock = new Tab_CameraRock();
			newTabCameraRock.m_DelayTime	= TableManager.ConvertToSingle( valuesList[4 ] );
			// Depth i comes from column 11 + 2i and its time from the following column, e.g. i = 2
			// uses columns 15 and 16.
			newTabCameraRock.m_FieldDepth[0]	= TableManager.ConvertToSingle( valuesList[11 ] );
			newTabCameraRock.m_FieldDepth[1]	= TableManager.ConvertToSingle( valuesList[13 ] );
			newTabCameraRock.m_FieldDepth[2]	= TableManager.ConvertToSingle( valuesList[15 ] );
			newTabCameraRock.m_FieldDepthTime[0]	= TableManager.ConvertToSingle( valuesList[12 ] );
			newTabCameraRock.m_FieldDepthTime[1]	= TableManager.ConvertToSingle( valuesList[14 ] );
			newTabCameraRock.m_FieldDepthTime[2]	= TableManager.ConvertToSingle( valuesList[16 ] );
			// The flag column is parsed as a 16-bit integer, where 0 gives false and any other
			// number gives true (e.g. "2" is true). Text that is not a number, or is outside the
			// Int16 range, makes Convert.ToInt16 throw.
			newTabCameraRock.m_IsContinueDie	= !(Convert.ToInt16( valuesList[2 ] ) == 0);
			newTabCameraRock.m_NeedRockTime	= TableManager.ConvertToSingle( valuesList[3 ] );
			newTabCameraRock.m_PosXAnimCurveId	= TableManager.ConvertToInt32( valuesList[5 ] );
			newTabCameraRock.m_PosYAnimCurveId	= TableManager.ConvertToInt32( valuesList[6 ] );
			newTabCameraRock.m_PosZAnimCurveId	= TableManager.ConvertToInt32( valuesList[7 ] );
			newTabCameraRock.m_RXAnimCurveId	= TableManager.ConvertToInt32( valuesList[8 ] );
			newTabCameraRock.m_RYAnimCurveId	= TableManager.ConvertToInt32( valuesList[9 ] );
			newTabCameraRock.m_RZAnimCurveId	= TableManager.ConvertToInt32( valuesList[10 ] );
			newTabCameraRock.m_RockID	= TableManager.ConvertToInt32( valuesList[0 ] );
			// Rows with the same key are appended to one list rather than overwriting each other.
			if (_hash.ContainsKey(skey))
			{
				List<System.Object> _list = _hash[skey];
				_list.Add(newTabCameraRock);
			}
			else
			{
				List<System.Object> _list = new List<System.Object>();
				_list.Add(newTabCameraRock);
				_hash.Add(skey, _list);
			}
        }
		
	} // end table define class
}
