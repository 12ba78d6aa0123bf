/*
 * Holds the client's copy of the money tree activity state: the activity window, the clicks used,
 * the cost of the next shake and the rewards the server lists. CleanUp must run before the first
 * sync packet, because it creates the reward list that the sync handler clears and refills. The
 * sync handler replaces every field from the server packet. The reward handler refreshes only the
 * cost and the click count, then tells MoneyTreeActivityController and FuLiRootController to
 * refresh. The visibility and red-dot checks read these fields to decide what the entry button
 * shows.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Games.MoneyTree
{
    public class MoneyTreeData
    {
        /// <summary>
        /// Values match the integer kept in CostType; MoneyTreeActivityController switches on them
        /// to pick an icon and a currency name.
        /// </summary>
        public enum NeedCostType
        {
            COST_SILVER = 0,
            COST_GOLD = 1,
            COST_YB = 2,
            COST_BINYB = 3,
        }

        private int m_nCDTime;
        private long m_nStartTime;
        private long m_nEndTime;
        private int m_nClickTimes;          //已摇晃次数
        private int m_nCostType;            //开始消费的货币类型
        private int m_nCostNum;             //开始消费货币数量
        /// <summary>
        /// Created only by CleanUp; the constructor leaves it null.
        /// </summary>
        private List<MoneyTreeRewardItem> m_lRewardList;

        public MoneyTreeData()
        {
        }

        public int CDTime
        {
            get { return m_nCDTime; }
            set { m_nCDTime = value; }
        }
        public long StartTime
        {
            get { return m_nStartTime; }
            set { m_nStartTime = value; }
        }
        public long EndTime
        {
            get { return m_nEndTime; }
            set { m_nEndTime = value; }
        }
        public int ClickTimes
        {
            get { return m_nClickTimes; }
            set { m_nClickTimes = value; }
        }
        public int CostType
        {
            get { return m_nCostType; }
            set { m_nCostType = value; }
        }
        public int CostNum
        {
            get { return m_nCostNum; }
            set { m_nCostNum = value; }
        }
        public List<MoneyTreeRewardItem> RewardList
        {
            get { return m_lRewardList; }
            set { m_lRewardList = value; }
        }

        public void CleanUp()
        {
            m_nStartTime = 0;
            m_nEndTime = 0;
            m_nClickTimes = 0;
            m_nCostType = 0;
            m_nCostNum = 0;
            m_nCDTime = 4;  //不让无聊的服务器管理者改土豪金的摇晃CD时间，所以客户端自己设定值；

            // A new list is assigned instead of clearing, so a list handed out earlier through
            // RewardList keeps its items.
            m_lRewardList = new List<MoneyTreeRewardItem>();
        }

        //打开界面发送协议（协议处理函数）
        public void HandlePacket(ProtobufPacket.GC_SYNC_MONEYTREE_INFO packet)
        {
            // Any field the packet leaves unset falls back to 0, so a sync without a start or end
            // time makes IsShowMoneyTreeActivity return false.
            m_nStartTime = packet.has_StartTime ? packet.StartTime : 0;
            m_nEndTime = packet.has_EndTime ? packet.EndTime : 0;
            m_nCostType = packet.has_CostType ? packet.CostType : 0;
            m_nCostNum = packet.has_CostNum ? packet.CostNum : 0;
            m_nClickTimes = packet.has_ClickTimes ? packet.ClickTimes : 0;
            // Relies on CleanUp having created the list, since nothing else creates it.
            m_lRewardList.Clear();
            for (int i = 0; i < packet.RewardList.Count; i++)//摇出来的奖励 
            {
                MoneyTreeRewardItem data = new MoneyTreeRewardItem(); 
                data.CleanUp(); 
                data.RewardId = packet.RewardList[i].RewardId; 
                data.RewardNum = packet.RewardList[i].RewardCount; 
                RewardList.Add(data); 
            }
        }

        //领取奖励发送协议（协议处理函数）
        public void HandlePacket(ProtobufPacket.GC_RES_MONEYTREE_REWARD packet)
        {
            // Start time, end time and the reward list are kept; only the next cost and the click
            // count change. They are set before the controllers are called, so OnShowReward and
            // the red-dot refresh read the new click count.
            m_nCostType = packet.has_CostType ? packet.CostType : 0;
            m_nCostNum = packet.has_CostNum ? packet.CostNum : 0;
            m_nClickTimes = packet.has_ClickTimes ? packet.ClickTimes : 0;

            if (MoneyTreeActivityController.Instance() != null)
                MoneyTreeActivityController.Instance().OnShowReward(packet.RewardId, packet.RewardCount);
            if (FuLiRootController.Instance() != null)
                FuLiRootController.Instance().UpdataMoneyTreeActivityRedDot();

        }

        //摇钱树按钮是否显示（红点显示）
        public bool IsShowMoneyTreeActivity()
        {
            // True only when the config flag is on, both times are nonzero, the server time lies
            // between start and end inclusive, a main player exists and its level is at least the
            // configured limit.
            return Games.GlobeDefine.GlobeVar._GameConfig.m_bIsOpenMoneyTreeActivity && m_nStartTime > 0 && m_nEndTime > 0 &&
                    Utils.GetNumeralDateTime(m_nStartTime) <= Utils.GetServerDateTime() && Utils.GetServerDateTime() <= Utils.GetNumeralDateTime(m_nEndTime) &&
                    ObjManager.MainPlayer && !(ObjManager.MainPlayer.Level < Games.GlobeDefine.GlobeVar._GameConfig.m_nMoneyTreeActivityLevelLimit);
        }

        //显示红点以及主界面图标领取红点
        public bool IsShowMoneyTreeActivityRedDot()
        {
            // Lit until the server reports a first click; any positive click count clears it.
            return m_nClickTimes == 0;
        }

    }

    /// <summary>
    /// One reward entry; the constructor runs CleanUp, so a new item starts at id -1 and count 0.
    /// </summary>
    public class MoneyTreeRewardItem
    {
        private int m_nRewardId;
        private int m_nRewardNum;

        public MoneyTreeRewardItem()
        {
            CleanUp();
        }

        public int RewardId
        {
            get { return m_nRewardId; }
            set { m_nRewardId = value; }
        }
        public int RewardNum
        {
            get { return m_nRewardNum; }
            set { m_nRewardNum = value; }
        }

        public void CleanUp()
        {
            m_nRewardId = -1;
            m_nRewardNum = 0;
        }
    };
}
