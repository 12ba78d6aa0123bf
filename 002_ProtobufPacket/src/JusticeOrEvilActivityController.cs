/*
 * Runs the window for the Justice or Evil card draw, reading and displaying the shared
 * JusticeOrEvilInfo from GameManager.PlayerDataPool. OnEnable publishes the static instance and
 * builds the whole view with InitWindows. A refresh goes through StartRefresh, then either
 * straight to CostOK when free draws remain or through a cost prompt and doChoseIsCost's money
 * checks. CostOK plays the draw animation on unrevealed cards, sends the click request and sets
 * m_bIsPlaying. The server reply reaches JusticeOrEvilInfo.HandlePacket, which calls
 * HandleServerRespones, and RefreshWindows then redraws the view and clears m_bIsPlaying.
 */
using UnityEngine;
using Games.JusticeOrEvil;
using GameItem = Games.Item.Item;

public class JusticeOrEvilActivityController : MonoBehaviour {
	
	/// <summary>
	/// Card roots, one per state slot. CostOK indexes 0 to 6 directly, so seven entries are needed.
	/// </summary>
	public GameObject[] m_pItemIcon;
	public KnapsackItem m_pCurRewardItem;
	public KnapsackItem m_pBigRewardItem;
	public UILabel m_pTimeLabel;
	public UILabel m_pFinishLabel;
	public UILabel m_pCurRewardNumLabel;
	public UILabel m_pBigRewardNumLabel;
	public UILabel m_pRefreshTimesLabel;
	public UILabel m_pMoneyLabel;
	public UISprite m_pMoneyTypeSprite;
	public UIButton m_pGetRewardButton;
	public UIButton m_pRefreshButton;
	
	/// <summary>
	/// True from the moment CostOK sends a draw request until RefreshWindows handles the reply.
	/// While it is set, new draws and reward claims are refused.
	/// </summary>
	public bool m_bIsPlaying;

	/// <summary>
	/// Set in OnEnable and cleared in OnDisable, so Instance returns null whenever the window is
	/// inactive, and server replies then only update data.
	/// </summary>
	private static JusticeOrEvilActivityController m_Instance = null;
	public static JusticeOrEvilActivityController Instance()
	{
		return m_Instance;
	}
	
	void OnEnable()
	{
		m_Instance = this;
		m_bIsPlaying = false;
		
		InitWindows();
	}
	
	void OnDisable()
	{
		m_Instance = null;
	}
	
	void Start () 
	{

	}
	
	void Update () 
	{
	}
	
	/// <summary>
	/// Shows the activity's start and end as year/month/day hour:minute, with month, day, hour and
	/// minute padded to two digits. Nothing shows while the activity is closed.
	/// </summary>
	public void OnClickTips()
	{
		JusticeOrEvilInfo info = GameManager.PlayerDataPool.JusticeOrEvilInfo;
		if (!info.IsOpen)
			return ;

		System.DateTime startdt = Utils.GetNumeralDateTime(info.StartTime);
		System.DateTime enddt = Utils.GetNumeralDateTime(info.EndTime);
		string sStartTime = startdt.Year.ToString() + "/" + startdt.Month.ToString("00") + "/" + startdt.Day.ToString("00") + " " + startdt.Hour.ToString("00") + ":" + startdt.Minute.ToString("00");
		string sEndTime = enddt.Year.ToString() + "/" + enddt.Month.ToString("00") + "/" + enddt.Day.ToString("00") + " " + enddt.Hour.ToString("00") + ":" + enddt.Minute.ToString("00");
		string tips = StrDictionary.GetClientDictionaryString("#{20053}", sStartTime, sEndTime);
		HelpTipsController.ShowTips (tips, "", null);
	}

	/// <summary>
	/// Acts only before the first draw of a round, when ClickTimes is 0; after that, the refresh
	/// button drives StartRefresh.
	/// </summary>
	public void OnClickBegin()
	{
		JusticeOrEvilInfo info = GameManager.PlayerDataPool.JusticeOrEvilInfo;
		if (info.ClickTimes == 0)
		{
			StartRefresh ();
		}
	}
	
	/// <summary>
	/// Refused while a draw awaits its reply, or when the held reward id or count is not positive.
	/// The confirm box names the item and count, and DoGetReward runs only on OK.
	/// </summary>
	public void OnClickGetReward()
	{
		JusticeOrEvilInfo info = GameManager.PlayerDataPool.JusticeOrEvilInfo;
		if (info.BounsId <= 0 || info.BounsNum <= 0 || m_bIsPlaying)
			return;

		GameItem item = new GameItem();
		item.DataID = info.BounsId;
		string strTips = StrDictionary.GetClientDictionaryString("#{20086}", item.GetName(), info.BounsNum.ToString());
		MessageBoxController.OpenOKCancelBox(strTips, "", delegate() {
			DoGetReward();
		}, null);
	}
	
	public void DoGetReward()
	{
		// The request is sent with no fields set.
		CG_REQ_GET_JUSTICEOREVIL_REWARD_PAK pak = new CG_REQ_GET_JUSTICEOREVIL_REWARD_PAK();
		pak.SendPacket();
	}
	
	public void OnClickRefresh()
	{
		StartRefresh();
	}

	/// <summary>
	/// Gatekeeper for a draw. It ignores repeats while m_bIsPlaying is set, posts a notice when the
	/// activity is not showable, and stops once all seven slots are true.
	/// </summary>
	public void StartRefresh()
	{
		if (m_bIsPlaying)
			return;

		JusticeOrEvilInfo info = GameManager.PlayerDataPool.JusticeOrEvilInfo;
		if (!info.IsShowJusticeOrEvilActivity())
		{
			Utils.CentreNotice(20037);
			return;
		}
		
		if (info.GetJusticeOrEvilAcitivityCount() >= 7)
			return;

		// Free draws come first. With FreeTimes 3, ClickTimes 0 to 2 draw at once, and from 3 on
		// each draw needs the cost confirmation.
		if (info.ClickTimes < info.FreeTimes)
		{
			CostOK();
		}
		else
		{
			string tips = string.Empty;
			// Only the currency name differs between cases. An unknown cost type leaves tips
			// empty, but the box still opens.
			switch ((JusticeOrEvilInfo.NeedCostType)info.CostType)
			{
			case JusticeOrEvilInfo.NeedCostType.COST_SILVER:
				tips = StrDictionary.GetClientDictionaryString("#{20067}", info.CostNum.ToString(), StrDictionary.GetDicByID(20071));
				break;
			case JusticeOrEvilInfo.NeedCostType.COST_GOLD:
				tips = StrDictionary.GetClientDictionaryString("#{20067}", info.CostNum.ToString(), StrDictionary.GetDicByID(20070));
				break;
			case JusticeOrEvilInfo.NeedCostType.COST_YB:
				tips = StrDictionary.GetClientDictionaryString("#{20067}", info.CostNum.ToString(), StrDictionary.GetDicByID(20073));
				break;
			case JusticeOrEvilInfo.NeedCostType.COST_BINYB:
				tips = StrDictionary.GetClientDictionaryString("#{20067}", info.CostNum.ToString(), StrDictionary.GetDicByID(20072));
				break;
			default:
				break;
			}
			MessageBoxController.OpenOKCancelBox(tips, "", delegate() {
				doChoseIsCost();
			}, null);
		}
	}

	/// <summary>
	/// Runs after OK on the cost prompt and checks the balance in the configured currency.
	/// Depending on the balance, it calls CostOK directly, behind a further confirmation, or not at
	/// all, showing a notice or a recharge prompt instead.
	/// </summary>
	public void doChoseIsCost()
	{
		JusticeOrEvilInfo info = GameManager.PlayerDataPool.JusticeOrEvilInfo;
		int nCost = info.CostNum;
		switch ((JusticeOrEvilInfo.NeedCostType)info.CostType)
		{
		case JusticeOrEvilInfo.NeedCostType.COST_SILVER:
			if( nCost > GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin() )
			{
				Utils.CentreNotice(149);
			}
			else if( nCost > GameManager.PlayerDataPool.GetMoney_SilverCoin() )
			{
				// Silver short of the cost is covered by gold at 100 silver per gold, rounded up.
				// A shortfall of 250 needs 250/100 + 1 = 3 gold, and a shortfall of 300 needs
				// exactly 3.
				long delta = nCost - GameManager.PlayerDataPool.GetMoney_SilverCoin();
				long gold_cost = ( ( delta % 100 ) == 0) ? (delta / 100) : (delta / 100 + 1);
				
				if( gold_cost <= GameManager.PlayerDataPool.GetMoney_GoldCoin() )
				{
					// The prompt shows the gold spent and the silver it buys, which can exceed the
					// shortfall: 3 gold shows as 300.
					string text = StrDictionary.GetClientDictionaryString("#{394}", gold_cost, gold_cost*100);
					MessageBoxController.OpenOKCancelBox(text, "", CostOK, null);
				}
				else
				{
					CostOK();
				}
			}
			else
			{
				CostOK();
			}
			break;
		case JusticeOrEvilInfo.NeedCostType.COST_GOLD:
			if (nCost > GameManager.PlayerDataPool.GetMoney_GoldCoin())
			{
				Utils.CentreNotice(150);
			}
			else
			{
				CostOK();
			}
			break;
		case JusticeOrEvilInfo.NeedCostType.COST_YB:
			if( nCost > GameManager.PlayerDataPool.GetMoney_YuanBao() )
			{
				// On OK, GoToChargeOK opens the shop and no draw is sent.
				MessageBoxController.OpenOKCancelBox(3683, -1, GoToChargeOK, null) ;
			}
			else
			{
				CostOK();
			}
			break;
		case JusticeOrEvilInfo.NeedCostType.COST_BINYB:
			// Bound currency is checked against the bound plus unbound total. When the bound part
			// alone is short but the total covers the cost, a confirmation comes before CostOK.
			if( nCost > GameManager.PlayerDataPool.GetMoney_YuanBaoAndBind() )
			{
				MessageBoxController.OpenOKCancelBox(3683, -1, GoToChargeOK, null) ;
			}
			else if( nCost > GameManager.PlayerDataPool.GetMoney_YuanBaoBind() && nCost <= GameManager.PlayerDataPool.GetMoney_YuanBaoAndBind() )
			{
				MessageBoxController.OpenOKCancelBox(3684, -1, CostOK, null) ;
			}
			else
			{
				CostOK();
			}
			break;
		default:
			break;
		}
	}
	
	public void GoToChargeOK()
	{
		ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.NONE);
	}
	
	/// <summary>
	/// Starts the draw animation on every card whose slot is still false and not already animating,
	/// then sends the click request and sets m_bIsPlaying. The loop reads State[0] to State[6] and
	/// m_pItemIcon[0] to m_pItemIcon[6].
	/// </summary>
	public void CostOK()
	{
		JusticeOrEvilInfo info = GameManager.PlayerDataPool.JusticeOrEvilInfo;
		for(int i=0;i<7;i++)
		{
			if( info.State[i] == false )
			{
				Animation pAnimation =  m_pItemIcon[i].gameObject.GetComponent<Animation>();
				if( pAnimation != null )
				{
					if (!pAnimation.isPlaying) 
					{
						pAnimation.Play("CardDraw");
					}
				}
			}
		}
		
		CG_REQ_CLICK_JUSTICEOREVIL_PAK pakage = new CG_REQ_CLICK_JUSTICEOREVIL_PAK();
		pakage.SendPacket();
		
		m_bIsPlaying = true;
	}
	
	/// <summary>
	/// Rebuilds the whole view from the data: card visibility, the ShowBounsId item on each card,
	/// both reward displays with their counts, the cost, the button states and the time label.
	/// </summary>
	public void InitWindows()
	{
		JusticeOrEvilInfo info = GameManager.PlayerDataPool.JusticeOrEvilInfo;
		// Bounded by both arrays, so a shorter icon list is not overrun.
		for (int i=0; i<info.State.Length&&i<m_pItemIcon.Length; i++)
		{
			KnapsackItem knapsackItem = m_pItemIcon[i].GetComponentInChildren<KnapsackItem>(true); 
			if (knapsackItem != null)
			{
				knapsackItem.gameObject.SetActive(info.State[i]);
				GameItem gameitem = new GameItem();
				gameitem.DataID = info.ShowBounsId;
				gameitem.Bind = true;
				knapsackItem.Init_Item(gameitem, null, false, string.Empty, false, false, false);
			}
		}
		
		GameItem item = new GameItem();
		item.DataID = info.ShowBounsId;
		item.Bind = true;
		// The current and the big reward both show ShowBounsId. Only their counts differ: BounsNum
		// for the current one and BounsMaxNum for the big one.
		m_pCurRewardItem.Init_Item(item, KnapsackItem.ClickOpenInfoTips, false, string.Empty, false, false, false);
		m_pCurRewardNumLabel.text = StrDictionary.GetClientDictionaryString("#{20069}", info.BounsNum.ToString());
		
		GameItem bigitem = new GameItem();
		bigitem.DataID = info.ShowBounsId;
		bigitem.Bind = true;
		m_pBigRewardItem.Init_Item(bigitem, KnapsackItem.ClickOpenInfoTips, false, string.Empty, false, false, false);
		m_pBigRewardNumLabel.text = StrDictionary.GetClientDictionaryString("#{20069}", info.BounsMaxNum.ToString());
		
		ShowCostNumInfo();
		
		// Visibility returns to its default here, before the ClickTimes checks below turn parts
		// off.
		m_pFinishLabel.gameObject.SetActive(false);
		m_pBigRewardItem.gameObject.SetActive(true);
		m_pBigRewardNumLabel.gameObject.SetActive(true);
		m_pGetRewardButton.gameObject.SetActive(true);
		m_pRefreshButton.gameObject.SetActive(true);
		
		// With no draw yet, there is no current reward to show or claim. After a draw, a BounsId
		// of -1 marks a finished round: both buttons are greyed and the finish label shows. A
		// positive BounsId with all seven slots taken greys only the refresh button.
		if (info.ClickTimes == 0)
		{
			m_pCurRewardItem.gameObject.SetActive(false);
			m_pCurRewardNumLabel.gameObject.SetActive(false);
			m_pGetRewardButton.enabled = false;
			Utils.FadeToGray(true, m_pGetRewardButton.gameObject);
		}
		else
		{
			m_pCurRewardItem.gameObject.SetActive(true);
			m_pCurRewardNumLabel.gameObject.SetActive(true);
			if (info.BounsId == -1)
			{
				m_pRefreshButton.enabled = false;
				Utils.FadeToGray(true, m_pRefreshButton.gameObject);

				m_pGetRewardButton.enabled = false;
				Utils.FadeToGray(true, m_pGetRewardButton.gameObject);
				m_pFinishLabel.gameObject.SetActive(true);
			}
			else if (info.BounsId > 0 && info.GetJusticeOrEvilAcitivityCount() == 7)
			{
				m_pRefreshButton.enabled = false;
				Utils.FadeToGray(true, m_pRefreshButton.gameObject);
			}
		}

		System.DateTime startdt = Utils.GetNumeralDateTime(info.StartTime);
		System.DateTime enddt = Utils.GetNumeralDateTime(info.EndTime);
		// Year.ToString("00") still gives the full year, since "00" only sets a minimum of two
		// digits.
		m_pTimeLabel.text = StrDictionary.GetClientDictionaryString("#{20084}", startdt.Year.ToString("00"), startdt.Month.ToString("00"), 
		                                                            startdt.Day.ToString("00"), startdt.Hour.ToString("00")+":"+startdt.Minute.ToString("00"), 
		                                                            enddt.Year.ToString("00"), enddt.Month.ToString("00"), 
		                                                            enddt.Day.ToString("00"), enddt.Hour.ToString("00")+":"+enddt.Minute.ToString("00"));
	}
	
	/// <summary>
	/// Redraws after a draw reply. It clears m_bIsPlaying, updates card visibility and counts, and
	/// re-enables the claim button. It then applies the same finished and all-taken rules as
	/// InitWindows before updating FuLiRootController's red dot.
	/// </summary>
	public void RefreshWindows()
	{
		m_bIsPlaying = false;
		
		JusticeOrEvilInfo info = GameManager.PlayerDataPool.JusticeOrEvilInfo;
		for (int i=0; i<info.State.Length && i<m_pItemIcon.Length; i++)
		{
			KnapsackItem knapsackItem = m_pItemIcon[i].GetComponentInChildren<KnapsackItem>(true);
			if (knapsackItem != null)
			{
				knapsackItem.gameObject.SetActive(info.State[i]);
			}

			Animation pAnimation =  m_pItemIcon[i].gameObject.GetComponent<Animation>();
			if( pAnimation != null )
			{
				if (pAnimation.isPlaying)
				{
					pAnimation.wrapMode = WrapMode.Once;
				}
			}
		}

		ShowCostNumInfo();
		
		m_pFinishLabel.gameObject.SetActive(false);
		m_pCurRewardItem.gameObject.SetActive(true);
		m_pCurRewardNumLabel.gameObject.SetActive(true);
		m_pGetRewardButton.enabled = true;
		Utils.FadeToGray(false, m_pGetRewardButton.gameObject);
		m_pCurRewardNumLabel.text = StrDictionary.GetClientDictionaryString("#{20069}", info.BounsNum.ToString());
			
		if (info.BounsId > 0)
		{
			if (info.GetJusticeOrEvilAcitivityCount() == 7)
			{
				m_pRefreshButton.enabled = false;
				Utils.FadeToGray(true, m_pRefreshButton.gameObject);
			}
			
		}
		else if (info.BounsId == -1)
		{
			m_pRefreshButton.enabled = false;
			Utils.FadeToGray(true, m_pRefreshButton.gameObject);
			
			m_pGetRewardButton.enabled = false;
			Utils.FadeToGray(true, m_pGetRewardButton.gameObject);
			m_pFinishLabel.gameObject.SetActive(true);
		}

		if (FuLiRootController.Instance() != null)
		{
			FuLiRootController.Instance().UpdataJusticeOrEvilActivityRedDot();
		}
	}
	
	/// <summary>
	/// Before free draws run out, shows the used and total free draws. After that, shows the cost
	/// and a currency sprite chosen by CostType, leaving the sprite unchanged for an unknown type.
	/// </summary>
	public void ShowCostNumInfo()
	{
		JusticeOrEvilInfo info = GameManager.PlayerDataPool.JusticeOrEvilInfo;
		if (info.ClickTimes < info.FreeTimes)
		{
			m_pRefreshTimesLabel.gameObject.SetActive(true);
			m_pMoneyLabel.gameObject.SetActive(false);
			m_pMoneyTypeSprite.gameObject.SetActive(false);
			m_pRefreshTimesLabel.text = StrDictionary.GetClientDictionaryString("#{20062}", info.ClickTimes.ToString(), info.FreeTimes.ToString());
		}
		else
		{
			m_pRefreshTimesLabel.gameObject.SetActive(false);
			m_pMoneyLabel.gameObject.SetActive(true);
			m_pMoneyTypeSprite.gameObject.SetActive(true);
			m_pMoneyLabel.text = StrDictionary.GetClientDictionaryString("#{20085}", info.CostNum.ToString());
			switch ((JusticeOrEvilInfo.NeedCostType)info.CostType)
			{
			case JusticeOrEvilInfo.NeedCostType.COST_SILVER:
				m_pMoneyTypeSprite.spriteName = "yinbi";
				break;
			case JusticeOrEvilInfo.NeedCostType.COST_GOLD:
				m_pMoneyTypeSprite.spriteName = "jinbi";
				break;
			case JusticeOrEvilInfo.NeedCostType.COST_YB:
				m_pMoneyTypeSprite.spriteName = "yuanbao";
				break;
			case JusticeOrEvilInfo.NeedCostType.COST_BINYB:
				m_pMoneyTypeSprite.spriteName = "bangyuanbao";
				break;
			default:
				break;
			}
		}
	}

	/// <summary>
	/// Called by JusticeOrEvilInfo after a click reply, while the window is enabled.
	/// </summary>
	public void HandleServerRespones()
	{
		RefreshWindows();
	}
}
