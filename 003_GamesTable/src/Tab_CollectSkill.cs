/*
 * Holds one row of the collect-skill table as eight read-only integers and loads the whole table
 * from Table/CollectSkill.txt. LoadTable passes SerializableTable to TableManager.ReaderPList
 * along with the caller's dictionary. SerializableTable checks the field count, converts each
 * mapped column with TableManager.ConvertToInt32 and appends the new row object to the list stored
 * under skey. The private fields are set only inside SerializableTable, so after loading the
 * properties just return those values.
 */
using System.Collections.Generic;
using System;
	namespace Games.Table
	{
		[System.SerializableAttribute()]
		public class Tab_CollectSkill
		{
		//Reader File Path
		const string TAB_FILE_DATA = "Table/CollectSkill.txt";

		public static string GetInstanceFile( )
		{
			return TAB_FILE_DATA;
		}

		//////////////////////////////////////////////////////////////
		enum _ID{
			INVLAID_INDEX = -1,
			/// <summary>
			/// Column positions within a row. Position 1 has no entry here, so MAX_RECORD counts it
			/// but no field is ever read from it.
			/// </summary>
			ID_ID = 0,
			ID_SKILLTYPE = 2,
			ID_SKILLLEVEL = 3,
			ID_PLAYERLEVEL = 4,
			ID_COLLECTNORMALID = 5,
			ID_COLLECTFINEID = 6,
			ID_NEEDEXP = 7,
			ID_NEEDSILVERCOIN = 8,
			/// <summary>
			/// A row must have exactly this many fields: positions 0 through 8, nine in all,
			/// including the skipped column 1. A new column needs an entry here and a higher
			/// MAX_RECORD, or every row fails the length check.
			/// </summary>
			MAX_RECORD = 9,
		}




//////////////////////////////////////////////////
				private			int 			m_CollectFineId;
				private			int 			m_CollectNormalId;
				private			int 			m_Id;
				private			int 			m_NeedExp;
				private			int 			m_NeedSilverCoin;
				private			int 			m_PlayerLevel;
				private			int 			m_SkillLevel;
				private			int 			m_SkillType;

			//END

												public int CollectFineId
											{
												get 
												{
													return m_CollectFineId;
												}
											}
												public int CollectNormalId
											{
												get 
												{
													return m_CollectNormalId;
												}
											}
												public int Id
											{
												get 
												{
													return m_Id;
												}
											}
												public int NeedExp
											{
												get 
												{
													return m_NeedExp;
												}
											}
												public int NeedSilverCoin
											{
												get 
												{
													return m_NeedSilverCoin;
												}
											}
												public int PlayerLevel
											{
												get 
												{
													return m_PlayerLevel;
												}
											}
												public int SkillLevel
											{
												get 
												{
													return m_SkillLevel;
												}
											}
												public int SkillType
											{
												get 
												{
													return m_SkillType;
												}
											}
											//reader function
											public static bool LoadTable(Dictionary<int, List<object> > _tab)
											{
												// ReaderPList receives SerializableTable as the
												// routine that fills _tab. A false result is turned
												// into an exception, so LoadTable either returns
												// true or throws; it never returns false.
												if(!TableManager.ReaderPList(GetInstanceFile( ),SerializableTable,_tab))
												{
													throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile( ));
												}
												return true;
												}
											/////////////////////////////////////////////////////////
											public static void SerializableTable(string[] valuesList, int skey ,Dictionary<int, List<object>> _hash)
											{
												// Rejects a row whose field count differs from
												// MAX_RECORD before any conversion runs. For
												// example, an 8-field row throws with CodeSize 9 and
												// DataSize 8.
												if(valuesList.Length != (int)_ID.MAX_RECORD)
													throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile( ), _ID.MAX_RECORD, valuesList.Length);
												Tab_CollectSkill _item = new Tab_CollectSkill();

												// The order of the assignments does not matter,
												// because each field is read from its own enum
												// position. For example, m_CollectFineId comes from
												// column 6 and m_SkillType from column 2.
												_item.m_CollectFineId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COLLECTFINEID]);
												_item.m_CollectNormalId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COLLECTNORMALID]);
												_item.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
												_item.m_NeedExp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDEXP]);
												_item.m_NeedSilverCoin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDSILVERCOIN]);
												_item.m_PlayerLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PLAYERLEVEL]);
												_item.m_SkillLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLLEVEL]);
												_item.m_SkillType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLTYPE]);
												// Rows that share an skey are kept together. The
												// first one creates a one-item list, and later ones
												// are appended in the order they arrive.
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
