/*
 * Holds one row of the preheat reward table: a count limit and up to two pairs of reward item id
 * and count. LoadTable passes the file path and SerializableTable to TableManager.ReaderPList,
 * which calls SerializableTable once per row. Each row is checked for exactly seven columns,
 * parsed into a new instance and appended under its key in the shared dictionary.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_SoraingPreheatReward
    {
        const string TAB_FILE_DATA = "Table/SoraingPreheatReward.txt";

        /// <summary>
        /// Column 1 has no entry and is skipped. The two reward pairs are interleaved in columns 3
        /// to 6 as id, count, id, count.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_REWARD_COUNT_LIMIT = 2,
            ID_REWARDITEMID = 3,
            ID_REWARDITEMCOUNT = 4,
            ID_REWARDITEMID2 = 5,
            ID_REWARDITEMCOUNT2 = 6,
            MAX_RECORD = 7,
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        int m_Id;
        int m_RewardCountLimit;
        /// <summary>
        /// Index 0 of both arrays comes from columns 3 and 4, and index 1 from columns 5 and 6, so
        /// the same index pairs an item id with its count.
        /// </summary>
        int[] m_RewardItemCount = new int[2];
        int[] m_RewardItemId = new int[2];
        public Tab_SoraingPreheatReward()
        {
        }

        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        public int getRewardItemCountCount()
        {
            return 2;
        }
        /// <summary>
        /// An out-of-range idx, such as 2, returns -1 rather than throwing an exception.
        /// </summary>
        public int GetRewardItemCountbyIndex(int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_RewardItemCount[idx];
            }
            return -1;
        }
        public int getRewardItemIdCount()
        {
            return 2;
        }
        public int GetRewardItemIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_RewardItemId[idx];
            }
            return -1;
        }
        public int RewardCountLimit
        {
            get
            {
                return m_RewardCountLimit;
            }
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // A row must have exactly 7 columns, including the unread column 1; any other length
            // stops the load with a TableException.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                                 GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_SoraingPreheatReward item = new Tab_SoraingPreheatReward();
            item.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            item.m_RewardItemCount[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMCOUNT]);
            item.m_RewardItemCount[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMCOUNT2]);
            item.m_RewardItemId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMID]);
            item.m_RewardItemId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARDITEMID2]);
            item.m_RewardCountLimit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REWARD_COUNT_LIMIT]);

            // Rows with the same skey collect in one list in read order instead of overwriting
            // each other.
            if (_hash.ContainsKey(skey))
            {
                List<object> listTab = _hash[skey];
                listTab.Add(item);
            }
            else
            {
                List<object> listTab = new List<object>();
                listTab.Add(item);
                _hash.Add(skey, listTab);
            }
        }
    }
}
