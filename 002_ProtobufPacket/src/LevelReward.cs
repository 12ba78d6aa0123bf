/*
 * Holds the client copy of the level-reward state that the server sends: a rank, the days since
 * the role was created, and an id/state pair for each reward. UpdateData replaces the whole list
 * from a GC_SYNC_LEVELREWARDINFO message. It then asks the function-button controller and the FuLi
 * root controller, when they exist, to refresh their red dots.
 */
using System.Collections.Generic;
using ProtobufPacket;

public class LevelReward
{
    // 等级奖励
    private List<LevelRewardData> m_LevelRewardDataList;

    // 排名信息
    private int m_Rank;

    // 创建角色距离现在天数
    private int m_CreatDay;

    public LevelReward()
    {
        CleanUp();
    }

    /// <summary>
    /// Keeps the same list instance and only empties it. The constructor calls it, so the list is
    /// not null afterwards unless the setter assigns null.
    /// </summary>
    public void CleanUp()
    {
        if(null == m_LevelRewardDataList)
        {
            m_LevelRewardDataList = new List<LevelRewardData>();
        }

        m_LevelRewardDataList.Clear();
    }

    public List<LevelRewardData> LevelRewardDataList
    {
        get { return m_LevelRewardDataList; }
        set { m_LevelRewardDataList = value; }
    }

    public int Rank
    {
        get { return m_Rank; }
    }

    public int CreatDay
    {
        get { return m_CreatDay; }
    }

    public void UpdateData(GC_SYNC_LEVELREWARDINFO list)
    {
        m_Rank = list.rank;
        m_CreatDay = list.day;

        m_LevelRewardDataList.Clear();
        // The count follows rewardId, so extra state entries are ignored. A missing state entry
        // leaves m_State at whatever a new LevelRewardData holds.
        for(int i = 0; i < list.rewardId.Count; i++ )
        {
            LevelRewardData data = new LevelRewardData();
            if( i < list.rewardId.Count)
            {
                data.m_RewardId = list.rewardId[i];
            }

            if(i < list.state.Count)
            {
                data.m_State = list.state[i];
            }

            m_LevelRewardDataList.Add(data);
        }

        // Both refreshes run only after the list has been rebuilt, and each one is skipped when
        // its controller instance is absent.
        if (null != FunctionButtonController.Instance())
        {
            FunctionButtonController.Instance().UpdateFuLiRedDot();
        }

        if(FuLiRootController.Instance())
        {
            FuLiRootController.Instance().UpdateLevelRewardDot();
        }
    }
}
