/*
 * Describes one row of the BigWorldSceneBoss table. A row holds a scene ID and two description
 * texts, a boss position as X and Z floats, a monster ID, fifteen item IDs and ten extra X/Z
 * position pairs. LoadTable passes the table path and SerializableTable as a callback to
 * TableManager.ReaderPList. Each row is length-checked and converted field by field with
 * TableManager.ConvertToInt32 or ConvertToSingle; description columns are kept as raw strings. The
 * result is appended to a per-key list in the shared dictionary, and the indexed getters
 * bound-check before touching the arrays.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_BigWorldSceneBoss
	{
    	/// <summary>
    	/// The value of each member is the row column it names. Column 1 is skipped, and MAX_RECORD
    	/// (43) is the required column count.
    	/// </summary>
    	private enum _ID
    	{
			INVLAID_INDEX	= -1,
    		ID_ID = 0,
			ID_SCENEDEC = 2,
			ID_TIPSDEC,
			ID_SCENEID,
			ID_POSX,
			ID_POSZ,
			ID_MONSTERID,
			ID_ITEM_01,
			ID_ITEM_02,
			ID_ITEM_03,
			ID_ITEM_04,
			ID_ITEM_05,
			ID_ITEM_06,
			ID_ITEM_07,
			ID_ITEM_08,
			ID_ITEM_09,
			ID_ITEM_10,
			ID_ITEM_11,
			ID_ITEM_12,
			ID_ITEM_13,
			ID_ITEM_14,
			ID_ITEM_15,
			ID_RANDROMPOSX0,
			ID_RANDROMPOSZ0,
			ID_RANDROMPOSX1,
			ID_RANDROMPOSZ1,
			ID_RANDROMPOSX2,
			ID_RANDROMPOSZ2,
			ID_RANDROMPOSX3,
			ID_RANDROMPOSZ3,
			ID_RANDROMPOSX4,
			ID_RANDROMPOSZ4,
			ID_RANDROMPOSX5,
			ID_RANDROMPOSZ5,
			ID_RANDROMPOSX6,
			ID_RANDROMPOSZ6,
			ID_RANDROMPOSX7,
			ID_RANDROMPOSZ7,
			ID_RANDROMPOSX8,
			ID_RANDROMPOSZ8,
			ID_RANDROMPOSX9,
			ID_RANDROMPOSZ9,
			MAX_RECORD
    	}

        private static string	TAB_FILE_DATA	= "Table/BigWorldSceneBoss.txt";

		public static string GetInstanceFile()
		{
        	return TAB_FILE_DATA;
		}

		private int m_Id;
		private int m_MonsterId;
		private float m_PosX;
		private float m_PosZ;
		private string m_SceneDec;
		private int m_SceneId;
		private string m_TipsDec;
		/// <summary>
		/// Fixed sizes: 15 items read from columns 8 to 22, and 10 positions whose X and Z come
		/// from interleaved columns 23 to 42.
		/// </summary>
		private int[] m_Item = new int[15];
		private float[] m_RandRomPosX = new float[10];
		private float[] m_RandRomPosZ = new float[10];

		public int Id
		{
			get
			{
				return m_Id;
			}
		}

		public int getItemCount()
		{
			return 15;
		}

		/// <summary>
		/// An idx below 0 or of 15 or more returns -1 rather than throwing.
		/// </summary>
		public int GetItembyIndex(int idx)
		{
			if( idx < 0 || idx >= 15) return (-1);
			return m_Item[idx];
		}

		public int MonsterId
		{
			get
			{
				return m_MonsterId;
			}
		}

		public float PosX
		{
			get
			{
				return m_PosX;
			}
		}

		public float PosZ
		{
			get
			{
				return m_PosZ;
			}
		}

		public int getRandRomPosXCount()
		{
			return 10;
		}

		/// <summary>
		/// Returns 0 for idx outside 0..9. Because 0 can also be a stored coordinate, a caller that
		/// needs to tell the two apart must check idx against getRandRomPosXCount first.
		/// </summary>
		public float GetRandRomPosXbyIndex(int idx)
		{
			if( idx < 0 || idx >= 10) return (0);
			return m_RandRomPosX[idx];
		}

		public int getRandRomPosZCount()
		{
			return 10;
		}

		/// <summary>
		/// Same 0..9 bound as the X getter; entry i pairs with GetRandRomPosXbyIndex(i).
		/// </summary>
		public float GetRandRomPosZbyIndex(int idx)
		{
			if( idx < 0 || idx >= 10) return (0);
			return m_RandRomPosZ[idx];
		}

		public string SceneDec
		{
			get
			{
				return m_SceneDec;
			}
		}

		public int SceneId
		{
			get
			{
				return m_SceneId;
			}
		}

		public string TipsDec
		{
			get
			{
				return m_TipsDec;
			}
		}


        /// <summary>
        /// Throws TableException when ReaderPList reports failure, so true is the only value it
        /// returns.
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
        /// Invoked per row with the row's columns and the key under which the new instance is
        /// stored.
        /// </summary>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int,List<System.Object>> _hash)
        {
            // A row with other than 43 columns throws here, before any of the fixed indices up to
            // 42 is read.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
            	throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_BigWorldSceneBoss  newTabBigWorldSceneBoss = new Tab_BigWorldSceneBoss();
			newTabBigWorldSceneBoss.m_Id	= TableManager.ConvertToInt32( valuesList[0 ] );
			newTabBigWorldSceneBoss.m_Item[0]	= TableManager.ConvertToInt32( valuesList[8 ] );
			newTabBigWorldSceneBoss.m_Item[1]	= TableManager.ConvertToInt32( valuesList[9 ] );
			newTabBigWorldSceneBoss.m_Item[2]	= TableManager.ConvertToInt32( valuesList[10 ] );
			newTabBigWorldSceneBoss.m_Item[3]	= TableManager.ConvertToInt32( valuesList[11 ] );
			newTabBigWorldSceneBoss.m_Item[4]	= TableManager.ConvertToInt32( valuesList[12 ] );
			newTabBigWorldSceneBoss.m_Item[5]	= TableManager.ConvertToInt32( valuesList[13 ] );
			newTabBigWorldSceneBoss.m_Item[6]	= TableManager.ConvertToInt32( valuesList[14 ] );
			newTabBigWorldSceneBoss.m_Item[7]	= TableManager.ConvertToInt32( valuesList[15 ] );
			newTabBigWorldSceneBoss.m_Item[8]	= TableManager.ConvertToInt32( valuesList[16 ] );
			newTabBigWorldSceneBoss.m_Item[9]	= TableManager.ConvertToInt32( valuesList[17 ] );
			newTabBigWorldSceneBoss.m_Item[10]	= TableManager.ConvertToInt32( valuesList[18 ] );
			newTabBigWorldSceneBoss.m_Item[11]	= TableManager.ConvertToInt32( valuesList[19 ] );
			newTabBigWorldSceneBoss.m_Item[12]	= TableManager.ConvertToInt32( valuesList[20 ] );
			newTabBigWorldSceneBoss.m_Item[13]	= TableManager.ConvertToInt32( valuesList[21 ] );
			newTabBigWorldSceneBoss.m_Item[14]	= TableManager.ConvertToInt32( valuesList[22 ] );
			newTabBigWorldSceneBoss.m_MonsterId	= TableManager.ConvertToInt32( valuesList[7 ] );
			// The boss position is parsed as floats from columns 5 and 6, while the scene ID in
			// column 4 is read as an integer.
			newTabBigWorldSceneBoss.m_PosX	= TableManager.ConvertToSingle( valuesList[5 ] );
			newTabBigWorldSceneBoss.m_PosZ	= TableManager.ConvertToSingle( valuesList[6 ] );
			// Position i takes X from column 23 + 2i and Z from the column after it, e.g. i = 3
			// reads X from column 29 and Z from column 30.
			newTabBigWorldSceneBoss.m_RandRomPosX[0]	= TableManager.ConvertToSingle( valuesList[23 ] );
			newTabBigWorldSceneBoss.m_RandRomPosX[1]	= TableManager.ConvertToSingle( valuesList[25 ] );
			newTabBigWorldSceneBoss.m_RandRomPosX[2]	= TableManager.ConvertToSingle( valuesList[27 ] );
			newTabBigWorldSceneBoss.m_RandRomPosX[3]	= TableManager.ConvertToSingle( valuesList[29 ] );
			newTabBigWorldSceneBoss.m_RandRomPosX[4]	= TableManager.ConvertToSingle( valuesList[31 ] );
			newTabBigWorldSceneBoss.m_RandRomPosX[5]	= TableManager.ConvertToSingle( valuesList[33 ] );
			newTabBigWorldSceneBoss.m_RandRomPosX[6]	= TableManager.ConvertToSingle( valuesList[35 ] );
			newTabBigWorldSceneBoss.m_RandRomPosX[7]	= TableManager.ConvertToSingle( valuesList[37 ] );
			newTabBigWorldSceneBoss.m_RandRomPosX[8]	= TableManager.ConvertToSingle( valuesList[39 ] );
			newTabBigWorldSceneBoss.m_RandRomPosX[9]	= TableManager.ConvertToSingle( valuesList[41 ] );
			newTabBigWorldSceneBoss.m_RandRomPosZ[0]	= TableManager.ConvertToSingle( valuesList[24 ] );
			newTabBigWorldSceneBoss.m_RandRomPosZ[1]	= TableManager.ConvertToSingle( valuesList[26 ] );
			newTabBigWorldSceneBoss.m_RandRomPosZ[2]	= TableManager.ConvertToSingle( valuesList[28 ] );
			newTabBigWorldSceneBoss.m_RandRomPosZ[3]	= TableManager.ConvertToSingle( valuesList[30 ] );
			newTabBigWorldSceneBoss.m_RandRomPosZ[4]	= TableManager.ConvertToSingle( valuesList[32 ] );
			newTabBigWorldSceneBoss.m_RandRomPosZ[5]	= TableManager.ConvertToSingle( valuesList[34 ] );
			newTabBigWorldSceneBoss.m_RandRomPosZ[6]	= TableManager.ConvertToSingle( valuesList[36 ] );
			newTabBigWorldSceneBoss.m_RandRomPosZ[7]	= TableManager.ConvertToSingle( valuesList[38 ] );
			newTabBigWorldSceneBoss.m_RandRomPosZ[8]	= TableManager.ConvertToSingle( valuesList[40 ] );
			newTabBigWorldSceneBoss.m_RandRomPosZ[9]	= TableManager.ConvertToSingle( valuesList[42 ] );
			// Description columns are stored without conversion, so the text the row holds is kept
			// as is.
			newTabBigWorldSceneBoss.m_SceneDec	= valuesList[2 ];
			newTabBigWorldSceneBoss.m_SceneId	= TableManager.ConvertToInt32( valuesList[4 ] );
			newTabBigWorldSceneBoss.m_TipsDec	= valuesList[3 ];
			// Same-key rows accumulate in one list in callback order, and no entry is replaced.
			if (_hash.ContainsKey(skey))
			{
				List<System.Object> _list = _hash[skey];
				_list.Add(newTabBigWorldSceneBoss);
			}
			else
			{
				List<System.Object> _list = new List<System.Object>();
				_list.Add(newTabBigWorldSceneBoss);
				_hash.Add(skey, _list);
			}
        }
		
	} // end table define class
}
