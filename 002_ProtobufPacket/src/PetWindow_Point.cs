/*
 * Runs a panel for spending a pet's attribute points. It shows the selected Fellow's four
 * allocated values, each with a pending addition, and lets the player move points between the
 * unassigned pool (m_TotalAvailable) and those pending additions using press-and-hold buttons. It
 * also sends add, buy and reset requests as packets. OnEnable loads the fellow from PetController,
 * subscribes to fellow-click and backpack-change delegates, and starts Tick_Point every 0.1
 * seconds; OnDisable undoes both. Each manual step moves points from the pool to a pending field
 * or back, so their sum stays constant; held buttons raise flags that Tick_Point reads, and
 * ChangeSpeed grows the step size.
 */
using Games.Table;
using System;
using UnityEngine;
using Games.Item;

public class PetWindow_Point : MonoBehaviour
{
	#region WND属性

	// 永久+1所需要的Tick数
	private const int PressCountLimit = 5;

	// 变播时加快的倍数
	private const float ChangeAcce = 1.5f;

	/// <summary>
	/// Shows the unassigned pool. UpdatePointData null-checks this label and the four point labels
	/// below before writing them, so a panel may leave any of them unassigned.
	/// </summary>
	public UILabel m_AvaliablePoint;
	public UILabel m_DouzhiPoint;
	public UILabel m_JiantiPoint;
	public UILabel m_ZhongxinPoint;
	public UILabel m_LingdongPoint;

	public UILabel m_GrowthRate;

	/// <summary>
	/// These attribute labels are written only by UpdateFellowData, so they do not change while
	/// points are pending.
	/// </summary>
	public UILabel m_DouzhiAttr;
	public UILabel m_JiantiAttr;
	public UILabel m_ZhongxinAttr;
	public UILabel m_LingdongAttr;

	/// <summary>
	/// Displays the icon, name and backpack count of the reset consumable, refreshed by
	/// UpdateResetItem.
	/// </summary>
	public KnapsackItem m_ResetItem;
	public UILabel m_ResetItemName;
	public UILabel m_ResetItemNum;

	/// <summary>
	/// Purchase popup: OnClickBuyPoint opens it, and OnClickBuyPointOK or OnClickBuyPointCancel
	/// closes it and clears the typed count.
	/// </summary>
	public GameObject m_BuyPointBox;
	public UILabel m_CurAvailabelPointLabel;
	public UILabel m_BuyPointNeedYbLabel;
	public UILabel m_BuyPointNumLabel;

	public GameObject m_RecommondButtons;
	
	/// <summary>
	/// Each flag uses sprite "zhu" when its attribute is the fellow's main one, "fu" when it is the
	/// assist one, and is hidden otherwise.
	/// </summary>
	public UISprite m_DouzhiFlagSprite;
	public UISprite m_JiantiFlagSprite;
	public UISprite m_ZhongxinFlagSprite;
	public UISprite m_LingdongFlagSprite;

	/// <summary>
	/// Null when no fellow is selected; most handlers return early in that case, and Tick_Point
	/// does nothing.
	/// </summary>
	private Fellow m_CurFellow;
	
	/// <summary>
	/// Points moved per tick for each held button; every release handler resets it to 1.
	/// </summary>
	private int m_ChangeSpeed = 1;
	/// <summary>
	/// Fraction of the pool that sets the step cap m_MaxSpeed.
	/// </summary>
	private float m_MaxSpeedScale = 0.05f;

	// 所有可加点数
	private int m_TotalAvailable;

	// 所有可加点的属性所供加的值
	private int m_AddDouzhi, m_AddJianti, m_AddZhongxin, m_AddLingdong;

	/// <summary>
	/// Each flag is set by its press handler and cleared by its release handler, or by Tick_Point
	/// when its source runs dry.
	/// </summary>
	private bool m_IsPressAddDouzhi, m_IsPressAddJianti, m_IsPressAddZhongxin, m_IsPressAddLingdong;
	private bool m_IsPressDelDouzhi, m_IsPressDelJianti, m_IsPressDelZhongxin, m_IsPressDelLingdong;
	/// <summary>
	/// Counts Tick_Point calls since the last release; it increments on every tick whether or not a
	/// button is held.
	/// </summary>
	private int m_PressCount;
	/// <summary>
	/// Upper bound for m_ChangeSpeed, recomputed whenever a fellow is loaded.
	/// </summary>
	private int m_MaxSpeed;

	// 弹出框里面要购买的数量
	private int m_BuyNum;

	#endregion
	#region WND instance
	/// <summary>
	/// Assigned in Awake and cleared in OnDestroy, so Instance() returns null outside that window.
	/// </summary>
	private static PetWindow_Point m_Instance = null;
	
	public static PetWindow_Point Instance()
	{
		return m_Instance;
	}
	#endregion

	#region WND enable和disable
	void Awake()
	{
		m_Instance = this;
	}
	/// <summary>
	/// Refreshes the data before subscribing, so the first delegate callback finds data that is
	/// already valid.
	/// </summary>
	void OnEnable()
	{
		UpdateFellowData();
		UpdateResetItem();

		PetController.delFellowClick += UpdateFellowData;
		PlayerData.delegateBackPackItemChanged += UpdateResetItem;

		InvokeRepeating("Tick_Point", 0.0f, 0.1f);
	}
	/// <summary>
	/// Unsubscribing stops repeated enables from stacking handlers. Cancelling the tick stops held
	/// flags from changing points while the panel is hidden.
	/// </summary>
	void OnDisable()
	{
		PetController.delFellowClick -= UpdateFellowData;
		PlayerData.delegateBackPackItemChanged -= UpdateResetItem;

		CancelInvoke("Tick_Point");
	}
	void OnDestroy()
	{
		m_Instance = null;
	}
	#endregion

	#region WND处理方法
	/// <summary>
	/// Clears state only; labels keep their old text until UpdatePointData runs.
	/// </summary>
	public void ClearData()
	{
		m_CurFellow = null;
		m_AddDouzhi = 0;
		m_AddJianti = 0;
		m_AddLingdong = 0;
		m_AddZhongxin = 0;
		m_TotalAvailable = 0;
	}

	/// <summary>
	/// Discards all pending additions before loading, so switching fellows never carries points
	/// across. If PetController is missing, m_CurFellow stays null and the attribute labels keep
	/// their old text.
	/// </summary>
	public void UpdateFellowData()
	{
		// 清空添加数据
		ClearData();

		if (PetController.Instance() != null)
		{
			// 拿当前宠物
			Fellow fellow = PetController.Instance().m_CurSelectFellow;

			if (fellow != null)
			{
				m_CurFellow = fellow;
				m_TotalAvailable = fellow.GetTotalAvailablePoint();
				// The cap rounds up: a pool of 45 gives 45 × 0.05 = 2.25, so the cap is 3. A pool
				// of 0 gives a cap of 0.
				m_MaxSpeed = Mathf.CeilToInt(m_TotalAvailable * m_MaxSpeedScale);

				m_DouzhiAttr.text = StrDictionary.GetClientDictionaryString("#{816}", fellow.GetAttr_Douzhi());
				m_JiantiAttr.text = StrDictionary.GetClientDictionaryString("#{817}", fellow.GetAttr_Jianti());
				m_ZhongxinAttr.text = StrDictionary.GetClientDictionaryString("#{818}", fellow.GetAttr_Zhongxin());
				m_LingdongAttr.text = StrDictionary.GetClientDictionaryString("#{819}", fellow.GetAttr_Lingdong());
				m_GrowthRate.text = StrDictionary.GetClientDictionaryString("#{820}", fellow.GrowthRate);

				// Main is tested before assist, so if an attribute satisfies both, it shows "zhu".
				if (fellow.IsDouzhiMainAttr())
				{
					m_DouzhiFlagSprite.spriteName = "zhu";
					m_DouzhiFlagSprite.gameObject.SetActive(true);
				}
				else if (fellow.IsDouzhiAssistAttr())
				{
					m_DouzhiFlagSprite.spriteName = "fu";
					m_DouzhiFlagSprite.gameObject.SetActive(true);
				}
				else
				{
					m_DouzhiFlagSprite.gameObject.SetActive(false);
				}

				if (fellow.IsJiantiMainAttr())
				{
					m_JiantiFlagSprite.spriteName = "zhu";
					m_JiantiFlagSprite.gameObject.SetActive(true);
				}
				else if (fellow.IsJiantiAssistAttr())
				{
					m_JiantiFlagSprite.spriteName = "fu";
					m_JiantiFlagSprite.gameObject.SetActive(true);
				}
				else
				{
					m_JiantiFlagSprite.gameObject.SetActive(false);
				}

				if (fellow.IsZhongxinMainAttr())
				{
					m_ZhongxinFlagSprite.spriteName = "zhu";
					m_ZhongxinFlagSprite.gameObject.SetActive(true);
				}
				else if (fellow.IsZhongxinAssistAttr())
				{
					m_ZhongxinFlagSprite.spriteName = "fu";
					m_ZhongxinFlagSprite.gameObject.SetActive(true);
					
				}
				else
				{
					m_ZhongxinFlagSprite.gameObject.SetActive(false);
				}

				if (fellow.IsLingdongMainAttr())
				{
					m_LingdongFlagSprite.spriteName = "zhu";
					m_LingdongFlagSprite.gameObject.SetActive(true);
				}
				else if (fellow.IsLingdongAssistAttr())
				{
					m_LingdongFlagSprite.spriteName = "fu";
					m_LingdongFlagSprite.gameObject.SetActive(true);
				}
				else
				{
					m_LingdongFlagSprite.gameObject.SetActive(false);
				}
			}
			else
			{
				// A controller with no selected fellow blanks all attribute text and hides all
				// four flags.
				m_DouzhiAttr.text = string.Empty;
				m_JiantiAttr.text = string.Empty;
				m_ZhongxinAttr.text = string.Empty;
				m_LingdongAttr.text = string.Empty;
				m_GrowthRate.text = string.Empty;

				m_DouzhiFlagSprite.gameObject.SetActive(false);
				m_JiantiFlagSprite.gameObject.SetActive(false);
				m_ZhongxinFlagSprite.gameObject.SetActive(false);
				m_LingdongFlagSprite.gameObject.SetActive(false);
			}
		}

		// Runs even without a controller; with m_CurFellow null, it blanks the point labels.
		UpdatePointData();
	}

	/// <summary>
	/// Formats each point label as allocated+pending; for example, 10 allocated with 3 pending
	/// shows "10+3".
	/// </summary>
	public void UpdatePointData()
	{
		if (m_CurFellow != null)
		{
			if (m_AvaliablePoint)
				m_AvaliablePoint.text = StrDictionary.GetClientDictionaryString("#{3759}", m_TotalAvailable);

			if (m_DouzhiPoint)
				m_DouzhiPoint.text = string.Format("{0}+{1}", m_CurFellow.Point_Douzhi, m_AddDouzhi);
			if (m_JiantiPoint)
				m_JiantiPoint.text = string.Format("{0}+{1}", m_CurFellow.Point_Jianti, m_AddJianti);
			if (m_ZhongxinPoint)
				m_ZhongxinPoint.text = string.Format("{0}+{1}", m_CurFellow.Point_Zhongxin, m_AddZhongxin);
			if (m_LingdongPoint)
				m_LingdongPoint.text = string.Format("{0}+{1}", m_CurFellow.Point_Lingdong, m_AddLingdong);
		}
		else
		{
			if (m_AvaliablePoint)
				m_AvaliablePoint.text = string.Empty;

			if (m_DouzhiPoint)
				m_DouzhiPoint.text = string.Empty;
			if (m_JiantiPoint)
				m_JiantiPoint.text = string.Empty;
			if (m_ZhongxinPoint)
				m_ZhongxinPoint.text = string.Empty;
			if (m_LingdongPoint)
				m_LingdongPoint.text = string.Empty;
		}
	}

	/// <summary>
	/// Builds a throwaway Item with a fixed data id just to render its icon and name, then reads
	/// the backpack count for that same id. It runs again on every backpack change.
	/// </summary>
	public void UpdateResetItem()
	{
		Games.Item.Item item = new Games.Item.Item();
		item.DataID = 15051;
		m_ResetItem.Init_Item(item, KnapsackItem.ClickOpenInfoTips, false);
		m_ResetItemName.text = item.GetName();

		int num = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(15051);
		m_ResetItemNum.text = StrDictionary.GetClientDictionaryString("#{73}", num, 1);
	}

	#region button click
	/// <summary>
	/// Opens the purchase popup with empty cost and count labels only when purchasable points
	/// remain.
	/// </summary>
	public void OnClickBuyPoint()
	{
		if (m_CurFellow != null)
		{
			// 一共可以买的数量上限
			int leftPayNum = m_CurFellow.GetLeftPayPoint();

			if (leftPayNum > 0)
			{
				m_CurAvailabelPointLabel.text = StrDictionary.GetClientDictionaryString("#{2901}", leftPayNum);
				m_BuyPointNeedYbLabel.text = string.Empty;
				m_BuyPointNumLabel.text = string.Empty;

				m_BuyPointBox.gameObject.SetActive(true);
			}
			else if (m_CurFellow.PayPoint > 0)
			{
				// Reached when no points are left to buy but some were already bought, which gets
				// a different notice from a fellow with none bought.
				Utils.CentreNotice("#{3963}", false);
			}
			else
			{
				// 通用字典文字,已达上限
				Utils.CentreNotice("#{2886}", false);
			}
		}
	}

	public void OnClickBuyNum()
	{
		if (m_CurFellow != null)
		{
			int leftPayNum = m_CurFellow.GetLeftPayPoint();
			// The numeric keypad limits the entry to between 1 and the remaining purchasable
			// count.
			NumericKeyboardWindow.ShowGameNumKeyBoard(OnBuyNumCommit, 1, leftPayNum, string.Empty);
		}
	}

	/// <summary>
	/// 在购买属性点的界面里输入属性点数量时的回调
	/// </summary>
	/// <param name="num"></param>
	public void OnBuyNumCommit(int num)
	{
		// The cost label shows twice the count, the same figure OnClickBuyPointOK checks against
		// the YuanBao balance: entering 7 shows 14.
		m_BuyNum = num;
		m_BuyPointNeedYbLabel.text = (m_BuyNum * 2).ToString();
		m_BuyPointNumLabel.text = m_BuyNum.ToString();
	}

	/// <summary>
	/// 在购买属性点的界面按确定按钮，弹出查询框
	/// </summary>
	public void OnClickBuyPointOK()
	{
		// Checks run in order: a count must have been entered, the balance must cover twice the
		// count, and only then is a fellow required.
		if (m_BuyNum <= 0)
		{
			// 请输入购买数量
			Utils.CentreNotice(2888);
		}
		else if (GameManager.PlayerDataPool.GetMoney_YuanBao() < m_BuyNum * 2)
		{
			// 通用文字字典，充值提示条目：元宝不足，是否前往充值
			MessageBoxController.OpenOKCancelBox(3683, -1, delegate()
			{
				// Runs only if the player confirms the message box.
				ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.NONE);
			});
		}
		else if (m_CurFellow != null)
		{
			CG_BUY_POINT_FELLOW_PAK curPack = new CG_BUY_POINT_FELLOW_PAK();
			curPack.data.buypoint = m_BuyNum;
			curPack.data.fellowguid = m_CurFellow.Guid;
			curPack.SendPacket();
			
			// The local pool is not changed here; only m_BuyNum is cleared, so the next purchase
			// needs a new entry.
			m_BuyPointBox.gameObject.SetActive(false);
			m_BuyNum = 0;
		}
	}

	/// <summary>
	/// 不购买
	/// </summary>
	public void OnClickBuyPointCancel()
	{
		m_BuyPointBox.gameObject.SetActive(false);
		m_BuyNum = 0;
	}

	/// <summary>
	/// 关掉推荐按钮面板
	/// </summary>
	public void OnClickCloseRecommond()
	{
		m_RecommondButtons.SetActive(false);
	}

	/// <summary>
	/// 打开推荐按钮面板
	/// </summary>
	public void OnClickOpenRecommond()
	{
		m_RecommondButtons.SetActive(true);
	}

	/// <summary>
	/// 激进加点按钮
	/// </summary>
	public void OnClickExtremeAdd()
	{
		// With nothing left in the pool, this shows a notice instead of proposing a plan of zeros.
		if (m_TotalAvailable <= 0)
		{
			Utils.CentreNotice(5767);
			return;
		}
		if (m_CurFellow != null)
		{
			// Looks up the plan row by the fellow's Astrology with index 0; if no row is found,
			// the click does nothing.
			Tab_FellowAstrology tab = TableManager.GetFellowAstrologyByID(m_CurFellow.Astrology, 0);
			if (tab != null)
			{
				RecommondAddPoint(tab.PlanAMainPoint, tab.PlanAAssistPoint);
			}
		}
	}

	/// <summary>
	/// 平衡加点按钮
	/// </summary>
	public void OnClickBalanceAdd()
	{
		if (m_TotalAvailable <= 0)
		{
			Utils.CentreNotice(5767);
			return;
		}

		if (m_CurFellow != null)
		{
			Tab_FellowAstrology tab = TableManager.GetFellowAstrologyByID(m_CurFellow.Astrology, 0);
			if (tab != null)
			{
				RecommondAddPoint(tab.PlanBMainPoint, tab.PlanBAssistPoint);
			}
		}
	}

	/// <summary>
	/// Splits the pool by the main:assist ratio and gives any remainder to the main attribute. With
	/// 23 points and a 3:2 plan, 23 / 5 = 4 remainder 3, so main gets 4 × 3 + 3 = 15 and assist
	/// gets 4 × 2 = 8.
	/// </summary>
	public void RecommondAddPoint(int mainPoint, int assistPoint)
	{
		if (m_CurFellow == null)
			return;

		// Guards the division and modulo below against a zero or negative ratio sum from the
		// table.
		if(mainPoint + assistPoint <= 0)
		{
			return;
		}

		int i = m_TotalAvailable / (mainPoint + assistPoint);
		int j = m_TotalAvailable % (mainPoint + assistPoint);

		int addMainPoint = i * mainPoint + j;
		int addAssistPoint = i * assistPoint;

		string content = StrDictionary.GetClientDictionaryString("#{5723}", addMainPoint, m_CurFellow.GetMainAttrName(), addAssistPoint, m_CurFellow.GetAssistAttrName());

		// Nothing changes until the player confirms; the lambda captures the computed amounts.
		MessageBoxController.OpenOKCancelBox(content, string.Empty, () => { AutoAddPoint(addMainPoint, addAssistPoint); });
	}

	public void OnClickRecommondDesc()
	{
		if (m_CurFellow != null)
		{
			int typeDittoId = m_CurFellow.GetPointRecommendDict();
			Utils.HelpTips(typeDittoId, 2895);
		}
	}

	/// <summary>
	/// 根据按钮所给出的属性加点方法进行加点
	/// </summary>
	public void AutoAddPoint(int addMainPoint, int addAssistPoint)
	{
		// Only the first matching main attribute and the first matching assist attribute receive
		// points. The amounts are added to any manual pending additions, then sent at once through
		// OnClickApplyPoint, and the recommendation panel is closed.
		if (m_CurFellow == null)
			return;

		if (m_CurFellow.IsDouzhiMainAttr())
		{
			m_AddDouzhi += addMainPoint;
		}
		else if (m_CurFellow.IsJiantiMainAttr())
		{
			m_AddJianti += addMainPoint;
		}
		else if (m_CurFellow.IsLingdongMainAttr())
		{
			m_AddLingdong += addMainPoint;
		}
		else if (m_CurFellow.IsZhongxinMainAttr())
		{
			m_AddZhongxin += addMainPoint;
		}

		if (m_CurFellow.IsDouzhiAssistAttr())
		{
			m_AddDouzhi += addAssistPoint;
		}
		else if (m_CurFellow.IsJiantiAssistAttr())
		{
			m_AddJianti += addAssistPoint;
		}
		else if (m_CurFellow.IsLingdongAssistAttr())
		{
			m_AddLingdong += addAssistPoint;
		}
		else if (m_CurFellow.IsZhongxinAssistAttr())
		{
			m_AddZhongxin += addAssistPoint;
		}

		OnClickApplyPoint();

		OnClickCloseRecommond();
	}

	/// <summary>
	/// 重置按钮点击回调
	/// </summary>
	public void OnClickResetPoint()
	{
		if (m_CurFellow == null)
			return;

		// A reset is offered only if at least one attribute already has allocated points.
		if (m_CurFellow.Point_Douzhi > 0 ||
			m_CurFellow.Point_Jianti > 0 ||
			m_CurFellow.Point_Zhongxin > 0 ||
			m_CurFellow.Point_Lingdong > 0)
		{
			// 通用字典文字，确认是否重置宠物属性点？
			MessageBoxController.OpenOKCancelBox(2891, -1, OnClickResetPointOK);
		}
		else
		{
			// 通用字典文字
			// 您的宠物没有分配属性点，不能重置
			Utils.CentreNotice(3902);
		}
	}

	/// <summary>
	/// 确认重置的回调
	/// </summary>
	public void OnClickResetPointOK()
	{
		if (m_CurFellow == null)
			return;

		// Sent only after the confirmation box calls back; the packet carries just the fellow's
		// Guid.
		CG_RESET_POINT_FELLOW_PAK curPack = new CG_RESET_POINT_FELLOW_PAK();
		curPack.data.fellowguid = m_CurFellow.Guid;

		curPack.SendPacket();
	}

	/// <summary>
	/// 重置按钮的Tips
	/// </summary>
	public void OnClickResetDesc()
	{
		// 宠物洗点必须消耗“{item}”，请准备足够的“#{cks}”再进行重置。
		Utils.HelpTips(3747, 3749);
	}

	/// <summary>
	/// 提交属性点按钮的回调
	/// </summary>
	public void OnClickApplyPoint()
	{
		// All four pending values go out in one packet. They are not cleared here; only
		// UpdateFellowData clears them.
		if (m_CurFellow == null)
			return;

		if (m_AddDouzhi > 0 || m_AddJianti > 0 || m_AddLingdong > 0 || m_AddZhongxin > 0)
		{
			CG_ADD_POINT_FELLOW_PAK curPack = new CG_ADD_POINT_FELLOW_PAK();
			curPack.data.fellowguid = m_CurFellow.Guid;
			curPack.data.adddouzhi = m_AddDouzhi;
			curPack.data.addjianti = m_AddJianti;
			curPack.data.addzhongxin = m_AddZhongxin;
			curPack.data.addlingdong = m_AddLingdong;
			curPack.SendPacket();
		}
		else
		{
			// 通用文字字典，没有要分配的属性点，无法进行属性分配
			Utils.CentreNotice(3901);
		}
	}

	/// <summary>
	/// 跳到商城购买的回调
	/// </summary>
	public void OnClickBuyResetItem()
	{
		// Builds a temporary Item with the same data id as the reset item to get its name, which
		// becomes the shop's default search text.
		Games.Item.Item tempItem = new Games.Item.Item();
		tempItem.DataID = 15051;
		YuanBaoShopWindow.SetDefaultSearchWords(tempItem.GetName());
		ShoppingMallController.ShowShangCheng();

		// Stores the point tab and the current fellow's Guid in PetController's static fields,
		// then registers OpenUIWithTab as UIManager's after-start callback.
		PetController.s_tabpage = PetController.TABPAGE.POINT;

		if (m_CurFellow != null)
		{
			PetController.s_selectguid = m_CurFellow.Guid;
		}

		UIManager.m_delAfterStart = PetController.OpenUIWithTab;
	}
	#endregion

	#endregion

	#region 加减属性点
	/// <summary>
	/// A press moves one point at once, and the flag lets Tick_Point keep stepping while the button
	/// is held. The other seven press handlers follow the same pattern.
	/// </summary>
	public void OnPressAdd_Douzhi()
	{
		m_IsPressAddDouzhi = true;

		if (m_TotalAvailable > 0)
		{
			--m_TotalAvailable;
			++m_AddDouzhi;
			UpdatePointData();
		}
	}
	/// <summary>
	/// Resetting the speed and count makes the next hold start again at one point per tick.
	/// </summary>
	public void OnReleaseAdd_Douzhi()
	{
		m_IsPressAddDouzhi = false;

		m_ChangeSpeed = 1;
		m_PressCount = 0;
	}

	public void OnPressDel_Douzhi()
	{
		m_IsPressDelDouzhi = true;

		if (m_AddDouzhi > 0)
		{
			--m_AddDouzhi;
			++m_TotalAvailable;
			UpdatePointData();
		}
	}
	public void OnReleaseDel_Douzhi()
	{
		m_IsPressDelDouzhi = false;

		m_ChangeSpeed = 1;
		m_PressCount = 0;
	}

	public void OnPressAdd_Jianti()
	{
		m_IsPressAddJianti = true;

		if (m_TotalAvailable > 0)
		{
			--m_TotalAvailable;
			++m_AddJianti;
			UpdatePointData();
		}
	}
	public void OnReleaseAdd_Jianti()
	{
		m_IsPressAddJianti = false;

		m_ChangeSpeed = 1;
		m_PressCount = 0;
	}

	public void OnPressDel_Jianti()
	{
		m_IsPressDelJianti = true;

		if (m_AddJianti > 0)
		{
			--m_AddJianti;
			++m_TotalAvailable;
			UpdatePointData();
		}
	}
	public void OnReleaseDel_Jianti()
	{
		m_IsPressDelJianti = false;

		m_ChangeSpeed = 1;
		m_PressCount = 0;
	}

	public void OnPressAdd_Zhongxin()
	{
		m_IsPressAddZhongxin = true;

		if (m_TotalAvailable > 0)
		{
			--m_TotalAvailable;
			++m_AddZhongxin;
			UpdatePointData();
		}
	}
	public void OnReleaseAdd_Zhongxin()
	{
		m_IsPressAddZhongxin = false;

		m_ChangeSpeed = 1;
		m_PressCount = 0;
	}

	public void OnPressDel_Zhongxin()
	{
		m_IsPressDelZhongxin = true;

		if (m_AddZhongxin > 0)
		{
			--m_AddZhongxin;
			++m_TotalAvailable;
			UpdatePointData();
		}
	}
	public void OnReleaseDel_Zhongxin()
	{
		m_IsPressDelZhongxin = false;

		m_ChangeSpeed = 1;
		m_PressCount = 0;
	}

	public void OnPressAdd_Lingdong()
	{
		m_IsPressAddLingdong = true;

		if (m_TotalAvailable > 0)
		{
			--m_TotalAvailable;
			++m_AddLingdong;
			UpdatePointData();
		}
	}
	public void OnReleaseAdd_Lingdong()
	{
		m_IsPressAddLingdong = false;

		m_ChangeSpeed = 1;
		m_PressCount = 0;
	}

	public void OnPressDel_Lingdong()
	{
		m_IsPressDelLingdong = true;

		if (m_AddLingdong > 0)
		{
			--m_AddLingdong;
			++m_TotalAvailable;
			UpdatePointData();
		}
	}
	public void OnReleaseDel_Lingdong()
	{
		m_IsPressDelLingdong = false;

		m_ChangeSpeed = 1;
		m_PressCount = 0;
	}
	/// <summary>
	/// Each held flag moves m_ChangeSpeed points per tick, clamped to what its source holds. Every
	/// active flag calls ChangeSpeed, so holding two buttons grows the step twice per tick.
	/// </summary>
	public void Tick_Point()
	{
		if (m_CurFellow == null)
			return;

		++m_PressCount;

		if (m_IsPressAddDouzhi)
		{
			if (m_TotalAvailable > 0)
			{
				// Clamps the last step: with 2 points left and a speed of 3, all 2 move and the
				// pool becomes 0. On the next tick the flag is cleared.
				if (m_TotalAvailable < m_ChangeSpeed)
				{
					m_AddDouzhi += m_TotalAvailable;
					m_TotalAvailable = 0;
				}
				else
				{
					m_TotalAvailable -= m_ChangeSpeed;
					m_AddDouzhi += m_ChangeSpeed;
				}

				UpdatePointData();
			}
			else
			{
				// Clearing the flag ends auto-repeat even if the button is still held; a new press
				// is needed.
				m_IsPressAddDouzhi = false;
			}
			ChangeSpeed();
		}

		if (m_IsPressDelDouzhi)
		{
			if (m_AddDouzhi > 0)
			{
				if (m_AddDouzhi < m_ChangeSpeed)
				{
					m_TotalAvailable += m_AddDouzhi;
					m_AddDouzhi = 0;
				}
				else
				{
					m_TotalAvailable += m_ChangeSpeed;
					m_AddDouzhi -= m_ChangeSpeed;
				}

				UpdatePointData();
			}
			else
			{
				m_IsPressDelDouzhi = false;
			}
			ChangeSpeed();
		}

		if (m_IsPressAddJianti)
		{
			if (m_TotalAvailable > 0)
			{
				if (m_TotalAvailable < m_ChangeSpeed)
				{
					m_AddJianti += m_TotalAvailable;
					m_TotalAvailable = 0;
				}
				else
				{
					m_TotalAvailable -= m_ChangeSpeed;
					m_AddJianti += m_ChangeSpeed;
				}

				UpdatePointData();
			}
			else
			{
				m_IsPressAddJianti = false;
			}
			ChangeSpeed();
		}

		if (m_IsPressDelJianti)
		{
			if (m_AddJianti > 0)
			{
				if (m_AddJianti < m_ChangeSpeed)
				{
					m_TotalAvailable += m_AddJianti;
					m_AddJianti = 0;
				}
				else
				{
					m_TotalAvailable += m_ChangeSpeed;
					m_AddJianti -= m_ChangeSpeed;
				}

				UpdatePointData();
			}
			else
			{
				m_IsPressDelJianti = false;
			}
			ChangeSpeed();
		}

		if (m_IsPressAddZhongxin)
		{
			if (m_TotalAvailable > 0)
			{
				if (m_TotalAvailable < m_ChangeSpeed)
				{
					m_AddZhongxin += m_TotalAvailable;
					m_TotalAvailable = 0;
				}
				else
				{
					m_TotalAvailable -= m_ChangeSpeed;
					m_AddZhongxin += m_ChangeSpeed;
				}

				UpdatePointData();
			}
			else
			{
				m_IsPressAddZhongxin = false;
			}
			ChangeSpeed();
		}

		if (m_IsPressDelZhongxin)
		{
			if (m_AddZhongxin > 0)
			{
				if (m_AddZhongxin < m_ChangeSpeed)
				{
					m_TotalAvailable += m_AddZhongxin;
					m_AddZhongxin = 0;
				}
				else
				{
					m_TotalAvailable += m_ChangeSpeed;
					m_AddZhongxin -= m_ChangeSpeed;
				}

				UpdatePointData();
			}
			else
			{
				m_IsPressDelZhongxin = false;
			}
			ChangeSpeed();
		}

		if (m_IsPressAddLingdong)
		{
			if (m_TotalAvailable > 0)
			{
				if (m_TotalAvailable < m_ChangeSpeed)
				{
					m_AddLingdong += m_TotalAvailable;
					m_TotalAvailable = 0;
				}
				else
				{
					m_TotalAvailable -= m_ChangeSpeed;
					m_AddLingdong += m_ChangeSpeed;
				}

				UpdatePointData();
			}
			else
			{
				m_IsPressAddLingdong = false;
			}
			ChangeSpeed();
		}

		if (m_IsPressDelLingdong)
		{
			if (m_AddLingdong > 0)
			{
				if (m_AddLingdong < m_ChangeSpeed)
				{
					m_TotalAvailable += m_AddLingdong;
					m_AddLingdong = 0;
				}
				else
				{
					m_TotalAvailable += m_ChangeSpeed;
					m_AddLingdong -= m_ChangeSpeed;
				}

				UpdatePointData();
			}
			else
			{
				m_IsPressDelLingdong = false;
			}
			ChangeSpeed();
		}
	}

	/// <summary>
	/// Grows the step only after more than PressCountLimit ticks. Mathf.RoundToInt of speed ×
	/// ChangeAcce takes 1 to 2 and 2 to 3, and the result is capped at m_MaxSpeed.
	/// </summary>
	public void ChangeSpeed()
	{
		if (m_PressCount > PressCountLimit)
		{
			m_ChangeSpeed = Mathf.RoundToInt(m_ChangeSpeed * ChangeAcce);

			// With a cap of 3, a computed speed of 4 is cut back to 3.
			if (m_ChangeSpeed > m_MaxSpeed)
			{
				m_ChangeSpeed = m_MaxSpeed;
			}
		}
	}
	#endregion
}
