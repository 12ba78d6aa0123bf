/*
 * Shows the month-card daily sign-in panel. On each enable it reads the player's day entries from
 * GameManager.PlayerDataPool.MonthCardInfo, builds one MonthCardSignItemLogic cell per entry,
 * restores the selected day, and sizes the activity slider and the claim/supply button. Cell
 * clicks come back through ChangeChooseItem, which keeps m_currentSelectedIndex,
 * currentSelectedItem and the pool's CurSelectedDayIndex in step and re-evaluates the button.
 * OnClickGetReWard routes through the supply and VIP checks to SendGetAwardMessage, which raises
 * the static waiting flag; GainRewardSucessfully clears it, advances the selection and refreshes
 * counters and red dots. The handlers rely on InitAllItems having built m_AwardItem first.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;


public class MonthCardSignLogic : MonoBehaviour {
	/// <summary>
	/// Fallback limit for the activity slider when no valid day is selected.
	/// </summary>
	const int MaxSupplyHuoyueValue = 80;
	
	//item root res & logic
	public UIGrid m_AwardItemRoot;
	
	public MonthCardSignItemLogic m_AwardItemRes;

	public UIButton m_ButtonGetAward	= null;				      //领取按钮
	
	public UILabel m_DrawOrSupplyButton		    = null;                  //领取 or 补签
	
	public UISprite[] m_AllSignedCountsMounth 	= null;              //本月已签到的次数
	
	public UISprite[] m_AllSupplyCounts 		= null;              //本月已补签的次数
	
	public UILabel m_HuoyueduDescrib = null;                     //补签要求活跃度描述
	
	public GameObject m_SliderEndPoint = null ;					//滑动条终点图像
	
	public GameObject 	m_RewardDescribe	= null;
	public UILabel		m_RewardDescribeLb	= null;
	public UILabel		m_RewardDescribeTip	= null;
	
	public UISprite m_HuoyueduSliderBkSp;
	
	public UISprite m_HuoyueduSliderPercentSp;
	
	public UILabel m_TodayHuoyuePercentValue;

    public UILabel m_NowHuoyueValue;
	
	/// <summary>
	/// 1-based day key of the selected cell. Cell k sits at m_AwardItem[k - 1], and every selection
	/// change mirrors the key into MonthCardInfo.CurSelectedDayIndex.
	/// </summary>
	private int m_currentSelectedIndex;
	
	private MonthCardDataInfo.DaySignInItem currentSelectedItem;
	
	private Dictionary<int,MonthCardDataInfo.DaySignInItem> DataSignInInfoList = new Dictionary<int, MonthCardDataInfo.DaySignInItem>();
    
	//数据 ui
	private List<MonthCardSignItemLogic> m_AwardItem			   = new List<MonthCardSignItemLogic>();  //一每天一个ui
	
	
	/// <summary>
	/// Set when a reward request is sent and cleared by GainRewardSucessfully; while it is set,
	/// ChangeChooseItem ignores clicks.
	/// </summary>
	public static bool isNowWaitingforRewardResult = false;
	
	
	#region UMENG-统计
	/// <summary>
	/// Holds the panel only while it is enabled; OnDisable clears it, so Instance() returns null
	/// while the panel is hidden.
	/// </summary>
	static MonthCardSignLogic m_Instance = null;
	public static MonthCardSignLogic Instance()
	{
		return m_Instance;	
	}
	void OnEnable()
	{
		m_Instance = this;
        InitAllItems();
    }
	
	void OnDisable()
	{
		m_Instance = null;
	}
	#endregion UMENG-统计
	
	#region InitAllShowData
	
	/// <summary>
	/// Rebuilds the whole grid on every enable: the old cells are removed via CleanGrid and the
	/// list is cleared before one cell per dictionary entry is created. With no entries it returns
	/// early, leaving the counters, grid and button as they were.
	/// </summary>
	public void InitAllItems()
	{
		//算出已签天数
		MonthCardDataInfo.DaySignInInfoData signInfoData = GameManager.PlayerDataPool.MonthCardInfo.DaySignInfo;
		
		//get
		DataSignInInfoList = signInfoData.m_DaySignInfoList;
		
		//if data is empty, dispaly NO other things
		if( DataSignInInfoList.Count == 0)
		{
			return;
		}

		//based on data, show status
		int totalSignedCount = GameManager.PlayerDataPool.MonthCardInfo.GetTotalSignedCountThisMounth();
		Utils.SetSpriteNumber(totalSignedCount, m_AllSignedCountsMounth);
		
		//需要取得补签次数
		bool supplyFlag = PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_SUPPLY_DAYSIGN_MONTHCARD);
		
		// The supply counter shows 0 once the supply flag is set and 1 otherwise.
		if(supplyFlag == true)
		{
			Utils.SetSpriteNumber(0, m_AllSupplyCounts);
		}
		else if(supplyFlag == false)
		{
			Utils.SetSpriteNumber(1, m_AllSupplyCounts);
		}

			
		int listMaxCount = DataSignInInfoList.Count;

		
		//init sync
		int resCounter = 0;
		
		Utils.CleanGrid(m_AwardItemRoot.gameObject);
		
		m_AwardItem.Clear();
		
        MonthCardDataInfo.DaySignInItem item;
		// Cells are appended in dictionary enumeration order, while lookups use key - 1 as the
		// list position. Cell and data therefore line up only when the keys are 1..N and are
		// enumerated in ascending order.
		foreach(var node in DataSignInInfoList)
		{
			item = node.Value;
			
			GameObject daySignRes = null;

			
			// Names run 1000, 1001 and so on; the equal four-digit width keeps string order the
			// same as creation order up to 9999.
			daySignRes = AssetManager.InstantiateObjToParent(m_AwardItemRes.gameObject, m_AwardItemRoot.gameObject.transform, (resCounter++ + 1000).ToString());
			
			if(daySignRes != null)
			{
				MonthCardSignItemLogic tempLogic = daySignRes.GetComponent<MonthCardSignItemLogic>();
				
				if(tempLogic != null)
				{
					//special item
					
					tempLogic.CleanUp();
					
					// InitItem re-initializes the one reward slot, so among these checks the last
					// handled positive reward is what the cell shows. Every call also reapplies
					// the same status and VIP marks.
					if(item.Exp > 0)
					{
						tempLogic.InitItem(MonthCardDataInfo.ItemType.ITEM_EXP, -1, item.Exp, item.ItemIndex, item.ItemStatus, item.vipLimit, this);
					}
						
					if(item.Jinbi > 0)
					{
						tempLogic.InitItem(MonthCardDataInfo.ItemType.ITEM_JINBI, -1, item.Jinbi, item.ItemIndex, item.ItemStatus, item.vipLimit, this);
					}
					
					if(item.Yinbi > 0)
					{
						tempLogic.InitItem(MonthCardDataInfo.ItemType.ITEM_YINBI, -1, item.Yinbi, item.ItemIndex, item.ItemStatus, item.vipLimit, this);
					}
					
					if(item.BindYuanbao > 0)
					{
						tempLogic.InitItem(MonthCardDataInfo.ItemType.ITEM_BINGDYUANBAO, -1, item.BindYuanbao, item.ItemIndex, item.ItemStatus, item.vipLimit, this);
					}
					
					//check if has others
					int itemDataId = item.Item1DataID;
					
					int itemCount = item.Item1Count;
					
					if(itemDataId >=0 && itemCount >0)
					{
						tempLogic.InitItem(MonthCardDataInfo.ItemType.ITEM_ITEM, itemDataId, itemCount, item.ItemIndex, item.ItemStatus, item.vipLimit, this);
					}
					
					int itemDataId2 = item.Item2DataID;
					
					int itemCount2 = item.Item2count;
					
					if(itemDataId2 >=0 && itemCount2 >0)
					{
						tempLogic.InitItem(MonthCardDataInfo.ItemType.ITEM_ITEM, itemDataId2, itemCount2, item.ItemIndex, item.ItemStatus, item.vipLimit, this);
					}
					

					tempLogic.SetChooseState(false);
					
					m_AwardItem.Add(tempLogic);
				}
			}
		}

		
		m_AwardItemRoot.repositionNow = true;
		
		m_currentSelectedIndex = GameManager.PlayerDataPool.MonthCardInfo.CurSelectedDayIndex;
		
		// An out-of-range stored index, such as 0, leaves nothing highlighted. It also keeps
		// currentSelectedItem from before and sizes the slider against MaxSupplyHuoyueValue.
		if(m_currentSelectedIndex >=1 && m_currentSelectedIndex <=m_AwardItem.Count)
		{
			m_AwardItem[m_currentSelectedIndex - 1].SetChooseState(true);
			
			MonthCardDataInfo.DaySignInItem temp;
			DataSignInInfoList.TryGetValue(m_currentSelectedIndex, out temp);
			currentSelectedItem = temp;

			m_HuoyueduDescrib.text = StrDictionary.GetClientDictionaryString("#{2932}",temp.SupplyCost);
		
			//init slider
			DealHuoYueSlider(temp.SupplyCost);
		}
		else
		{
			DealHuoYueSlider(MaxSupplyHuoyueValue);
		}
		
		//-------button others----
		DealWithButtonStates();

	}
	
	
	#endregion InitAllShowData
	
	/// <summary>
	/// A future day gets #{2930}, is disabled and grayed, and stops here. If today is signed, a
	/// used supply disables the button. If today is signed and the day can still be supplied, it
	/// shows #{2931}, enabled only when activity points reach the day's SupplyCost; otherwise it is
	/// disabled. If today is not signed, #{2930} is enabled only when IsFirstCanSupply(day, false)
	/// holds. Status 3 then overrides to #{2931} enabled, and the gray fade is matched to the final
	/// enabled state.
	/// </summary>
	private void DealWithButtonStates()
	{
		if(GameManager.PlayerDataPool.MonthCardInfo.CurSelectedDayIndex > GameManager.PlayerDataPool.MonthCardInfo.NowDayIndex)
		{
			m_DrawOrSupplyButton.text = StrDictionary.GetClientDictionaryString("#{2930}");
			m_ButtonGetAward.isEnabled = false;
			Utils.FadeToGray(true, m_ButtonGetAward.gameObject);
			return ;
		}
		
		bool todayHaveSignedFlag 	= PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_DAYSIGN_MONTHCARD);
		
		bool supplyFlag = PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_SUPPLY_DAYSIGN_MONTHCARD);
		
		if(todayHaveSignedFlag == true)
		{
			//can't supply at today
			if(supplyFlag == true)
			{
				//have used 1 times to supply , not cant supply again
				m_DrawOrSupplyButton.text = StrDictionary.GetClientDictionaryString("#{2930}");
				m_ButtonGetAward.isEnabled = false;
			}
			else
			{
				//if have days to supply
			 	if(GameManager.PlayerDataPool.MonthCardInfo.IsFirstCanSupply(GameManager.PlayerDataPool.MonthCardInfo.CurSelectedDayIndex, true) == true)
				{
					
					m_DrawOrSupplyButton.text = StrDictionary.GetClientDictionaryString("#{2931}");
					
					
					//judge point
					//target point
					if(GameManager.PlayerDataPool.MonthCardInfo.CurActivityPoint >= currentSelectedItem.SupplyCost)
					{
						m_ButtonGetAward.isEnabled = true;
					}
					else
					{
						m_ButtonGetAward.isEnabled = false;
					}


				}
				else
				{
					//don't need supply, can't show supply anymore
					m_DrawOrSupplyButton.text = StrDictionary.GetClientDictionaryString("#{2930}");
					m_ButtonGetAward.isEnabled = false;
				}
			}
		}
		else//today haven't signed
		{
			if(GameManager.PlayerDataPool.MonthCardInfo.IsFirstCanSupply(GameManager.PlayerDataPool.MonthCardInfo.CurSelectedDayIndex, false) == true)
			{
				//today haven't signed
				
				m_DrawOrSupplyButton.text = StrDictionary.GetClientDictionaryString("#{2930}");
				m_ButtonGetAward.isEnabled = true;
			}
			else
			{
				m_DrawOrSupplyButton.text = StrDictionary.GetClientDictionaryString("#{2930}");
				m_ButtonGetAward.isEnabled = false;
			}
		}

		if(currentSelectedItem.ItemStatus == 3)
		{
			m_DrawOrSupplyButton.text = StrDictionary.GetClientDictionaryString("#{2931}");
			m_ButtonGetAward.isEnabled = true;
		}
		
		
		if(m_ButtonGetAward.isEnabled == false)
		{
			Utils.FadeToGray(true, m_ButtonGetAward.gameObject);
		}
		else
		{
			Utils.FadeToGray(false, m_ButtonGetAward.gameObject);	
		}
	}
	
	
	/// <summary>
	/// Scales the fill bar to current points over the limit, capped at the track width minus 25.
	/// Example: a track of 225, 40 points and a limit of 80 give 0.5 of 200, so the width is 100
	/// and the end marker sits at x 92. A limit of 0 leaves the bar empty.
	/// </summary>
	private void DealHuoYueSlider(int todayHuoyueLimit)
	{
		int sliderMaxWidth = m_HuoyueduSliderBkSp.width - 25;
		int userHuoyueduNow = GameManager.PlayerDataPool.MonthCardInfo.CurActivityPoint;
		
		m_TodayHuoyuePercentValue.text = userHuoyueduNow + "/" + todayHuoyueLimit;
        m_NowHuoyueValue.text = userHuoyueduNow.ToString();
		float slideDelta = 0;
		
		if(todayHuoyueLimit > 0)
		{
			slideDelta = (float)userHuoyueduNow/(float)todayHuoyueLimit;
		}
		
		
		float slideWidth = slideDelta*sliderMaxWidth;
		
		if(slideWidth > sliderMaxWidth)
		{
			slideWidth = (float)sliderMaxWidth;
		}
		
		m_HuoyueduSliderPercentSp.width = (int)slideWidth;
		
		m_HuoyueduSliderPercentSp.MakePixelPerfect();
		
		
		Vector3 sliderEndPos = new Vector3(0f, 0f, 0f);
		// The marker reads the width after MakePixelPerfect, so it follows whatever width that
		// call leaves.
		sliderEndPos.x = m_HuoyueduSliderPercentSp.width - 8;
		
		m_SliderEndPoint.transform.localPosition = sliderEndPos;
	}
	
	
	//两个button 响应逻辑
	private void SureToSupply()        
	{
		// Supplying needs activity points of at least the selected day's SupplyCost; below that,
		// only notice #{2924} is shown and nothing is sent.
		int selDayHuoyueValue = GameManager.PlayerDataPool.MonthCardInfo.CurActivityPoint;
		
		if(selDayHuoyueValue < currentSelectedItem.SupplyCost)
		{
			Utils.CentreNotice("#{2924}", false);
		}
		else
		{
			DealWithVipLimit();
		}
	}
	//领取
	public void OnClickGetReWard()
	{
		// Future days are ignored, and status 3 goes straight to the VIP check. If
		// IsFirstCanSupply(day, false) holds and today is unsigned, the day is signed directly. If
		// it holds and today is signed, the day is supplied once, or #{3052} is shown when the
		// supply is already used. Any other day takes the VIP path with isVipSupplyBeforeDays
		// true.
		if(GameManager.PlayerDataPool.MonthCardInfo.CurSelectedDayIndex > GameManager.PlayerDataPool.MonthCardInfo.NowDayIndex)
		{
			return ;
		}


		MonthCardDataInfo.DaySignInItem temp;
		DataSignInInfoList.TryGetValue(m_currentSelectedIndex, out temp);
		
		//当天的双倍奖励,sub
		
		if((m_currentSelectedIndex == GameManager.PlayerDataPool.MonthCardInfo.NowDayIndex) && (temp.ItemStatus == 2))
		{
			// Status 2 on the current day sends nothing.
			return ;
		}
		
		if(temp.ItemStatus == 3)
		{
			DealWithVipLimit();
			return ;
		}

		//day is ok
		if(GameManager.PlayerDataPool.MonthCardInfo.IsFirstCanSupply(GameManager.PlayerDataPool.MonthCardInfo.CurSelectedDayIndex, false) == true)
		{
			//today have signed
			bool todayHaveSignedFlag = PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_DAYSIGN_MONTHCARD);
			
			if(todayHaveSignedFlag == true)
			{
				
				bool doSupplyAlready = PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_SUPPLY_DAYSIGN_MONTHCARD);
				
				//补签 
				if(doSupplyAlready == true)
				{
					Utils.CentreNotice("#{3052}", false);
				}
				else
				{
					SureToSupply();
				}
				
			}
			else//no , need first to sign
			{
				DealWithVipLimit();
			}
		}
		else
		{
			//set可领取
			DealWithVipLimit(true);
		}
	}
	
	void DoPay()
	{
	}
	
	void CancelPay()
	{
	}

   /// <summary>
   /// On the normal path, no VIP limit or a VIP level at or above it sends at once. Below the
   /// limit, status 1 opens an OK box whose OK sends, status 3 opens #{2926} whose buttons send
   /// nothing, and other statuses do nothing. On the VIP-supply path, a level at or above the limit
   /// shows #{2923} and sends; below it, the same #{2926} box opens.
   /// </summary>
   private void DealWithVipLimit(bool isVipSupplyBeforeDays = false)
	{
		if(isVipSupplyBeforeDays == false)
		{
			if(currentSelectedItem.vipLimit > 0)
			{
				int userVipLevel = GameManager.PlayerDataPool.GetVipLevel();
				
				if(userVipLevel >= currentSelectedItem.vipLimit)
				{
					SendGetAwardMessage();
				}
				else
				{
					if(currentSelectedItem.ItemStatus == 1)
					{
						MessageBoxController.OpenOKBox(StrDictionary.GetClientDictionaryString("#{2925}"),string.Empty,new MessageBoxController.OnOKClick(SendGetAwardMessage));
					}
					else if(currentSelectedItem.ItemStatus == 3)
					{
						MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{2926}"), string.Empty, new MessageBoxController.OnOKClick(DoPay), new MessageBoxController.OnCancelClick(CancelPay));
					}
				}
			}
			else
			{
				//普通奖励，直接领取
				SendGetAwardMessage();
			}

		}
		else //vip supply
		{
			int userVipLevel = GameManager.PlayerDataPool.GetVipLevel();
				
			if(userVipLevel >= currentSelectedItem.vipLimit)
			{
				Utils.CentreNotice("#{2923}", false);
				SendGetAwardMessage();
			}
			else
			{
				MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{2926}"), string.Empty, new MessageBoxController.OnOKClick(DoPay), new MessageBoxController.OnCancelClick(CancelPay));
			}
		}

	}

	
	void SendGetAwardMessage()
	{
		// The day index comes from the data pool, which every selection change keeps equal to
		// m_currentSelectedIndex. Sending also raises the waiting flag that freezes selection.
		int dayIndex  = GameManager.PlayerDataPool.MonthCardInfo.CurSelectedDayIndex;
		
		CG_ASK_GETREWARDFORSIGNIN_PAK pak = new CG_ASK_GETREWARDFORSIGNIN_PAK();
		
		pak.data.signInIndex = dayIndex;
		
		pak.SendPacket();
		
		isNowWaitingforRewardResult = true;
	}
	
	//服务器返回一个领取成功消息
	public void GainRewardSucessfully()
	{
		// The new day is highlighted but the old one is not un-highlighted, and
		// CurSelectedDayIndex is updated by TryMoveToNextDay.
		TryMoveToNextDay(m_currentSelectedIndex + 1);
		// Both counters are reread from the data pool after the claim.
		RefreshTotalCounts();
		
		// Clearing the flag reopens selection; on the last day, TryMoveToNextDay does nothing, so
		// the selection stays where it was.
		isNowWaitingforRewardResult = false;
		
		//活动奖励按钮逻辑与UI刷新
		if(FunctionButtonController.Instance())
		{
			FunctionButtonController.Instance().UpdateFuLiRedDot();
		}

        if (FuLiRootController.Instance())
        {
            FuLiRootController.Instance().UpdateMonthCardRedPoint();
        }
	}
	
	private void DeltaSetWaitingFlag()
	{
		isNowWaitingforRewardResult = false;
	}
	
	public void RefreshTotalCounts()
	{
		int totalSignedCount = GameManager.PlayerDataPool.MonthCardInfo.GetTotalSignedCountThisMounth();
		
		Utils.SetSpriteNumber(totalSignedCount, m_AllSignedCountsMounth);
		
		//需要取得补签次数
		bool supplyFlag = PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_SUPPLY_DAYSIGN_MONTHCARD);
		
		if(supplyFlag == true)
		{
			Utils.SetSpriteNumber(0, m_AllSupplyCounts);
		}
		else
		{
			Utils.SetSpriteNumber(1, m_AllSupplyCounts);
		}

		if(FunctionButtonController.Instance() != null)
		{
		}
	}
	
	/// <summary>
	/// Marks the selected cell after a claim, skipping status 2. When the player's VIP level
	/// reaches the day's vipLimit, which always holds for a limit of 0, the cell gets the grayed
	/// claimed mark. Otherwise the claimed mark is hidden and the coloured half mark is shown.
	/// Either way the highlight is removed.
	/// </summary>
	public void dealWithCurrentItem()
	{
		MonthCardDataInfo.DaySignInItem temp;
		DataSignInInfoList.TryGetValue(m_currentSelectedIndex, out temp);
		
		//当天的双倍奖励,sub
		if(temp.ItemStatus == 2)
		{
			return ;
		}
		
		int itemIndex = m_currentSelectedIndex - 1;
	
		if(itemIndex < 0 || itemIndex >= m_AwardItem.Count)
		{
			LogModule.ErrorLog("out of index");
			return ;	
		}

		int userVipLevel = GameManager.PlayerDataPool.GetVipLevel();
		
		if(userVipLevel >= temp.vipLimit)
		{
			//只需要treat signed mark
			m_AwardItem[itemIndex].PlayEffect();
			m_AwardItem[itemIndex].SetSignInItemRewarded(true);
			m_AwardItem[itemIndex].SetSignInItemHalfVipRewarded(false);
			m_AwardItem[itemIndex].SetChooseState(false);
		}
		else
		{
			m_AwardItem[itemIndex].PlayEffect();
			m_AwardItem[itemIndex].SetSignInItemRewarded(false);
			m_AwardItem[itemIndex].SetSignInItemHalfVipRewarded(true);
			m_AwardItem[itemIndex].SetChooseState(false);
		}
	}
	
	
	public void TryMoveToNextDay(int destIndex)
	{
		// Keys outside 1..cell count, or keys missing from the data, are ignored without any
		// change.
		if(destIndex < 1 || destIndex > m_AwardItem.Count)
		{
			return ;
		}
		
		if(DataSignInInfoList.ContainsKey(destIndex) == true)
		{
			MonthCardDataInfo.DaySignInItem temp;
			DataSignInInfoList.TryGetValue(destIndex, out temp);
			
			m_AwardItem[destIndex - 1].SetChooseState(true);
			
			currentSelectedItem = temp;
			m_currentSelectedIndex = destIndex;
			GameManager.PlayerDataPool.MonthCardInfo.CurSelectedDayIndex = m_currentSelectedIndex;
			
			DealWithButtonStates();
		}
	}
	
	
	//活跃度描述窗口
	public void OnClickReadDetail()
	{
		Utils.HelpTips(StrDictionary.GetClientDictionaryString("#{3652}"), StrDictionary.GetClientDictionaryString("#{3651}"));
	}
	
	public void OnClickCloseDetail()
	{
		m_RewardDescribe.SetActive(false);
	}

	public void ChangeChooseItem(int index)
	{
		// Ignored while a reward request is pending or the index lies outside 1..day count.
		// Otherwise the old highlight is removed, the new one is set, and the index is stored
		// locally and in the pool before the button is re-evaluated.
		if(isNowWaitingforRewardResult == true)
		{
			return;	
		}

		if (index < 1)
		{
			return;	
		}
		
		if (index > GameManager.PlayerDataPool.MonthCardInfo.DaySignInfo.m_DaySignInfoList.Count)
		{
			return;	
		}

        //显示指定的ui状态
		if(DataSignInInfoList.ContainsKey(index) == true)
		{
            if (m_currentSelectedIndex >= 1 && m_currentSelectedIndex <= m_AwardItem.Count)
            {
                m_AwardItem[m_currentSelectedIndex - 1].SetChooseState(false);
            }

            if (index >= 1 && index <= m_AwardItem.Count)
            {
                m_AwardItem[index - 1].SetChooseState(true);
            }

			MonthCardDataInfo.DaySignInItem temp;
            DataSignInInfoList.TryGetValue(index, out temp);

            currentSelectedItem = temp;

            m_currentSelectedIndex = index;

            //刷新点击可领取状态
            GameManager.PlayerDataPool.MonthCardInfo.CurSelectedDayIndex = m_currentSelectedIndex;

            DealWithButtonStates();

		}
	}

    public void ClearCurChooseState()
    {
        // Removes only the highlight; m_currentSelectedIndex and the pool index keep the old day.
        if (m_currentSelectedIndex >= 1 && m_currentSelectedIndex <= GameManager.PlayerDataPool.MonthCardInfo.DaySignInfo.m_DaySignInfoList.Count)
        {
            if (m_currentSelectedIndex <= m_AwardItem.Count)
            {
                m_AwardItem[m_currentSelectedIndex - 1].SetChooseState(false);
            }
        }
    }

}
