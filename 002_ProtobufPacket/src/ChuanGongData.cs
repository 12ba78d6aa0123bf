/*
 * Holds the player's own ChuanGong state: today's and total wild experience, reputation and order
 * counters, plus slots for the published mission, a random mission and a list of taken missions.
 * Server packets are applied through UpdateData, which only refreshes the two experience totals,
 * and through UpdateMissionData, which clears the mission slots with CleanUp and rebuilds them
 * from parallel per-mission lists. After each update the code calls UpdateInfo on whichever UI
 * singletons currently exist, and UpdateMissionData also toggles the order button.
 * ChuanGongMission is a plain holder whose CleanUp marks it empty with ulong.MaxValue guids.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

///\cond HIDDEN
public class ChuanGong
{

    /// <summary>
    /// Values count up from SMALL = 1, so LARGE is 2, RANDOM 3 and MAX 4; PlayerType is stored as a
    /// plain int.
    /// </summary>
    public enum CHUANGONG_PLAYER_TYPE
    {
        SMALL = 1,
        LARGE,       
        RANDOM,
        MAX,
    }
    /// <summary>
    /// PUBLISH and BEGEIN follow NONE as 0 and 1; the -1 of NONE matches the state
    /// ChuanGongMission.CleanUp sets.
    /// </summary>
    public enum MISSIONSTATE
    {
        NONE = -1,
        PUBLISH,
        BEGEIN,
    };
    private ChuanGongMission m_MissionInfo;
    private ChuanGongMission m_RandomMissionInfo;  //自身传功信息
    private List<ChuanGongMission> m_TakeMissionList;
    private int m_PlayerType;
    private long m_TodayWildExp; //今日获得的野外经验
    private long m_TotalChuanGongWildExp;//总传功获得的野外经验
    private long m_TotalMissionWildExp;
    private long m_TodayLevel;
    private float m_Reputation;
    private int m_OrderTimes;
    private int m_OrderCout;
    private float m_MyReputation;
    private int m_SmallLevel;
    private int m_LargeLevel;
    public ChuanGong()
    {
        CleanUp();
    }

    /// <summary>
    /// Resets only today's experience, the mission experience total and the three mission slots.
    /// The list object is reused rather than replaced, so existing references to TakeMissionList
    /// see it emptied. Other counters keep their values until UpdateMissionData overwrites them,
    /// and TotalChuanGongWildExp is not reset here.
    /// </summary>
    public void CleanUp()
    {
        m_TodayWildExp = 0;  
        m_TotalMissionWildExp = 0;
        m_MissionInfo = new ChuanGongMission();
        m_MissionInfo.CleanUp();
        m_RandomMissionInfo = new ChuanGongMission();
        m_RandomMissionInfo.CleanUp();
        if (m_TakeMissionList == null)
        {
            m_TakeMissionList = new List<ChuanGongMission>();
        }
        m_TakeMissionList.Clear();
    }
    

    //自己传功信息变化包
    public void UpdateData(ProtobufPacket.GC_CHUANGONG_INFO info)
    {
        if (info == null)
        {
            return;
        }

        // Only the two experience totals change; mission slots and other counters are left as they
        // are.
        TodayWildExp = info.todayWildExp;
        TotalChuanGongWildExp = info.totalWildExp;

        // The UI is refreshed only if its singleton currently exists; otherwise the new values
        // simply stay in this object.
        if (ChuanGongRootLogic.Instance())
        {
            ChuanGongRootLogic.Instance().UpdateInfo();
        }
    }

    //任务信息
    public void UpdateMissionData(ProtobufPacket.GC_RET_CHUANGONG_MISSIONINFO info)
    {
        // Clearing first means a mission missing from this packet disappears instead of lingering
        // from the previous packet.
        CleanUp();
        PlayerType = info.playerType;
        m_TodayWildExp = info.todayExp;
        m_TotalMissionWildExp = info.totalExp;
        m_TodayLevel = info.todayLevel;
        m_Reputation = info.reputation;
        m_OrderTimes = info.orderTimes;
        m_OrderCout = info.orderCout;
        m_MyReputation = info.myReputation;
        m_SmallLevel = info.smallLevel;
        m_LargeLevel = info.largeLevel;
        // The lists are parallel, indexed by mission, and ownerGuid sets the count. ownerName and
        // ownerLevel are read without a length check, so they need at least as many items as
        // ownerGuid. The other lists may be shorter, and a missing item leaves that field at its
        // new-object default.
        for (int i = 0; i < info.ownerGuid.Count; i++)
        {
            ulong ownerGuid = info.ownerGuid[i];
            // ulong.MaxValue is the same empty marker CleanUp uses, so such slots are skipped and
            // produce no mission.
            if (ownerGuid == ulong.MaxValue)
            {
                continue;
            }
            ChuanGongMission mis = new ChuanGongMission();
            mis.OwnerGuid = info.ownerGuid[i];
            mis.OwnerName = info.ownerName[i];
            mis.OwnerLevel = info.ownerLevel[i];
            if (info.takerGuid.Count>i)
            {
                mis.TakerGuid = info.takerGuid[i];
            }
            if (info.takerName.Count>i)
            {
                mis.TakerName = info.takerName[i];
            }
            if(info.curExp.Count>i)
            {
                mis.CurExp = info.curExp[i];
            }
            if(info.needExp.Count>i)
            {
                mis.NeedExp = info.needExp[i];
            }
            if(info.reward.Count>i)
            {
                mis.Reward = info.reward[i];
            }
            if (info.state.Count > i)
            {
                mis.MissionState = info.state[i];
            }
            if (info.needTakeTimes.Count > i)
            {
                mis.NeedTakeTimes = info.needTakeTimes[i];
            }
            // missionType 1 fills the published slot, 2 appends to the taken list and 3 fills the
            // random slot; any other or missing type builds the mission and then drops it. Two
            // entries of type 1 or of type 3 leave the later one in place.
            if (info.missionType.Count > i)
            {
                if (info.missionType[i] == 1)
                {
                    m_MissionInfo = mis;
                }
                else if (info.missionType[i] == 2)
                {
                    m_TakeMissionList.Add(mis);
                }
                else if (info.missionType[i] == 3)
                {
                    m_RandomMissionInfo = mis;
                }
            }
        }

        if (ChuanGongMissionView.Instance())
        {

            ChuanGongMissionView.Instance().UpdateInfo();
        }

        if (FunctionButtonController.Instance())
        {
            // The order button shows when a type 1 entry with a real owner guid arrived or at
            // least one type 2 entry did; the random slot does not count. For example, a packet
            // holding only one type 3 mission hides it.
            if (m_MissionInfo.OwnerGuid != ulong.MaxValue || m_TakeMissionList.Count > 0)
            {
                //显示传功令图标
                FunctionButtonController.Instance().UpdateChuanGongOrderBtn(true);

            }
            else
            {
                FunctionButtonController.Instance().UpdateChuanGongOrderBtn(false);
            }
        }

        if (ChuanGongOrderRootLogic.Instance())
        {
            ChuanGongOrderRootLogic.Instance().UpdateInfo();
        }
    }

    /// <summary>
    /// 自己发布的传功任务信息
    /// </summary>
    public ChuanGongMission MissionInfo
    {
        get { return m_MissionInfo; }
    }

    /// <summary>
    /// 自己承接的传功任务信息
    /// </summary>
    public ChuanGongMission RandomMissionInfo
    {
        // Set only from a type 3 entry in UpdateMissionData; otherwise it is an empty mission with
        // OwnerGuid ulong.MaxValue, never null.
        get { return m_RandomMissionInfo; }
    }
    /// <summary>
    /// 自己承接的所有传功任务信息
    /// </summary>
    public List<ChuanGongMission> TakeMissionList
    {
        // The same list instance survives CleanUp, which empties it before it is refilled from
        // type 2 entries.
        get { return m_TakeMissionList; }
    }
    /// <summary>
    /// 玩家类型（大佬/小弟)
    /// </summary>
    public int PlayerType
    {
        get { return m_PlayerType; }
        set { m_PlayerType = value; }
    }

    /// <summary>
    /// 今日个人获得野外经验
    /// </summary>
    public long TodayWildExp
    {
        get { return m_TodayWildExp; }
        set { m_TodayWildExp = value; }
    }

    /// <summary>
    /// 个人获得野外经验总数
    /// </summary>
    public long TotalChuanGongWildExp
    {
        get { return m_TotalChuanGongWildExp; }
        set { m_TotalChuanGongWildExp = value; }
    }

    /// <summary>
    /// 任务的总经验
    /// </summary>
    public long TotalMissionWildExp
    {
        get { return m_TotalMissionWildExp; }
        set { m_TotalMissionWildExp = value; }
    }

    /// <summary>
    /// 今日级别
    /// </summary>
    public long TodayLevel
    {
        get { return m_TodayLevel; }
        set { m_TodayLevel = value; }
    }

    /// <summary>
    /// 声望
    /// </summary>
    public float Reputation
    {
        get { return m_Reputation; }
        set { m_Reputation = value; }
    }

    /// <summary>
    /// 传功接单次数
    /// </summary>
    public int OrderTimes
    {
        get { return m_OrderTimes; }
        set { m_OrderTimes = value; }
    }

    /// <summary>
    /// 传功名单数
    /// </summary>
    public int OrderCout
    {
        get { return m_OrderCout; }
        set { m_OrderCout = value; }
    }

    /// <summary>
    /// 我的声望
    /// </summary>
    public float MyReputation
    {
        get { return m_MyReputation; }
        set { m_MyReputation = value; }
    }

    /// <summary>
    /// 木子最小等级
    /// </summary>
    public int SmallLevel
    {
        get { return m_SmallLevel; }
        set { m_SmallLevel = value; }
    }


    /// <summary>
    /// 木子最大等级
    /// </summary>
    public int LargeLevel
    {
        get { return m_LargeLevel; }
        set { m_LargeLevel = value; }
    }
}


public class ChuanGongMission
{
    private UInt64 m_OwnerGuid;
    private string m_OwnerName;
    private int m_OwnerLevel;
    private UInt64 m_TakerGuid;
    private string m_TakerName;
    private Int64 m_CurExp;
    private Int64 m_NeedExp;
    private Int64 m_Reward;
    private int m_State; //任务状态
    private int m_NeedTakeTimes;//需要传功的次数
    public ChuanGongMission()
    {
        CleanUp();
    }

    /// <summary>
    /// Marks the mission empty with ulong.MaxValue guids and state -1; OwnerLevel and Reward are
    /// not reset, so a reused instance keeps those values.
    /// </summary>
    public void CleanUp()
    {
        m_OwnerGuid = ulong.MaxValue;
        m_TakerGuid = ulong.MaxValue;
        m_CurExp = 0;
        m_NeedExp = 0;
        m_State = -1;
        m_OwnerName = string.Empty;
        m_TakerName = string.Empty;
        m_NeedTakeTimes = 0;
    }
   

    /// <summary>
    /// 任务发布者的Guid
    /// </summary>
    public UInt64 OwnerGuid
    {
        get { return m_OwnerGuid; }
        set { m_OwnerGuid = value; }
    }
    
    /// <summary>
    /// 任务发布者的名字
    /// </summary>
    public string OwnerName
    {
        get { return m_OwnerName; }
        set { m_OwnerName = value; }
    }

    /// <summary>
    /// 发布者等级
    /// </summary>
    public int OwnerLevel
    {
        get { return m_OwnerLevel; }
        set { m_OwnerLevel = value; }
    }

    /// <summary>
    /// 任务接受者的guid
    /// </summary>
    public UInt64 TakerGuid
    {
        get { return m_TakerGuid; }
        set { m_TakerGuid = value; }
    }

    /// <summary>
    /// 任务接受者的名字
    /// </summary>
    public string TakerName
    {
        get { return m_TakerName; }
        set { m_TakerName = value; }
    }

    /// <summary>
    /// 任务当前完成的经验
    /// </summary>
    public Int64 CurExp
    {
        get { return m_CurExp; }
        set { m_CurExp = value; }
    }

    /// <summary>
    /// 任务需要完成的经验
    /// </summary>
    public Int64 NeedExp
    {
        get { return m_NeedExp; }
        set { m_NeedExp = value; }
    }

    /// <summary>
    /// 任务需要给出的金钱
    /// </summary>
    public Int64 Reward
    {
        get { return m_Reward; }
        set { m_Reward = value; }
    }

    /// <summary>
    /// 任务状态
    /// </summary>
    public int MissionState
    {
        get { return m_State; }
        set { m_State = value; }
    }

    /// <summary>
    /// 需要传功的次数
    /// </summary>
    public int NeedTakeTimes
    {
        get { return m_NeedTakeTimes; }
        set { m_NeedTakeTimes = value; }
    }

}
///\endcond
