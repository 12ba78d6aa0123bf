/*
 * Fills one row of a friend's intimacy-point milestone reward list and sends the claim request for
 * that row. InitInfo stores the friend guid, milestone index and current point value. It then sets
 * the button to claimed, claimable or locked, and places coin and item rewards into the fixed
 * KnapsackItem slots in order, hiding slots left over. OnClickGetReward reads the stored guid and
 * index, so it does nothing until InitInfo has run with a non-null table row.
 */
using UnityEngine;
using Games.Table;
using Games.Item;
using Games.GlobeDefine;

/// <summary>
/// 好友亲密值奖励的小条目
/// </summary>
public class FriendPointValueAwardItem : MonoBehaviour
{
    public UILabel        m_LevelPointNumber;
    public UIGrid         m_RewardItemsRoot;
    public UIButton       m_AwardBtn;
    public UILabel        m_AwardBtnLable;
    public UISprite       m_AlreadyRewardedSp;

    public KnapsackItem[] m_LevelPointAwardItems;  //奖励显示位：银币、金币、钻石及物品奖励

    private int           m_CurFriendPointValue;                       //当前好友的亲密度
    /// <summary>
    /// -1 and ulong.MaxValue mark a row that InitInfo has not set up; OnClickGetReward checks both.
    /// </summary>
    private int           m_CurRewardIndex = -1;                       //当前的奖励条目索引
    private ulong         m_CurFriendGuid  = ulong.MaxValue;           //当前好友的索引

    public void InitInfo(ulong friendGuid, int rewardIndex,Tab_FrdPointValueMileStoneReward rewardline, int pointValue)
    {
        // Returns before any field is stored, so the row keeps its sentinels and ignores clicks.
        if(rewardline == null)
            return;

        m_CurRewardIndex  = rewardIndex;
        m_CurFriendGuid   = friendGuid;
        m_CurFriendPointValue  = pointValue;

        m_LevelPointNumber.text = rewardline.PointLevelValue.ToString();

        //判断该奖励条目是否被领取过
        bool hasRewarded = GameManager.PlayerDataPool.FriendList.GetFriendPointRewardStatusByIndex(rewardIndex, friendGuid);
        // A claimed milestone swaps the button for the already-rewarded sprite and skips the point
        // check.
        if (hasRewarded)
        {
            m_AwardBtn.gameObject.SetActive(false);
            m_AlreadyRewardedSp.gameObject.SetActive(true);
        }
        else
        {
            m_AwardBtn.gameObject.SetActive(true);
            m_AlreadyRewardedSp.gameObject.SetActive(false);
            //当前如果亲密值还不够则 禁用按钮
            if (m_CurFriendPointValue < rewardline.PointLevelValue)
            {
                // Locked when points are below the milestone, e.g. 80 points against a
                // PointLevelValue of 100 gives a disabled, greyed button.
                m_AwardBtn.enabled = false;
                Utils.FadeToGray(true, m_AwardBtn.gameObject);
                m_AwardBtnLable.text = StrDictionary.GetClientDictionaryString("#{3568}");
            }
            else
            {
                m_AwardBtn.enabled = true;
                m_AwardBtnLable.text = StrDictionary.GetClientDictionaryString("#{3567}");
            }
        }

        //显示奖励条目
        int itemShowPos = 0;
        // Currency rewards take slots in a fixed order (silver, then gold, then bound), each only
        // when its amount is above zero. With MoneyYinBi 0 and MoneyJinBi 500, gold lands in slot
        // 0.
        if (rewardline.MoneyYinBi > 0 && itemShowPos < m_LevelPointAwardItems.Length)
        {
            m_LevelPointAwardItems[itemShowPos].gameObject.SetActive(true);
            m_LevelPointAwardItems[itemShowPos].Init_Money(0, rewardline.MoneyYinBi, KnapsackItem.ClickOpenMoneyInfoTips);
            itemShowPos++;
        }
        if (rewardline.MoneyJinBi > 0 && itemShowPos < m_LevelPointAwardItems.Length)
        {
            m_LevelPointAwardItems[itemShowPos].gameObject.SetActive(true);
            m_LevelPointAwardItems[itemShowPos].Init_Money(1, rewardline.MoneyJinBi, KnapsackItem.ClickOpenMoneyInfoTips);
            itemShowPos++;
        }
        if (rewardline.MoneyBindYuanbao > 0 && itemShowPos < m_LevelPointAwardItems.Length)
        {
            m_LevelPointAwardItems[itemShowPos].gameObject.SetActive(true);
            m_LevelPointAwardItems[itemShowPos].Init_Money(3, rewardline.MoneyBindYuanbao, KnapsackItem.ClickOpenMoneyInfoTips);
            itemShowPos++;
        }

        //显示奖励物品
        for (int i = 0; i < rewardline.getItemDataCount(); i++)
        {
            // Item rewards fill the slots left after currency. Once slots run out the loop breaks,
            // and any further items are not shown.
            if (itemShowPos < m_LevelPointAwardItems.Length)
            {
                Item item = new Item();
                item.DataID = rewardline.GetItemDatabyIndex(i);
                item.StackCount = rewardline.GetItemCountbyIndex(i);
                // Reward items are always displayed as bound.
                item.Bind = true;
                if (!item.IsValid())
                {
                    // An invalid item is skipped without using a slot, so the next valid item
                    // takes its place.
                    continue;
                }
                m_LevelPointAwardItems[itemShowPos].gameObject.SetActive(true);
                m_LevelPointAwardItems[itemShowPos].Init_Item(item, KnapsackItem.ClickOpenInfoTips, true);
                itemShowPos++;
            }
            else
            {
                break;
            }
        }

        //显示位不够时候的隐藏
        for (; itemShowPos < m_LevelPointAwardItems.Length; itemShowPos++)
        {
            // Hides the unused slots, e.g. 2 rewards with 4 slots hides slots 2 and 3, clearing
            // anything a prefab copy showed.
            m_LevelPointAwardItems[itemShowPos].gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// 点击领取当前亲密值奖励
    /// </summary>
    public void OnClickGetReward()
    {
        // Guards against a click on a row whose InitInfo returned early or never ran.
        if (m_CurFriendGuid == ulong.MaxValue || m_CurRewardIndex == -1)
            return;

        //发送领取奖励的协议到服务器端
        new CG_ASKFOR_FRIENDPOINTVALUE_REWARD_PAK()
        {
            // The request carries only the milestone index and friend guid; this class does not
            // change the row's display after sending.
            data = 
            { 
                rewardindex = m_CurRewardIndex,
                friendGuid = m_CurFriendGuid
            }
        }.SendPacket();
    }
}
