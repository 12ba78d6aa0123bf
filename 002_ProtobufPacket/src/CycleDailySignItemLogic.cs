/*
 * Drives one day slot in the sign-in grid. InitItem fills the reward icon from a money type or an
 * item ID. DealWithSignInItem then stores the slot index and the owning CycleDailySignLogic,
 * resets the VIP badge and claimed marks, and applies the slot's status. VIP slots use a separate
 * selection sprite, which SetChooseState honours, and CleanUp hides every overlay.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games;

public class CycleDailySignItemLogic : MonoBehaviour {
    public KnapsackItem m_RewardItem;          //领取奖励
    public UISprite m_HaveAwardSprite;         //成功领取
    public UISprite m_ChooseSprit;              //点击效果
    public UISprite m_ChooseVipSprite;             //Vip点击效果
    public UISprite m_VipDoubleSprite;     //双倍图标
    public UILabel m_vipDoubleLable;       //双倍文字
    public UISprite m_vipHalfRewardedSp;    //vip领取了一半的时候
    /// <summary>
    /// Set in DealWithSignInItem when vipLevel is above 0; it makes SetChooseState use
    /// m_ChooseVipSprite.
    /// </summary>
    bool vipChooseSpriteInstead;
    public GameObject m_GrayRoot;

	private CycleDailySignLogic signAwardLogicInstance;
	private int m_ItemIndex;

    public void InitItem(MonthCardDataInfo.ItemType nItemType, int nItemID, int nItemCount, int itemIndex = 0, int itemStatus = 0, int vipLevel = 0, CycleDailySignLogic ins = null)
    {
        // Money rewards cover JINBI, BINGDYUANBAO and raw type 0. Any type other than these and
        // ITEM_ITEM leaves m_RewardItem as it was.
        if (nItemType == MonthCardDataInfo.ItemType.ITEM_JINBI || (int)nItemType == 0 || nItemType == MonthCardDataInfo.ItemType.ITEM_BINGDYUANBAO)
        {
            m_RewardItem.Init_Money((int)nItemType, nItemCount, KnapsackItem.ClickOpenMoneyInfoTips);
        }
        else if (nItemType == MonthCardDataInfo.ItemType.ITEM_ITEM)
        {
            // Builds a bound item only for display, with the count passed as a string.
            Games.Item.Item tempItem = new Games.Item.Item();
            tempItem.DataID = nItemID;
            tempItem.Bind = true;
            m_RewardItem.Init_Item(tempItem, KnapsackItem.ClickOpenInfoTips,true,nItemCount.ToString());
        }
        DealWithSignInItem(itemIndex, itemStatus, vipLevel, ins);
    }

    public void DealWithSignInItem(int itemIndex, int itemStatus, int vipLevel, CycleDailySignLogic ins)
    {
		signAwardLogicInstance = ins;
		m_ItemIndex = itemIndex;

		// A vipLevel of 0 means no double reward. A positive level shows the badge and a label
		// formatted with that level.
		if (vipLevel > 0)
		{
			vipChooseSpriteInstead = true;
			m_VipDoubleSprite.gameObject.SetActive(true);
			m_vipDoubleLable.gameObject.SetActive(true);
            m_vipDoubleLable.text = StrDictionary.GetClientDictionaryString("#{3051}", vipLevel);
		}
		else
		{
			vipChooseSpriteInstead = false;
			m_VipDoubleSprite.gameObject.SetActive(false);
			m_vipDoubleLable.gameObject.SetActive(false);
		}

		// Clears earlier marks first, so a status that moves back to unclaimed also un-greys the
		// slot.
		m_HaveAwardSprite.gameObject.SetActive(false);
		Utils.FadeToGray(false, m_GrayRoot);
		SetSignInItemHalfVipRewarded(false);

		switch ((MonthCardDataInfo.DaySignInStates)itemStatus)
		{
            // NOTSIGNEN leaves no claimed mark. A normal or a full VIP claim greys the slot.
            case MonthCardDataInfo.DaySignInStates.NORMALSIGNED:
                SetSignInItemRewarded(true);
				break;
            case MonthCardDataInfo.DaySignInStates.NOTSIGNEN:
                break;
            case MonthCardDataInfo.DaySignInStates.VIPSIGNED:
                SetSignInItemRewarded(true);
                break;
            case MonthCardDataInfo.DaySignInStates.VIPSIGNEDHALF:
				SetSignInItemHalfVipRewarded(true);
				break;
			default:
				break;
		}
    }

    /// <summary>
    /// With notToGray it shows sprite "35" without greying, which is the half VIP claim path.
    /// Otherwise it shows sprite "08" and greys the slot. Passing false only hides the sprite and
    /// does not undo greying.
    /// </summary>
    public void SetSignInItemRewarded(bool bactive, bool notToGray = false)
    {
        m_HaveAwardSprite.gameObject.SetActive(bactive);
        if (bactive)
        {
            if (!notToGray)
            {
                m_HaveAwardSprite.spriteName = "08";
                Utils.FadeToGray(true, m_GrayRoot);
            }
            else
            {
                m_HaveAwardSprite.spriteName = "35";
            }
        }
    }

    /// <summary>
    /// Passing false does nothing, so the call in DealWithSignInItem relies on the reset lines
    /// before it.
    /// </summary>
    public void SetSignInItemHalfVipRewarded(bool bactive)
    {
        if (bactive)
        {
            SetSignInItemRewarded(bactive, true);
        }
    }

    public void SetChooseState(bool bActive)
    {
        if (m_ChooseSprit)
        {
            m_ChooseSprit.gameObject.SetActive(bActive);
        }
        // For VIP slots the normal selection sprite is forced off even when bActive is true.
        if (vipChooseSpriteInstead)
        {
            m_ChooseSprit.gameObject.SetActive(false);
            m_ChooseVipSprite.gameObject.SetActive(bActive);
        }
    }

    public void PlayEffect()
    {
    }



    /// <summary>
    /// Also hides m_vipHalfRewardedSp, which no other method here touches.
    /// </summary>
    public void CleanUp()
    {
        m_RewardItem.Init_Empty();
        m_HaveAwardSprite.gameObject.SetActive(false);
        m_ChooseSprit.gameObject.SetActive(false);
        m_ChooseVipSprite.gameObject.SetActive(false);
        m_VipDoubleSprite.gameObject.SetActive(false);
        m_vipDoubleLable.gameObject.SetActive(false);
        m_vipHalfRewardedSp.gameObject.SetActive(false);
    }

    public void OnItemBeClicked()
    {
    }

}
