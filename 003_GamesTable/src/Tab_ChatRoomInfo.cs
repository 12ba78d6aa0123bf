/*
 * Turns rows of the chat-room info table file into Tab_ChatRoomInfo records, each with an id and
 * five two-slot integer arrays. LoadTable passes the file path, SerializableTable and the target
 * dictionary to TableManager.ReaderPList, and throws if that call reports failure.
 * SerializableTable checks the row length, then copies each numbered column into its array slot
 * and files the record under the given key. Callers read the arrays through paired methods: one
 * returns the fixed slot count and one returns a slot by index, with -1 for an index out of range.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
    /// <summary>
    /// Auto Create By Table Tools !!!
    /// </summary>
    [System.Serializable]
    public class Tab_ChatRoomInfo
    {
        private const string TAB_FILE_DATA = "Table/ChatRoomInfo.txt";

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
            // MAX_RECORD works out to 12 here, so a row must carry exactly twelve values, column 1
            // included although nothing reads it; any other length throws before parsing.
            if ( valuesList.Length != (int)_ID.MAX_RECORD )
            {
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
			Tab_ChatRoomInfo info = new Tab_ChatRoomInfo();
            // Suffix 1 goes to index 0 and suffix 2 to index 1. For example, ID_ITEMWINID2 is
            // column 6 and lands in m_ItemWinId[1].
            info.m_GiftCount[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_GIFTCOUNT1] );
            info.m_GiftCount[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_GIFTCOUNT2] );
            info.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] );
            info.m_ItemFailCount[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ITEMFAILCOUNT1] );
            info.m_ItemFailCount[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ITEMFAILCOUNT2] );
            info.m_ItemFailId[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ITEMFAILID1] );
            info.m_ItemFailId[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ITEMFAILID2] );
            info.m_ItemWinCount[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ITEMWINCOUNT1] );
            info.m_ItemWinCount[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ITEMWINCOUNT2] );
            info.m_ItemWinId[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ITEMWINID1] );
            info.m_ItemWinId[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ITEMWINID2] );
			// Records with the same key pile up in one list in read order instead of replacing
			// each other.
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
            /// Column 1 is skipped. From column 4 the columns come in id/count pairs: win slot 0 is
            /// 4/5, win slot 1 is 6/7, fail slot 0 is 8/9 and fail slot 1 is 10/11, which ends
            /// MAX_RECORD at 12.
            /// </summary>
            ID_GIFTCOUNT1 = 2,
            ID_GIFTCOUNT2 = 3,
            ID_ITEMWINID1,
            ID_ITEMWINCOUNT1,
            ID_ITEMWINID2,
            ID_ITEMWINCOUNT2,
            ID_ITEMFAILID1,
            ID_ITEMFAILCOUNT1,
            ID_ITEMFAILID2,
            ID_ITEMFAILCOUNT2,

            MAX_RECORD,
        }

        /// <summary>
        /// The length 2 is repeated as a literal in getGiftCountCount and in the bounds check
        /// below. Changing the number of slots means editing the array, both literals, the _ID
        /// columns and the parser lines together.
        /// </summary>
        private int[] m_GiftCount = new int[2];

        public int getGiftCountCount()
        {
            return 2;
        }

        /// <param name="idx">Index Must Be Between [0-(1 ManyCount)] </param>
        /// <returns>Field Data</returns>
        public int GetGiftCountbyIndex( int idx )
        {
            // Out-of-range indexes return -1 instead of throwing. For example, idx 2 or idx -1
            // both give -1, which is also a value a row could store.
            if ( idx < 0 || idx >= 2 )
            {
                return -1;
            }
            else
            {
                return m_GiftCount[idx];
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

        private int[] m_ItemFailCount = new int[2];

        public int getItemFailCountCount()
        {
            return 2;
        }

        /// <param name="idx">Index Must Be Between [0-(1 ManyCount)] </param>
        /// <returns>Field Data</returns>
        public int GetItemFailCountbyIndex( int idx )
        {
            // Same bounds rule as the other getters: only 0 and 1 reach the array, and anything
            // else returns -1.
            if ( idx < 0 || idx >= 2 )
            {
                return -1;
            }
            else
            {
                return m_ItemFailCount[idx];
            }
        }

        private int[] m_ItemFailId = new int[2];

        public int getItemFailIdCount()
        {
            return 2;
        }

        /// <param name="idx">Index Must Be Between [0-(1 ManyCount)] </param>
        /// <returns>Field Data</returns>
        public int GetItemFailIdbyIndex( int idx )
        {
            // Index 0 holds the ITEMFAILID1 column (8) and index 1 holds ITEMFAILID2 (10); other
            // indexes return -1.
            if ( idx < 0 || idx >= 2 )
            {
                return -1;
            }
            else
            {
                return m_ItemFailId[idx];
            }
        }

        private int[] m_ItemWinCount = new int[2];

        public int getItemWinCountCount()
        {
            return 2;
        }

        /// <param name="idx">Index Must Be Between [0-(1 ManyCount)] </param>
        /// <returns>Field Data</returns>
        public int GetItemWinCountbyIndex( int idx )
        {
            // Index 0 holds the ITEMWINCOUNT1 column (5) and index 1 holds ITEMWINCOUNT2 (7);
            // other indexes return -1.
            if ( idx < 0 || idx >= 2 )
            {
                return -1;
            }
            else
            {
                return m_ItemWinCount[idx];
            }
        }

        private int[] m_ItemWinId = new int[2];

        public int getItemWinIdCount()
        {
            return 2;
        }

        /// <param name="idx">Index Must Be Between [0-(1 ManyCount)] </param>
        /// <returns>Field Data</returns>
        public int GetItemWinIdbyIndex( int idx )
        {
            // Index 0 holds the ITEMWINID1 column (4) and index 1 holds ITEMWINID2 (6); other
            // indexes return -1.
            if ( idx < 0 || idx >= 2 )
            {
                return -1;
            }
            else
            {
                return m_ItemWinId[idx];
            }
        }

    }
}
