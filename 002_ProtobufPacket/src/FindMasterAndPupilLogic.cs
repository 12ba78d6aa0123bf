/*
 * Drives the panel for finding a master or pupil: it builds a paged player list from server
 * replies and lets the player sort, filter by label, search by name and act on one selected entry.
 * Every list request goes through ReqOnePage, which packs the current look-up type, sort id,
 * searched name and filter labels into one packet. The reply comes back through
 * InitServerRetItems, which sets the current page and total, redraws the paging controls and
 * rebuilds the grid. Sort, filter and search panels hide each other, and the tag-info panel closes
 * whenever one of them opens. OnEnable and OnDisable keep a static instance that other panels
 * reach through GetFindMasterAndPupilLogicIns.
 */
using System.Collections.Generic;
using Games.LogicObj;
using ProtobufPacket;
using Games.Table;
using Games;
using System;
using Games.GlobeDefine;
using Games.Item;
using Games.Events;
using UnityEngine;

/// <summary>
/// 寻找师徒系统.
/// </summary>
public class FindMasterAndPupilLogic : MonoBehaviour {
	//查看类型.-----------------------------------------
	public enum WANTSEE_MASTERPUPIL_TYPE
	{
		/// <summary>
		/// Its integer value is what ReqOnePage sends as the list type, through the static
		/// m_CurSeeMasterPupilType.
		/// </summary>
		WANT_MASTER							= 0,	//查看师傅.
		WANT_PUPIL							= 1,	//查看徒弟.
	};
	// 查询类型.
	private enum REQLISTTYPE
	{
		/// <summary>
		/// m_curListType is assigned this value by InitFindInfo.
		/// </summary>
		DEFAULT_FILTER = 0,
		SEARCH_BY_NAME,
	};
	//-------------------------------------------------------------------
	//外部配置属性.
	public UIInput m_SearchInput;				//名字搜索输入框.
	public GameObject m_NoResultBkSp;			//查询结果为空时物体.

	public GameObject m_SearchFilter;			//过滤列表.
	public GameObject m_SortOption;				//排序选择列表.

	public UIGrid m_PlayerListRoot;				//玩家列表.
	public FindMasterAndPupilItemLogic m_PlayerListItemRes;		//玩家列表item资源.

	public UILabel m_TotalCountAndPage;			//总数和页数.
	public UILabel m_CurPage;					//前页数.
	public UILabel m_PageNum;					//页数翻页方式显示.


	public GameObject m_PreviousPage;			//前翻页.
	public GameObject m_NextPage;				//后翻页.

	public MasterAnswerSystemLogic m_AnswerPanel;//师徒喜好填写界面.
	
	public UIScrollView m_FliterScroll;			//标签组Scroll.
	public UITable m_FilterRoot;				//筛选列表.
	public MasterLbFilterGroupLogic m_FilterGroupItemRes;	//筛选组.

	public MasterLbItemOption m_MasterLbItemOption;	//item选项.
	public MasterPlayerLBTagInfo m_MasterLbTagInfo;	//标签信息.
	//-------------------------------------------------------------------
	//内部属性.
	private FindMasterAndPupilItemLogic m_CurSelectedLbItem = null;	//当前选择的玩家.

	/// <summary>
	/// Set in OnEnable and cleared in OnDisable, so the static accessor returns null while the
	/// panel is hidden.
	/// </summary>
	private static FindMasterAndPupilLogic m_Instance = null;		//实列伪单例.

	/// <summary>
	/// Updated from the server reply in InitServerRetItems, not when a page is asked for, so paging
	/// steps from the last page actually shown.
	/// </summary>
	private int m_CurShowPage;										//当前显示的页数.
	private int m_TotalCount;										//总共玩家数量.

	/// <summary>
	/// Holds one of the ids 1 to 6 set by the sort handlers below; InitFindInfo resets it to 2.
	/// </summary>
	private int m_CurSortMethodId;									//默认的筛选方式.
	/// <summary>
	/// Static, so the master or pupil choice is kept while the panel is disabled and is shared by
	/// every instance.
	/// </summary>
	private static int m_CurSeeMasterPupilType;						//师傅还是徒弟.
	public static int CurSeeMasterPupilType
	{
		get { return m_CurSeeMasterPupilType; }
		set { m_CurSeeMasterPupilType = value; }
	}
	
	/// <summary>
	/// Kept free of duplicates by OnFilterValueChanged; its contents go into every list request.
	/// </summary>
	private List<int> m_CurFilterLbs = new List<int>();				//当前选择的过滤标签项.
	//-------------------------------------------------------------------
	//查询相关.
	private REQLISTTYPE m_curListType;
	/// <summary>
	/// Stays in effect for paging, sorting and filtering after a search until InitFindInfo clears
	/// it.
	/// </summary>
	private string m_SearNameStr = string.Empty;
	//-------------------------------------------------------------------
	/// <summary>
	/// OnEnable.
	/// </summary>
	void OnEnable()
	{
		// Publishes this instance for GetFindMasterAndPupilLogicIns.
		m_Instance = this;
	}
	/// <summary>
	/// 对外接口.
	/// </summary>
	public void InitFindInfo()
	{
		//标签页面都先关闭.
		m_AnswerPanel.gameObject.SetActive(false);

		// Both paging buttons stay hidden until the first reply lets InitPageRoll decide.
		m_NextPage.SetActive(false);
		m_PreviousPage.SetActive(false);
		//标签面板恢复初始化.
		ShowMasterLbTagInfo(false);
		//重置选择的条件的初始化状态.
		m_CurSortMethodId = 2;//默认按照战力排序。
		// Clearing the filter tags, the searched name and the list type resets the search
		// conditions.
		m_CurFilterLbs.Clear();
		// The search input box itself is not cleared here.
		m_SearNameStr = string.Empty;
		m_curListType = REQLISTTYPE.DEFAULT_FILTER;
		//请求第一页.
		ReqFirstPage();
		//Filter 
		ForSortDirection(); 
	}
	/// <summary>
	/// 隐藏时自动关闭所有周边的UI.
	/// </summary>
	void OnDisable()
	{
		if(m_AnswerPanel != null)
		{
			m_AnswerPanel.gameObject.SetActive(false);
		}
		if(m_SortOption != null)
		{
			m_SortOption.SetActive(false);
		}
		if(m_SearchFilter != null)
		{
			m_SearchFilter.SetActive(false);
		}

		ShowMasterLbTagInfo(false);

		// Clearing the instance makes callbacks such as ColseRewardPanel in
		// MasterAnswerSystemLogic skip this panel while it is hidden.
		m_Instance = null;
	}
	//---------------------------------------------------------------------
	public static FindMasterAndPupilLogic GetFindMasterAndPupilLogicIns()
	{
		return m_Instance;
	}
	/// <summary>
	/// 清除当前列表.
	/// </summary>
	public void ClearCurlist()
	{
		Utils.CleanGrid(m_PlayerListRoot.gameObject);
	}
	/// <summary>
	/// 初始化翻页状况.
	/// </summary>
	private void InitPageRoll()
	{	
		// Previous is offered only past page 1, matching the guard in OnClickShowPreviousPage.
		if(m_CurShowPage <= 1)
		{
			m_PreviousPage.SetActive(false);
		}
		else
		{
			m_PreviousPage.SetActive(true);
		}
		//初始化显示文本.
		m_CurPage.text = StrDictionary.GetClientDictionaryString("#{6302}", m_CurShowPage);

		// A non-positive page size ends the method here, leaving the next button, the total and
		// page labels and the option panel as they were, which also avoids dividing by zero below.
		if(GlobeVar._GameConfig.m_MasterAndPupilPerPageCount <= 0)
		{
			return;
		}

		// Example with 10 per page and 25 players: on page 2, 20 < 25 shows Next; on page 3, 30 is
		// not below 25 so Next hides.
		if(m_CurShowPage * GlobeVar._GameConfig.m_MasterAndPupilPerPageCount < m_TotalCount)
		{
			m_NextPage.SetActive(true);
		}
		else
		{
			m_NextPage.SetActive(false);
		}

		// Page count is rounded up: 25 players at 10 per page gives 2 full pages plus 1 for the
		// remainder, so 3.
		int iTotalPage = m_TotalCount/GlobeVar._GameConfig.m_MasterAndPupilPerPageCount;
		//余数.
		int iRemainCount = m_TotalCount % GlobeVar._GameConfig.m_MasterAndPupilPerPageCount > 0 ? 1 : 0;

		m_TotalCountAndPage.text = StrDictionary.GetClientDictionaryString("#{6301}", m_TotalCount, iTotalPage + iRemainCount);
		// With no pages at all the current page is shown as 0 instead of the page number.
		m_PageNum.text = StrDictionary.GetClientDictionaryString("#{73}", (iTotalPage + iRemainCount) > 0 ? m_CurShowPage : 0, iTotalPage + iRemainCount );
		//重置选项.
		SetOptionPanelShow(false);

		// An empty result hides both paging buttons whatever the page checks above decided.
		if(m_TotalCount <= 0)
		{
			m_NextPage.SetActive(false);
			m_PreviousPage.SetActive(false);
		}
	}
	/// <summary>
	/// 请求第一页.
	/// </summary>
	public void ReqFirstPage()
	{
		// Page is reset to 0 first so the request asks for page 1.
		m_CurShowPage = 0;
		ReqOnePage(m_CurShowPage + 1);
	}
	/// <summary>
	/// 请求单页.
	/// </summary>
	/// <param name="curShowPage">Current show page.</param>
	public void ReqOnePage(int curShowPage)
	{
		// Without a main player no packet is sent and the list keeps its previous contents.
		if(ObjManager.MainPlayer != null)
		{
			CG_ASK_MASTERPUPILLBLIST_PAK packet = new CG_ASK_MASTERPUPILLBLIST_PAK();
			//师徒类型.
			packet.data.lbtype = m_CurSeeMasterPupilType;
			///想要查看的页.
			packet.data.wantpage = curShowPage;
			//排序类型.
			packet.data.sortType = m_CurSortMethodId;
			// When pupils are being viewed, sort id 6 (set by OnChangeSortToLevelDown) is sent as
			// 5 (the id set by OnChangeSortToLevelUp); every other combination is sent unchanged.
			if( CurSeeMasterPupilType == (int)WANTSEE_MASTERPUPIL_TYPE.WANT_PUPIL && m_CurSortMethodId == 6)
			{
				packet.data.sortType = 5;
			}
			//角色名.
			packet.data.dimname = m_SearNameStr;

			for (int i = 0; i < m_CurFilterLbs.Count; i++)
			{
				packet.data.filterLbIds.Add(m_CurFilterLbs[i]);
			}
			packet.SendPacket();
		}
	}
	/// <summary>
	/// 初始化服务器返回数据.
	/// </summary>
	/// <param name="packet">Packet.</param>
	public void InitServerRetItems(GC_MASTERPUPILLBLIST_RET packet)
	{
		// Both page and total come from the reply, so the paging buttons reflect what the server
		// returned, not what was asked for.
		m_CurShowPage = packet.wantedpage;
		m_TotalCount = packet.totalItemCount;
		//先初始化翻页状态.
		InitPageRoll();
		//创建工作之前先清空列表.
		Utils.CleanGrid(m_PlayerListRoot.gameObject);
		
		// An empty result shows the no-result marker and leaves the grid empty; the page labels
		// were already updated above.
		if(m_TotalCount <= 0)
		{
			if(m_NoResultBkSp != null)
			{
				m_NoResultBkSp.SetActive(true);
			}
			return;
		}
		if(m_NoResultBkSp != null)
		{
			m_NoResultBkSp.SetActive(false);
		}
		
		for (int i = 0; i < packet.lbItems.Count; i++)
		{
			// Children are named index + 1000, so names keep four digits and name order matches
			// creation order for up to 9000 entries.
			GameObject go = AssetManager.InstantiateObjToParent(m_PlayerListItemRes.gameObject, m_PlayerListRoot.gameObject.transform, (i + 1000).ToString());
			if (go != null )
			{
				FindMasterAndPupilItemLogic playerItem = go.GetComponent<FindMasterAndPupilItemLogic>();
				if (null != playerItem)
				{
					//先加工一下数据.
					MasterLbItemData itemData = new MasterLbItemData();

					itemData.m_PlayerGuid			= packet.lbItems[i].playerGuid;
					itemData.m_PlayerGuildGuid		= packet.lbItems[i].playerGuildGuid;
					itemData.m_PlayerGuildName		= packet.lbItems[i].playerGuildName;
					itemData.m_PlayerName			= packet.lbItems[i].playerName;
					itemData.m_PlayerLevel			= packet.lbItems[i].playerLevel;
		
					itemData.m_PlayerVipLevel		= packet.lbItems[i].playerViplevel;
					itemData.m_PlayerProfession		= packet.lbItems[i].playerProfession;
					itemData.m_PlayerSex			= packet.lbItems[i].playerRoleSex;
					itemData.m_PlayerCombatValue	= packet.lbItems[i].playerCombatValue;
					itemData.m_PlayerPicUrl			= packet.lbItems[i].playerHeadPicName;
					
					// At most 30 labels are copied per player; extra labels from the server are
					// dropped.
					for(int iLb = 0; iLb < packet.lbItems[i].masterpupilLbs.Count && iLb < 30; iLb++)
					{
						itemData.m_MasterAndPupilLbs[iLb] = packet.lbItems[i].masterpupilLbs[iLb];
					}

					playerItem.IntiItemInfo(itemData,this);
				}
			}
		}
		// Lays the grid out once after all entries have been created.
		m_PlayerListRoot.Reposition();
	}
	/// <summary>
	/// 选择这个项.
	/// </summary>
	/// <param name="lbItem">Lb item.</param>
	public void SelectLbItem(FindMasterAndPupilItemLogic lbItem)
	{
		// The previous entry is deselected and the option panel closed before the new one is
		// marked.
		if (m_CurSelectedLbItem != null)
		{
			m_CurSelectedLbItem.SetItemSelected(false);
			SetOptionPanelShow(false);
		}
		
		// A null argument only deselects; the field still refers to the old entry.
		if (lbItem != null)
		{
			m_CurSelectedLbItem = lbItem;
			m_CurSelectedLbItem.SetItemSelected(true);
		}
	}
	/// <summary>
	/// 设置选择面板.
	/// </summary>
	/// <param name="isShow">If set to <c>true</c> is show.</param>
	public void SetOptionPanelShow(bool isShow)
	{
		m_MasterLbItemOption.gameObject.SetActive(isShow);
	}
	/// <summary>
	/// 点击到上一页.
	/// </summary>
	public void OnClickShowPreviousPage()
	{
		// Page 1 and below are ignored, so no request for page 0 is sent.
		if(m_CurShowPage <= 1)
		{
			return;
		}
		ReqOnePage(m_CurShowPage - 1);
	}
	/// <summary>
	/// 点击到下一页.
	/// </summary>
	public void OnClickNextPage()
	{
		// No upper bound is checked here; InitPageRoll hides the next button on the last page.
		ReqOnePage(m_CurShowPage + 1);
	}
	/// <summary>
	/// 点击编辑.
	/// </summary>
	public void OnClickEditAnswer()
	{
		//填写的时候筛选排序恢复可点击.
		if(m_SortOption != null)
		{
			m_SortOption.SetActive(false);
		}		
		if(m_SearchFilter != null)
		{
			m_SearchFilter.SetActive(false);
		}
		ShowMasterLbTagInfo(false);

		// The sort, filter and tag panels are closed even when the answer panel cannot be opened.
		if(ObjManager.MainPlayer == null)
		{
			return;
		}

		m_AnswerPanel.gameObject.SetActive(true);

		///>= 70 级师傅.
		m_AnswerPanel.InitAnswerItemLogic(ObjManager.MainPlayer.Level >= 70 ? true : false /*师傅true，徒弟false*/,this);
	}
	/// <summary>
	/// 关闭答题面板.
	/// </summary>
	public void CloseAnswerPanel()
	{
		m_AnswerPanel.gameObject.SetActive(false);
	}
	/// <summary>
	/// 在排序方法已经选择之后.
	/// </summary>
	public void OnSortMethodChanged()
	{
		// Every sort handler funnels through here, so a sort change always restarts from page 1
		// with the current filters and name.
		m_SortOption.gameObject.SetActive(false);
		ShowMasterLbTagInfo(false);
		
		ReqFirstPage();
	}
	/// <summary>
	/// Toggles the sort list; opening it also closes the tag-info panel.
	/// </summary>
	public void OnClickSortMethod()
	{	
		if(m_SortOption.activeInHierarchy)
		{
			m_SortOption.SetActive(false);
		}
		else
		{
			m_SortOption.SetActive(true);
			ShowMasterLbTagInfo(false);
		}
	}
	/// <summary>
	/// 改变排序方式为战力从大到下.
	/// </summary>
	public void OnChangeSortToCombatValueDown()
	{
		// Sort ids: 1 and 2 combat value up and down, 3 and 4 VIP level up and down, 5 and 6 level
		// up and down.
		m_CurSortMethodId = 2;
		OnSortMethodChanged();
	}
	/// <summary>
	/// 改变排序方式为vip等级从大到下.
	/// </summary>
	public void OnChangeSortToViplevelDown()
	{
		m_CurSortMethodId = 4;
		OnSortMethodChanged();
	}
	/// <summary>
	/// 改变排序方式为等级从大到下.
	/// </summary>
	public void OnChangeSortToLevelDown()
	{
		m_CurSortMethodId = 6;
		OnSortMethodChanged();
	}
	/// <summary>
	/// 改变排序方式为战力从小到大.
	/// </summary>
	public void OnChangeSortToCombatValueUp()
	{
		m_CurSortMethodId = 1;
		OnSortMethodChanged();
	}
	/// <summary>
	/// 改变排序方式为vip等级从小到大.
	/// </summary>
	public void OnChangeSortToViplevelUp()
	{
		m_CurSortMethodId = 3;
		OnSortMethodChanged();
	}
	/// <summary>
	/// 改变排序方式为等级从小到大.
	/// </summary>
	public void OnChangeSortToLevelUp()
	{
		m_CurSortMethodId = 5;
		OnSortMethodChanged();
	}
	//-------------------------------------------------------
	/// <summary>
	/// 过滤值变化.
	/// </summary>
	/// <param name="isadd">If set to <c>true</c> isadd.</param>
	/// <param name="value">Value.</param>
	public void OnFilterValueChanged(bool isadd,int value)
	{
		// Only edits the local list; nothing is requested until OnClickSureForChangeLbFilter.
		if(isadd)
		{
			if(!m_CurFilterLbs.Contains(value))
			{
				m_CurFilterLbs.Add(value);
			}
		}
		else
		{
			if(m_CurFilterLbs.Contains(value))
			{
				m_CurFilterLbs.Remove(value);
			}
		}
	}
	/// <summary>
	/// Gets the is lb identifier exixt.
	/// </summary>
	/// <returns><c>true</c>, if is lb identifier exixt was gotten, <c>false</c> otherwise.</returns>
	/// <param name="id">Identifier.</param>
	public bool GetIsLbIdExixt(int id)
	{
		// Lets filter items ask whether a label is already chosen, for example to restore their
		// checked state.
		if(m_CurFilterLbs.Contains(id))
		{
			return true;
		}
		
		return false;
	}
	/// <summary>
	/// 点击显示标签.
	/// </summary>
	public void OnclickShowFilterLbs()
	{
		// Opening the filter list closes the tag-info panel and the sort list; closing it also
		// closes the sort list.
		if(!m_SearchFilter.activeInHierarchy)
		{
			m_SearchFilter.SetActive(true);
			ShowMasterLbTagInfo(false);
			m_SortOption.SetActive(false);
			// Invoke looks the method up by name, so this string must stay equal to
			// DelSortForFilter; the reset then runs 0.05 s after opening.
			Invoke("DelSortForFilter",0.05f);
		}
		else
		{
			m_SearchFilter.SetActive(false);
			m_SortOption.SetActive(false);
		}
	}
	/// <summary>
	/// Fors the sort direction.
	/// </summary>
	void ForSortDirection()
	{
		// Builds one filter group per label-group table key whose row list is not empty, passing
		// that key's first row Id to the group.
		Utils.CleanGrid(m_FilterRoot.gameObject);
		
		int count = 0;

		foreach (KeyValuePair<int, List<Tab_MasterLableGroup>> kvp in TableManager.GetMasterLableGroup())
		{
			if(kvp.Value.Count > 0)
			{
				Tab_MasterLableGroup iter = kvp.Value[0];
				
				if (iter != null)
				{
					GameObject go = AssetManager.InstantiateObjToParent(m_FilterGroupItemRes.gameObject, m_FilterRoot.gameObject.transform, (count + 1000).ToString());
					if (go != null )
					{
						MasterLbFilterGroupLogic playerItem = go.GetComponent<MasterLbFilterGroupLogic>();
						if (null != playerItem)
						{
							playerItem.InitLbGroup(iter.Id,this);
							// The counter advances only on success, so group names stay contiguous
							// from 1000 when an item fails to build.
							count++;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Scrolls the filter list back to its start and asks the table to lay itself out again.
	/// </summary>
	void DelSortForFilter()
	{
		m_FliterScroll.ResetPosition();
		m_FilterRoot.repositionNow = true;
	}
	public void OnClickSearch()
	{
		// An empty box only shows the notice; the previous search name stays in effect.
		if(m_SearchInput.value.Length <= 0)
		{
			Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{1802}"));//请输入有效的查询内容。
			return;
		}

		m_CurShowPage = 0;
		m_SearNameStr = m_SearchInput.value;
		// The name request goes through ReqOnePage, so it also carries the current sort id and
		// filter labels.
		ReqOnePage(m_CurShowPage + 1);
	}
	/// <param name="curShowPage">Current show page.</param>
	void SendSearchReqByName(int curShowPage)
	{
		if(ObjManager.MainPlayer == null)
		{
			return;
		}
		CG_MASTERPUPILLB_FIND_NAME_PAK packet = new CG_MASTERPUPILLB_FIND_NAME_PAK();

		// Here the list type comes from the player's level (1 at 70 or above, else 0) rather than
		// from m_CurSeeMasterPupilType.
		packet.data.lbtype = ObjManager.MainPlayer.Level >= 70 ? 1 : 0; 
		//想要查看的页.
		packet.data.wantedPage = curShowPage;
		//排序类型.
		packet.data.sorttype = m_CurSortMethodId;
		//查询人名.
		packet.data.dimname = m_SearNameStr;

		packet.SendPacket();
	}

	/// <summary>
	/// 点击确定，执行筛选.
	/// </summary>
	public void OnClickSureForChangeLbFilter()
	{
		// Applies the chosen filter labels by closing the panels and requesting page 1.
		m_SearchFilter.SetActive(false);
		ShowMasterLbTagInfo(false);
		ReqFirstPage();
	}
	/// <summary>
	/// 师徒答题回调.
	/// </summary>
	public void MasterAnswerSaveSelfLbsRet(int ret)
	{
		// Forwards the server's save result to the answer panel, which shows the notice and maybe
		// the reward panel.
		if(m_AnswerPanel != null)
		{
			m_AnswerPanel.SaveSelfLbsRet(ret);
		}
	}
	/// <summary>
	/// 关闭奖励界面.
	/// </summary>
	public void CloseRewardPanel()
	{
		if(m_AnswerPanel != null)
		{
			m_AnswerPanel.gameObject.SetActive(false);
		}		
	}
	/// <summary>
	/// 师徒标签详细信息面板.
	/// </summary>
	/// <param name="IsShow">If set to <c>true</c> is show.</param>
	public void ShowMasterLbTagInfo(bool IsShow)
	{
		// Showing the tag panel closes the filter and sort lists; hiding it leaves them as they
		// are.
		m_MasterLbTagInfo.gameObject.SetActive(IsShow);
		if(IsShow)
		{
			m_SearchFilter.SetActive(false);
			m_SortOption.SetActive(false);
		}
	}
	//-----------------------------------------------
	/// <summary>
	/// 给标签信息面板传数据.
	/// </summary>
	/// <param name="info">Info.</param>
	public void InitMasterLbTagInfo(MasterLbItemData info)
	{
		// Hands the entry data to the tag panel along with this instance; it does not make the
		// panel visible.
		m_MasterLbTagInfo.InitLbTags(info,this);
	}
	/// <summary>
	/// 一键添加师徒.
	/// </summary>
	public void OnClickAddLbFriend()
	{
		if(m_CurSelectedLbItem == null)
		{
			// 4949 is the notice shown when no entry is selected; the same check guards viewing
			// player info.
			Utils.CentreNotice(4949);
			return;
		}
		if(ObjManager.MainPlayer != null)
		{
			// Sends a try-add friend request for the selected player's guid; nothing is sent
			// without a main player.
			ObjManager.MainPlayer.ReqAddFriend(m_CurSelectedLbItem.GetItemDataInfo().m_PlayerGuid,AddFrienType.RETTYPE_TRYADD,0,string.Empty);
		}
	}
	/// <summary>
	/// 查看炫耀信息.
	/// </summary>
	public void OnClickViewPlayerInfo()
	{
		if(m_CurSelectedLbItem == null)
		{
			Utils.CentreNotice(4949);
			return;
		}
		// Asks the server for the selected player's view info by guid.
		CG_ASKOTHEROLE_VIEWINFO_PAK tmpPacket = new CG_ASKOTHEROLE_VIEWINFO_PAK();
		tmpPacket.data.roleguid = m_CurSelectedLbItem.GetItemDataInfo().m_PlayerGuid;
		tmpPacket.SendPacket();
	}
	/// <summary>
	/// 前往聊天.
	/// </summary>
	public void OnClickChatToPerson()
	{
	}
	/// <summary>
	/// 聊天回调
	/// </summary>
	/// <param name="bSuccess"></param>
	/// <param name="param"></param>
	public void OnSocialLoaded(bool bSuccess, object param)
	{
		// Nothing happens if loading failed or no entry is selected at the time the callback runs.
		if (!bSuccess)
			return;
		
		if (m_CurSelectedLbItem == null)
			return;
		
		if (SocialRootController.Instance() != null)
		{
			// Static flags are set around OpenRelation: the chat flag before it and the enter type
			// after it.
			SocialRootController.m_bOpenChatFromChatInfo = true;
			
			//打开社会关系界面
			SocialRootController.Instance().OpenRelation();
			SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;
			
			//找到聊天界面，并将信息传进去
			SocialRootController.RelationToFriend.Guid = m_CurSelectedLbItem.GetItemDataInfo().m_PlayerGuid;
			SocialRootController.RelationToFriend.Profession = m_CurSelectedLbItem.GetItemDataInfo().m_PlayerProfession;
			SocialRootController.RelationToFriend.Name = m_CurSelectedLbItem.GetItemDataInfo().m_PlayerName;
			
			SocialRootController.Instance().UpdateRelationPanel();
		}
	}
}
