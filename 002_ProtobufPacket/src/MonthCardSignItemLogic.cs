/*
 * Drives one day cell of the month-card sign-in grid. It fills the reward slot, shows the
 * VIP-double badge and the claimed or half-claimed mark from the day's status, and toggles the
 * selection highlight. The owning MonthCardSignLogic calls CleanUp, then InitItem once per
 * positive reward, then SetChooseState. A click on the cell goes back to that owner with the
 * stored day index.
 */
using UnityEngine;
using Games.Item;
using Games.GlobeDefine;
public class MonthCardSignItemLogic : MonoBehaviour {
	public KnapsackItem m_RewardItem;
	
	public UISprite m_HaveAwardSprite;					//是否已经领取标志
	
	public UISprite m_ChooseSprit;						//被选中
	
	public UISprite m_ChooseVipSprite;					//vip被选中

	public UISprite m_VipDoubleSprite;
	
	public UILabel m_vipDoubleLable;
	
	public UISprite m_vipHalfRewardedSp;
	
	public GameObject m_GrayRoot;
    	
	/// <summary>
	/// Set when the day has a VIP requirement; SetChooseState then shows the VIP highlight instead
	/// of the normal one.
	/// </summary>
	bool vipChooseSpriteInstead = false;
	
	MonthCardSignLogic signAwardLogicInstance = null;
	
	int m_ItemIndex;
	                
	/// <summary>
	/// Money types go through Init_Money, and ITEM_ITEM goes through Init_Item with its count as
	/// text. Any other type leaves the slot untouched but still refreshes the marks. Each call
	/// re-initializes the same slot, so a later handled reward replaces an earlier one.
	/// </summary>
	public void InitItem(MonthCardDataInfo.ItemType nItemType, int nItemID, int nItemCount, int itemIndex = 0, int itemStatus = 0, int vipLevel = 0, MonthCardSignLogic ins = null)
	{
		if(nItemType == MonthCardDataInfo.ItemType.ITEM_JINBI || nItemType == MonthCardDataInfo.ItemType.ITEM_EXP || nItemType == MonthCardDataInfo.ItemType.ITEM_BINGDYUANBAO)
		{
			m_RewardItem.Init_Money((int)nItemType, nItemCount, new KnapsackItem.ClickMoney(KnapsackItem.ClickOpenMoneyInfoTips));
		}
		else if(nItemType == MonthCardDataInfo.ItemType.ITEM_ITEM)
		{
			Item singleItem = new Item();
			singleItem.DataID = nItemID;			
			m_RewardItem.Init_Item(singleItem, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips),
			                       true, nItemCount.ToString(), false, false, false);
		}
		
		DealWithSignInItem(itemIndex,itemStatus,vipLevel,ins);
	}
	
	
	/// <summary>
	/// Both marks are reset before the status is applied, so a repeat call with a new status leaves
	/// no old mark visible; NOTSIGNEN keeps the cell unmarked. For example, vipLevel 3 shows the
	/// badge with #{3051} formatted with 3.
	/// </summary>
	public void DealWithSignInItem(int itemIndex, int itemStatus, int vipLevel, MonthCardSignLogic ins)
	{
		signAwardLogicInstance = ins;
		
		//设置标志状态
		m_ItemIndex = itemIndex;
		
		if(vipLevel > 0)
		{
			vipChooseSpriteInstead = true;
			m_VipDoubleSprite.gameObject.SetActive(true);
			m_vipDoubleLable.gameObject.SetActive(true);
            m_vipDoubleLable.text = StrDictionary.GetClientDictionaryString("#{3051}",vipLevel);
		}
		else
		{
			vipChooseSpriteInstead = false;
			m_VipDoubleSprite.gameObject.SetActive(false);
			m_vipDoubleLable.gameObject.SetActive(false);
		}
		
		m_HaveAwardSprite.gameObject.SetActive(false);
		SetSignInItemHalfVipRewarded(false);
		//default normal
		if((MonthCardDataInfo.DaySignInStates)itemStatus == MonthCardDataInfo.DaySignInStates.NORMALSIGNED)
		{
			SetSignInItemRewarded(true);
		}
		else if((MonthCardDataInfo.DaySignInStates)itemStatus == MonthCardDataInfo.DaySignInStates.NOTSIGNEN)
		{
		}
		else if((MonthCardDataInfo.DaySignInStates)itemStatus == MonthCardDataInfo.DaySignInStates.VIPSIGNED)
		{
			SetSignInItemRewarded(true);
		}
		else if((MonthCardDataInfo.DaySignInStates)itemStatus == MonthCardDataInfo.DaySignInStates.VIPSIGNEDHALF)
		{
			SetSignInItemHalfVipRewarded(true);
		}
	}
	
	
	/// <summary>
	/// With notToGray false, the mark uses sprite 08 and everything under m_GrayRoot is faded to
	/// gray; with true it uses sprite 35 and stays in colour. Passing false only hides the mark and
	/// does not undo an earlier gray fade.
	/// </summary>
	public void SetSignInItemRewarded(bool bactive, bool notToGray = false)
	{
		m_HaveAwardSprite.gameObject.SetActive(bactive);
		
		if(bactive == true)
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
	/// False does nothing; true reuses the claimed mark with the non-gray sprite.
	/// </summary>
	public void SetSignInItemHalfVipRewarded(bool bactive)
	{
		if(bactive == true)
		{
			SetSignInItemRewarded(bactive, true);
		}
	}
	
	
	public void SetChooseState(bool bActive)
	{
		if(m_ChooseSprit)
		{
			m_ChooseSprit.gameObject.SetActive(bActive);	
		}
		
		if(vipChooseSpriteInstead)
		{
			m_ChooseSprit.gameObject.SetActive(false);
			m_ChooseVipSprite.gameObject.SetActive(bActive);
		}
	}
	
	
	public void PlayEffect()
	{
	}
	
	public void CleanUp()
	{
		m_RewardItem.Init_Empty(null);	
		m_HaveAwardSprite.gameObject.SetActive(false);
		m_ChooseSprit.gameObject.SetActive(false);
		m_ChooseVipSprite.gameObject.SetActive(false);
		m_VipDoubleSprite.gameObject.SetActive(false);
		m_vipDoubleLable.gameObject.SetActive(false);
		m_vipHalfRewardedSp.gameObject.SetActive(false);
	}
	
	public void OnItemBeClicked()
	{
		// Nothing happens until DealWithSignInItem has stored an owner.
		if(signAwardLogicInstance == null)
		{
			return ;	
		}
		signAwardLogicInstance.ChangeChooseItem(m_ItemIndex);
	}
}
