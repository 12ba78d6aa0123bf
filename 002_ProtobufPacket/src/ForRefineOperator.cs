/*
 * Runs a panel where the player refines an equipment item for another player. The server fills it
 * through SyncEquipList and SyncToolList, and picking an equipment entry makes UpToolSelect and
 * UpBlessToolShow work out which refine tool and bless tool apply. Pressing the refine button runs
 * RefineCheck, a chain of checks and one-time confirmation boxes. When every check passes it
 * starts a progress bar, and the bar's callback RefineItemStart sends the refine packet. ResultRet
 * applies the server's answer to the cached equipment level, tool stacks, bless selection and
 * silver. Selection and button changes set mIsSync and mCurState, and FixedUpdate turns them into
 * a sync packet no more than once a second.
 */
using UnityEngine;
using System.Collections.Generic;

public class ForRefineOperator : MonoBehaviour
{
	/// <summary>
	/// The refine action that the next queued sync packet reports; State_None sets neither flag in
	/// the packet.
	/// </summary>
	enum CurState
	{
		State_None,
		State_Start,
		State_Cancle,
	}
	
	/// <summary>
	/// mMsgShowTime is the release interval in seconds below which OnReleaseRefineButton shows a
	/// notice; mRemindCDTime is the cooldown of RemindAddBlessTool.
	/// </summary>
	const float mMsgShowTime = 0.1f;
	const float mRemindCDTime = 2f;
	/// <summary>
	/// Each flag allows one confirmation box; its OK callback clears it. InitInfo resets all three,
	/// choosing a different equipment resets mIsHighMsg and mIsCheckBind, and ResultRet resets
	/// mIsHighMsg.
	/// </summary>
	bool mIsHighMsg = true;
	bool mIsBlessEffectMsg = true;
	bool mIsCheckBind = true;
	
	public GameObject m_DefEquipList;
	List<EquipIntensityController.EquipPlayItem> m_EquipList = new List<EquipIntensityController.EquipPlayItem>();
	public ListWrapController m_ListWrap;
	public Transform m_LeftGrid;
	
	public KnapsackItem m_CurTool;
	public UILabel m_CurToolName;
	public GameObject m_UseBind;
	
	public KnapsackItem m_CurBless;
	public GameObject m_AddSprite;
	public UILabel m_BlessName;
	public GameObject m_BlessUse;
	public GameObject m_RefineButtonDown;
	public GameObject m_ButtonEffect;
	
	public UILabel m_ForRefineTimes;
	
	public GameObject m_PopChooseList;
	public UIGrid m_ChooseList;
	public UIScrollView m_Panel;
	public GameObject m_DefChooseList;
	public UIScrollView m_ChoosePanel;
	public UILabel m_ToolName;
	public UILabel m_ToolExplain;
	public GameObject m_KnapsackItem;
	
	public UILabel m_RefineScore;
	
	/// <summary>
	/// ulong.MaxValue means no equipment is selected; the same value marks "none" for tool and
	/// bless guids throughout.
	/// </summary>
	ulong m_SelectedEquipGuid = ulong.MaxValue;
	EquipIntensityController.EquipPlayItem mSelectedEquip = null;
	
	int mCurToolCount = 0;
	/// <summary>
	/// Recomputed by UpToolSelect; RefineCheck needs a positive count and a guid other than
	/// ulong.MaxValue before it refines.
	/// </summary>
	ulong mCurToolGuid = ulong.MaxValue;
	/// <summary>
	/// Keyed by item guid; holds both refine tools and bless tools as the server syncs them.
	/// </summary>
	Dictionary<ulong, Games.Item.Item> m_ToolList = new Dictionary<ulong, Games.Item.Item>();
	
	Games.Item.Item mSelectedBless = null;
	/// <summary>
	/// Owned bless entries built in the choose list, so SetKnaspackItemSelectd can toggle their
	/// highlight by guid; placeholder entries are never added.
	/// </summary>
	Dictionary<ulong, KnapsackItem> m_KnapsackBlessList = new Dictionary<ulong, KnapsackItem>();
	/// <summary>
	/// Disabled placeholder entries that InitBlessList creates for bless data ids the player owns
	/// none of; ClickBlessItem and RemindAddBlessTool read their highlight state.
	/// </summary>
	KnapsackItem mWanBiNormal = null;
	KnapsackItem mWanBiJiPin = null;
	KnapsackItem mWanBiShenPin = null;
	KnapsackItem mJiXing = null;
	KnapsackItem mTianGang = null;
	
	/// <summary>
	/// Time of the last refine packet, used by OnPressRefineButton's one-second guard.
	/// </summary>
	float mLastRefineTime = 0.0f;

	/// <summary>
	/// Set by UpBlessToolShow when the chosen bless tool cannot act on the current equipment; an
	/// invalid bless is not sent and triggers a warning.
	/// </summary>
	bool mIsBlessInvalid = false;
	
	/// <summary>
	/// Local silver total: RefineCheck compares it with the cost, and ResultRet subtracts each
	/// reported cost.
	/// </summary>
	long mAllSilver = 0;

	/// <summary>
	/// Time the progress bar last started; OnReleaseRefineButton measures the release interval from
	/// it.
	/// </summary>
	float mPressTime = 0f;
	float mLastSyncTime = 0f;
	bool mIsSync = false;
	CurState mCurState = CurState.State_None;
	
	float mLastRemindTime = 0f;

	public void SetSilver(long val)
	{
		mAllSilver = val;
	}

	public void SetRefineScore()
	{
		if (ObjManager.MainPlayer != null)
		{
			m_RefineScore.text = StrDictionary.GetClientDictionaryString("#{4279}", ObjManager.MainPlayer.RefineScore);
		}
	}
	
	/// <summary>
	/// Clears the equipment list, to be refilled by SyncEquipList, and resets the one-time prompts.
	/// The tool cache and bless selection are kept. Because the list is empty, InitRightInfo
	/// selects nothing here.
	/// </summary>
	public void InitInfo()
	{
		mCurToolCount = 0;
		
		m_PopChooseList.SetActive(false);
		
		m_EquipList.Clear();
		
		mIsHighMsg = true;
		mIsBlessEffectMsg = true;
		mIsCheckBind = true;
		
		InitEquipList();
		
		InitRightInfo();
	}
	
	/// <summary>
	/// Sends a queued sync only when more than a second has passed since the last one. Example:
	/// last send at 5.0 and changes at 5.3 and 5.8; one packet goes on the first fixed step after
	/// 6.0 and carries only the latest state.
	/// </summary>
	void FixedUpdate()
	{
		if (mIsSync)
		{
			if (Time.time - mLastSyncTime > 1f)
			{
				CG_FORREFINE_SYNC_OPERATE_PAK msg = new CG_FORREFINE_SYNC_OPERATE_PAK();
				msg.data.equipguid = m_SelectedEquipGuid;
				// With State_None neither flag is set, so the packet reports only the selected
				// equipment guid.
				if (mCurState == CurState.State_Start)
				{
					msg.data.isstart = 1;
				}
				else if (mCurState == CurState.State_Cancle)
				{
					msg.data.iscancel = 1;
				}
				msg.SendPacket();
				mIsSync = false;
				mLastSyncTime = Time.time;
			}
		}
	}

	/// <summary>
	/// Appends without clearing, so successive calls accumulate entries. mIsEquiped is written only
	/// when the proto carries the field; otherwise it keeps its default.
	/// </summary>
	public void SyncEquipList(List<ProtobufPacket._ITEM_FORREFINE1> equip_list)
	{
		for (int i = 0; i < equip_list.Count; ++i)
		{
			EquipIntensityController.EquipPlayItem info = new EquipIntensityController.EquipPlayItem();
			
			info.mItem = new Games.Item.Item();
			Games.Item.ItemTool.BuildFromProtoItem(ref info.mItem, equip_list[i]._item);
			
			if (equip_list[i].has_isequiped == true)
			{
				info.mIsEquiped = (equip_list[i].isequiped == 1);
			}
			
			m_EquipList.Add(info);
		}
		
		InitEquipList();
	}
	
	/// <summary>
	/// Updates or inserts each tool by guid. Any entry with data id 3000 makes UpToolSelect run
	/// once after the loop; other entries only refresh the slot count when they are the selected
	/// bless.
	/// </summary>
	public void SyncToolList(List<ProtobufPacket._ITEM_FORREFINE1> tool_list)
	{
		bool isupdate = false;
		for (int i = 0; i < tool_list.Count; ++i)
		{
			ulong guid = tool_list[i]._item.guid;
			if (m_ToolList.ContainsKey(guid))
			{
				Games.Item.Item updateitem = new Games.Item.Item();
				Games.Item.ItemTool.BuildFromProtoItem(ref updateitem, tool_list[i]._item);
				m_ToolList[guid] = updateitem;
				if (updateitem.DataID == 3000)
				{
					isupdate = true;
				}
				else
				{
					if (mSelectedBless != null && guid == mSelectedBless.Guid)
					{
						// mSelectedBless still refers to the earlier Item object, because the
						// cache entry was just replaced; only the count label shows the new stack.
						m_CurBless.m_Count.text = updateitem.StackCount.ToString();
					}
				}
			}
			else
			{
				Games.Item.Item newitem = new Games.Item.Item();
				Games.Item.ItemTool.BuildFromProtoItem(ref newitem, tool_list[i]._item);
				m_ToolList.Add(guid, newitem);
				if (newitem.DataID == 3000)
				{
					isupdate = true;
				}
			}
		}
		if (isupdate)
		{
			UpToolSelect();
		}
	}
	
	/// <summary>
	/// The wrapped list builds rows on demand through OnUpdateRefineItem; an empty list shows the
	/// default placeholder instead.
	/// </summary>
	void InitEquipList()
	{		
		m_ListWrap.InitList(m_EquipList.Count, OnUpdateRefineItem, true);
		
		if (m_EquipList.Count > 0)
		{
			m_ListWrap.gameObject.SetActive(true);
			m_DefEquipList.SetActive(false);
		}
		else
		{
			m_ListWrap.gameObject.SetActive(false);
			m_DefEquipList.SetActive(true);
		}
	}

	/// <summary>
	/// Requests for indices outside the list are ignored. Rows are highlighted when their guid
	/// matches m_SelectedEquipGuid.
	/// </summary>
	void OnUpdateRefineItem(GameObject item, int index)
	{
		if (index < 0 || index >= m_EquipList.Count)
		{
			return;
		}

		RefineItem refineitem = item.GetComponent<RefineItem>();
		if (refineitem == null)
		{
			return;
		}

		int cur_pro = -1;
		if (ObjManager.MainPlayer != null)
		{
			cur_pro = ObjManager.MainPlayer.Profession;
		}
		bool showcross = false;
		int equip_pro = m_EquipList[index].mItem.GetProfessionRequire();
		if (equip_pro != -1)
		{
			showcross = (equip_pro != cur_pro);
		}
		refineitem.InitForRefineItem(m_EquipList[index].mItem, m_EquipList[index].mIsEquiped, this);
		refineitem.SetSelected(m_EquipList[index].mItem.Guid == m_SelectedEquipGuid);
	}
	
	/// <summary>
	/// Resets the right-hand panel with the bind and bless toggles on and both slots empty, then
	/// selects the first equipment if there is one.
	/// </summary>
	void InitRightInfo()
	{
		SetRefineScore();
		
		m_BlessUse.SetActive(true);
		m_UseBind.SetActive(true);
		
		m_CurToolName.gameObject.SetActive(false);
		m_CurTool.Init_Empty(null);
		
		m_BlessName.gameObject.SetActive(false);
		m_CurBless.Init_Empty(null);
		m_AddSprite.SetActive(true);

		m_RefineButtonDown.SetActive(false);
		m_ButtonEffect.SetActive(false);

		// Remaining uses are 10 minus the stored count, clamped at zero; a stored 12 gives -2,
		// shown as 0.
		int left_times = 10 - PlayerCommonData.GetCommonData(Games.GlobeDefine.COMMONDATA.CD_LEFT_FOR_REFINE_TIEMS);
		if (left_times < 0)
		{
			left_times = 0;
		}
		m_ForRefineTimes.text = StrDictionary.GetClientDictionaryString("#{3218}", left_times.ToString());
		
		m_PopChooseList.SetActive(false);
		
		if (m_EquipList.Count > 0)
		{
			OnEquipBeSelected(m_EquipList[0]);
		}
	}

	/// <summary>
	/// Updates the highlight on the built rows and stores the selection. A different equipment
	/// object resets its prompts and cancels any running progress. Tool and bless views are then
	/// recomputed for it.
	/// </summary>
	public void OnEquipBeSelected(EquipIntensityController.EquipPlayItem equip)
	{
		if (equip == null || equip.mItem == null)
		{
			return;
		}
		
		for (int i = 0; i < m_LeftGrid.childCount; ++i)
		{
			Transform child = m_LeftGrid.GetChild(i);
			if (child == null)
			{
				continue;
			}
			
			RefineItem refineitem = child.GetComponent<RefineItem>();
			if (refineitem == null || refineitem.CurItem == null || equip.mItem == null)
			{
				continue;
			}
			
			// Compares by guid, not by reference, so rebuilt row data still matches.
			refineitem.SetSelected((refineitem.CurItem.mItem.Guid == equip.mItem.Guid));
		}
		
		m_SelectedEquipGuid = equip.mItem.Guid;
		if (mSelectedEquip != equip)
		{
			mIsHighMsg = true;
			mIsCheckBind = true;
			mSelectedEquip = equip;
			OnReleaseRefineButton();
		}
		if (ForRefineController.Instance() != null)
		{
			ForRefineController.Instance().ShowSelectEquip(equip.mItem);
		}
		UpToolSelect();
		UpBlessToolShow(equip.mItem.RefineLevel, equip.mItem.GetMinLevelRequire());
		
		mIsSync = true;
		// This overwrites the State_Cancle set by OnReleaseRefineButton above, so the queued
		// packet carries neither flag.
		mCurState = CurState.State_None;
	}
	
	/// <summary>
	/// Finds the needed tool id from refine level row 0 of the equipment's refine id. With the bind
	/// toggle on, the count covers bound and unbound stacks and a bound stack is preferred.
	/// Example: bound 2 and unbound 3 give count 5 and the bound guid. With the toggle off, only
	/// unbound stacks count.
	/// </summary>
	void UpToolSelect()
	{
		if (mSelectedEquip == null || mSelectedEquip.mItem == null)
		{
			return;
		}
		
		Games.Table.Tab_RefineLevel tab = Games.Table.TableManager.GetRefineLevelByID(mSelectedEquip.mItem.GetRefineId(), 0);
		if (tab == null)
		{
			return;
		}
		
		if (m_UseBind.activeSelf == true)
		{
			mCurToolCount = GetToolCountById(tab.PropId);
			mCurToolGuid = GetToolGuidById(tab.PropId, true);

			if (mCurToolGuid == ulong.MaxValue)
			{
				mCurToolGuid = GetToolGuidById(tab.PropId, false);
			}
		}
		else
		{
			mCurToolCount = GetToolCountUnBindById(tab.PropId);
			mCurToolGuid = GetToolGuidById(tab.PropId, false);
		}
		
		// Shows the count over 1 in the enough colour; otherwise it builds an item with only
		// DataID set so the slot can still show the tool, with 0/1 in the not-enough colour.
		if (mCurToolCount > 0 && mCurToolGuid != ulong.MaxValue)
		{
			Games.Item.Item item = m_ToolList[mCurToolGuid];
			if (item == null)
			{
				return ;
			}
			string countstr = "[7eff00]" + mCurToolCount.ToString() + "/1";
			m_CurTool.m_Count.effectStyle = UILabel.Effect.Outline;
			m_CurTool.m_Count.effectColor = EquipIntensityController.EnoughColor;
			m_CurTool.Init_Item(item, null, true, countstr, false, false, false);
			m_CurToolName.text = item.GetName();
			m_CurToolName.gameObject.SetActive(true);
		}
		else
		{
			Games.Item.Item item = new Games.Item.Item();
			item.DataID = tab.PropId;
			string countstr = "[ffa8a8]0/1";
			m_CurTool.m_Count.effectStyle = UILabel.Effect.Outline;
			m_CurTool.m_Count.effectColor = EquipIntensityController.NotEnoughColor;
			m_CurTool.Init_Item(item, null, true, countstr, false, false, false);
			m_CurToolName.text = item.GetName();
			m_CurToolName.gameObject.SetActive(true);
		}
	}
	
	/// <summary>
	/// Does nothing when no bless is selected, so mIsBlessInvalid keeps its value. A bless without
	/// a table row stays valid. It is invalid when LimitLevel is not -1 and below the equipment's
	/// level requirement, or when type 2, 3, 4 or 5 has Param at or below the refine level.
	/// Example: type 3 with Param 6 on refine level 6 is invalid and greyed.
	/// </summary>
	void UpBlessToolShow(int curLevel, int equip_level)
	{
		if (mSelectedBless != null)
		{
			mIsBlessInvalid = false;
			Games.Table.Tab_RefineBlessTool blesstool = Games.Table.TableManager.GetRefineBlessToolByID(mSelectedBless.DataID, 0);
			if (blesstool != null)
			{
				if (blesstool.LimitLevel != -1 && blesstool.LimitLevel < equip_level)
				{
					mIsBlessInvalid = true;
				}
				else if (blesstool.Type == 2 && blesstool.Param <= curLevel)
				{
					mIsBlessInvalid = true;
				}
				else if (blesstool.Type == 5 && blesstool.Param <= curLevel)
				{
					mIsBlessInvalid = true;
				}
				else if (blesstool.Type == 3 || blesstool.Type == 4)
				{
					if (blesstool.Param <= curLevel)
					{
						mIsBlessInvalid = true;
					}
				}
			}
			
			Utils.FadeToGray(mIsBlessInvalid, m_CurBless.gameObject);
		}
	}
	
	/// <summary>
	/// Flips the bind toggle, then recomputes the tool, since the toggle changes which stacks
	/// count.
	/// </summary>
	public void OnClickUseBind()
	{
		if (m_UseBind.activeSelf == true)
		{
			m_UseBind.SetActive(false);
		}
		else
		{
			m_UseBind.SetActive(true);
		}
		
		UpToolSelect();
	}
	
	/// <summary>
	/// The button effect needs both the toggle on and a chosen bless, which ShowButtonEffect
	/// checks.
	/// </summary>
	public void OnClickUseBlessSet()
	{
		if (m_BlessUse.activeSelf == true)
		{
			m_BlessUse.SetActive(false);
			
			m_ButtonEffect.SetActive(false);
		}
		else
		{
			m_BlessUse.SetActive(true);
			
			ShowButtonEffect();
		}
	}
	
	public void OnClickUseBless()
	{
		m_ToolName.gameObject.SetActive(false);
		m_ToolExplain.gameObject.SetActive(false);
		
		m_PopChooseList.SetActive(true);
		
		InitBlessList();
	}
	
	/// <summary>
	/// Rebuilds the bless grid from the tool cache. It skips tools whose LimitLevel is below the
	/// equipment requirement, and type 3 or 4 tools with Param at or below the refine level. The
	/// earlier selection is clicked again when its guid is found. With no earlier selection, the
	/// first entry shown is clicked and its guid recorded, so later entries are not clicked.
	/// Missing kinds of data id 3100, 3101, 3102, 3200 and 4650 then get disabled placeholders.
	/// </summary>
	void InitBlessList()
	{
		ulong blessGuid = ulong.MaxValue;
		if (mSelectedBless != null)
		{
			blessGuid = mSelectedBless.Guid;
		}
		
		Utils.CleanGrid(m_ChooseList.gameObject);
		
		mWanBiNormal = null;
		mWanBiJiPin = null;
		mWanBiShenPin = null;
		mJiXing = null;
		
		m_KnapsackBlessList.Clear();
		
		int curLevel = 0;
		int equip_level = 0;
		if (mSelectedEquip != null && mSelectedEquip.mItem != null)
		{
			curLevel = mSelectedEquip.mItem.RefineLevel;
			equip_level = mSelectedEquip.mItem.GetMinLevelRequire();
		}
		
		int curCount = 0;
		
		bool hasNormal = false;
		bool hasJiPin = false;
		bool hasShenPin = false;
		bool hasJiXing = false;
		bool hasTianGang = false;

		foreach (KeyValuePair<ulong, Games.Item.Item> item in m_ToolList)
		{
			Games.Table.Tab_RefineBlessTool blesstool = Games.Table.TableManager.GetRefineBlessToolByID(item.Value.DataID, 0);
			if (blesstool != null)
			{
				if (blesstool.LimitLevel != -1 && blesstool.LimitLevel < equip_level)
				{
					continue;
				}
				
				if ((blesstool.Type == 3 || blesstool.Type == 4) && blesstool.Param <= curLevel)
				{
					continue;
				}
				
				if (item.Value.DataID == 3100)
				{
					hasNormal = true;
				}
				if (item.Value.DataID == 3101)
				{
					hasJiPin = true;
				}
				if (item.Value.DataID == 3102)
				{
					hasShenPin = true;
				}
				if (item.Value.DataID == 3200)
				{
					hasJiXing = true;
				}
				if (item.Value.DataID == 4650)
				{
					hasTianGang = true;
				}
				
				// These filters come after the has flags, so an owned but excluded type 2 or 5
				// tool still suppresses the placeholder for its id.
				if (blesstool.Type == 2 && blesstool.Param <= curLevel)
				{
					continue;
				}
				
				if (blesstool.Type == 5 && blesstool.Param <= curLevel)
				{
					continue;
				}

				// Names are the running count plus 1000, which stays four digits up to 9000
				// entries, so ordering by name keeps creation order.
				GameObject insObj = AssetManager.InstantiateObjToParent(m_KnapsackItem, m_ChooseList.gameObject.transform, (curCount + 1000).ToString());
				if (insObj != null)
				{
					KnapsackItem newItem = insObj.GetComponent<KnapsackItem>();
					if (newItem != null)
					{
						newItem.Init_Item(item.Value, ClickBlessItem, true, item.Value.StackCount.ToString(), false, false, false);
						curCount++;
						m_KnapsackBlessList.Add(item.Value.Guid, newItem);

						if (blessGuid != ulong.MaxValue && blessGuid == item.Value.Guid)
						{
							ClickBlessItem(item.Value);
						}
						else if (blessGuid == ulong.MaxValue)
						{
							ClickBlessItem(item.Value);
							blessGuid = item.Value.Guid;
						}
					}
				}
			}
		}
		
		// normal
		if (hasNormal == false)
		{
			Games.Item.Item item = new Games.Item.Item();
			item.DataID = 3100;
			GameObject insObj = AssetManager.InstantiateObjToParent(m_KnapsackItem, m_ChooseList.gameObject.transform, (curCount + 1000).ToString());
			if (insObj != null)
			{
				mWanBiNormal = insObj.GetComponent<KnapsackItem>();
				if (mWanBiNormal != null)
				{
					// Placeholders show a count of "0" with the disable overlay on.
					mWanBiNormal.Init_Item(item, ClickBlessItem, true, "0", false, false, false);
					mWanBiNormal.m_Disable.gameObject.SetActive(true);
					curCount++;
				}
			}
		}

		if (hasJiPin == false)
		{
			Games.Item.Item item = new Games.Item.Item();
			item.DataID = 3101;
			GameObject insObj = AssetManager.InstantiateObjToParent(m_KnapsackItem, m_ChooseList.gameObject.transform, (curCount + 1000).ToString());
			if (insObj != null)
			{
				mWanBiJiPin = insObj.GetComponent<KnapsackItem>();
				if (mWanBiJiPin != null)
				{
					mWanBiJiPin.Init_Item(item, ClickBlessItem, true, "0", false, false, false);
					mWanBiJiPin.m_Disable.gameObject.SetActive(true);
					curCount++;
				}
			}
		}

		if (hasShenPin == false)
		{
			Games.Item.Item item = new Games.Item.Item();
			item.DataID = 3102;
			GameObject insObj = AssetManager.InstantiateObjToParent(m_KnapsackItem, m_ChooseList.gameObject.transform, (curCount + 1000).ToString());
			if (insObj != null)
			{
				mWanBiShenPin = insObj.GetComponent<KnapsackItem>();
				if (mWanBiShenPin != null)
				{
					mWanBiShenPin.Init_Item(item, ClickBlessItem, true, "0", false, false, false);
					mWanBiShenPin.m_Disable.gameObject.SetActive(true);
					curCount++;
				}
			}
		}
		
		if (hasJiXing == false)
		{
			Games.Item.Item item = new Games.Item.Item();
			item.DataID = 3200;
			GameObject insObj = AssetManager.InstantiateObjToParent(m_KnapsackItem, m_ChooseList.gameObject.transform, (curCount + 1000).ToString());
			if (insObj != null)
			{
				mJiXing = insObj.GetComponent<KnapsackItem>();
				if (mJiXing != null)
				{
					mJiXing.Init_Item(item, ClickBlessItem, true, "0", false, false, false);
					mJiXing.m_Disable.gameObject.SetActive(true);
					curCount++;
				}
			}
		}

		if (hasTianGang == false)
		{
			Games.Item.Item item = new Games.Item.Item();
			item.DataID = 4650;
			GameObject insObj = AssetManager.InstantiateObjToParent(m_KnapsackItem, m_ChooseList.gameObject.transform, (curCount + 1000).ToString());
			if (insObj != null)
			{
				mTianGang = insObj.GetComponent<KnapsackItem>();
				if (mTianGang != null)
				{
					mTianGang.Init_Item(item, ClickBlessItem, true, "0", false, false, false);
					mTianGang.m_Disable.gameObject.SetActive(true);
					curCount++;
				}
			}
		}
		
		// Lays out the new children, then scrolls the panel back to its start.
		m_ChooseList.Reposition();
		
		m_Panel.ResetPosition();
		
		// Only owned entries count here, so the empty-list notice shows even when placeholders
		// were added.
		if (m_KnapsackBlessList.Count <= 0)
		{
			m_DefChooseList.SetActive(true);
		}
		else
		{
			m_DefChooseList.SetActive(false);
		}
	}
	
	/// <summary>
	/// Shows the name, with a suffix when bound, and the description, and clears the highlight of a
	/// different previous selection. ClickBlessItem treats a guid of ulong.MaxValue as a
	/// placeholder: it highlights the placeholder with that data id, clears the others and sets the
	/// selection to null. The slot itself changes only when OnClickBlessToolSure calls UpBlessInfo.
	/// </summary>
	public void ClickBlessItem(Games.Item.Item item)
	{
		if (item == null)
		{
			return;
		}
		
		string name = item.GetName();
		if (item.Bind)
		{
			name += StrDictionary.GetClientDictionaryString("#{469}");
		}
		m_ToolName.gameObject.SetActive(true);
		m_ToolName.text = name;
		
		m_ToolExplain.gameObject.SetActive(true);
		m_ToolExplain.text = item.GetDesc();
		
		if (mSelectedBless != null && mSelectedBless.Guid != item.Guid)
		{
			SetKnaspackItemSelectd(false, mSelectedBless.Guid);
		}
		
		if (item.Guid == ulong.MaxValue)
		{
			if (mWanBiNormal != null && mWanBiNormal.GetDataId() == item.DataID)
			{
				mWanBiNormal.m_Selected.gameObject.SetActive(true);
				if (mWanBiJiPin != null)
				{
					mWanBiJiPin.m_Selected.gameObject.SetActive(false);
				}
			
				if (mWanBiShenPin != null)
				{
					mWanBiShenPin.m_Selected.gameObject.SetActive(false);
				}
			
				if (mJiXing != null)
				{
					mJiXing.m_Selected.gameObject.SetActive(false);
				}
				if (mTianGang != null)
				{
					mTianGang.m_Selected.gameObject.SetActive(false);
				}
			}
			else if (mWanBiJiPin != null && mWanBiJiPin.GetDataId() == item.DataID)
			{
				mWanBiJiPin.m_Selected.gameObject.SetActive(true);
				if (mWanBiNormal != null)
				{
					mWanBiNormal.m_Selected.gameObject.SetActive(false);
				}
			
				if (mWanBiShenPin != null)
				{
					mWanBiShenPin.m_Selected.gameObject.SetActive(false);
				}
			
				if (mJiXing != null)
				{
					mJiXing.m_Selected.gameObject.SetActive(false);
				}
				if (mTianGang != null)
				{
					mTianGang.m_Selected.gameObject.SetActive(false);
				}
			}
			else if (mWanBiShenPin != null && mWanBiShenPin.GetDataId() == item.DataID)
			{
				mWanBiShenPin.m_Selected.gameObject.SetActive(true);
				if (mWanBiNormal != null)
				{
					mWanBiNormal.m_Selected.gameObject.SetActive(false);
				}
			
				if (mWanBiJiPin != null)
				{
					mWanBiJiPin.m_Selected.gameObject.SetActive(false);
				}
			
				if (mJiXing != null)
				{
					mJiXing.m_Selected.gameObject.SetActive(false);
				}
				if (mTianGang != null)
				{
					mTianGang.m_Selected.gameObject.SetActive(false);
				}
			}
			else if (mJiXing != null && mJiXing.GetDataId() == item.DataID)
			{
				mJiXing.m_Selected.gameObject.SetActive(true);
				if (mWanBiNormal != null)
				{
					mWanBiNormal.m_Selected.gameObject.SetActive(false);
				}
			
				if (mWanBiJiPin != null)
				{
					mWanBiJiPin.m_Selected.gameObject.SetActive(false);
				}
			
				if (mWanBiShenPin != null)
				{
					mWanBiShenPin.m_Selected.gameObject.SetActive(false);
				}
				if (mTianGang != null)
				{
					mTianGang.m_Selected.gameObject.SetActive(false);
				}
			}
			else if (mTianGang != null && mTianGang.GetDataId() == item.DataID)
			{
				mTianGang.m_Selected.gameObject.SetActive(true);
				if (mWanBiNormal != null)
				{
					mWanBiNormal.m_Selected.gameObject.SetActive(false);
				}
		
				if (mWanBiJiPin != null)
				{
					mWanBiJiPin.m_Selected.gameObject.SetActive(false);
				}
		
				if (mWanBiShenPin != null)
				{
					mWanBiShenPin.m_Selected.gameObject.SetActive(false);
				}
		
				if (mJiXing != null)
				{
					mJiXing.m_Selected.gameObject.SetActive(false);
				}
			}
			
			mSelectedBless = null;
		}
		else
		{
			mSelectedBless = item;
			
			m_AddSprite.gameObject.SetActive(false);
			
			SetKnaspackItemSelectd(true, mSelectedBless.Guid);
		}
	}
	
	/// <summary>
	/// Fills the bless slot or hides its parts and shows the add sprite. It then clears the invalid
	/// flag and grey look before UpBlessToolShow checks the bless against the selected equipment
	/// again.
	/// </summary>
	void UpBlessInfo()
	{
		if (mSelectedBless != null)
		{
			string countstr = "[7eff00]" + mSelectedBless.StackCount.ToString() + "/1"; 
			m_CurBless.m_Count.effectStyle = UILabel.Effect.Outline;
			m_CurBless.m_Count.effectColor = EquipIntensityController.EnoughColor;
			m_CurBless.Init_Item(mSelectedBless, null, true, countstr, false, false, false);
			
			m_BlessName.text = mSelectedBless.GetName();
			m_BlessName.gameObject.SetActive(true);
		}
		else
		{
			m_CurBless.m_Quality.gameObject.SetActive(false);
			m_CurBless.m_Icon.gameObject.SetActive(false);
			m_CurBless.m_Count.gameObject.SetActive(false);
			m_BlessName.gameObject.SetActive(false);
			
			m_AddSprite.gameObject.SetActive(true);
		}
		
		mIsBlessInvalid = false;
		Utils.FadeToGray(mIsBlessInvalid, m_CurBless.gameObject);
		
		if (mSelectedEquip != null && mSelectedEquip.mItem != null)
		{
			UpBlessToolShow(mSelectedEquip.mItem.RefineLevel, mSelectedEquip.mItem.GetMinLevelRequire());
		}

		ShowButtonEffect();
	}
	
	public void OnClickBlessToolSure()
	{
		m_PopChooseList.SetActive(false);
		
		UpBlessInfo();
	}
	
	/// <summary>
	/// Guids not in the owned list, such as placeholders or filtered tools, are ignored.
	/// </summary>
	void SetKnaspackItemSelectd(bool isSelect, ulong guid)
	{
		if (m_KnapsackBlessList.ContainsKey(guid) == false)
		{
			return;
		}
		
		if (isSelect == true)
		{
			if (m_KnapsackBlessList[guid].m_Selected != null)
			{
				m_KnapsackBlessList[guid].m_Selected.gameObject.SetActive(true);
			}
		}
		else
		{
			if (m_KnapsackBlessList[guid].m_Selected != null)
			{
				m_KnapsackBlessList[guid].m_Selected.gameObject.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// A call within 2 seconds of the last reminder shows a notice and leaves the timer alone; a
	/// call at 10.0 after one at 9.0 is refused. The request names the owned selection first, then
	/// whichever placeholder is highlighted, in field order; with neither it shows a notice.
	/// </summary>
	public void RemindAddBlessTool()
	{
		float curTime = Time.time;
		if (curTime - mLastRemindTime < mRemindCDTime)
		{
			Utils.CentreNotice("#{1632}");
			return;
		}
		
		if (mSelectedBless != null)
		{
			RemindToAdd(mSelectedBless.DataID, true);
			
			mLastRemindTime = curTime;
			return;
		}
		
		if (mWanBiNormal != null && mWanBiNormal.m_Selected.gameObject.activeSelf == true)
		{
			RemindToAdd(mWanBiNormal.GetDataId(), true);
			
			mLastRemindTime = curTime;
			return;
		}
		
		if (mWanBiJiPin != null && mWanBiJiPin.m_Selected.gameObject.activeSelf == true)
		{
			RemindToAdd(mWanBiJiPin.GetDataId(), true);
			
			mLastRemindTime = curTime;
			return;
		}

		if (mWanBiShenPin != null && mWanBiShenPin.m_Selected.gameObject.activeSelf == true)
		{
			RemindToAdd(mWanBiShenPin.GetDataId(), true);
			
			mLastRemindTime = curTime;
			return;
		}
		
		if (mJiXing != null && mJiXing.m_Selected.gameObject.activeSelf == true)
		{
			RemindToAdd(mJiXing.GetDataId(), true);
			
			mLastRemindTime = curTime;
			return;
		}
		
		if (mTianGang != null && mTianGang.m_Selected.gameObject.activeSelf == true)
		{
			RemindToAdd(mTianGang.GetDataId(), true);
			
			mLastRemindTime = curTime;
			return;
		}
		
		Utils.CentreNotice("#{4182}");
	}

	public void ShowButtonEffect()
	{
		if (m_BlessUse.activeSelf == true && mSelectedBless != null)
		{
			m_ButtonEffect.SetActive(true);
		}
		else
		{
			m_ButtonEffect.SetActive(false);
		}
	}
	
	/// <summary>
	/// Sums stacks of every cached entry with this data id, bound or not.
	/// </summary>
	int GetToolCountById(int dataid)
	{
		int retCount = 0;
		foreach (KeyValuePair<ulong, Games.Item.Item> item in m_ToolList)
		{
			if (item.Value.DataID == dataid)
			{
				retCount += item.Value.StackCount;
			}
		}
		
		return retCount;
	}
	
	/// <summary>
	/// As GetToolCountById, but only unbound stacks count.
	/// </summary>
	int GetToolCountUnBindById(int dataid)
	{
		int retCount = 0;
		foreach (KeyValuePair<ulong, Games.Item.Item> item in m_ToolList)
		{
			if (item.Value.DataID == dataid && item.Value.Bind == false)
			{
				retCount += item.Value.StackCount;
			}
		}
		
		return retCount;
	}
	
	/// <summary>
	/// Returns the first match in dictionary enumeration order that has a positive stack, or
	/// ulong.MaxValue when none matches.
	/// </summary>
	ulong GetToolGuidById(int dataid, bool isbind)
	{
		ulong ret = ulong.MaxValue;
		foreach (KeyValuePair<ulong, Games.Item.Item> item in m_ToolList)
		{
			if (item.Value.DataID == dataid && item.Value.Bind == isbind && item.Value.StackCount > 0)
			{
				ret = item.Value.Guid;
				break;
			}
		}
		
		return ret;	
	}
	
	/// <summary>
	/// Measures time since mPressTime, which is set only when a progress bar starts. It then hides
	/// the pressed look, stops the progress and queues a cancel sync. OnEquipBeSelected also calls
	/// it when the equipment changes.
	/// </summary>
	public void OnReleaseRefineButton()
	{
		float fInterval = Time.time - mPressTime;
		if (fInterval < mMsgShowTime)
		{
			// 时间太短，显示推荐加成文字提示
			Utils.CentreNotice("#{2134}");
		}
		
		m_RefineButtonDown.gameObject.SetActive(false);
		
		if (ForRefineController.Instance() != null)
		{
			ForRefineController.Instance().RefineStopProgress();
		}
		
		mIsSync = true;
		mCurState = CurState.State_Cancle;
	}
	
	/// <summary>
	/// The pressed look turns on before the checks, so an early return still shows it until
	/// release. Refining is refused within one second of the last refine packet.
	/// </summary>
	public void OnPressRefineButton()
	{
		m_RefineButtonDown.gameObject.SetActive(true);

		if (mSelectedEquip == null || mSelectedEquip.mItem == null)
		{
			return;
		}
		
		if (Time.time - mLastRefineTime < 1f)
		{
			Utils.CentreNotice("#{1632}");
			
			return;
		}

		RefineCheck();
	}

	/// <summary>
	/// Checks run in order: table row, max level, tool on hand, silver, then bless and bind
	/// prompts. Each box's OK callback only clears its flag, so the player must press again to go
	/// on. Only after every check passes does the progress bar start.
	/// </summary>
	void RefineCheck()
	{
		Games.Table.Tab_RefineLevel tab = Games.Table.TableManager.GetRefineLevelByID(mSelectedEquip.mItem.GetRefineId(), 0);
		if (tab == null)
		{
			return;
		}

		if (mSelectedEquip.mItem.RefineLevel >= tab.MaxLevel)
		{
			Utils.CentreNotice(387);
			return;
		}
		
		if (mCurToolGuid == ulong.MaxValue || mCurToolCount <= 0)
		{
			Games.Table.Tab_CommonItem commontab = Games.Table.TableManager.GetCommonItemByID(tab.PropId, 0);
			if(commontab == null)
				return;
			
			// Sets custom button texts for this box; OpCancel clears them.
			MessageBoxController.SetCustomButtonText(StrDictionary.GetDicByID(3258), StrDictionary.GetDicByID(17));
			string countstr = StrDictionary.GetClientDictionaryString("#{389}", commontab.Name);
			MessageBoxController.OpenOKCancelBox(countstr, string.Empty, RemindAddTool, OpCancel, MessageBoxController.PASSWORD.INVALID);
			
			return;
		}

		Games.Table.Tab_RefineCoinCost tabcost = Games.Table.TableManager.GetRefineCoinCostByID(mSelectedEquip.mItem.RefineLevel, 0);
		if (tabcost == null)
		{
			return;
		}

		if (tabcost.NeedCoin > mAllSilver)
		{
			// Sends a sync packet with the silverneed flag set, then shows the notice.
			RemindToAdd(-1, false);
			Utils.CentreNotice("#{3986}");
			return;
		}
		
		// From refine level 8 up, refining with no bless, or with the bless toggle off, first
		// needs a confirmation. After that it falls through to the invalid-bless warning.
		if (mSelectedEquip.mItem.RefineLevel >= 8)
		{
			if (m_BlessUse.activeSelf == false || mSelectedBless == null)
			{
				if (mIsHighMsg)
				{
					MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{972}"), string.Empty, OpShowHighMsgOk, OpCancel, MessageBoxController.PASSWORD.INVALID);
				
					return;
				}
			}
			
			if (mIsBlessInvalid && mIsBlessEffectMsg)
			{
				MessageBoxController.OpenOKBox(StrDictionary.GetClientDictionaryString("#{2188}", mSelectedBless.GetName()), string.Empty, OpShowBlessEffectMsgOk, MessageBoxController.PASSWORD.INVALID);
			
				return;
			}
		}
		else
		{
			// Below level 8 a missing bless is fine; only a chosen but invalid bless is warned
			// about.
			if (mSelectedBless != null && mIsBlessInvalid && mIsBlessEffectMsg)
			{
				MessageBoxController.OpenOKBox(StrDictionary.GetClientDictionaryString("#{2188}", mSelectedBless.GetName()), string.Empty, OpShowBlessEffectMsgOk, MessageBoxController.PASSWORD.INVALID);
				
				return;
			}
		}
	
		// 未绑定的装备 使用绑定材料只提示一次
		if (mSelectedEquip.mItem.Bind == false && mIsCheckBind)
		{
			// The stack UpToolSelect chose as the current refine tool.
			Games.Item.Item debugItem = m_ToolList[mCurToolGuid];
			if (debugItem == null)
			{
				return ;
			}
			
			// 提示强化品
			if (debugItem.Bind == true)
			{
				string countstr = StrDictionary.GetClientDictionaryString("#{388}", debugItem.GetName());
				MessageBoxController.OpenOKCancelBox(countstr, string.Empty, OpBindOk, OpCancel, MessageBoxController.PASSWORD.INVALID);
				return;
			}
			else
			{
				// The bless is checked only when the tool is unbound, and only if it would be
				// sent: toggle on, chosen and valid.
				if (m_BlessUse.activeSelf && mSelectedBless != null 
				    && mSelectedBless.Bind == true && mIsBlessInvalid == false)
				{
					string countstr = StrDictionary.GetClientDictionaryString("#{388}", mSelectedBless.GetName());
					MessageBoxController.OpenOKCancelBox(countstr, string.Empty, OpBindOk, OpCancel, MessageBoxController.PASSWORD.INVALID);
					return ;
				}
			}
		}

		// Progress and the start sync begin only when the controller exists; RefineItemStart runs
		// as the progress callback.
		if (ForRefineController.Instance() != null)
		{
			ForRefineController.Instance().RefineBeginProgress(RefineItemStart);
			mPressTime = Time.time;
			
			mIsSync = true;
			mCurState = CurState.State_Start;
		}
	}
	
	/// <summary>
	/// Builds the refine packet. packtype is 1 for worn equipment and 0 otherwise. The bless guid
	/// is sent only under the same conditions as the bind prompt; otherwise ulong.MaxValue is sent.
	/// </summary>
	void RefineItemStart()
	{
		if (mSelectedEquip == null || mSelectedEquip.mItem == null)
		{
			return;
		}
		
		// 发送修炼协议
		CG_EQUIP_REFINE_PAK msg = new CG_EQUIP_REFINE_PAK();
		if (mSelectedEquip.mIsEquiped == true)
		{
			msg.data.packtype = 1;
		}
		else
		{
			msg.data.packtype = 0;
		}
		msg.data.equipguid = mSelectedEquip.mItem.Guid;
		msg.data.refinetool = mCurToolGuid;
		if (m_BlessUse.activeSelf == true && mSelectedBless != null && mIsBlessInvalid == false)
		{
			msg.data.blessingtool = mSelectedBless.Guid;
		}
		else
		{
			msg.data.blessingtool = ulong.MaxValue;
		}
		msg.data.forother = 1;
		msg.SendPacket();

		mLastRefineTime = Time.time;

		// For worn equipment, stores the combat value before the refine and sets PowerUpLogic's
		// show flag.
		if (mSelectedEquip.mIsEquiped)
		{
			PowerUpLogic.s_mOldCombatValue = GameManager.PlayerDataPool.CombatValue;
			PowerUpLogic.s_bShowRemind = true;
		}
	}

	/// <summary>
	/// Asks for confirmation; only FinishOk sends the finish packet and closes the panel.
	/// </summary>
	public void FinishForRefine()
	{
		MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{4018}"), string.Empty, FinishOk, FinishCancel, MessageBoxController.PASSWORD.INVALID);
	}

	public void FinishOk()
	{
		CG_FINISH_FORREFINE_PAK msg = new CG_FINISH_FORREFINE_PAK();
		msg.SendPacket();

		UIManager.CloseUI(UIInfo.ForRefine);
	}

	void FinishCancel()
	{
	}

	/// <summary>
	/// Sets exactly one request field for the selected equipment. A tool_id of -1 sets silverneed
	/// whatever isbless says; otherwise the id goes to blessneed or toolneed.
	/// </summary>
	void RemindToAdd(int tool_id, bool isbless)
	{
		CG_FORREFINE_SYNC_OPERATE_PAK msg = new CG_FORREFINE_SYNC_OPERATE_PAK();
		msg.data.equipguid = m_SelectedEquipGuid;
		if (tool_id == -1)
		{
			msg.data.silverneed = 1;
		}
		else if (isbless == true)
		{
			msg.data.blessneed = tool_id;
		}
		else
		{
			msg.data.toolneed = tool_id;
		}
		msg.SendPacket();
	}
	
	void RemindAddTool()
	{
		// Data id 3000 is the id whose changes make SyncToolList refresh the tool slot.
		RemindToAdd(3000, false);
	}

	void OpCancel()
	{
		// Clears the custom button texts that RefineCheck set before opening its box.
		MessageBoxController.SetCustomButtonText(string.Empty, string.Empty);
	}

	/// <summary>
	/// Clears the flag only; the refine does not start until the next press.
	/// </summary>
	void OpShowHighMsgOk()
	{
		mIsHighMsg = false;
	}
	
	void OpShowBlessEffectMsgOk()
	{
		mIsBlessEffectMsg = false;
	}

	void OpBindOk()
	{
		mIsCheckBind = false;
	}
	
	/// <summary>
	/// On success cur_level becomes the new level; on failure it is subtracted as a drop. Examples:
	/// level 5 failing by 2 gives 3; level 1 failing by 3 gives -2, and since the old level was
	/// positive it becomes 1; level 0 stays 0. Silver is floored at zero, so 100 minus 150 gives 0.
	/// </summary>
	public void ResultRet(ulong equip_guid, bool issucc, int cur_level, 
	                      ulong toolguid, int toolcount, ulong blessguid, 
	                      int blesscount, int coincost)
	{
		mIsHighMsg = true;
		
		mAllSilver -= coincost;
		if (mAllSilver < 0)
		{
			mAllSilver = 0;
		}
		
		if (m_SelectedEquipGuid == equip_guid)
		{
			if (ForRefineController.Instance() != null)
			{
				ForRefineController.Instance().ShowSelectEquip(mSelectedEquip.mItem);
			}
		}
		
		Games.Item.Item updateitem = null;
		for (int i = 0; i < m_EquipList.Count; ++i)
		{
			if (m_EquipList[i] != null && m_EquipList[i].mItem != null
			    && m_EquipList[i].mItem.Guid == equip_guid)
			{
				if (issucc == true)
				{
					m_EquipList[i].mItem.RefineLevel = cur_level;
				}
				else
				{
					int oldlevel = m_EquipList[i].mItem.RefineLevel;
					m_EquipList[i].mItem.RefineLevel -= cur_level;
					if (m_EquipList[i].mItem.RefineLevel <= 0)
					{
						if (oldlevel > 0)
						{
							m_EquipList[i].mItem.RefineLevel = 1;
						}
						else
						{
							m_EquipList[i].mItem.RefineLevel = 0;
						}
					}
				}
				
				updateitem = m_EquipList[i].mItem;
				
				break;
			}
		}
		
		// Redraws only the built row for this equipment, if one exists.
		for (int i = 0; i < m_LeftGrid.childCount; ++i)
		{
			Transform child = m_LeftGrid.GetChild(i);
			if (child == null)
			{
				continue;
			}
			
			RefineItem refineitem = child.GetComponent<RefineItem>();
			if (refineitem == null || refineitem.CurItem == null || updateitem == null)
			{
				continue;
			}
			
			if (refineitem.CurItem.mItem.Guid == equip_guid)
			{
				refineitem.InitForRefineItem(updateitem, refineitem.CurItem.mIsEquiped, this);
				break;
			}
		}
		
		// A zero count keeps the cache entry. UpToolSelect then moves to another stack, because
		// GetToolGuidById needs a positive stack.
		if (m_ToolList.ContainsKey(toolguid))
		{
			m_ToolList[toolguid].StackCount = toolcount;
		}
		
		UpToolSelect();
		
		// Only a cached real bless guid is handled. When it is the selection, a zero count drops
		// both the selection and the cache entry; otherwise the count is updated and the selection
		// points to the cache object. UpBlessInfo refreshes the slot in either case.
		if (blessguid != ulong.MaxValue)
		{
			if (m_ToolList.ContainsKey(blessguid))
			{
				if (mSelectedBless != null && mSelectedBless.Guid == blessguid)
				{
					if (blesscount <= 0)
					{
						mSelectedBless = null;
						m_ToolList.Remove(blessguid);
					}
					else
					{
						m_ToolList[blessguid].StackCount = blesscount;
						mSelectedBless = m_ToolList[blessguid];
					}
				}
				
				UpBlessInfo();
			}
		}
	}
}
