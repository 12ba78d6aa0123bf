/*
 * Loads the FrdPointValueMileStoneReward table: each 16-column row becomes a read-only record of a
 * PointLevelValue, three money amounts and five reward item slots. The slots' data and count
 * columns are interleaved in the file and split into two parallel five-element arrays. LoadTable
 * has TableManager.ReaderPList call SerializableTable once per row, which checks the width, parses
 * the columns and appends the record to the list under the row key in the caller's dictionary.
 * Slot i of m_ItemData pairs with slot i of m_ItemCount, and both are read back through index
 * getters that return -1 outside 0 to 4.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_FrdPointValueMileStoneReward
    {
        private const string TAB_FILE_DATA = "Table/FrdPointValueMileStoneReward.txt";

        /// <summary>
        /// Column 1 is skipped. Columns 6 to 15 alternate item data then count, five pairs in all.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_POINTLEVELVALUE = 2,
            ID_MONEYYINBI = 3,
            ID_MONEYJINBI = 4,
            ID_MONEYBINDYUANBAO = 5,
            ID_ITEMDATA_1 = 6,
            ID_ITEMCOUNT_1 = 7,
            ID_ITEMDATA_2 = 8,
            ID_ITEMCOUNT_2 = 9,
            ID_ITEMDATA_3 = 10,
            ID_ITEMCOUNT_3 = 11,
            ID_ITEMDATA_4 = 12,
            ID_ITEMCOUNT_4 = 13,
            ID_ITEMDATA_5 = 14,
            ID_ITEMCOUNT_5 = 15,
            MAX_RECORD = 16,
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static void SerializableTable(String[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // The width is checked first so that both loops below stay within the row.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_FrdPointValueMileStoneReward Tab_FrdPointValueMileStoneReward_ = new Tab_FrdPointValueMileStoneReward();
            Tab_FrdPointValueMileStoneReward_.m_Id = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_ID]);
			int indexCount = 0;
			// Walks the odd columns 7, 9, 11, 13 and 15 into count slots 0 to 4; column 13 is the
			// fourth pass and so fills slot 3.
			for (int i = (int)_ID.ID_ITEMCOUNT_1; i <= (int)_ID.ID_ITEMCOUNT_5; i += 2) {
				Tab_FrdPointValueMileStoneReward_.m_ItemCount[indexCount++] = TableManager.ConvertToInt32((string)valuesList[i]);
			}
			indexCount = 0;
			// Walks the even columns 6 to 14 into data slots, so data slot k comes from column 6 +
			// 2k, directly before its count at column 7 + 2k.
			for (int i = (int)_ID.ID_ITEMDATA_1; i <= (int)_ID.ID_ITEMDATA_5; i += 2) {
				Tab_FrdPointValueMileStoneReward_.m_ItemData[indexCount++] = TableManager.ConvertToInt32((string)valuesList[i]);
			}
            Tab_FrdPointValueMileStoneReward_.m_MoneyBindYuanbao = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_MONEYBINDYUANBAO]);
            Tab_FrdPointValueMileStoneReward_.m_MoneyJinBi = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_MONEYJINBI]);
            Tab_FrdPointValueMileStoneReward_.m_MoneyYinBi = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_MONEYYINBI]);
            Tab_FrdPointValueMileStoneReward_.m_PointLevelValue = TableManager.ConvertToInt32((string)valuesList[(int)_ID.ID_POINTLEVELVALUE]);

            // Rows sharing a key all land in one list in the order they are read.
            if (_hash.ContainsKey(skey))
            {
                List<object> _list = _hash[skey];
                _list.Add(Tab_FrdPointValueMileStoneReward_);
            }
            else
            {
                List<object> _list = new List<object>();
                _list.Add(Tab_FrdPointValueMileStoneReward_);
                _hash.Add(skey, _list);
            }
        }

		/// <summary>
		/// These are the bounds for the index getters. They must stay equal to the array lengths
		/// and to the five passes of each loop.
		/// </summary>
		static readonly int _ITEMCOUNT_COUNT_ = 5;
		static readonly int _ITEMDATA_COUNT_ = 5;
        private int m_Id;
		private int[] m_ItemCount = new int[5];

		private int[] m_ItemData = new int[5];

        private int m_MoneyBindYuanbao;

        private int m_MoneyJinBi;

        private int m_MoneyYinBi;

        private int m_PointLevelValue;

        public static string GetInstanceFile() { return TAB_FILE_DATA; }

        // Property
        public int Id
        {
            get { return m_Id; }
        }

		public int getItemCountCount() { return _ITEMCOUNT_COUNT_; }
		/// <summary>
		/// A result of -1 means either an index outside 0 to 4 or a stored -1; the value alone does
		/// not say which.
		/// </summary>
		public int GetItemCountbyIndex(int idx) 
		{ 
			if (idx >= 0 && idx < _ITEMCOUNT_COUNT_) {
		    	return m_ItemCount[idx];
			} else {
				return -1;
			}
		}
		public int getItemDataCount() { return _ITEMDATA_COUNT_; }
		public int GetItemDatabyIndex(int idx) 
		{ 
			if (idx >= 0 && idx < _ITEMDATA_COUNT_) {
		    	return m_ItemData[idx];
			} else {
				return -1;
			}
		}

        public int MoneyBindYuanbao
        {
            get { return m_MoneyBindYuanbao; }
        }

        public int MoneyJinBi
        {
            get { return m_MoneyJinBi; }
        }

        public int MoneyYinBi
        {
            get { return m_MoneyYinBi; }
        }

        public int PointLevelValue
        {
            get { return m_PointLevelValue; }
        }

    }
}
