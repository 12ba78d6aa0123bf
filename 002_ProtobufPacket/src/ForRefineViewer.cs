/*
 * Drives the continuous refine panel, where the player fills a fixed row of equipment slots and a
 * row of tool slots and toggles gold use. Each confirmation sends a CG_FORREFINE_ITEM_SELECT_PAK
 * listing what was just added. The pickers are filled once from the equip and backpack packs into
 * mEquipList and mToolList, whose entries are shared with and edited by the row widgets;
 * mCurEquipIndex and mCurToolIndex point at the next empty slot. Server results come in through
 * ResultRet, which updates refine levels and remaining tool counts, compacts the tool slots and
 * writes a log line. FinishOk locks the panel and sends the finish packet.
 */
using UnityEngine;
using System.Collections.Generic;

using ProtobufPacket;
using Games;
using Games.Item;
using Games.GlobeDefine;
using Games.Table;
using Games.Chat;

public class ForRefineViewer : MonoBehaviour {
	/// <summary>
	/// Picker entry for one piece of equipment. IsEquiped marks items taken from the worn pack and
	/// is sent as item_param 1; CanBeSelect turns false once the item is placed in a slot, so it is
	/// not placed or sent again.
	/// </summary>
	public class EquipItemData
	{
		private Item mEquip = null;
		private bool mIsEquiped = false;
		private bool mIsSelect = false;
		private bool mCanBeSelect = true;
		public Item Equip
		{
			set{ mEquip = value; }
			get{ return mEquip;}
		}
		public bool IsEquiped
		{
			set{ mIsEquiped = value;}
			get{ return mIsEquiped;}
		}
		public bool CanBeSelect
		{
			set{ mCanBeSelect = value;}
			get{ return mCanBeSelect;}
		}
		public bool IsSelect
		{
			set{ mIsSelect = value;}
			get{ return mIsSelect;}
		}
	}

	/// <summary>
	/// Picker entry for one tool stack: SelectCount is the amount already committed to slots,
	/// CurCount the pending amount chosen in the picker, cleared on confirm.
	/// </summary>
	public class ToolItemData
	{
		private Item mTool = null;
		private int mSelectCount = 0;
		private int mCurCount = 0;
		public Item Tool
		{
			set{ mTool = value;}
			get{ return mTool;}
		}
		public int SelectCount
		{
			set{ mSelectCount = value;}
			get{ return mSelectCount;}
		}
		public int CurCount
		{
			set{ mCurCount = value;}
			get{ return mCurCount;}
		}
	}
	public UITable m_RecordGrid = null;
	public UIScrollView m_RecordScroll = null;
	public GameObject m_RecordItem = null;

	public ForRefineItemSlot[] m_EquipList;
	public ForRefineItemSlot[] m_ToolList;
	
	public GameObject m_UseGold = null;


	// choose equip
	public GameObject m_ChooseEquip = null;
	public ListWrapController m_EquipWrap = null;
	public Transform m_EquipGrid = null;
	public GameObject m_ForRefineEquipItem = null;
	public GameObject m_DefEquipList = null;

	// choose tool
	public GameObject m_ChooseTool = null;
	public ListWrapController m_ToolWrap = null;
	public Transform m_ToolGrid = null;
	public GameObject m_ForRefineToolItem = null;
	public GameObject m_DefToolList = null;

	public UIButton m_FinishButton = null;

	// lucky
	public GameObject m_RefineLuckyObj = null;
	public UISprite m_LuckyProgress = null;
	public UILabel m_LuckyVale = null;
	public UISprite m_LuckyToolQuality = null;

	public GameObject m_LuckyDescObj = null;
	public UILabel m_LuckyDesc = null;


	/// <summary>
	/// Each log row is named with this value, which then drops by one, so every row gets a
	/// distinct, descending name.
	/// </summary>
	private int mRecordIndex = 999999999;
	/// <summary>
	/// Index of the first empty equip slot; slots below it hold chosen equipment.
	/// </summary>
	private int mCurEquipIndex = 0;
	/// <summary>
	/// Number of picker entries currently marked selected, compared with the slot count to gray the
	/// picker.
	/// </summary>
	private int mSelectEquipCount = 0;
	private List<EquipItemData> mEquipList = new List<EquipItemData>();
	private int mCurToolIndex = 0;
	/// <summary>
	/// Keys are guids of tools with a nonzero pending count; the number of keys is compared with
	/// the tool slot count.
	/// </summary>
	private Dictionary<ulong,int> mSelectToolList = new Dictionary<ulong, int>();
	private List<ToolItemData> mToolList = new List<ToolItemData>();
	/// <summary>
	/// Set once the session ends; blocks opening pickers, confirming selections and toggling gold.
	/// </summary>
	private bool mIsFinish = false;
	private Item mCurEquip = null;

	private ForRefineController m_ForRefineIns = null;

	public void SetFinish()
	{
		mIsFinish = true;
	}
	/// <summary>
	/// Resets the panel for a new session: clears the log, unchecks gold, empties every slot and
	/// both picker caches, and shows the lucky bar when enabled. Only the first slot in each row
	/// gets InitEmpty's third argument as true.
	/// </summary>
	public void InitInfo(ForRefineController ins)
	{
		m_ForRefineIns = ins;
		Utils.CleanGrid( m_RecordGrid.gameObject);
		m_RecordGrid.Reposition();
		m_UseGold.SetActive(false);
		mRecordIndex = 999999999;

		mCurEquipIndex = 0;
		mSelectEquipCount = 0;
		mCurToolIndex = 0;
		mIsFinish = false;
		m_FinishButton.isEnabled = true;

		bool isFirst = true;
		for( int i = 0; i < m_EquipList.Length; i ++)
		{
			m_EquipList[i].InitEmpty(this,true,isFirst);
			if( isFirst)
			{
				isFirst = false;
			}
		}
		isFirst = true;
		for( int i = 0; i < m_ToolList.Length; i ++)
		{
			m_ToolList[i].InitEmpty(this,false,isFirst);
			if( isFirst)
			{
				isFirst = false;
			}
		}

		mEquipList.Clear();
		mToolList.Clear();
		mSelectToolList.Clear();
		m_ChooseEquip.SetActive(false);
		m_ChooseTool.SetActive(false);
		if( !GlobeVar._GameConfig.m_IsOpenRefineLucky)
		{
			m_RefineLuckyObj.SetActive(false);
		}
		else
		{
			m_RefineLuckyObj.SetActive(true);
			m_LuckyDescObj.SetActive(false);
			// A zero maximum would divide by zero, so the bar is left untouched then. Integer math
			// truncates the label: 59 of 120 fills 0.49 of the bar and shows 49%.
			if( GlobeVar._GameConfig.m_RefineMaxLuckyVal != 0)
			{
				int curVal = PlayerCommonData.GetCommonData(COMMONDATA.CD_REFINE_LUCKY_VALUE);
				m_LuckyProgress.fillAmount = (float)curVal / (float)GlobeVar._GameConfig.m_RefineMaxLuckyVal;
				int valPer = curVal * 100 / GlobeVar._GameConfig.m_RefineMaxLuckyVal;
				m_LuckyVale.text = valPer.ToString()+"%";
			}
		}
	}
	/// <summary>
	/// Records the equipment being refined so UpRefineLucky can check its level requirement, then
	/// refreshes the bar from the stored lucky value.
	/// </summary>
	public void SetCurEquip(Item equip)
	{
		mCurEquip = equip;

		UpRefineLucky(PlayerCommonData.GetCommonData(COMMONDATA.CD_REFINE_LUCKY_VALUE));
	}
	#region equip
	private void OpenEquipSelect()
	{
		m_ChooseEquip.SetActive(true);
		if( null != m_ForRefineIns)
		{
			m_ForRefineIns.ShowEffect(false);
		}

		// The candidate list is built only on the first open, so later opens keep each entry's
		// selection and CanBeSelect flags.
		if( mEquipList.Count <= 0)
		{
			ItemPack ip = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_EQUIPPACK);
			// Only worn slots 0 through 5 are scanned, and equipment at refine level 15 or above
			// is left out of both packs.
			for( int i = 0; i < ip.ContainerSize && i <= 5; i ++)
			{
				Item item = ip.GetItem(i);
				if( item != null && item.IsValid() && item.CanRefine() && item.RefineLevel < 15)
				{
					EquipItemData equip = new EquipItemData();
					equip.Equip = item;
					equip.IsEquiped = true;
					mEquipList.Add(equip);
				}
			}
			ItemPack ib = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
			for( int i = 0; i < ib.ContainerSize; i ++)
			{
				Item item = ib.GetItem(i);
				if( item != null && item.IsValid() && item.CanRefine() && item.RefineLevel < 15)
				{
					EquipItemData equip = new EquipItemData();
					equip.Equip = item;
					mEquipList.Add(equip);
				}
			}
		}

		// The wrap controller renders rows through OnUpdateEquipItem; an empty list shows the
		// placeholder instead.
		if( mEquipList.Count > 0)
		{
			m_DefEquipList.SetActive(false);
			m_EquipWrap.gameObject.SetActive(true);
			m_EquipWrap.InitList(mEquipList.Count,OnUpdateEquipItem,true);
		}
		else
		{
			m_EquipWrap.gameObject.SetActive(false);
			m_DefEquipList.SetActive(true);
		}
	}
	/// <summary>
	/// Slot objects are named by their index. A click at or past the next free slot opens the
	/// picker unless the session is finished; a click on a filled slot shows that equipment's
	/// tooltip. Names that do not parse as integers are ignored.
	/// </summary>
	public void OnEquipSlotClick(GameObject parma)
	{
		int index = -1;
		if( int.TryParse(parma.name,out index))
		{
			if( index>=mCurEquipIndex && index < m_EquipList.Length)
			{
				if( mIsFinish)
				{
					return;
				}
				OpenEquipSelect();
			}
			else if( index < mCurEquipIndex && index >= 0 && index < m_EquipList.Length)
			{
				if( null != m_EquipList[index].CurItem)
				{
					EquipTipsController.ShowEquipTooltip(m_EquipList[index].CurItem,
                    EquipTipsController.ShowType.Info, null);
				}
			}
		}
	}
	/// <summary>
	/// Called by the wrap controller for each visible row; rows are drawn grayed when the selection
	/// already fills every equip slot.
	/// </summary>
	private void OnUpdateEquipItem(GameObject item,int index)
	{
		if( index < 0 || index >= mEquipList.Count)
		{
			return;
		}
		ForRefineEquipItem equipItem = item.GetComponent<ForRefineEquipItem>();
		if( null == equipItem)
			return;

		int professionIndex = -1;
		if( null != ObjManager.MainPlayer)
		{
			professionIndex = ObjManager.MainPlayer.Profession;
		}
		bool isPro = false;
		int require = mEquipList[index].Equip.GetProfessionRequire();
		if( require != -1)
		{
			isPro = require == professionIndex ? false : true;
		}

		bool isSelectFull = mSelectEquipCount >= m_EquipList.Length ? true : false;
		equipItem.InitEquipItem(mEquipList[index],this,isSelectFull);
	}

	/// <summary>
	/// Keeps mSelectEquipCount in step with picker toggles. Reaching the slot count grays every
	/// visible row; dropping back below it ungrays only rows whose entry is still selectable, so
	/// entries already placed stay gray.
	/// </summary>
	public void SelectEquipCallBack(bool isSelect)
	{
		if( isSelect)
		{
			mSelectEquipCount ++;
			if( mSelectEquipCount >= m_EquipList.Length)
			{
				for( int i = 0; i < m_EquipGrid.childCount; i ++)
				{
					Transform trans = m_EquipGrid.transform.GetChild(i);
					if( null == trans)
						continue;
					ForRefineEquipItem item = trans.GetComponent<ForRefineEquipItem>();
					if( null == item)
						continue;
					Utils.FadeToGray(true,item.gameObject);
					item.SetGray(true);
				}
			}
		}
		else
		{
			int oldCount = mSelectEquipCount;
			mSelectEquipCount --;
			if( oldCount >= m_EquipList.Length && mSelectEquipCount < m_EquipList.Length)
			{
				for( int i = 0; i < m_EquipGrid.childCount; i ++)
				{
					Transform trans = m_EquipGrid.transform.GetChild(i);
					if( null == trans)
						continue;
					ForRefineEquipItem item = trans.GetComponent<ForRefineEquipItem>();
					if( null == item || null == item.EqupData)
						continue;
					if( item.EqupData.CanBeSelect)
					{
						Utils.FadeToGray(false,item.gameObject);
						item.SetGray(false);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Places each selected, still-selectable entry into the next free slot and marks it placed,
	/// adding its guid and worn flag to one packet. Once every slot is filled, remaining selections
	/// are neither placed nor sent. The packet goes out only when it has entries.
	/// </summary>
	public void EquipSelectSureClick()
	{
		if( mIsFinish)
		{
			return;
		}
		m_ChooseEquip.SetActive(false);
		if( null != m_ForRefineIns)
		{
			m_ForRefineIns.ShowEffect(true);
		}
		int oldIndex = mCurEquipIndex;
		CG_FORREFINE_ITEM_SELECT_PAK packet = new CG_FORREFINE_ITEM_SELECT_PAK();
		for( int i = 0; i < mEquipList.Count; i ++)
		{
			if( mEquipList[i].IsSelect && mEquipList[i].CanBeSelect)
			{
				if( mCurEquipIndex >= 0 && mCurEquipIndex < m_EquipList.Length)
				{
					m_EquipList[mCurEquipIndex].InitInfo(this,mEquipList[i].Equip,true,1);
					mEquipList[i].CanBeSelect = false;
					mCurEquipIndex ++;
					if( null != mEquipList[i].Equip)
					{
						_ITEM_FORREFINE data = new _ITEM_FORREFINE();
						data.item_guid = mEquipList[i].Equip.Guid;
						data.item_param = mEquipList[i].IsEquiped ? 1:0;
						packet.data.equiplist.Add(data);
					}
				}
			}
		}
		if( packet.data.equiplist.Count > 0)
		{
			packet.SendPacket();
		}
		// The add marker moves to the new first empty slot only if something was placed and a slot
		// is left.
		if( oldIndex != mCurEquipIndex && mCurEquipIndex >= 0 && mCurEquipIndex < m_EquipList.Length)
		{
			m_EquipList[mCurEquipIndex].m_Add.SetActive(true);
		}
	}
	public void CloseEquipSelect()
	{
		m_ChooseEquip.SetActive(false);
		if( null != m_ForRefineIns)
		{
			m_ForRefineIns.ShowEffect(true);
		}
	}
	#endregion
	#region tool
	private void OpenToolSelect()
	{
	
		m_ChooseTool.SetActive(true);
		if( null != m_ForRefineIns)
		{
			m_ForRefineIns.ShowEffect(false);
		}
		// Built once from the backpack, taking items whose DataID is 3000 or has a row from
		// GetRefineBlessToolByID; later opens instead drop entries whose stack has run out.
		if( mToolList.Count <= 0)
		{
			ItemPack ib = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
			for( int i = 0; i < ib.ContainerSize; i ++)
			{
				Item item = ib.GetItem(i);
				if( item != null && item.IsValid())
				{
					if( item.DataID == 3000 || 
						TableManager.GetRefineBlessToolByID(item.DataID,0)!= null)
					{
						ToolItemData tool = new ToolItemData();
						tool.Tool = item;
						mToolList.Add(tool);
					}
				}
			}
		}
		else
		{
			for( int i = 0; i < mToolList.Count; i ++)
			{
				if( null != mToolList[i] && null != mToolList[i].Tool)
				{
					if( mToolList[i].Tool.StackCount <= 0)
					{
						// Stepping i back after RemoveAt rechecks the element that shifted into
						// this position.
						mToolList.RemoveAt(i);
						i --;
					}
				}
			}
		}
		
		if( mToolList.Count > 0)
		{
			m_DefToolList.SetActive(false);
			m_ToolWrap.gameObject.SetActive(true);
			m_ToolWrap.InitList(mToolList.Count,OnUpdateToolItem,true);
		}
		else
		{
			m_ToolWrap.gameObject.SetActive(false);
			m_DefToolList.SetActive(true);
		}
	}
	/// <summary>
	/// Same slot-name scheme as the equip row; a filled tool slot shows an item tooltip.
	/// </summary>
	public void OnToolSlotClick(GameObject param)
	{
		int index = -1;
		if( int.TryParse(param.name,out index))
		{
			if( index>=mCurToolIndex && index < m_ToolList.Length)
			{
				if( mIsFinish)
				{
					return;
				}
				OpenToolSelect();
			}
			else if( index < mCurToolIndex && index >= 0 && index < m_ToolList.Length)
			{
				ItemTipsController.ShowItemTooltip(m_ToolList[index].CurItem,ItemTipsController.ShowType.Info);
			}
		}
	}
	public void OnUpdateToolItem(GameObject item,int index)
	{
		if( index < 0 || index >= mToolList.Count)
		{
			return;
		}
		ForRefineToolItem toolItem = item.GetComponent<ForRefineToolItem>();
		if( null == toolItem)
			return;
		// Rows are grayed when the number of distinct picked tools already equals the tool slot
		// count.
		bool selectFull = mSelectToolList.Count >= m_ToolList.Length ? true : false;
		toolItem.InitInfo(mToolList[index],this,selectFull);
		
	}
	/// <summary>
	/// Tracks distinct picked tools by guid. A guid enters on its first positive count and leaves
	/// when its count returns to zero, so repeated increments do nothing here. All rows gray when
	/// the set reaches the slot count and ungray when it falls back below.
	/// </summary>
	public void SelectToolCallBack(bool isSelect,ulong toolguid)
	{
		if( isSelect)
		{
			if( !mSelectToolList.ContainsKey(toolguid))
			{
				mSelectToolList.Add(toolguid,1);
				if( mSelectToolList.Count >= m_ToolList.Length)
				{
					for( int i = 0; i < m_ToolGrid.childCount; i ++)
					{
						Transform trans = m_ToolGrid.transform.GetChild(i);
						if( null == trans)
							continue;
						ForRefineToolItem item = trans.GetComponent<ForRefineToolItem>();
						if( null == item)
							continue;
						Utils.FadeToGray(true,item.gameObject);
						item.SetGray(true);
					}
				}
			}
		}
		else
		{
			int oldCount = mSelectToolList.Count;
			if( mSelectToolList.ContainsKey(toolguid))
			{
				mSelectToolList.Remove(toolguid);
			}
			if( oldCount >= m_ToolList.Length && mSelectToolList.Count < m_ToolList.Length)
			{
				for( int i = 0; i < m_ToolGrid.childCount; i ++)
				{
					Transform trans = m_ToolGrid.transform.GetChild(i);
					if( null == trans)
						continue;
					ForRefineToolItem item = trans.GetComponent<ForRefineToolItem>();
					if( null == item)
						continue;
					Utils.FadeToGray(false,item.gameObject);
					item.SetGray(false);
				}
			}
		}
	}
	
	/// <summary>
	/// Commits pending picker counts. Each tool with CurCount above zero adds it to SelectCount,
	/// refreshes the slot already holding that guid or takes the next free slot, and is sent with
	/// its pending amount before CurCount resets. E.g. 2 committed plus 3 pending shows 5 in the
	/// slot and sends 3.
	/// </summary>
	public void ToolSelectSureClick()
	{
		if( mIsFinish)
		{
			return;
		}
		m_ChooseTool.SetActive(false);
		if( null != m_ForRefineIns)
		{
			m_ForRefineIns.ShowEffect(true);
		}
		int oldIndex = mCurToolIndex;
		CG_FORREFINE_ITEM_SELECT_PAK packet = new CG_FORREFINE_ITEM_SELECT_PAK();
		for( int i = 0; i < mToolList.Count; i ++)
		{
			if( mToolList[i].CurCount > 0)
			{
				// With every slot filled, further pending counts are neither committed nor
				// cleared.
				if( mCurToolIndex >= 0 && mCurToolIndex < m_ToolList.Length)
				{
					mToolList[i].SelectCount += mToolList[i].CurCount;
					bool isExist = false;
					// Filled slots are contiguous from index 0, so the first empty slot ends the
					// search.
					for( int j = 0; j < m_ToolList.Length; j ++)
					{
						if( null == m_ToolList[j].CurItem)
						{
							break;
						}
						if( m_ToolList[j].CurItem.Guid == mToolList[i].Tool.Guid)
						{
							m_ToolList[j].InitInfo(this,mToolList[i].Tool,false,mToolList[i].SelectCount);
							isExist = true;
							break;
						}
					}
					if( !isExist)
					{
						m_ToolList[mCurToolIndex].InitInfo(this,mToolList[i].Tool,false,mToolList[i].SelectCount);
						mCurToolIndex ++;
					}
					if( null != mToolList[i].Tool)
					{
						_ITEM_FORREFINE data = new _ITEM_FORREFINE();
						data.item_guid = mToolList[i].Tool.Guid;
						data.item_param = mToolList[i].CurCount;
						packet.data.toollist.Add(data);
					}
					mToolList[i].CurCount = 0;
				}
			}
			
		}
		if( packet.data.toollist.Count > 0)
		{
			packet.SendPacket();
		}
		if( oldIndex != mCurToolIndex && mCurToolIndex >= 0 && mCurToolIndex < m_ToolList.Length)
		{
			m_ToolList[mCurToolIndex].m_Add.SetActive(true);
		}
	}
	public void CloseToolSelect()
	{
		m_ChooseTool.SetActive(false);
		if( null != m_ForRefineIns)
		{
			m_ForRefineIns.ShowEffect(true);
		}
	}
	#endregion
	/// <summary>
	/// Flips the gold toggle and sends its new state, usegold 1 or 0, in a packet of its own.
	/// </summary>
	public void UseGoldCoinClick()
	{
		if( mIsFinish)
		{
			return;
		}
		if( m_UseGold.activeSelf)
		{
			m_UseGold.SetActive(false);
		}
		else
		{
			m_UseGold.SetActive(true);
		}
		CG_FORREFINE_ITEM_SELECT_PAK packet = new CG_FORREFINE_ITEM_SELECT_PAK();
		packet.data.usegold = m_UseGold.activeSelf ? 1:0;
		packet.SendPacket();
	}

	/// <summary>
	/// Looks only at filled equip slots below mCurEquipIndex; returns null when none matches.
	/// </summary>
	public Item GetEquipByGuid(ulong equip_guid)
	{
		for( int i = 0; i < m_EquipList.Length && i < mCurEquipIndex; i ++)
		{
			if( m_EquipList[i].CurItem != null && m_EquipList[i].CurItem.Guid == equip_guid)
			{
				return m_EquipList[i].CurItem;
			}
		}
		return null;
	}

	/// <summary>
	/// Logs one server notice: money takes priority over tool, then a bless name read from a
	/// temporary Item with only DataID set. When none applies, an empty message is still logged.
	/// </summary>
	public void SyncAddMsg(bool ismoney,bool istool,int blessid)
	{
		string msg = string.Empty;
		if( ismoney)
		{
			msg = StrDictionary.GetClientDictionaryString("#{3212}");
		}
		else if( istool)
		{
			msg = StrDictionary.GetClientDictionaryString("#{3213}");
		}
		else if( blessid != -1)
		{
			Item it = new Item();
			it.DataID = blessid;
			msg = StrDictionary.GetClientDictionaryString("#{3214}",it.GetName());
		}
		AddRecord(msg);
	}
	/// <summary>
	/// Creates a log row under the record grid, then repositions the grid and resets the scroll so
	/// the new row is laid out.
	/// </summary>
	public void AddRecord(string msg)
	{
		GameObject go = AssetManager.InstantiateObjToParent(m_RecordItem,m_RecordGrid.transform,mRecordIndex.ToString());
		mRecordIndex --;
		if( null != go)
		{
			RefineLogItem item = go.GetComponent<RefineLogItem>();
			if( null != item)
			{
				item.InitInfo(msg);
			}
		}
		m_RecordGrid.Reposition();
		m_RecordScroll.ResetPosition();
	}

	/// <summary>
	/// Closes the gap at index by shifting each later filled tool slot one place left, reading
	/// counts back from their labels. It then hides the add marker on the old next-free slot and
	/// resets the last previously filled slot with InitEmpty. E.g. filled slots 0 to 2 and index 1:
	/// slot 2 moves to 1, slot 2 is emptied and mCurToolIndex becomes 2.
	/// </summary>
	private void DelFromToolListByIndex(int index)
	{
		for( int i = mCurToolIndex - 1, j = index; j < i && j < m_ToolList.Length; j ++)
		{
			if( j+1 < m_ToolList.Length)
			{
				int count = 0;
				if( null != m_ToolList[j+1])
				{
					count = int.Parse(m_ToolList[j+1].m_Count.text);
				}
				m_ToolList[j].InitInfo(this,m_ToolList[j+1].CurItem,false,count);
			}
		}
		if( mCurToolIndex >= 0 && mCurToolIndex < m_ToolList.Length)
		{
			m_ToolList[mCurToolIndex].m_Add.SetActive(false);
		}
		mCurToolIndex--;
		if( mCurToolIndex < 0)
		{
			mCurToolIndex = 0;
		}
		if( mCurToolIndex >= 0 && mCurToolIndex < m_ToolList.Length)
		{
			m_ToolList[mCurToolIndex].InitEmpty(this,false,true);
		}
	}
	/// <summary>
	/// Applies a server refine result. On success the level becomes cur_level; on failure cur_level
	/// is subtracted, and a result at or below zero becomes 1 if the item had a level, else 0 (3
	/// minus 5 gives 1). Tool and bless SelectCount take the server's remaining counts; slots with
	/// counts left are refreshed, the rest removed. A linked log line is added only when both the
	/// equipment and the tool were found.
	/// </summary>
	public void ResultRet(ulong equip_guid,bool issucc,int cur_level,ulong toolguid,int toolcount,
		ulong blessguid,int blesscount,int coincost)
	{
		Item equip = null;
		for( int i = 0; i < mEquipList.Count; i ++)
		{
			if( mEquipList[i].Equip.Guid == equip_guid)
			{
				if( issucc)
				{
					mEquipList[i].Equip.RefineLevel = cur_level;
				}
				else
				{
					int oldLevel = mEquipList[i].Equip.RefineLevel;
					mEquipList[i].Equip.RefineLevel -= cur_level;
					if( mEquipList[i].Equip.RefineLevel <= 0)
					{
						if( oldLevel > 0)
						{
							mEquipList[i].Equip.RefineLevel = 1;
						}
						else
						{
							mEquipList[i].Equip.RefineLevel = 0;
						}
					}
				}
				equip = mEquipList[i].Equip;
				break;
			}
		}
		Item tool = null;
		Item bless = null;
		for( int i = 0; i < mToolList.Count; i ++)
        {
			if( mToolList[i].Tool.Guid == toolguid)
			{
				mToolList[i].SelectCount = toolcount;
				tool = mToolList[i].Tool;
			}
			else if( mToolList[i].Tool.Guid == blessguid && blessguid != ulong.MaxValue)
			{
				mToolList[i].SelectCount = blesscount;
				bless = mToolList[i].Tool;
			}
		}
		for( int i = 0; i < m_ToolList.Length; i ++)
		{
			if( null == m_ToolList[i].CurItem)
			{
				break;
			}
			if( m_ToolList[i].CurItem.Guid == toolguid)
			{
				if( null != tool && toolcount > 0)
				{
					m_ToolList[i].InitInfo(this,tool,false,toolcount);
				}
				else
				{
					DelFromToolListByIndex(i);
				}
			}
			else if( blessguid != ulong.MaxValue &&
			        m_ToolList[i].CurItem.Guid == blessguid)
			{
				if( null != bless && blesscount > 0)
				{
					m_ToolList[i].InitInfo(this,bless,false,blesscount);
				}
				else
				{
					DelFromToolListByIndex(i);
				}
			}
		}
		if( null != equip && null != tool )
		{
			// The 64-bit guid is split into high and low 32-bit halves for the chat link data.
			int hightKey = (int)(equip.Guid >> 32);
			int lowKey = (int)equip.Guid;
			ChatItem chat = new ChatItem();
			chat.LinkType.Add(ProtobufPacket.GC_CHAT.LINKTYPE.LINK_REFINEITEM);
			chat.LinkData.Add(hightKey);
			chat.LinkData.Add(lowKey);
			string msg = string.Empty;

			// Four templates cover success or failure, each with or without a bless item.
			if( issucc)
			{
				if( bless != null)
				{
					msg = StrDictionary.GetClientDictionaryString("#{3190}",
					                                              equip.GetName(),equip.RefineLevel,tool.GetName(),
					                                              bless.GetName(),coincost);
				}
				else
				{
					msg = StrDictionary.GetClientDictionaryString("#{3192}",
					                                              equip.GetName(),equip.RefineLevel,tool.GetName(),
					                                              coincost);
				}
			}
			else
			{
				if( null != bless)
				{
					msg = StrDictionary.GetClientDictionaryString("#{3191}",
					                                              equip.GetName(),equip.RefineLevel,tool.GetName(),
					                                              bless.GetName(),coincost);
				}
				else
				{
					msg = StrDictionary.GetClientDictionaryString("#{3193}",
					                                              equip.GetName(),equip.RefineLevel,tool.GetName(),
					                                              coincost);
				}
			}
			ChatTool.TranslateLinkData2String(chat,ref msg);
			AddRecord(msg);
		}
	}

	public void FinishClick()
	{
		if( mIsFinish)
		{
			return;
		}
		FinishForRefine();
	}
	/// <summary>
	/// Asks for confirmation before ending the session; once finished, the same call just closes
	/// the window.
	/// </summary>
	public void FinishForRefine()
	{
		if( !mIsFinish)
		{
			MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{4018}"), string.Empty, 
			                                     new MessageBoxController.OnOKClick(FinishOk), 
			                                     new MessageBoxController.OnCancelClick(OpCancel), 
			                                     MessageBoxController.PASSWORD.INVALID);
		}
		else
		{
			UIManager.CloseUI(UIInfo.ForRefine);
		}

	}
	/// <summary>
	/// Locks the panel locally before sending the finish packet, so later clicks are ignored.
	/// </summary>
	public void FinishOk()
	{
		mIsFinish = true;
		PostFinish();
		CG_FINISH_FORREFINE_PAK packet = new CG_FINISH_FORREFINE_PAK();
		packet.SendPacket();
	}
	/// <summary>
	/// Hides both add markers and disables the finish button; the bounds checks cover rows that are
	/// already full.
	/// </summary>
	public void PostFinish()
	{
		
		if( mCurEquipIndex >= 0 && mCurEquipIndex < m_EquipList.Length && 
		   null != m_EquipList[mCurEquipIndex] && null != m_EquipList[mCurEquipIndex].m_Add)
		{
			m_EquipList[mCurEquipIndex].m_Add.SetActive(false);
		}
		if( mCurToolIndex >= 0 && mCurToolIndex < m_ToolList.Length &&
		   null != m_ToolList[mCurToolIndex] && null != m_ToolList[mCurToolIndex].m_Add)
		{
			m_ToolList[mCurToolIndex].m_Add.SetActive(false);
		}
		if( null != m_FinishButton)
		{
			m_FinishButton.isEnabled = false;
		}
	}
	private void OpCancel()
	{

	}

	/// <summary>
	/// Resolves a chat item link to the slot holding that guid and shows its tooltip; nothing
	/// happens if no slot matches.
	/// </summary>
	public void ShowTipsByLink(ulong guid)
	{
		for( int i = 0; i < m_EquipList.Length; i ++)
		{
			if( m_EquipList[i].CurItem != null && m_EquipList[i].CurItem.Guid == guid)
			{
				EquipTipsController.ShowEquipTooltip(m_EquipList[i].CurItem,
			                                     EquipTipsController.ShowType.Info, null);
				break;
			}
		}
	}
	public void ShowLuckyDesc()
	{
		m_LuckyDescObj.SetActive(true);
		m_LuckyDesc.text = StrDictionary.GetClientDictionaryString("#{6715}");
	}
	public void HideLuckyDesc()
	{
		m_LuckyDescObj.SetActive(false);
	}
	/// <summary>
	/// Shows the lucky bar only when the feature is on, the current equipment's minimum level and
	/// the player's level reach the configured thresholds, and the maximum is nonzero. Otherwise it
	/// hides the bar, except that a missing main player or a zero maximum leaves it as it was.
	/// </summary>
	public void UpRefineLucky(int val)
	{
		if( !GlobeVar._GameConfig.m_IsOpenRefineLucky)
		{
			m_RefineLuckyObj.SetActive(false);
			return;
		}
		if( null == ObjManager.MainPlayer)
		{
			return;
		}
		// check level
		if( mCurEquip != null && 
		    mCurEquip.GetMinLevelRequire() >= GlobeVar._GameConfig.m_RefineLuckyEquipLv &&
		   ObjManager.MainPlayer.Level >= GlobeVar._GameConfig.m_RefineLuckyPlayerLv)
		{
			if( GlobeVar._GameConfig.m_RefineMaxLuckyVal != 0)
			{
				m_RefineLuckyObj.SetActive(true);
				m_LuckyDescObj.SetActive(false);
				//refresh value
				m_LuckyProgress.fillAmount = (float)val / (float)GlobeVar._GameConfig.m_RefineMaxLuckyVal;
				int valPer = val * 100 / GlobeVar._GameConfig.m_RefineMaxLuckyVal;
				m_LuckyVale.text = valPer.ToString() + "%";
			}
		}
		else
		{
			m_RefineLuckyObj.SetActive(false);
		}
	}
}
