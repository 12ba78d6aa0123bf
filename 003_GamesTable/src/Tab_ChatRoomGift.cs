/*
 * Turns rows of the chat-room gift table file into Tab_ChatRoomGift records. LoadTable hands the
 * file path, SerializableTable and the caller's dictionary to TableManager.ReaderPList, and turns
 * a false result into an exception. SerializableTable checks a row's value count against the _ID
 * layout, converts the columns into a new record and appends that record to the list stored under
 * the given key. Only that parser writes the fields; everything else reads them through get-only
 * properties.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
    /// <summary>
    /// Auto Create By Table Tools !!!
    /// </summary>
    [System.Serializable]
    public class Tab_ChatRoomGift
    {
        /// <summary>
        /// Relative path of the data file; GetInstanceFile returns it both for loading and for the
        /// text of error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/ChatRoomGift.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        /// <summary>
        /// 0.1.2 Table Parse Functions
        /// </summary>
        /// <param name="_tab">Save Table</param>
        /// <returns>Table Is Loaded</returns>
        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
			// A failed read is turned into a thrown TableException rather than a false result, so
			// this method either throws or returns true.
			if ( !TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}

            return true;
        }

        /// <summary>
        /// Table Reader Parser
        /// </summary>
        /// <param name="valuesList">Reader Values</param>
        /// <param name="_hash">Save Table</param>
        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // Each row must hold exactly MAX_RECORD (7) values, including column 1, which no field
            // reads. A row of any other length throws before a record is built, so the indexing
            // below cannot go out of range.
            if ( valuesList.Length != (int)_ID.MAX_RECORD )
            {
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			Tab_ChatRoomGift info = new Tab_ChatRoomGift();
            info.m_GiftCost = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_GIFTCOST] );
            info.m_GiftExp = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_GIFTEXP] );
            info.m_GiftIcon = valuesList[(int)_ID.ID_GIFTICON];
            info.m_GiftName = valuesList[(int)_ID.ID_GIFTNAME];
            info.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] );
            info.m_MaxBuyCount = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_MAXBUYCOUNT] );
			// Rows sharing a key are all kept. The first one creates the list and later ones are
			// appended in read order, so one key can map to several records.
			if ( _hash.ContainsKey(skey) )
			{
				List<object> objList = _hash[skey];
				objList.Add(info);
			}
			else
			{
				List<object> objList = new List<object>();
				objList.Add(info);
				_hash.Add(skey, objList);
			}
        }

        /// <summary>
        /// Client Code Gen Just Care it
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,

            ID_ID,
            /// <summary>
            /// The explicit 2 skips column 1, and ID_ID is 0 because it follows -1. That gives
            /// GIFTNAME 2, GIFTICON 3, GIFTCOST 4, GIFTEXP 5, MAXBUYCOUNT 6 and MAX_RECORD 7.
            /// </summary>
            ID_GIFTNAME = 2,
            ID_GIFTICON,
            ID_GIFTCOST,
            ID_GIFTEXP,
            ID_MAXBUYCOUNT,

            MAX_RECORD,
        }

        private int m_GiftCost;
        public int GiftCost
        {
            get
            {
                return m_GiftCost;
            }
        }

        private int m_GiftExp;
        public int GiftExp
        {
            get
            {
                return m_GiftExp;
            }
        }

        private string m_GiftIcon;
        public string GiftIcon
        {
            get
            {
                return m_GiftIcon;
            }
        }

        private string m_GiftName;
        public string GiftName
        {
            get
            {
                return m_GiftName;
            }
        }

        private int m_Id;
        public int Id
        {
            get
            {
                return m_Id;
            }
        }

        private int m_MaxBuyCount;
        public int MaxBuyCount
        {
            get
            {
                return m_MaxBuyCount;
            }
        }

    }
}
