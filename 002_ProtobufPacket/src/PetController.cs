/*
 * Drives the pet window as a singleton that owns twenty list slots, three nested tab controllers
 * and the red-dot markers. Other screens set s_tabpage and s_selectguid and then call
 * OpenUIWithTab; once the window is shown, OnOpenPetUI switches to the matching tab and reselects
 * that fellow. UpdateFellowList fills the slots from the fellow pack's sorted list and selects a
 * fellow through PetBaseItem.OnFellowClick. That call comes back into OnFellowClick here, which
 * records the selection and raises delFellowClick. The WillChange callbacks can block tab switches
 * based on player level and config flags, and UpdateRedPoint repaints the markers every second.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;

public class PetController : MonoBehaviour
{
	/// <summary>
	/// OnOpenPetUI reads this without resetting it, unlike s_selectguid.
	/// </summary>
	public static TABPAGE s_tabpage = TABPAGE.BASE;
	public static ulong s_selectguid = ulong.MaxValue;			// 跳转界面默认选择的伙伴
	
	public PetBaseItem			m_PetBaseItem;
	public UIGrid				m_FellowGrid;
	public GameObject			m_FellowList;
	
	// Tab控制
	public TabController		m_TabController;
	public TabController		m_BaseTabController;
	public TabController		m_TrainTabController;
	public TabController		m_PictureTabController;
	
	public UIScrollView			m_FellowListScrollView;
	
	// 说明界面
	public GameObject			m_Explain;
	public UILabel				m_ExplainTitle;
	public UILabel				m_ExplainContent;

	// 右侧界面
	public GameObject			m_FellowBaseCommon;
	
	// 红点提示
	public GameObject			m_BaseTabTishi;
	public GameObject			m_TrainTabTishi;
	public GameObject			m_PictureTabTishi;
	public GameObject			m_BaseTabPointTishi;
	public GameObject			m_TrainTabKissTishi;
	public GameObject			m_PictureTabItemTishi;
	
	private List<PetBaseItem>	m_PetBaseItemObjects = new List<PetBaseItem>();
	
	public delegate void FellowClickDelegate();
	/// <summary>
	/// Raised after each selection change. It is also raised with m_CurSelectFellow set to null
	/// when UpdateFellowList has no fellow to select.
	/// </summary>
	public static FellowClickDelegate 	delFellowClick;
	public Fellow 				m_CurSelectFellow = null;
	/// <summary>
	/// ulong.MaxValue means no guid is chosen. m_CurSelectIndex is the fallback slot used when the
	/// guid is not found in the list.
	/// </summary>
	private ulong				m_CurSelectGuid = ulong.MaxValue;
	private int					m_CurSelectIndex = 0;
	
	private static PetController m_Instance;
	
	//静态打开界面接口，需要跳转界面的可调用此函数进行打开
	public static void OpenUIWithTab()
	{
		UIManager.ShowUI(UIInfo.PetRoot, OnOpenPetUI);
	}
	
	/// <summary>
	/// Callback passed to UIManager.ShowUI. Each TABPAGE maps to an outer tab name and, for
	/// sub-pages, an inner button; for example, KISS opens tabPet02 and then ListButton03. The
	/// pending guid is consumed here so that a later plain opening does not reselect it.
	/// </summary>
	public static void OnOpenPetUI(bool bSuccess, object param)
	{
		if (Instance() != null)
		{
			switch (s_tabpage)
			{
				case TABPAGE.BASE:
					Instance().m_TabController.ChangeTab("tabPet01");
					break;
				case TABPAGE.TRAIN:
					Instance().m_TabController.ChangeTab("tabPet02");
					break;
				case TABPAGE.PICTURE:
					Instance().m_TabController.ChangeTab("tabPet03");
					break;
				case TABPAGE.STAR:
					Instance().m_TabController.ChangeTab("tabPet02");
					Instance().m_TrainTabController.ChangeTab("ListButton02");
					break;
				case TABPAGE.POINT:
					Instance().m_TabController.ChangeTab("tabPet01");
					Instance().m_BaseTabController.ChangeTab("ListButton04");
					break;
				case TABPAGE.SKILL:
					Instance().m_TabController.ChangeTab("tabPet01");
					Instance().m_BaseTabController.ChangeTab("ListButton02");
					break;
				case TABPAGE.ONLYTRAIN:
					Instance().m_TabController.ChangeTab("tabPet02");
					Instance().m_TrainTabController.ChangeTab("ListButton01");
					break;
				case TABPAGE.KISS:
					Instance().m_TabController.ChangeTab("tabPet02");
					Instance().m_TrainTabController.ChangeTab("ListButton03");
					break;
			}
			
			if (s_selectguid != ulong.MaxValue)
			{
				Instance().m_CurSelectGuid = s_selectguid;
				Instance().UpdateFellowList();
				s_selectguid = ulong.MaxValue;
			}
		}
	}
	
	public static PetController Instance()
	{
		return m_Instance;
	}
	
	void Awake()
	{
		// Registered first so that OnEnable's UpdateFellowList, whose slot clicks go through
		// Instance(), finds this controller.
		m_Instance = this;
		
		InitFellowList();
		
		m_TabController.delTabChanged = TabButtonChange;
		m_TabController.delTabWillChange = TabButtonWillChange;
		m_BaseTabController.delTabChanged = BaseTabButtonChange;
		m_BaseTabController.delTabWillChange = BaseTabButtonWillChange;
		m_TrainTabController.delTabWillChange = TrainTabButtonWillChange;
		
		// 每秒检测一次红点
		InvokeRepeating("UpdateRedPoint", 1.0f, 1.0f);	
	}
	
	/// <summary>
	/// Runs on every opening. The start tab depends on the fellow count, because with an empty pack
	/// TabButtonChange would bounce tabPet01 to the picture tab with a notice.
	/// </summary>
	void OnEnable()
	{
		UpdateFellowList();
		UpdateRedPoint();
		
		int count = GameManager.PlayerDataPool.FellowPack.GetFellowCount();
		if (count > 0)
		{
			m_TabController.ChangeTab("tabPet01");
		}
		else
		{
			// 如果没有宠物伙伴，默认开画册
			m_TabController.ChangeTab("tabPet03");
		}
		m_FellowListScrollView.ResetPosition();
	}
	
	void OnDisable()
	{
		// Clearing the selection makes the next opening select the first slot, unless s_selectguid
		// asks for another.
		m_CurSelectIndex = 0;
		m_CurSelectGuid = ulong.MaxValue;
	}
	
	void OnDestroy()
	{
		m_Instance = null;
		// Stops the one-second UpdateRedPoint repeat started in Awake.
		CancelInvoke("UpdateRedPoint");
	}
	
	// 伙伴最大数量 20
	public void InitFellowList()
	{
		// Clears the grid, then clones the template twenty times, naming the clones 1000 to 1019.
		// Twenty is also the capacity cap checked in OnLockClick.
		Utils.CleanGrid(m_FellowGrid.gameObject);
		
		for (int i = 0; i < 20; ++i)
		{
			GameObject Go = AssetManager.InstantiateObjToParent(m_PetBaseItem.gameObject, m_FellowGrid.gameObject.transform, (i+1000).ToString());
			if (Go != null)
			{
				PetBaseItem baseitem = Go.GetComponent<PetBaseItem>();
				if (baseitem != null)
				{
					baseitem.Init_Empty();
					m_PetBaseItemObjects.Add(baseitem);
				}
			}
		}
		m_FellowGrid.Reposition();
	}
	
	public void UpdateFellowList()
	{
		// Clamps the fallback index. If slot 4 was selected and three fellows remain, it becomes
		// 2; with no fellows it becomes -1, which clears the selection at the end.
		int fellowCount = GameManager.PlayerDataPool.FellowPack.GetFellowCount();
		if (m_CurSelectIndex >= fellowCount)
		{
			m_CurSelectIndex = fellowCount - 1;
		}
		
		bool choose = true;
		
		List<Fellow> sortList = GameManager.PlayerDataPool.FellowPack.GetSortList();
		// Slots below the sorted count show a fellow, or an empty slot if that entry is invalid.
		// Slots beyond the count show the lock, which offers to buy more capacity.
		for (int i = 0; i < m_PetBaseItemObjects.Count; ++i)
		{
			PetBaseItem item = m_PetBaseItemObjects[i];
			if (item != null)
			{
				// 宠物伙伴
				if (i < sortList.Count)
				{
					Fellow fellow = sortList[i];
					if (fellow != null && fellow.IsValid())
					{
						item.Init_Fellow(fellow);
						item.SetTishi(fellow.IsAvailablePointForRedPoint());
						
						if (m_CurSelectGuid == fellow.Guid)
						{
							// Selecting by guid goes through the slot's click path into
							// OnFellowClick. The index is set again afterwards because that
							// handler scans every slot, including later ones not yet refreshed in
							// this pass.
							item.OnFellowClick();
							
							m_CurSelectIndex = i;
							choose = false;
						}
					}
					else
					{
						item.Init_Empty();
					}
				}
				// 空位
				else
				{
					item.Init_Lock();
				}
			}
		}
		
		// 没选
		if (choose)
		{
			// When the guid was not found, this selects the slot at the fallback index if it holds
			// a valid fellow. An invalid entry there leaves nothing selected and raises no event.
			for (int i = 0; i < m_PetBaseItemObjects.Count; ++i)
			{
				PetBaseItem item = m_PetBaseItemObjects[i];
				if (item != null && i < sortList.Count)
				{
					Fellow fellow = sortList[i];
					if (fellow != null && fellow.IsValid())
					{
						if (m_CurSelectIndex == i)
						{
							item.OnFellowClick();
						}
					}
				}
			}
		}
		
		// Reached when the fellow count is zero; subscribers are told that the selection is null.
		if (m_CurSelectIndex < 0)
		{
			m_CurSelectFellow = null;
			if (delFellowClick != null)
			{
				delFellowClick();
			}
		}
	}
	
	// 关闭界面按钮动作
	public void OnClose()
	{
		UIManager.CloseUI(UIInfo.PetRoot);
	}
	
	// 刷新界面数据
	public void OnFellowClick(Fellow fellow)
	{
		// Highlights the slot whose guid matches and records its index, guid and fellow. The red
		// dots are refreshed because the attribute-point marker depends on the selected fellow.
		// delFellowClick fires even when no slot matched.
		if (fellow == null)
		{
			return;
		}
		
		for (int i = 0; i < m_PetBaseItemObjects.Count; ++i)
		{
			PetBaseItem item = m_PetBaseItemObjects[i];
			if (item != null)
			{
				if (item.GetFellowGuid() == fellow.Guid)
				{
					item.SetChoose(true);
					m_CurSelectIndex = i;
					m_CurSelectGuid = fellow.Guid;
					m_CurSelectFellow = fellow;
					
					UpdateRedPoint();
				}
				else
				{
					item.SetChoose(false);
				}
			}
		}
		
		if (delFellowClick != null)
		{
			delFellowClick();
		}
	}
	
	// 点击'加号'的回调
	public void OnLockClick()
	{
		// Capacity is capped at twenty, matching the slots built in InitFellowList. The unlock
		// table is keyed by current capacity: at capacity 8 the prompt shows slot 9 with that
		// row's price, and OK passes the price on.
		int curCapacity = GameManager.PlayerDataPool.FellowPack.ContainerSize;
		
		if (curCapacity >= 20)
		{
			Utils.CentreNotice(776, false);
			return;
		}
		
		Tab_FellowUnLockPack fellowUnlockpack = TableManager.GetFellowUnLockPackByID(curCapacity, 0);
		
		if (fellowUnlockpack != null)
		{
			string strText = StrDictionary.GetClientDictionaryString("#{850}", curCapacity + 1, fellowUnlockpack.NeedYuanbao);
			MessageBoxController.OpenOKCancelBox(strText, string.Empty, () => { OnLockClickOK(fellowUnlockpack.NeedYuanbao); });
		}
	}
	
	public void OnLockClickOK(int needYuanbao)
	{
		// The balance is checked locally. Short funds offer to open the shop; otherwise the unlock
		// request is sent as a packet with no fields set.
		if (GameManager.PlayerDataPool.GetMoney_YuanBao() < needYuanbao)
		{
			// 显示商店
			MessageBoxController.OpenOKCancelBox(3683, -1, () => 
			{ 
				ShoppingMallController.OpenShoppingMall(2, ShoppingMallController.FromType.NONE);
			});
		}
		else
		{
			CG_UNLOCK_FELLOW_PACK_PAK pak = new CG_UNLOCK_FELLOW_PACK_PAK();
			pak.SendPacket();
		}
	}
	
	// 页签按钮切换结果
	public void TabButtonChange(TabButton curButton)
	{
		// tabPet01 and tabPet02 need at least one fellow. With none, they show a notice and
		// redirect to the picture tab, which hides the fellow list.
		int count = GameManager.PlayerDataPool.FellowPack.GetFellowCount();
		if (curButton.name == "tabPet01")
		{
			if (count <= 0)
			{
				Utils.CentreNotice("#{1952}");
				m_TabController.ChangeTab("tabPet03");
				return;
			}
			
			m_FellowList.gameObject.SetActive(true);
		}
		else if (curButton.name == "tabPet02")
		{
			if (count <= 0)
			{
				Utils.CentreNotice("#{1952}");
				m_TabController.ChangeTab("tabPet03");
				return;
			}
			
			m_FellowList.gameObject.SetActive(true);
			
			// 刷新下
			if (ObjManager.MainPlayer != null)
			{
				// Later matches override earlier ones, so the train tab wins, then star, then
				// kiss.
				if (GlobeVar._GameConfig.m_bOpenFellowKiss && ObjManager.MainPlayer.Level >= GlobeVar._GameConfig.m_nOpenFellowKissLevel)
				{
					m_TrainTabController.ChangeTab("ListButton03");
				}
				if (GlobeVar._GameConfig.m_bOpenFellowStar && ObjManager.MainPlayer.Level >= GlobeVar._GameConfig.m_nOpenFellowStarLevel)
				{
					m_TrainTabController.ChangeTab("ListButton02");
				}
				if (GlobeVar._GameConfig.m_bOpenFellowTrain && ObjManager.MainPlayer.Level >= GlobeVar._GameConfig.m_nOpenFellowTrainLevel)
				{
					m_TrainTabController.ChangeTab("ListButton01");
				}
			}
		}
		else if (curButton.name == "tabPet03")
		{
			m_FellowList.gameObject.SetActive(false);
			m_PictureTabController.ChangeTab("ListButton01");
		}
	}
	
	public bool TabButtonWillChange(TabButton curButton)
	{
		// Returning false blocks the switch. Only tabPet02 is gated, by level, and without a main
		// player every tab is allowed.
		if (curButton.name == "tabPet01")
		{
		}
		else if (curButton.name == "tabPet02")
		{
			if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level < GlobeVar._GameConfig.m_nOpenFellowTrainTabPageLevel)
			{
				Utils.CentreNotice(5642, false);
				return false;
			}
		}
		else if (curButton.name == "tabPet03")
		{
		}
		return true;
	}
	
	// 详细属性内的页签按钮的回调
	public void BaseTabButtonChange(TabButton curButton)
	{
		// Only ListButton04 hides the shared right-hand panel; the other sub-pages show it.
		if (curButton.name == "ListButton01")
		{
			m_FellowBaseCommon.gameObject.SetActive(true);
		}
		else if (curButton.name == "ListButton02")
		{
			m_FellowBaseCommon.gameObject.SetActive(true);
		}
		else if (curButton.name == "ListButton03")
		{
			m_FellowBaseCommon.gameObject.SetActive(true);
		}
		else if (curButton.name == "ListButton04")
		{
			m_FellowBaseCommon.gameObject.SetActive(false);
		}
	}
	
	public bool BaseTabButtonWillChange(TabButton curButton)
	{
		// The level is checked before the config flag, so a low-level player sees the level notice
		// even when the feature is switched off.
		if (curButton.name == "ListButton02")
		{
			if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level < GlobeVar._GameConfig.m_nOpenFellowSkillLevel)
			{
				// 战宠技能功能未开启
				Utils.CentreNotice(5640, false);
				return false;
			}
			
			if (GlobeVar._GameConfig.m_bOpenFellowSkill == false)
			{
				// 暂未开启
				Utils.CentreNotice(4205, false);
				return false;
			}
		}
		else if (curButton.name == "ListButton03")
		{
			if (GlobeVar._GameConfig.m_bOpenFellowFly == false)
			{
				// 暂未开启
				Utils.CentreNotice(4205, false);
				return false;
			}
		}
		else if (curButton.name == "ListButton04")
		{
			if (GlobeVar._GameConfig.m_bOpenFellowPoint == false)
			{
				// 暂未开启
				Utils.CentreNotice(4205, false);
				return false;
			}
		}
		return true;
	}
	
	// 培养界面的页签按钮回调
	public bool TrainTabButtonWillChange(TabButton curButton)
	{
		// Uses the same order as BaseTabButtonWillChange: level notice first, then the
		// disabled-feature notice. Buttons not listed always pass.
		if (curButton.name == "ListButton01")
		{
			if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level < GlobeVar._GameConfig.m_nOpenFellowTrainLevel)
			{
				// 战宠传功功能未开启
				Utils.CentreNotice(5638, false);
				return false;
			}
		
			if (GlobeVar._GameConfig.m_bOpenFellowTrain == false)
			{
				// 暂未开启
				Utils.CentreNotice(4205, false);
				return false;
			}
		}
		else if (curButton.name == "ListButton02")
		{
			if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level < GlobeVar._GameConfig.m_nOpenFellowStarLevel)
			{
				// 亲密度兑成长功能未开启
				Utils.CentreNotice(5639, false);
				return false;
			}
			
			if (GlobeVar._GameConfig.m_bOpenFellowStar == false)
			{
				// 暂未开启
				Utils.CentreNotice(4205, false);
				return false;
			}
		}
		else if (curButton.name == "ListButton03")
		{
			if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level < GlobeVar._GameConfig.m_nOpenFellowKissLevel)
			{
				// 亲密度互动功能未开启
				Utils.CentreNotice(5641, false);
				return false;
			}
			
			if (GlobeVar._GameConfig.m_bOpenFellowKiss == false)
			{
				// 暂未开启
				Utils.CentreNotice(4205, false);
				return false;
			}
		}
		return true;
	}

	public void UpdateRedPoint()
	{
		// Runs every second and after a selection. It returns early without a main player or when
		// any of the six markers is unassigned. Otherwise it clears all six and lights each tab
		// marker together with its inner button marker.
		if (ObjManager.MainPlayer == null)
		{
			return;
		}
		
		if (m_BaseTabTishi == null || m_TrainTabTishi == null || m_PictureTabTishi == null || m_BaseTabPointTishi == null ||
			m_TrainTabKissTishi == null || m_PictureTabItemTishi == null)
		{
			return;
		}

		m_BaseTabTishi.SetActive(false);
		m_TrainTabTishi.SetActive(false);
		m_PictureTabTishi.SetActive(false);
		m_BaseTabPointTishi.SetActive(false);
		m_TrainTabKissTishi.SetActive(false);
		m_PictureTabItemTishi.SetActive(false);

		// 亲密度互动
		if (GlobeVar._GameConfig.m_bOpenFellowKiss && ObjManager.MainPlayer.Level >= GlobeVar._GameConfig.m_nOpenFellowKissLevel)
		{
			if (GameManager.PlayerDataPool.FellowCloseItemLeftTimes > 0 && GameManager.PlayerDataPool.FellowPack.GetUnFullKissFellowCount() > 0)
			{
				m_TrainTabTishi.SetActive(true);
				m_TrainTabKissTishi.SetActive(true);
			}
		}

		// 加属性
		if (GlobeVar._GameConfig.m_bOpenFellowPoint)
		{
			// Depends on the current selection, so this marker stays off until a fellow has been
			// selected.
			if (m_CurSelectFellow != null && m_CurSelectFellow.IsAvailablePointForRedPoint())
			{
				m_BaseTabTishi.SetActive(true);
				m_BaseTabPointTishi.SetActive(true);
			}
		}

		// 宠物画册
		if (GlobeVar._GameConfig.m_bOpenFellowPicture)
		{
			if (GameManager.PlayerDataPool.FellowCatchItemLeftTimes > 0)
			{
				m_PictureTabTishi.SetActive(true);
				m_PictureTabItemTishi.SetActive(true);
			}
		}
	}
	
	// 显示界面说明信息
	public void ShowExplain(string title, string content)
	{
		m_Explain.gameObject.SetActive(true);
		m_ExplainTitle.text = title;
		m_ExplainContent.text = content;
	}
	
	// 关闭说明界面
	public void CloseExplain()
	{
		m_Explain.gameObject.SetActive(false);
	}

	/// <summary>
	/// Pages other screens can request through s_tabpage. POINT and SKILL open the base tab, while
	/// STAR, ONLYTRAIN and KISS open the train tab, each followed by a sub-button.
	/// </summary>
	public enum TABPAGE
	{
		BASE,
		TRAIN,
		PICTURE,
		STAR,
		POINT,
		SKILL,
		ONLYTRAIN,
		KISS,
	}
}
