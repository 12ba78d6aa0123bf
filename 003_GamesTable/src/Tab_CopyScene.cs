/*
 * Holds one row of the copy-scene table, two text fields plus integers and two fixed six-slot rule
 * arrays, and loads the table from Table/CopyScene.txt. LoadTable passes SerializableTable to
 * TableManager.ReaderPList with the caller's dictionary. SerializableTable validates the field
 * count, copies Name and Info as raw text, converts the other columns to integers and appends the
 * row object to the list under skey. The rule arrays are read through the count and by-index
 * accessors rather than exposed directly.
 */
using System.Collections.Generic;
using System;
	namespace Games.Table
	{
		[System.SerializableAttribute()]
		public class Tab_CopyScene
		{
		//Reader File Path
		const string TAB_FILE_DATA = "Table/CopyScene.txt";

		public static string GetInstanceFile( )
		{
			return TAB_FILE_DATA;
		}

		//////////////////////////////////////////////////////////////
		enum _ID{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			/// <summary>
			/// Position 1 has no entry, so a row carries one column that is counted by MAX_RECORD
			/// but never stored.
			/// </summary>
			ID_NAME = 2,
			ID_INFO = 3,
			ID_SCRIPTID = 4,
			ID_LEFTCLOSE = 5,
			ID_TICKTIME = 6,
			ID_LIFETIME = 7,
			ID_OPENID = 8,
			ID_RESETID = 9,
			/// <summary>
			/// The six solo-rule columns occupy positions 10 through 15 and map in order onto
			/// m_SoloRule[0..5].
			/// </summary>
			ID_SOLORULE1 = 10,
			ID_SOLORULE2 = 11,
			ID_SOLORULE3 = 12,
			ID_SOLORULE4 = 13,
			ID_SOLORULE5 = 14,
			ID_SOLORULE6 = 15,
			/// <summary>
			/// The six team-rule columns follow at positions 16 through 21 and map onto
			/// m_TeamRule[0..5].
			/// </summary>
			ID_TEAMRULE1 = 16,
			ID_TEAMRULE2 = 17,
			ID_TEAMRULE3 = 18,
			ID_TEAMRULE4 = 19,
			ID_TEAMRULE5 = 20,
			ID_TEAMRULE6 = 21,
			ID_ACTIVENESSINDEX = 22,
			ID_ISNEEDTOPUSHFIEND = 23,
			ID_FRIENDPOINTVALUE = 24,
			ID_ISCANREENTER = 25,
			/// <summary>
			/// Rows must have exactly 26 fields, positions 0 through 25. This value must be raised
			/// whenever a column is added, or the length check rejects every row.
			/// </summary>
			MAX_RECORD = 26,
		}



//////////////////////////////////////////////////
				private			int 			m_ActivenessIndex;
				private			int 			m_FriendPointValue;
				private			int 			m_Id;
				private			string 			m_Info;
				private			int 			m_IsCanReenter;
				private			int 			m_IsNeedToPushFiend;
				private			int 			m_LeftClose;
				private			int 			m_LifeTime;
				private			string 			m_Name;
				private			int 			m_OpenID;
				private			int 			m_ResetID;
				private			int 			m_ScriptID;
				/// <summary>
				/// Each instance allocates its own six-element arrays, which SerializableTable
				/// fills slot by slot. Their length must match the literal 6 used by the count and
				/// index accessors below.
				/// </summary>
				private			int[] 			m_SoloRule = new int[6];
				private			int[] 			m_TeamRule = new int[6];
				private			int 			m_TickTime;

			//END

												public int ActivenessIndex
											{
												get 
												{
													return m_ActivenessIndex;
												}
											}
												public int FriendPointValue
											{
												get 
												{
													return m_FriendPointValue;
												}
											}
												public int Id
											{
												get 
												{
													return m_Id;
												}
											}
												public string Info
											{
												get 
												{
													return m_Info;
												}
											}
												public int IsCanReenter
											{
												get 
												{
													return m_IsCanReenter;
												}
											}
												public int IsNeedToPushFiend
											{
												get 
												{
													return m_IsNeedToPushFiend;
												}
											}
												public int LeftClose
											{
												get 
												{
													return m_LeftClose;
												}
											}
												public int LifeTime
											{
												get 
												{
													return m_LifeTime;
												}
											}
												public string Name
											{
												get 
												{
													return m_Name;
												}
											}
												public int OpenID
											{
												get 
												{
													return m_OpenID;
												}
											}
												public int ResetID
											{
												get 
												{
													return m_ResetID;
												}
											}
												public int ScriptID
											{
												get 
												{
													return m_ScriptID;
												}
											}
							/// <summary>
							/// Returns the literal 6 rather than m_SoloRule.Length. Changing the
							/// array size means changing this value, the bounds check and the enum
							/// entries together.
							/// </summary>
							public int getSoloRuleCount() 
							{
								return 6;
							}
							public int GetSoloRulebyIndex(int idx) 
							{
								// Any idx outside 0..5 yields -1 instead of throwing. A stored
								// rule value of -1 reads back the same way, so callers cannot tell
								// the two apart.
								if((idx >= 0) && (idx < 6))
									return m_SoloRule[idx];
								return -1;
							}
												public int getTeamRuleCount() 
							{
								return 6;
							}
							public int GetTeamRulebyIndex(int idx) 
							{
								// Same bounds rule as the solo rules: indices 0..5 read the array,
								// and anything else, including negative numbers, returns -1.
								if((idx >= 0) && (idx < 6))
									return m_TeamRule[idx];
								return -1;
							}
												public int TickTime
											{
												get 
												{
													return m_TickTime;
												}
											}
											//reader function
											public static bool LoadTable(Dictionary<int, List<object> > _tab)
											{
												// A false result from ReaderPList is turned into an
												// exception naming the file, so a successful return
												// is always true.
												if(!TableManager.ReaderPList(GetInstanceFile( ),SerializableTable,_tab))
												{
													throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile( ));
												}
												return true;
												}
											/////////////////////////////////////////////////////////
											public static void SerializableTable(string[] valuesList, int skey ,Dictionary<int, List<object>> _hash)
											{
												// The row length is checked before anything is
												// parsed. A 25-field row throws with CodeSize 26 and
												// DataSize 25, and nothing is added to _hash.
												if(valuesList.Length != (int)_ID.MAX_RECORD)
													throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile( ), _ID.MAX_RECORD, valuesList.Length);
												Tab_CopyScene _item = new Tab_CopyScene();

												_item.m_ActivenessIndex = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACTIVENESSINDEX]);
												_item.m_FriendPointValue = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FRIENDPOINTVALUE]);
												_item.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
												// Info and Name are kept as the raw field text with
												// no conversion, so an empty field becomes an empty
												// string rather than a number.
												_item.m_Info = valuesList[(int)_ID.ID_INFO];
												_item.m_IsCanReenter = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCANREENTER]);
												_item.m_IsNeedToPushFiend = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISNEEDTOPUSHFIEND]);
												_item.m_LeftClose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEFTCLOSE]);
												_item.m_LifeTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LIFETIME]);
												_item.m_Name = valuesList[(int)_ID.ID_NAME];
												_item.m_OpenID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_OPENID]);
												_item.m_ResetID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RESETID]);
												_item.m_ScriptID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCRIPTID]);
												// Each rule slot k takes column 10+k. For example,
												// ID_SOLORULE3 is 12 and fills m_SoloRule[2], and
												// ID_TEAMRULE1 is 16 and fills m_TeamRule[0].
												_item.m_SoloRule[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOLORULE1]);
												_item.m_SoloRule[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOLORULE2]);
												_item.m_SoloRule[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOLORULE3]);
												_item.m_SoloRule[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOLORULE4]);
												_item.m_SoloRule[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOLORULE5]);
												_item.m_SoloRule[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOLORULE6]);
												_item.m_TeamRule[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TEAMRULE1]);
												_item.m_TeamRule[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TEAMRULE2]);
												_item.m_TeamRule[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TEAMRULE3]);
												_item.m_TeamRule[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TEAMRULE4]);
												_item.m_TeamRule[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TEAMRULE5]);
												_item.m_TeamRule[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TEAMRULE6]);
												_item.m_TickTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TICKTIME]);
												// Rows with the same skey share one list in arrival
												// order. A new key gets a fresh list holding just
												// this row.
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
