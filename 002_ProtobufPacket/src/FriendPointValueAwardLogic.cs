/*
 * Builds the milestone reward list for one friend. It finds the friend's Relation in the player's
 * friend list, shows the point value and caption, and clears the grid. It then clones the
 * m_LevelShowItem template once per milestone and lets each copy's InitInfo set up its own state.
 * Unclaimed milestones are created first and claimed ones after them. Closing the panel is handed
 * to RelationController.
 */
using Games.Table;
using UnityEngine;
using Games.LogicObj;
using System.Collections.Generic;
using Games.GlobeDefine;
/// <summary>
/// 亲密值奖励的界面逻辑管理类
/// </summary>
public class FriendPointValueAwardLogic : MonoBehaviour 
{
    public UIGrid                      m_LevelStatusRewardRoot;

    public UILabel                     m_CurFriendPointLb;
    public UILabel                     m_CurFriendPointNum;

    public FriendPointValueAwardItem   m_LevelShowItem;

    private FriendChatLogic FriendChatInstance;
    /// <summary>
    /// Starts as an empty Relation and is replaced only after the friend passes both checks in
    /// InitRewardInfo.
    /// </summary>
    private Relation        CurFriendRelationInfo = new Relation();

    /// <summary>
    /// 初始化好友亲密值奖励界面
    /// </summary>
    /// <param name="friendGuid">当前好友Guid</param>
    public void InitRewardInfo(ulong friendGuid, FriendChatLogic ins)
    {
        // An unknown guid returns before anything changes, so the grid keeps whatever it showed
        // before.
        if(!GameManager.PlayerDataPool.FriendList.RelationDataList.ContainsKey(friendGuid))
            return;

        FriendChatInstance = ins;

        Relation curFriendInfo = GameManager.PlayerDataPool.FriendList.RelationDataList[friendGuid];
        if(!curFriendInfo.IsValid())
            return;

        CurFriendRelationInfo = curFriendInfo;

        m_CurFriendPointNum.text = curFriendInfo.RelationPoint.ToString();
        m_CurFriendPointLb.text = StrDictionary.GetClientDictionaryString("#{3566}", curFriendInfo.Name);

        //清理掉可能存在的条目
        Utils.CleanGrid(m_LevelStatusRewardRoot.gameObject);

        // The milestone count comes from the friend's RelationPointRewards flags, and each index
        // also selects the reward table row.
        int nLength = curFriendInfo.RelationPointRewards.Length;
        List<int> recordRewardedList = new List<int>();
        recordRewardedList.Clear();

        //先实例化没有领取奖励的条目
        for (int i = 0; i < nLength; i++)
        {
            // Claimed indices are set aside for the second pass so they come after the unclaimed
            // rows.
            if (curFriendInfo.RelationPointRewards[i])
            {
                recordRewardedList.Add(i);
            }
            else
            {
                // A missing table row for an index produces no row for that milestone.
                Tab_FrdPointValueMileStoneReward rewardline = TableManager.GetFrdPointValueMileStoneRewardByID(i, 0);
                if(rewardline == null)
                    continue;

                // Each clone is named index + 1000, e.g. milestone 3 becomes "1003", in both
                // passes.
                GameObject go = AssetManager.InstantiateObjToParent(m_LevelShowItem.gameObject, m_LevelStatusRewardRoot.gameObject.transform, (i + 1000).ToString());
                if (go != null)
                {
                    FriendPointValueAwardItem item = go.GetComponent<FriendPointValueAwardItem>();
                    if (null != item)
                    {
                        // RelationPoint is cast to int before comparison with each milestone
                        // threshold.
                        item.InitInfo(curFriendInfo.Guid, i, rewardline, (int)curFriendInfo.RelationPoint);
                    }
                }
            }
        }

        //再实例化已经领取过的条目
        foreach (int index in recordRewardedList)
        {
            Tab_FrdPointValueMileStoneReward rewardline = TableManager.GetFrdPointValueMileStoneRewardByID(index, 0);
            if (rewardline == null)
                continue;

            GameObject go = AssetManager.InstantiateObjToParent(m_LevelShowItem.gameObject, m_LevelStatusRewardRoot.gameObject.transform, (index + 1000).ToString());
            if (go != null)
            {
                FriendPointValueAwardItem item = go.GetComponent<FriendPointValueAwardItem>();
                if (null != item)
                {
                    item.InitInfo(curFriendInfo.Guid, index, rewardline, (int)curFriendInfo.RelationPoint);
                }
            }
        }

        // Runs once after every row is added so the grid lays out the new children.
        m_LevelStatusRewardRoot.Reposition();
    }

    /// <summary>
    /// 点击关闭该界面
    /// </summary>
    public void OnClickClosePanel()
    {
        // Closing does nothing if no RelationController exists.
        if (RelationController.Instance() != null)
            RelationController.Instance().OnCloseFriendPointRewardPanel();
    }

}
