/*
 * Holds one row of the copy-scene bonus table, exp, money and up to four item id and count pairs,
 * and loads the table from Table/CopySceneBonus.txt. LoadTable passes SerializableTable to
 * TableManager.ReaderPList with the caller's dictionary. SerializableTable checks the row length,
 * converts every mapped column to an integer and appends the object to the list under skey. The
 * item arrays are read through the count and by-index accessors, and the same index in both arrays
 * forms one pair.
 */
using System.Collections.Generic;
using System;
	namespace Games.Table
	{
		[System.SerializableAttribute()]
		public class Tab_CopySceneBonus
		{
		//Reader File Path
		const string TAB_FILE_DATA = "Table/CopySceneBonus.txt";

		public static string GetInstanceFile( )
		{
			return TAB_FILE_DATA;
		}

		//////////////////////////////////////////////////////////////
		enum _ID{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			/// <summary>
			/// Position 1 is skipped, so it counts toward MAX_RECORD but is never read.
			/// </summary>
			ID_EXP = 2,
			ID_MONEY = 3,
			/// <summary>
			/// Item ids and counts alternate in the row: pair k uses column 4+2k for the id and
			/// 5+2k for the count. For example, pair 2 reads columns 8 and 9.
			/// </summary>
			ID_ITEMID1 = 4,
			ID_ITEMNUM1 = 5,
			ID_ITEMID2 = 6,
			ID_ITEMNUM2 = 7,
			ID_ITEMID3 = 8,
			ID_ITEMNUM3 = 9,
			ID_ITEMID4 = 10,
			ID_ITEMNUM4 = 11,
			/// <summary>
			/// Rows must have exactly 12 fields, positions 0 through 11, including the skipped
			/// column 1.
			/// </summary>
			MAX_RECORD = 12,
		}




//////////////////////////////////////////////////
				private			int 			m_Exp;
				private			int 			m_Id;
				private			int 			m_Money;
				/// <summary>
				/// Four-slot arrays, one per instance. Index k of m_ItemID goes with index k of
				/// m_ItemNum.
				/// </summary>
				private			int[] 			m_ItemID = new int[4];
				private			int[] 			m_ItemNum = new int[4];

			//END

												public int Exp
											{
												get 
												{
													return m_Exp;
												}
											}
												public int Id
											{
												get 
												{
													return m_Id;
												}
											}
							/// <summary>
							/// Returns the literal 4, which must stay equal to the array lengths
							/// and to the four enum pairs.
							/// </summary>
							public int getItemIDCount() 
							{
								return 4;
							}
							public int GetItemIDbyIndex(int idx) 
							{
								// Indices outside 0..3 return -1, which looks the same as a stored
								// -1 value.
								if((idx >= 0) && (idx < 4))
									return m_ItemID[idx];
								return -1;
							}
							public int getItemNumCount() 
							{
								return 4;
							}
							public int GetItemNumbyIndex(int idx) 
							{
								if((idx >= 0) && (idx < 4))
									return m_ItemNum[idx];
								return -1;
							}
												public int Money
											{
												get 
												{
													return m_Money;
												}
											}
											//reader function
											public static bool LoadTable(Dictionary<int, List<object> > _tab)
											{
												// LoadTable throws when ReaderPList reports failure,
												// so it never returns false.
												if(!TableManager.ReaderPList(GetInstanceFile( ),SerializableTable,_tab))
												{
													throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile( ));
												}
												return true;
												}
											/////////////////////////////////////////////////////////
											public static void SerializableTable(string[] valuesList, int skey ,Dictionary<int, List<object>> _hash)
											{
												// A row whose field count is not 12 throws before
												// any field is converted.
												if(valuesList.Length != (int)_ID.MAX_RECORD)
													throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile( ), _ID.MAX_RECORD, valuesList.Length);
												Tab_CopySceneBonus _item = new Tab_CopySceneBonus();

												_item.m_Exp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXP]);
												_item.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
												// ID_ITEMID1 through ID_ITEMID4 are columns 4, 6, 8
												// and 10, filling m_ItemID[0..3]. The matching
												// counts come from columns 5, 7, 9 and 11.
												_item.m_ItemID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID1]);
												_item.m_ItemID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID2]);
												_item.m_ItemID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID3]);
												_item.m_ItemID[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID4]);
												_item.m_ItemNum[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMNUM1]);
												_item.m_ItemNum[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMNUM2]);
												_item.m_ItemNum[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMNUM3]);
												_item.m_ItemNum[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMNUM4]);
												_item.m_Money = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONEY]);
												// The row is appended to the list for skey, or a new
												// one-item list is created when this key has not
												// been seen yet.
												if(_hash.ContainsKey(skey)) {
													List<object> _slist = _hash[skey];
													_slist.Add(_item);
												}
												else {
													List<object> _l = new List<object>();
													_l.Add(_item);
													_hash.Add(skey, _l);
												}
												}

		}


	}
