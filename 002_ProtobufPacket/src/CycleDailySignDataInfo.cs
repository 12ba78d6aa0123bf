/*
 * Keeps the client-side state of a monthly cycle sign-in: a dictionary of day slots keyed by
 * ItemIndex, plus the current day, the selected day and activity points, all held in one
 * DailySignInInfoData that the properties read and write. Query methods walk the slots up to the
 * current day. They combine slot statuses with player flags, VIP level and the daily supplement
 * counter to decide whether to show a reminder, whether a supplement sign is allowed, and how many
 * are left. When the server answers a reward request, HandlePacket updates the selected slot's
 * status, moves the selection on and asks CycleDailySignLogic to refresh. Slot changes go through
 * SetSignInItemStatus and AddDaySignInfo, which replace the stored struct because dictionary
 * values are copies.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Games;
using Games.GlobeDefine;

public class CycleDailySignDataInfo : MonoBehaviour
{
    /// <summary>
    /// One day slot for the month: reward amounts, two item rewards, a status holding a
    /// MonthCardDataInfo.DaySignInStates value, the VIP level needed for the double reward, and a
    /// supplement cost.
    /// </summary>
    public struct DailySignInItem
    {
        public int ItemIndex;
        public int ItemStatus;
        public int vipLimit;
        public int Exp;
        public int Jinbi;
        public int Yinbi;
        public int YuanBao;
        public int BindYuanbao;
        public int Item1DataID;
        public int Item1Count;
        public int Item2DataID;
        public int Item2count;
        public int SupplyCost;
        void cleanUp()
        {
            ItemIndex = 0;
            ItemStatus = 0;
            vipLimit = 0;
            Exp = 0;
            Jinbi = 0;
            Yinbi = 0;
            YuanBao = 0;
            BindYuanbao = 0;
            Item1DataID = 0;
            Item1Count = 0;
            Item2DataID = 0;
            Item2count = 0;
            vipLimit = 0;
        }
    }

    /// <summary>
    /// Shared state object. The properties below are thin wrappers over its fields, so replacing it
    /// through DaySignInfo swaps every value at once.
    /// </summary>
    public class DailySignInInfoData
    {
        //当前月的八月、十二月，与服务器同步
        public int m_curMounthId;

        public int m_nowDayIndex;

        public int m_defaultFirstIndex;

        public int m_curSelectedIndex;

        //当前的月卡活跃度贡献值
        public int m_curActivityPoint;

        /// <summary>
        /// Keyed by each slot's ItemIndex. IsFirstCanSupply probes keys 1, 2, 3 and so on, so it
        /// expects consecutive day numbers starting at 1.
        /// </summary>
        public Dictionary<int, DailySignInItem> m_DaySignInfoList = new Dictionary<int, DailySignInItem>();
    }
    DailySignInInfoData m_DaySignInfo = new DailySignInInfoData();


    /// <summary>
    /// Activity points needed for one extra supplement sign per day. It is compared with &gt;=, so
    /// exactly 80 qualifies.
    /// </summary>
    private const int MaxSupplyHuoyueValue = 80;

    public int CurActivityPoint
    {
        get{ return m_DaySignInfo.m_curActivityPoint; }
        set { m_DaySignInfo.m_curActivityPoint = value; }
    }

    public DailySignInInfoData DaySignInfo
    {
        get{ return m_DaySignInfo; }
        set { m_DaySignInfo = value; }
    }

    public int CurMounthId
    {
        get { return m_DaySignInfo.m_curMounthId; }
        set { m_DaySignInfo.m_curMounthId = value; }
    }
    public int NowDayIndex
    {
        get { return m_DaySignInfo.m_nowDayIndex; }
        set { 
                m_DaySignInfo.m_nowDayIndex = value;
                // Caps the day at 28: setting 31 stores 28, so the day loops never look past 28
                // entries.
                if (m_DaySignInfo.m_nowDayIndex > 28)
                {
                    m_DaySignInfo.m_nowDayIndex = 28;
                }
            }
    }

    public int DefaultFirstSignIndex
    {
        get { return m_DaySignInfo.m_defaultFirstIndex; }
        set { m_DaySignInfo.m_defaultFirstIndex = value; }
    }

    public int CurSelectedDayIndex
    {
        get { return m_DaySignInfo.m_curSelectedIndex; }
        set { m_DaySignInfo.m_curSelectedIndex = value; }
    }

    /// <summary>
    /// Returns true only for the earliest unsigned slot. With isForSupply, day 1 is always refused.
    /// A missing key or a slot not in NOTSIGNEN also gives false.
    /// </summary>
    public bool IsFirstCanSupply(int index, bool isForSupply = true)
    {
        int temp = 1;
        if ( isForSupply && index == 1)
        {
            return false;
        }
        if (null == m_DaySignInfo.m_DaySignInfoList )
        {
            return false;
        }

        if (!m_DaySignInfo.m_DaySignInfoList.ContainsKey(index))
        {
            return false;
        }

        if (m_DaySignInfo.m_DaySignInfoList[index].ItemStatus != (int)MonthCardDataInfo.DaySignInStates.NOTSIGNEN)
        {
            return false;
        }
        
        // Finds the first unsigned key from 1 upward. For example, with days 1 and 2 signed and
        // day 3 unsigned, temp stops at 3, so index 3 returns true and index 4 returns false.
        while (m_DaySignInfo.m_DaySignInfoList.ContainsKey(temp))
        {
            if (m_DaySignInfo.m_DaySignInfoList[temp].ItemStatus == (int)MonthCardDataInfo.DaySignInStates.NOTSIGNEN)
            {
                break;
            }
            temp++;
        }

        if (index == temp)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Reminder check. It gives false when the feature is off or the player is below level 3; a
    /// missing player skips the level test.
    /// </summary>
    public  bool IsHaveNewSignCanDraw()
    {
        if (!GlobeVar._GameConfig.m_bOpenCycleDailySign)
        {
            return false;
        }
        //新的签到显示签到提醒
        int tempindex = 1;
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level < 3)
        {
            return false;
        }

        // tempindex counts visited entries, so only as many slots as NowDayIndex are examined, in
        // the dictionary's enumeration order. The first unsigned slot decides the result on its
        // own.
        foreach(var pair in m_DaySignInfo.m_DaySignInfoList)
        {
            if (tempindex > m_DaySignInfo.m_nowDayIndex)
            {
                break;
            }
            var itemdata = pair.Value;
            if (itemdata.ItemStatus == (int)MonthCardDataInfo.DaySignInStates.NOTSIGNEN)
            {
                bool bhaveLogined = PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_DAYSIGN_CYCLEDAILY);
                //如果今天尚未签到，则有可领取的签到
                if (!bhaveLogined)
                {
                    return true;
                }
                //签到后的补签逻辑
                else
                {
                    //签到为灰色，那么有没有补签
                    return GetCanSupply();
                }
            }
            //如果是vip双倍奖励，并且达到了vip等级
            else if (pair.Value.ItemStatus == (int)MonthCardDataInfo.DaySignInStates.VIPSIGNEDHALF)
             {
                int curVipLevel = GameManager.PlayerDataPool.GetVipLevel();
                if (curVipLevel >= pair.Value.vipLimit)
                {
                    return true;
                }
            }
            tempindex++;
        }
        return false;
    }

    /// <summary>
    /// True while today's used supplements stay below the VIP allowance plus the activity bonus.
    /// For example, allowance 1, activity 85 and the bonus flag unset give a limit of 2, so 1 used
    /// returns true and 2 used returns false.
    /// </summary>
    public bool GetCanSupply()
    {
        //判断今天的补签次数是否已用完
        int iSupplyCount = PlayerCommonData.GetCommonData(COMMONDATA.CD_DAILYCYCLE_SUPPLY);
        
        int maxSupplyCount = Games.GlobeDefine.VipHelper.Vip_AddSupplementSign();
        if (GameManager.PlayerDataPool.MonthCardInfo.CurActivityPoint >= MaxSupplyHuoyueValue
            && PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_TODAY_CYCLESUPPLY_ACTIVITY) == false)
        {
            maxSupplyCount += 1;    // 今天第一次进游戏，活跃度到80以上, 增加一次补签机会
        }

        if (iSupplyCount >= maxSupplyCount)
        {
           //今天补签次数已用完
           return false;
        }
        return true;
    }

    /// <summary>
    /// Counts unsigned slots and reachable half-claimed VIP slots up to NowDayIndex, then caps that
    /// count by today's remaining supplement allowance.
    /// </summary>
    public int GetCanSupplyCount()
    {
        int tempindex = 1;
        int canSupplyCount = 0;

        foreach (var pair in m_DaySignInfo.m_DaySignInfoList)
        {
            if (tempindex > m_DaySignInfo.m_nowDayIndex)
            {
                break;
            }
            var itemdata = pair.Value;
            if (itemdata.ItemStatus == (int)MonthCardDataInfo.DaySignInStates.NOTSIGNEN)
            {
                canSupplyCount++;
            }
            //如果是vip双倍奖励，并且达到了vip等级
            else if (pair.Value.ItemStatus == (int)MonthCardDataInfo.DaySignInStates.VIPSIGNEDHALF)
            {
                int curVipLevel = GameManager.PlayerDataPool.GetVipLevel();
                if (curVipLevel >= pair.Value.vipLimit)
                {
                    canSupplyCount++;
                }
            }
            tempindex++;
        }
        //今天尚未签到时，当天不计入补签
        bool bhaveSignedToday = PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_DAYSIGN_CYCLEDAILY);
        if (!bhaveSignedToday)
        {
            // For example, 3 eligible slots with today unsigned leave 2. The clamp below keeps a
            // month with no eligible slots at 0 rather than -1.
            canSupplyCount--;
        }
        if (canSupplyCount < 0)
        {
            canSupplyCount = 0;
        }

        int iSupplyCount = PlayerCommonData.GetCommonData(COMMONDATA.CD_DAILYCYCLE_SUPPLY);
        int maxVipSupplyCount = Games.GlobeDefine.VipHelper.Vip_AddSupplementSign();
        if (GameManager.PlayerDataPool.MonthCardInfo.CurActivityPoint >= MaxSupplyHuoyueValue
            && PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_TODAY_CYCLESUPPLY_ACTIVITY) == false)
        {
            maxVipSupplyCount += 1; // 今天第一次进游戏，活跃度到80以上, 增加一次补签机会
        }
        if (iSupplyCount >= maxVipSupplyCount)
        {
            //已用完次数
            return 0;
        }
        else
        {
            //还可以补签的次数
            int canSupplyRemainedCount = maxVipSupplyCount - iSupplyCount;
            // Returns the smaller of eligible slots and remaining allowance. For example, a limit
            // of 2 with 1 used leaves 1, so 2 eligible slots yield 1.
            if (canSupplyCount > canSupplyRemainedCount)
            {
                return canSupplyRemainedCount;
            }
            else
            {
                return canSupplyCount;
            }
        }
    }



    /// <summary>
    /// Runs after a successful claim. It marks the selected slot VIPSIGNED or VIPSIGNEDHALF by
    /// comparing the player's VIP level with the slot's vipLimit, moves the selection to the next
    /// day if that slot exists, then refreshes the CycleDailySignLogic totals.
    /// </summary>
    public void GainDaySignRewardSuccessfullly()
    {
        DailySignInItem theCurdata = new DailySignInItem();
        // If the key is missing, theCurdata stays a zeroed struct, and its status and vipLimit
        // then drive the checks below.
        DaySignInfo.m_DaySignInfoList.TryGetValue(CurSelectedDayIndex, out theCurdata);
        //双倍的，可以使用元宝领取,则领取一次即可
        if (theCurdata.ItemStatus == (int)MonthCardDataInfo.DaySignInStates.VIPSIGNED)
        {
            // A slot that is already fully claimed stops here, so the selection does not advance.
            return;
        }
        //否则，领取正常奖励
        int previndex = CurSelectedDayIndex - 1;
        // Only selections from 1 to the slot count pass. For example, with 28 slots, 0 and 29
        // return without changes.
        if ( previndex <0 || previndex >= m_DaySignInfo.m_DaySignInfoList.Count)
        {
            return;
        }
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        int curvip = ObjManager.MainPlayer.VipLevel;
        if (curvip >= theCurdata.vipLimit)
        {
            //若是符合条件，则设置为等额
            SetSignInItemStatus(theCurdata.ItemIndex, (int)MonthCardDataInfo.DaySignInStates.VIPSIGNED);
        }
        else
        {
            //若是不符合条件，则设置为一半
            SetSignInItemStatus(theCurdata.ItemIndex, (int)MonthCardDataInfo.DaySignInStates.VIPSIGNEDHALF);
        }
        if (DaySignInfo.m_DaySignInfoList.ContainsKey(CurSelectedDayIndex + 1))
        {
            CurSelectedDayIndex++;
        }

        if (null != CycleDailySignLogic.Instance())
        {
            CycleDailySignLogic.Instance().RefreshTotalCounts();
        }
    }



    /// <summary>
    /// Rewrites one slot's status. A missing index yields a zeroed struct, which is re-added under
    /// key 0 because its ItemIndex is 0.
    /// </summary>
    public void SetSignInItemStatus(int index, int status)
    {
        DailySignInItem theCurdata = new DailySignInItem();

        DaySignInfo.m_DaySignInfoList.TryGetValue(index, out theCurdata);
        //每次都需要更新一次，有时候传入的值一样，本地的记录在改变，所以再更新也是很有必要的。
        DaySignInfo.m_DaySignInfoList.Remove(index);
        theCurdata.ItemStatus = status;
        AddDaySignInfo(theCurdata);
    }

    public void ClearSignInItemListInCache()
    {
        DaySignInfo.m_DaySignInfoList.Clear();
    }

    /// <summary>
    /// Counts VIPSIGNED and VIPSIGNEDHALF slots, stopping at the first entry whose ItemIndex passes
    /// NowDayIndex. NORMALSIGNED slots are not counted.
    /// </summary>
    public int GetTotalSignedCountThisMounth()
    {
        int totalsigned = 0;
        foreach (var pair in m_DaySignInfo.m_DaySignInfoList)
        {
            if (pair.Value.ItemIndex > m_DaySignInfo.m_nowDayIndex)
            {
                break;
            }
            if (pair.Value.ItemStatus == (int)MonthCardDataInfo.DaySignInStates.VIPSIGNED
                ||
                pair.Value.ItemStatus == (int)MonthCardDataInfo.DaySignInStates.VIPSIGNEDHALF)
            {
                totalsigned++;
            }
        }
        return totalsigned;
    }
   

    /// <summary>
    /// Inserts or overwrites by ItemIndex, so a duplicate index replaces the earlier slot instead
    /// of throwing.
    /// </summary>
    public void AddDaySignInfo(DailySignInItem DataLine)
    {

        if (m_DaySignInfo.m_DaySignInfoList.ContainsKey(DataLine.ItemIndex))
        {
            m_DaySignInfo.m_DaySignInfoList[DataLine.ItemIndex] = DataLine;
        }
        else
        {
            m_DaySignInfo.m_DaySignInfoList.Add(DataLine.ItemIndex,DataLine);
        }
    }

  

    /// <summary>
    /// Server reply to a reward claim. When CycleDailySignLogic exists, it handles its current item
    /// before the local slot update and reacts to the new state afterwards.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_RET_GETREWARDFORSIGNIN_DAILY packet)
    {
         //领取奖励返回
        int Ret = packet.ret;
        if (null == FuLiRootController.Instance())
        {
            // Returning here also leaves isNowWaitingforRewardResult unchanged.
            return;
        }
        // Only a success (ret 0) marks the day signed and moves the selection on; a refused claim
        // leaves both as they were.
        if (0 == Ret && CycleDailySignLogic.Instance() != null)
        {
            CycleDailySignLogic.Instance().dealWithCurrentItem();
            GainDaySignRewardSuccessfullly();
            CycleDailySignLogic.Instance().GainRewardSucessfully();
        }
        else if (0 == Ret)
        {
            GainDaySignRewardSuccessfullly();
        }
        // Cleared for success and failure alike once the panel exists.
        CycleDailySignLogic.isNowWaitingforRewardResult = false;
        
    }

}
