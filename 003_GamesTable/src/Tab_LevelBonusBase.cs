/*
 * Reads the LevelBonusBase table into read-only objects holding thirteen integers each: an Id plus
 * experience and silver-coin amounts. LoadTable gives TableManager.ReaderPList the file path,
 * SerializableTable and the caller's dictionary. SerializableTable checks that a row has exactly
 * MAX_RECORD cells, converts each cell it uses with TableManager.ConvertToInt32 and appends the
 * result to the list under the row key. No field changes after that, since every property only has
 * a getter.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	[Serializable]
	public class Tab_LevelBonusBase
	{ 
		const string TAB_FILE_DATA = "Table/LevelBonusBase.txt";
		
		private int m_ActivityMisExp;
		private int m_ActivityMisSilverCoin;
		private int m_CircleMisExp;
		private int m_CircleMisSilverCoin;
		private int m_FinishMasterExp;
		private int m_FinishNotMasterExp;
		private int m_GuildMisExp;
		private int m_GuildMisSilverCoin;
		private int m_Id;
		private int m_MarryMisExp;
		private int m_MarryMisSilverCoin;
		private int m_PreMasterExp;
		private int m_PreNotMasterExp;
		
		public Tab_LevelBonusBase()
		{
		}

		public static string GetInstanceFile()
		{ 
			return TAB_FILE_DATA;
		}
		
		
		public int ActivityMisExp
		{
			get
			{
				return m_ActivityMisExp;
			}
		}
		
		
		public int ActivityMisSilverCoin
		{
			get
			{
				return m_ActivityMisSilverCoin;
			}
		}
		
		
		public int CircleMisExp
		{
			get
			{
				return m_CircleMisExp;
			}
		}
		
		
		public int CircleMisSilverCoin
		{
			get
			{
				return m_CircleMisSilverCoin;
			}
		}
		
		
		public int FinishMasterExp
		{
			get
			{
				return m_FinishMasterExp;
			}
		}
		
		
		public int FinishNotMasterExp
		{
			get
			{
				return m_FinishNotMasterExp;
			}
		}
		
		
		public int GuildMisExp
		{
			get
			{
				return m_GuildMisExp;
			}
		}
		
		
		public int GuildMisSilverCoin
		{
			get
			{
				return m_GuildMisSilverCoin;
			}
		}
		
		
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		
		
		public int MarryMisExp
		{
			get
			{
				return m_MarryMisExp;
			}
		}
		
		
		public int MarryMisSilverCoin
		{
			get
			{
				return m_MarryMisSilverCoin;
			}
		}
		
		
		public int PreMasterExp
		{
			get
			{
				return m_PreMasterExp;
			}
		}
		
		
		public int PreNotMasterExp
		{
			get
			{
				return m_PreNotMasterExp;
			}
		}
		
	

		/// <summary>
		/// Column map: ID_ID is 0, then the values run from 2. CircleMis exp and coin are at 2 and
		/// 3, GuildMis at 4 and 5, MarryMis at 6 and 7, and PreMaster and PreNotMaster exp at 8 and
		/// 9. FinishMaster and FinishNotMaster exp are at 10 and 11, and ActivityMis exp and coin
		/// at 12 and 13, making MAX_RECORD 14.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_CIRCLEMISEXP = 2,
			ID_CIRCLEMISSILVERCOIN,
			ID_GUILDMISEXP,
			ID_GUILDMISSILVERCOIN,
			ID_MARRYMISEXP,
			ID_MARRYMISSILVERCOIN,
			ID_PREMASTEREXP,
			ID_PRENOTMASTEREXP,
			ID_FINISHMASTEREXP,
			ID_FINISHNOTMASTEREXP,
			ID_ACTIVITYMISEXP,
			ID_ACTIVITYMISSILVERCOIN,
			MAX_RECORD,
		}
		
		/// <summary>
		/// Returns true or throws; a failed ReaderPList never surfaces as false.
		/// </summary>
		static public bool LoadTable(Dictionary<int, List <object>> _tab)
		{
			if(!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
				
			return true;
		}
		
		static public void SerializableTable(string[] valuesList, int skey, Dictionary<int,List<object>> _hash)
		{
			// A 13- or 15-cell row throws here, before the object is built, with the file and both
			// counts in the message.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			
			Tab_LevelBonusBase data = new Tab_LevelBonusBase();
			
			// Each assignment selects its cell by enum value, so the statements follow field
			// names, not column order.
			data.m_ActivityMisExp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACTIVITYMISEXP]);
			data.m_ActivityMisSilverCoin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACTIVITYMISSILVERCOIN]);
			data.m_CircleMisExp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CIRCLEMISEXP]);
			data.m_CircleMisSilverCoin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CIRCLEMISSILVERCOIN]);
			data.m_FinishMasterExp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FINISHMASTEREXP]);
			data.m_FinishNotMasterExp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FINISHNOTMASTEREXP]);
			data.m_GuildMisExp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GUILDMISEXP]);
			data.m_GuildMisSilverCoin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GUILDMISSILVERCOIN]);
			data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			data.m_MarryMisExp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MARRYMISEXP]);
			data.m_MarryMisSilverCoin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MARRYMISSILVERCOIN]);
			data.m_PreMasterExp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREMASTEREXP]);
			data.m_PreNotMasterExp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRENOTMASTEREXP]);
			// Rows sharing a key are kept side by side in one list instead of overwriting each
			// other.
			if(_hash.ContainsKey(skey))
			{
				List <object> list = _hash[skey];
				list.Add(data);
			}
			else
			{
				List <object>list = new List<object>();
				list.Add(data);
				_hash.Add(skey, list);
			}
		}
	}
}
