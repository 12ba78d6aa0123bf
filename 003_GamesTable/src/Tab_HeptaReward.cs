/*
 * Holds one parsed row of the HeptaReward text table: rank type, group, a position range, currency
 * amounts, two title IDs and three reward item ID and count pairs. LoadTable gives
 * TableManager.ReaderPList the file path, SerializableTable and the caller's dictionary.
 * SerializableTable checks the field count, converts each mapped column to an integer, and appends
 * the instance to the list under its key. The index getters read the three fixed arrays within
 * their bounds.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace Games.Table
{
    [Serializable]
    public class Tab_HeptaReward
    {
        private static string                       TAB_FILE_DATA = "Table/HeptaReward.txt";
        private int                                 m_BindYuanBao;
        private int                                 m_Gold;
        private int                                 m_Group;
        private int                                 m_Id;
        private int                                 m_PosMax;
        private int                                 m_PosMin;
        private int                                 m_RankType;
        private int                                 m_Silver;
        /// <summary>
        /// The three array fields are sized when the object is created: three slots for item counts
        /// and IDs, two for title IDs. SerializableTable writes those exact slots.
        /// </summary>
        private int[]                               m_RewardItemCount = new int[3];
        private int[]                               m_RewardItemID = new int[3];
        private int[]                               m_TitleId = new int[2];

        public Tab_HeptaReward()
        {
        }

        public static string GetInstanceFile()
        {
            return Tab_HeptaReward.TAB_FILE_DATA;
        }

        public int BindYuanBao { get { return m_BindYuanBao; } } 
        public int Gold { get { return m_Gold; } } 
        public int Group { get { return m_Group; } } 
        public int Id { get { return m_Id; } } 
        public int PosMax { get { return m_PosMax; } } 
        public int PosMin { get { return m_PosMin; } } 
        public int RankType { get { return m_RankType; } } 

        /// <summary>
        /// Returns the literal 3, which must stay equal to the array length and the number of
        /// REWARDITEMCOUNT columns.
        /// </summary>
        public int getRewardItemCountCount() { return 3; }
        /// <summary>
        /// Indices 0 to 2 return the stored count; any other index returns -1.
        /// </summary>
        public int GetRewardItemCountbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
                return this.m_RewardItemCount[idx];

            return -1;
        }

        public int getRewardItemIDCount() { return 3; }
        /// <summary>
        /// Uses the same index as GetRewardItemCountbyIndex for the matching item. For example,
        /// index 2 reads columns 15 and 16.
        /// </summary>
        public int GetRewardItemIDbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
                return this.m_RewardItemID[idx];

            return -1;
        }
        public int Silver { get { return m_Silver; } } 

        /// <summary>
        /// Only two title slots exist, so the count is 2 here, not 3 as for the reward items.
        /// </summary>
        public int getTitleIdCount() { return 2; }
        /// <summary>
        /// Indices 0 and 1 return the titles from columns 6 and 7; index 2 or a negative index
        /// returns -1.
        /// </summary>
        public int GetTitleIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 2)
                return this.m_TitleId[idx];

            return -1;
        }

        public static bool LoadTable(Dictionary<int, List<object>> _tab)
        {
            // A reader failure becomes an exception naming the file, so the method only ever
            // returns true.
            if (!TableManager.ReaderPList(Tab_HeptaReward.GetInstanceFile(), new SerializableTable(Tab_HeptaReward.SerializableTable), _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_HeptaReward.GetInstanceFile());

			return true;
        }

        public static void SerializableTable(string[] valuesList, int skey, Dictionary<int, List<object>> _hash)
        {
            // The last mapped index is 16, so MAX_RECORD is 17 and each row needs exactly 17
            // fields.
            if (valuesList.Length != (int)Tab_HeptaReward._ID.MAX_RECORD)
                throw TableException.ErrorReader(
                    "Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
									Tab_HeptaReward.GetInstanceFile(), Tab_HeptaReward._ID.MAX_RECORD, valuesList.Length);

            Tab_HeptaReward newTable = new Tab_HeptaReward();
            newTable.m_BindYuanBao = TableManager.ConvertToInt32(valuesList[(int)Tab_HeptaReward._ID.ID_BINDYUANBAO]);
            newTable.m_Gold = TableManager.ConvertToInt32(valuesList[(int)Tab_HeptaReward._ID.ID_GOLD]);
            newTable.m_Group = TableManager.ConvertToInt32(valuesList[(int)Tab_HeptaReward._ID.ID_GROUP]);
            newTable.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_HeptaReward._ID.ID_ID]);
            newTable.m_PosMax = TableManager.ConvertToInt32(valuesList[(int)Tab_HeptaReward._ID.ID_POSMAX]);
            newTable.m_PosMin = TableManager.ConvertToInt32(valuesList[(int)Tab_HeptaReward._ID.ID_POSMIN]);
            newTable.m_RankType = TableManager.ConvertToInt32(valuesList[(int)Tab_HeptaReward._ID.ID_RANKTYPE]);
            // Item counts come from the even columns 12, 14 and 16, and IDs from the odd columns
            // 11, 13 and 15. Slot n-1 holds the pair for suffix n.
            newTable.m_RewardItemCount[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_HeptaReward._ID.ID_REWARDITEMCOUNT1]);
            newTable.m_RewardItemCount[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_HeptaReward._ID.ID_REWARDITEMCOUNT2]);
            newTable.m_RewardItemCount[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_HeptaReward._ID.ID_REWARDITEMCOUNT3]);
            newTable.m_RewardItemID[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_HeptaReward._ID.ID_REWARDITEMID1]);
            newTable.m_RewardItemID[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_HeptaReward._ID.ID_REWARDITEMID2]);
            newTable.m_RewardItemID[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_HeptaReward._ID.ID_REWARDITEMID3]);
            newTable.m_Silver = TableManager.ConvertToInt32(valuesList[(int)Tab_HeptaReward._ID.ID_SILVER]);
            // Title slots 0 and 1 come from columns 6 and 7.
            newTable.m_TitleId[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_HeptaReward._ID.ID_TITLEID1]);
            newTable.m_TitleId[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_HeptaReward._ID.ID_TITLEID2]);

            // A key seen before appends this row to its list, so one key can hold several position
            // bands.
            if (_hash.ContainsKey(skey))
            {
                List<object> ret = _hash[skey];
                ret.Add(newTable);
            }
            else
            {
                List<object> ret = new List<object>();
                ret.Add(newTable);
                _hash.Add(skey, ret);
            }

        }

        private enum _ID
        {
            INVLAID_INDEX = -1,           //Invalid Index
            /// <summary>
            /// Column 1 is skipped by the layout and never read.
            /// </summary>
            ID_ID = 0,
            ID_RANKTYPE = 2,
            ID_GROUP = 3,
            /// <summary>
            /// PosMin and PosMax, at columns 4 and 5, are stored as read; nothing here orders or
            /// validates them.
            /// </summary>
            ID_POSMIN = 4,
            ID_POSMAX = 5,
            ID_TITLEID1 = 6,
            ID_TITLEID2 = 7,
            ID_BINDYUANBAO = 8,
            ID_GOLD = 9,
            ID_SILVER = 10,
            ID_REWARDITEMID1 = 11,
            ID_REWARDITEMCOUNT1 = 12,
            ID_REWARDITEMID2 = 13,
            ID_REWARDITEMCOUNT2 = 14,
            ID_REWARDITEMID3 = 15,
            ID_REWARDITEMCOUNT3 = 16,
            MAX_RECORD,//Max Record Define
        }
    }
}
