/*
 * Renders one row of the level-reward list. UpdateInfo sets the level caption, the claimed sign,
 * the button text and the grey state, and hides every reward slot. The controller then calls
 * AddItem once per reward to fill the slots in order. Clicking the button sends
 * CG_ASK_LEVELREWARD_PAK with the stored reward id.
 */
using UnityEngine;
using Games.LogicObj;

using Games.Item;

public class LevelRewardItem : MonoBehaviour
{
    // 显示奖励或者物品
    public KnapsackItem[] m_item;

    // 已添加的道具数量
    private int m_nCurItemIndex = 0;

    // 等级
    public UILabel m_RewardName;

    // 领取标志
    public GameObject m_Sign;

    public UILabel m_ButtonInfo;
    public UIButton m_Button;
    public UISprite m_bg;

    /// <summary>
    /// Stored by UpdateInfo so that OnRewardClick knows which reward to request.
    /// </summary>
    private int m_RewardId = -1;
    private bool m_IsCanGet = false;

    public void UpdateInfo(int rewardId, int level, int state, bool isCanGet, LevelRewardController instence)
    {
        m_RewardId = rewardId;
        m_IsCanGet = isCanGet;
        int currSamsaraIndex = 0;
        int currSamsaraLevel = 0;

        Utils.CalcSamsara(level, ref currSamsaraIndex, ref currSamsaraLevel);
        // Above SAMSARA_1_MAX_LEVEL, the caption shows dictionary string 876 followed by the level
        // returned by CalcSamsara instead of the raw level.
        if (level > Games.GlobeDefine.GlobeVar.SAMSARA_1_MAX_LEVEL)
        {
            m_RewardName.text = "LV." + StrDictionary.GetDicByID(876) + currSamsaraLevel.ToString();
        }
        else
        {
            m_RewardName.text = "LV." + level;
        }

        // State 1 shows the claimed sign and hides the button. Other states leave both as the
        // prefab set them.
        if (state == 1)
        {
            m_Sign.SetActive(true);
            m_Button.gameObject.SetActive(false);
        }

        if(isCanGet)
        {
            m_ButtonInfo.text = StrDictionary.GetDicByID(2841);
        }
        else
        {
            m_ButtonInfo.text = StrDictionary.GetDicByID(2840);
            // Disabling the UIButton component blocks clicks while the row is shown greyed.
            m_Button.enabled = false;
            m_bg.color = Games.GlobeDefine.GlobeVar.GRAYCOLOR;
        }

        for (int index = 0; index < m_item.Length; index++)
        {
            if (null != m_item[index])
            {
                m_item[index].Init_Empty();
                m_item[index].gameObject.SetActive(false);
            }
        }
    }

    public void AddItem(int nItemId, int nItemCount, int nItemRefineLv)
    {
        // Rewards beyond the number of slots are dropped without notice.
        if (m_nCurItemIndex < 0 || m_nCurItemIndex >= m_item.Length)
        {
            return;
        }

        // Ids 0 to 3 go through Init_Money. Any other id builds a bound Item, and a refine level
        // is applied only when it is positive and the item allows refining.
        if (nItemId == 0 || nItemId == 1 || nItemId == 2 || nItemId == 3)
        {
            m_item[m_nCurItemIndex].Init_Money(nItemId, nItemCount, KnapsackItem.ClickOpenMoneyInfoTips);
        }
        else
        {
            Item item = new Item();
            item.DataID = nItemId;
            item.Bind = true;

            if (nItemRefineLv > 0 && item.CanRefine())
            {
                item.RefineLevel = nItemRefineLv;
            }

            m_item[m_nCurItemIndex].Init_Item(item, KnapsackItem.ClickOpenInfoTips, true, nItemCount.ToString());
        }

        m_item[m_nCurItemIndex].gameObject.SetActive(true);
        m_nCurItemIndex ++;
    }

    public void OnRewardClick()
    {
        // The row is marked claimed locally before any server reply. The request packet is sent
        // whether or not m_IsCanGet is set.
        if(m_IsCanGet)
        {
            m_Sign.SetActive(true);
            m_Button.gameObject.SetActive(false);
        }

        CG_ASK_LEVELREWARD_PAK l_Packet = new CG_ASK_LEVELREWARD_PAK();
        l_Packet.data.rewardId = m_RewardId;
        l_Packet.SendPacket();
    }
}
