/*
 * Loads rows of Table/OldAccountPlayerPacket.txt into objects describing a packet: a name, limits
 * on gains, level and recharge amount, two bonus item entries, six silver coin values and a few
 * single integers. LoadTable passes the file and the row method to ReaderPList and throws if the
 * read fails. SerializableTable checks each row for 19 columns and converts every column it reads,
 * except the name, with TableManager.ConvertToInt32. It then appends the instance to the list
 * under its key, keeping earlier records with the same key.
 */
using System.Collections.Generic;
namespace Games.Table {
	[System.Serializable]
	public class Tab_OldAccountPlayerPacket {
		private const string TAB_FILE_DATA = "Table/OldAccountPlayerPacket.txt";
		public static string GetInstanceFile() {
			return TAB_FILE_DATA;
		}
		int m_BindYBNum;
		public int BindYBNum { 
			get{ return m_BindYBNum;}
		}
		/// <summary>
		/// Slot i here pairs with slot i of m_BonusItemNum. Both arrays hold two entries, read from
		/// adjacent columns.
		/// </summary>
		int [] m_BonusItemDataId = new int [2];
		public int getBonusItemDataIdCount()
		{
			return 2;
		}
		public int GetBonusItemDataIdbyIndex( int idx )
		{
			if( (idx < 0) || (idx >= 2) ) {
				return -1;
			}
			return m_BonusItemDataId[idx];
		}
		int [] m_BonusItemNum = new int [2];
		public int getBonusItemNumCount()
		{
			return 2;
		}
		public int GetBonusItemNumbyIndex( int idx )
		{
			if( (idx < 0) || (idx >= 2) ) {
				return -1;
			}
			return m_BonusItemNum[idx];
		}
		int m_Id;
		public int Id { 
			get{ return m_Id;}
		}
		int m_IsAddExpAddtion;
		public int IsAddExpAddtion { 
			get{ return m_IsAddExpAddtion;}
		}
		int m_MaxGainTimes;
		public int MaxGainTimes { 
			get{ return m_MaxGainTimes;}
		}
		int m_NeedLevel;
		public int NeedLevel { 
			get{ return m_NeedLevel;}
		}
		int m_NeedRechargeMoney;
		public int NeedRechargeMoney { 
			get{ return m_NeedRechargeMoney;}
		}
		string m_PacketName;
		public string PacketName { 
			get{ return m_PacketName;}
		}
		/// <summary>
		/// Six slots are filled from columns 10 to 15 in order, so slot k reads column k + 10.
		/// GetSilverCoinbyIndex returns -1 for any index outside 0 to 5.
		/// </summary>
		int [] m_SilverCoin = new int [6];
		public int getSilverCoinCount()
		{
			return 6;
		}
		public int GetSilverCoinbyIndex( int idx )
		{
			if( (idx < 0) || (idx >= 6) ) {
				return -1;
			}
			return m_SilverCoin[idx];
		}
		int m_TitleId;
		public int TitleId { 
			get{ return m_TitleId;}
		}
		/// <summary>
		/// Column 1 has no name and is skipped. The bonus columns interleave, data id then count,
		/// so pair 1 sits at columns 6 and 7 and pair 2 at columns 8 and 9. MAX_RECORD is 19
		/// because the last column used is 18.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1,
			 ID_ID = 0 ,
			 ID_PACKETNAME = 2 ,
			 ID_MAXGAINTIMES = 3 ,
			 ID_NEEDLEVEL = 4 ,
			 ID_NEEDRECHARGEMONEY = 5 ,
			 ID_BONUSITEMDATAID_01 = 6 ,
			 ID_BONUSITEMNUM_01 = 7 ,
			 ID_BONUSITEMDATAID_02 = 8 ,
			 ID_BONUSITEMNUM_02 = 9 ,
			 ID_SILVERCOIN_01 = 10 ,
			 ID_SILVERCOIN_02 = 11 ,
			 ID_SILVERCOIN_03 = 12 ,
			 ID_SILVERCOIN_04 = 13 ,
			 ID_SILVERCOIN_05 = 14 ,
			 ID_SILVERCOIN_06 = 15 ,
			 ID_BINDYBNUM = 16 ,
			 ID_TITLEID = 17 ,
			 ID_ISADDEXPADDTION = 18 ,
			 MAX_RECORD = 19 ,
			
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
			// The count check runs before any conversion. A row with, say, 18 values throws a
			// TableException reporting CodeSize 19 and DataSize 18, rather than an index error.
			if( valuesList.Length != (int)_ID.MAX_RECORD )
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			
			Tab_OldAccountPlayerPacket _instance = new Tab_OldAccountPlayerPacket();
			_instance.m_BindYBNum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BINDYBNUM]);
			// These assignments follow field-name order, not column order. Each line still indexes
			// by its own _ID constant, so reordering them does not change which column lands in
			// which field.
			_instance.m_BonusItemDataId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUSITEMDATAID_01]);
			_instance.m_BonusItemDataId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUSITEMDATAID_02]);
			_instance.m_BonusItemNum[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUSITEMNUM_01]);
			_instance.m_BonusItemNum[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BONUSITEMNUM_02]);
			_instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			_instance.m_IsAddExpAddtion = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISADDEXPADDTION]);
			_instance.m_MaxGainTimes = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXGAINTIMES]);
			_instance.m_NeedLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDLEVEL]);
			_instance.m_NeedRechargeMoney = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDRECHARGEMONEY]);
			_instance.m_PacketName = valuesList[(int)_ID.ID_PACKETNAME];
			_instance.m_SilverCoin[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SILVERCOIN_01]);
			_instance.m_SilverCoin[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SILVERCOIN_02]);
			_instance.m_SilverCoin[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SILVERCOIN_03]);
			_instance.m_SilverCoin[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SILVERCOIN_04]);
			_instance.m_SilverCoin[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SILVERCOIN_05]);
			_instance.m_SilverCoin[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SILVERCOIN_06]);
			_instance.m_TitleId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TITLEID]);
			// Duplicate keys append rather than replace, so one key can map to several packets.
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
