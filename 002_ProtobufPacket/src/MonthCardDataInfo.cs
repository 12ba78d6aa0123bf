/*
 * Holds the month-card sign-in state in one DaySignInInfoData and exposes its fields through
 * properties, with NowDayIndex capped at 28. Day entries are structs in a dictionary keyed by day
 * index, so a status change is made by SetSignInItemStatus, which writes a modified copy back
 * through AddDaySignInfo. IsFirstCanSupply and IsHaveNewSignCanDraw answer queries from the stored
 * statuses. HandlePacket applies a claim reply: on success it updates the screen cell, marks the
 * selected day signed, advances CurSelectedDayIndex and lets MonthCardSignLogic move its
 * selection.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using ProtobufPacket;
public class MonthCardDataInfo
{
    /// <summary>
    /// The DaySignInfo setter can replace this object whole, and every property reads whichever
    /// object is current.
    /// </summary>
    private DaySignInInfoData m_DaySignInfo = new DaySignInInfoData();
    public MonthCardDataInfo()
    {

    }

    public int CurActivityPoint   //连续签到活跃度
    {
        set { m_DaySignInfo.m_curActivityPoint = value; }
        get { return m_DaySignInfo.m_curActivityPoint; }
    }

    public DaySignInInfoData DaySignInfo
    {
        set { m_DaySignInfo = value; }
        get { return m_DaySignInfo; }
    }

    public int CurMounthId
    {
        get { return m_DaySignInfo.m_curMounthId; }
        set { m_DaySignInfo.m_curMounthId = value; }
    }

    public int NowDayIndex    //最大签到天数
    {
        // Values above 28 are stored as 28, so setting 31 gives 28.
        set { m_DaySignInfo.m_nowDayIndex = value;
             if(m_DaySignInfo.m_nowDayIndex > 28)
                 m_DaySignInfo.m_nowDayIndex = 28;
        }
        get { return m_DaySignInfo.m_nowDayIndex; }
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
    /// Returns true only when index is itself status 1 and is the lowest day, scanning consecutive
    /// keys from 1, whose status is 1. Example: with statuses 2, 3, 1, 1 for days 1 to 4, day 3
    /// gives true and day 4 gives false.
    /// </summary>
    public bool IsFirstCanSupply(int index, bool isForSupply = true)
    {
        int first = 1;

        // When checking for supply, day 1 always gives false, before any lookup.
        if (isForSupply && index == 1)
        {
            return false;  //1天是不需要补领的, 所以第一天领取, 是为领取(即使vip限制), 而不是补领(即使vip限制)
        }

        if (m_DaySignInfo.m_DaySignInfoList == null)
        {
            return false;
        }

        if (m_DaySignInfo.m_DaySignInfoList.ContainsKey(index) == false)
        {
            return false;
        }

        if (m_DaySignInfo.m_DaySignInfoList[index].ItemStatus != (int)DaySignInStates.NOTSIGNEN)
        {
            return false;
        }

        // The scan stops at the first missing key, so a gap in day numbers ends the search there.
        while(m_DaySignInfo.m_DaySignInfoList.ContainsKey(first))
        {
            if (m_DaySignInfo.m_DaySignInfoList[first].ItemStatus == (byte)DaySignInStates.NOTSIGNEN)
            {
                break;
            }
            first++;
        }

        if (index == first)
            return true;

        return false;

    }

    public bool IsHaveNewSignCanDraw()
    {
        if (!GlobeVar._GameConfig.m_bOpenMonthCardSign)
        {
            return false;
        }

        int first = 1;
        // A null main player does not block; only a known player below level 3 does.
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level < 3)
        {
            return false;
        }
       
        foreach (KeyValuePair<int, DaySignInItem> p in m_DaySignInfo.m_DaySignInfoList)
        {
            // first counts enumeration position, not ItemIndex. With NowDayIndex 0 the loop breaks
            // at once and the method returns false.
            if(first  > m_DaySignInfo.m_nowDayIndex)
            {
                break;
            }

            DaySignInItem item = p.Value;

            if (item.ItemStatus == (int)DaySignInStates.NOTSIGNEN)
             {
                 // Any unsigned day with the month-card flag unset reports something to draw.
                 bool flagGetMonthCardReward = PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_DAYSIGN_MONTHCARD);

                 if (flagGetMonthCardReward == false)
                 {
                    return true;
                }

                 bool flagCanSupply = PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_SUPPLY_DAYSIGN_MONTHCARD);

                 // With the supply flag unset, the first unsigned day decides the answer. Example:
                 // activity 30 against a cost of 40 returns false without checking later days.
                 // With the flag set, the scan continues.
                 if (flagCanSupply == false)  //可以补领
                 {
                     if (m_DaySignInfo.m_curActivityPoint >= p.Value.SupplyCost)
                     {
                         return true;
                     }

                     return false;
                 }
             }
            else if (p.Value.ItemStatus == (int)DaySignInStates.VIPSIGNEDHALF)
             {
                // A half-VIP day counts once the current VIP level reaches that day's limit.
                int levelLimit = GameManager.PlayerDataPool.GetVipLevel();

                if (levelLimit >= p.Value.vipLimit)
                {
                    return true;
                }
                 
            }
            first++;
        }

        return false;
    }

    public void GainDaySignRewardSuccessfullly()
    {
        DaySignInItem itemStates;
        // A missing key gives a default item with status 0. It passes the signed check and is then
        // caught by the range check below only if the index is out of range.
        DaySignInfo.m_DaySignInfoList.TryGetValue(CurSelectedDayIndex, out itemStates);

        if (itemStates.ItemStatus == (byte)DaySignInStates.NORMALSIGNED)
            return;

        int CurIndex = CurSelectedDayIndex - 1;
        if (CurIndex < 0 || CurIndex >= m_DaySignInfo.m_DaySignInfoList.Count)
            return;

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        int vipLevel = ObjManager.MainPlayer.VipLevel;

        // The status written depends on the main player's VIP level against the day's limit: at or
        // above it the day is fully signed, below it the day is half-VIP signed.
        if (vipLevel >= itemStates.vipLimit)
        {
            SetSignInItemStatus(itemStates.ItemIndex, (int)DaySignInStates.NORMALSIGNED);
        }
        else
        {
            SetSignInItemStatus(itemStates.ItemIndex, (int)DaySignInStates.VIPSIGNEDHALF);
        }


        // The selection advances only when the next day exists, so the last day stays selected.
        if (DaySignInfo.m_DaySignInfoList.ContainsKey(CurSelectedDayIndex + 1))
        {
            CurSelectedDayIndex ++;   
        }
       

        if(MonthCardSignLogic.Instance() != null)
        {
            MonthCardSignLogic.Instance().RefreshTotalCounts();
        }

    }

    /// <summary>
    /// DaySignInItem is a struct, so the looked-up value is a copy that must be written back. If
    /// index is absent, the default item has ItemIndex 0 and ends up stored under key 0.
    /// </summary>
    public void SetSignInItemStatus(int index, int status)
    {
        DaySignInItem item;
        m_DaySignInfo.m_DaySignInfoList.TryGetValue(index, out item);

        m_DaySignInfo.m_DaySignInfoList.Remove(index); 
        item.ItemStatus = status;

        AddDaySignInfo(item);
    }

    public void ClearSignInItemListInCache()
    {
        m_DaySignInfo.m_DaySignInfoList.Clear();
    }

    /// <summary>
    /// Stops at the first entry past NowDayIndex, relying on ascending enumeration. Example:
    /// NowDayIndex 5 with statuses 2, 3, 1, 2, 1 gives 3.
    /// </summary>
    public int GetTotalSignedCountThisMounth()
    {
        int totalCounts = 0;
        foreach (KeyValuePair<int, DaySignInItem> p in m_DaySignInfo.m_DaySignInfoList)
        {
            if (p.Value.ItemIndex > m_DaySignInfo.m_nowDayIndex)
                break;

            if (p.Value.ItemStatus == (byte)DaySignInStates.NORMALSIGNED
                || p.Value.ItemStatus == (byte)DaySignInStates.VIPSIGNEDHALF)
            {
                totalCounts++;
            }
        }

        return totalCounts;
    }

    public void AddDaySignInfo(DaySignInItem DataLine)
    {
        // Inserts or overwrites by ItemIndex, so adding the same day twice keeps only the last
        // data.
        if (m_DaySignInfo.m_DaySignInfoList.ContainsKey(DataLine.ItemIndex))
        {
            m_DaySignInfo.m_DaySignInfoList[DataLine.ItemIndex] = DataLine;
        }
        else
        {
            m_DaySignInfo.m_DaySignInfoList.Add(DataLine.ItemIndex, DataLine);
        }
    }

    

    /// <summary>
    /// A value type: reading it from the dictionary copies it, so field changes must be stored
    /// back.
    /// </summary>
    public struct DaySignInItem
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
        public int SupplyCost;   //补领当天需要花费的活跃度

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
        }
    }

    public class DaySignInInfoData
    {
        public int m_curMounthId;
        public int m_nowDayIndex;    // 0表示本月都不能领
        public int m_defaultFirstIndex;
        public int m_curSelectedIndex;
        public int m_curActivityPoint;   //当前活跃度
        public Dictionary<int, DaySignInItem> m_DaySignInfoList = new Dictionary<int, DaySignInItem>();
    }

    public enum DaySignInStates
    {
        INVALID = 0,
        NOTSIGNEN = 1,
        NORMALSIGNED = 2,
        VIPSIGNEDHALF = 3,
        VIPSIGNED = 4,
    }

    /// <summary>
    /// Passed to the reward cells' InitItem to say which reward a slot shows.
    /// </summary>
    public enum ItemType : int
    {
        ITEM_YINBI = 0,
        ITEM_JINBI = 1,
        ITEM_YUANBAO = 2,
        ITEM_BINGDYUANBAO = 3,
        ITEM_EXP=4,
        ITEM_ITEM = 5,
    }

    /// <summary>
    /// The order matters. The cell visuals read the old status before
    /// GainDaySignRewardSuccessfullly changes it, and the screen then moves its selection. If the
    /// welfare root is closed, or the server refuses the claim (ret other than 0), nothing is
    /// updated.
    /// </summary>
    public void HandlePacket(GC_RET_GETREWARDFORSIGNIN packet)
    {
        int msg = packet.ret;

        // With the welfare root closed, the method returns before anything runs, including
        // clearing the waiting flag.
        if (null == FuLiRootController.Instance())
            return;

        // This order is needed: the cell reads the day's old status, then the data is updated and
        // advanced, then the screen moves its selection.
        if (0 == msg && MonthCardSignLogic.Instance() != null)
        { 
            MonthCardSignLogic.Instance().dealWithCurrentItem();
            GainDaySignRewardSuccessfullly();
            MonthCardSignLogic.Instance().GainRewardSucessfully();
        }
        else if (0 == msg)
        {
            // With the sign screen closed, only the stored data is updated.
            GainDaySignRewardSuccessfullly();
        }

        // Cleared for every reply that gets this far, including a refused claim.
        MonthCardSignLogic.isNowWaitingforRewardResult = false;
    }
}
