/*
 * Shows the auto-play settings panel and keeps it in step with the shared
 * AutoPlayerData.PlayerAutoData record. OnEnable copies the saved values into the toggles, labels,
 * drug slots and pickup color lists, and OnDisable reads them back and calls
 * AutoPlayerData.SaveClientAutoData. The chosen HP and MP drug ids are the exception: they are
 * written into the record as soon as an entry is picked. The drug list, the number pickers and the
 * color lists are child widgets that are handed this controller, and their handlers update the
 * panel's labels and private fields. A static instance is exposed only while the panel is enabled.
 */
using System;
using System.Collections.Generic;
using Games;
using Games.Table;
using Games.Item;
using Games.GlobeDefine;
using UnityEngine;

public class AutoPlaySettingController : MonoBehaviour
{
	public UIToggle m_TargetMission;             //是否自动做任务
	public UIToggle m_TeamAutoAcceptInviteTo;    //是否自动拒绝队伍拉人邀请
	public UIToggle m_TeamAutoAcceptApplyIn;     //是否自动组队邀请接受
	public UIToggle m_TeamAutoAcceptFamilyApplyIn;//是否自动接受  同门
	public UIToggle m_TeamAutoFollow;            //是否自动组队跟随
	public UILabel m_AutoHpSet;             //自动组打Hp
	public UILabel m_AutoMpSet;             //自动组打Mp
	public UIToggle m_AutoFightPoint;
    public ItemSlotLogic m_curSelectedHpDrug;
    public ItemSlotLogic m_curSelectedMpDrug;

    public UILabel m_HPStoreLabel;
    public UILabel m_MPStoreLabel;
    /// <summary>
    /// The three skill arrays are indexed by skill bar slot and must each hold at least 10 entries,
    /// because OnEnable and OnDisable walk slots 0 to 9 without checking their length.
    /// </summary>
    public GameObject[] m_SkillGameObj = new GameObject[10];
    public UIToggle[] m_SkillUIToggle = new UIToggle[10];
    public UISprite[] m_SkillIconSprite = new UISprite[10];

    public UIGrid m_AutoDrugItemsRoot;
	public UIGrid m_SkillGrid;
	public GameObject m_DrugItem;
	public GameObject m_HpChoosePanel;
	public UIScrollView m_DrugItemScrollview;
	public UIScrollView m_SkillScrollview;
	public UINumCentrePickUp m_HpNumSelecter;
	public UIGrid m_BuyDrugGrid;
	public GameObject m_BuyDrugBtn;
	public GameObject m_BuyStoreBtn;
	public UINumCentrePickUp m_MpNumSelecter;

    public UIToggle m_PickUpEquip;
    public UIToggle m_PickUpDrug;
    public UIToggle m_PickUpMaterial;
    public UIToggle m_PickUpOther;

    public UILabel m_EquipColor;
    public UILabel m_DrugColor;
    public UILabel m_MaterialColor;
    public UILabel m_OtherColor;

    public UISprite m_EquipColorDown;
    public UISprite m_EquipColorUp;
    public UISprite m_DrugColorDown;
    public UISprite m_DrugColorUp;
    public UISprite m_MaterialColorDown;
    public UISprite m_MaterialColorUp;
    public UISprite m_OtherColorDown;
    public UISprite m_OtherColorUp;

    public GameObject m_EquipColorList;
    public GameObject m_DrugColorList;
    public GameObject m_MaterialColorList;
    public GameObject m_OtherColorList;

    public AutoPickupColorItem[] m_EquipColorSelect;
    public AutoPickupColorItem[] m_DrugColorSelect;
    public AutoPickupColorItem[] m_MaterialColorSelect;
    public AutoPickupColorItem[] m_OtherColorSelect;

    public UILabel m_PickUpMinLevel;
    public UINumCentrePickUp m_PickUpMinLevelNumSelecter;

    /// <summary>
    /// Pickup colors are stored 1-based, while the color list entries are 0-based; ColorBeSelect
    /// converts list index 2 into color 3, for example.
    /// </summary>
    private int mCurEquipColor = 1;
    private int mCurDrugColor = 1;
    private int mCurMaterialColor = 1;
    private int mCurOtherColor = 1;

    /// <summary>
    /// Init_PickUpInfo loads it from the saved setting, which OnDisable saves back.
    /// </summary>
    private int mSetPickupMinLevel = 0;

    /// <summary>
    /// Position of the currently chosen drug in the rebuilt choose list, used by moverelaive to
    /// scroll that row into view.
    /// </summary>
    private int MoveRelaiveValue = 0;

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance() returns null whenever the panel is
    /// closed and callers must check for that.
    /// </summary>
    private static AutoPlaySettingController m_Instance = null;
    public static AutoPlaySettingController Instance()
    {
        return m_Instance;
    }

    void OnEnable()
	{
		m_Instance = this;
		// The saved record keeps flags as ints, and any nonzero value counts as on; OnDisable
		// writes them back as 1 or 0.
		m_TargetMission.value = AutoPlayerData.PlayerAutoData.m_AutoMissionTarget == 0 ? false : true;
		m_TeamAutoAcceptInviteTo.value = AutoPlayerData.PlayerAutoData.m_AutoRefuseTeamInvite == 0 ? false : true;
		m_TeamAutoAcceptApplyIn.value = AutoPlayerData.PlayerAutoData.m_AutoJoinTeamAccept == 0 ? false : true;
		m_TeamAutoAcceptFamilyApplyIn.value = AutoPlayerData.PlayerAutoData.m_AutoJoinTeamAcceptFamily == 0 ? false : true;
		m_TeamAutoFollow.value = AutoPlayerData.PlayerAutoData.m_AutoFollowTeam == 0 ? false : true;
		m_AutoFightPoint.value = AutoPlayerData.PlayerAutoData.m_nIsPointAutoFightOpen == 0 ? false : true;
		m_AutoHpSet.text = AutoPlayerData.PlayerAutoData.m_AutoHpPercent.ToString();
		m_AutoMpSet.text = AutoPlayerData.PlayerAutoData.m_AutoMpPercent.ToString();

		// The skill bar section is skipped when there is no player data pool; it is also skipped
		// after an early continue, which leaves that slot hidden.
		if (GameManager.PlayerDataPool != null)
		{
			for(int i = 0; i < 10; i++)
			{
				// Each slot starts hidden with no icon and is shown only if it passes every check
				// below, so slots from an earlier opening of the panel do not linger.
				m_SkillGameObj[i].SetActive(false);
				m_SkillIconSprite[i].spriteName = string.Empty;
				int curBarInfo = GameManager.PlayerDataPool.SkillBarList[i];
				int AutoSkillDate = AutoPlayerData.PlayerAutoData.GetSkillInfo(i);
				// A slot is shown only if saved data exists and decodes to the bar info now on the
				// bar. If the player has since put a different skill in that slot, the saved entry
				// no longer matches and the slot stays hidden.
				if (AutoSkillDate > 0 && curBarInfo == PlayerAuto.GetBarInfoFromAutoSkillDate(AutoSkillDate))
				{
					int skillId = PlayerData.GetSkillIdFromBarInfo(curBarInfo);
					int autoSkillIdx = PlayerData.GetAutoSkillIndexFromBarInfo(curBarInfo);
					// Bar info that maps to auto skill index 0 to 4 takes its icon from
					// MainPlayerAutoSkillList; any other bar info is looked up in the skill
					// tables.
					if ( autoSkillIdx >= 0 && autoSkillIdx < 5 )
					{
						 // auto skill
						 int nQuality = GameManager.PlayerDataPool.MainPlayerAutoSkillList[autoSkillIdx].IconIndex;
						 // The checked state comes from the saved data, not from the bar, so a
						 // slot that OnDisable saved with the 100000000 offset comes back checked.
						 m_SkillUIToggle[i].value = PlayerAuto.IsSetFromAutoSkillDate(AutoSkillDate);
						 m_SkillIconSprite[i].spriteName = AutoSkillInfo.GetIconNameByIndex(nQuality);
                         m_SkillIconSprite[i].MakePixelPerfect();
						 m_SkillGameObj[i].SetActive(true);
					}
					else
					{
						 Tab_SkillEx skill = TableManager.GetSkillExByID(skillId, 0);
						 if (skill != null)
						 {
							 Tab_SkillBase skillbase =TableManager.GetSkillBaseByID(skill.SkillBaseId, 0);
							 if(skillbase == null)
								continue;

							 // Table skills are shown only when bit 1 of SkillSubClass is clear;
							 // skills with that bit set stay hidden and cannot be toggled.
							 if ((skillbase.SkillSubClass & 1) == 0)
							 {
								 m_SkillUIToggle[i].value = PlayerAuto.IsSetFromAutoSkillDate(AutoSkillDate);
								 m_SkillIconSprite[i].spriteName = skillbase.Icon;
                                 m_SkillIconSprite[i].MakePixelPerfect();
                                 m_SkillGameObj[i].SetActive(true);
							 }
						 }
					}
				}	
			}

			// The scroll view is reset after the loop because the set of visible slots has just
			// changed.
			m_SkillScrollview.ResetPosition();
		}

		// The drug slots, the pickup section and the store labels are refreshed on every enable.
		// The choose panel is forced closed so the panel never reopens with a stale list.
		Init_HpDrugItem();
        Init_MpDrugItem();
        
		Init_PickUpInfo();
		
		OnClickCloseDrugChoosePanel();
        UpdateHPStore();
        UpdateMPStore();
	}

    /// <summary>
    /// Reacts to the point auto-fight toggle by starting or stopping it right away, instead of
    /// waiting for OnDisable to save the flag.
    /// </summary>
    public void AutoPointSetChange()
    {
        if(UICamera.currentTouch != null && UICamera.currentTouch.pressed == m_AutoFightPoint.gameObject)
        {
            if(m_AutoFightPoint.value)
            {
                if(ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsCanEnterPointAutoFight())
                {
                    ObjManager.MainPlayer.StartPointAutoFight();
                }
                else
                {
                    // If point auto fight cannot start, a notice is shown and the toggle is set
                    // back to off, so the saved flag does not claim it is running.
                    Utils.CentreNotice("#{1001}", false);
                    m_AutoFightPoint.value = false;
                }
            }
            else if (AutoPlayerData.PlayerAutoData.m_nIsPointAutoFightOpen == 1)
            {
                // Closing happens only when the saved flag says it is open, so unchecking a toggle
                // that was never really started does nothing.
                if(ObjManager.MainPlayer != null)
                {
                    ObjManager.MainPlayer.ClosePointAutoFight();
                }            
            }
        }
    }

    public void SkillToggle1Change()
    {
        ChangSkillToggleVaue(0);
    }

    public void SkillToggle2Change()
    {
        ChangSkillToggleVaue(1);
    }

    public void SkillToggle3Change()
    {
        ChangSkillToggleVaue(2);
    }

    public void SkillToggle4Change()
    {
        ChangSkillToggleVaue(3);
    }

    public void SkillToggle5Change()
    {
        ChangSkillToggleVaue(4);
    }

    public void SkillToggle6Change()
    {
        ChangSkillToggleVaue(5);
    }

    public void SkillToggle7Change()
    {
        ChangSkillToggleVaue(7);
    }

    public void SkillToggle8Change()
    {
        ChangSkillToggleVaue(8);
    }

    public void SkillToggle9Change()
    {
        ChangSkillToggleVaue(9);
    }

    public void SkillToggle10Change()
    {
        ChangSkillToggleVaue(10);
    }

    private void ChangSkillToggleVaue(int nIndex)
    {

    }

	/// <summary>
	/// Saves every control back into PlayerAutoData and then persists it. The instance is cleared
	/// first so no one reaches the panel while it is closing.
	/// </summary>
	void OnDisable()
	{
		m_Instance = null;

		// The Unity object checks skip controls whose objects have been destroyed, leaving their
		// saved values unchanged.
		if ( m_TargetMission )
		{
			AutoPlayerData.PlayerAutoData.m_AutoMissionTarget = m_TargetMission.value ? 1 : 0;
		}

		if ( m_TeamAutoAcceptInviteTo )
		{		
			AutoPlayerData.PlayerAutoData.m_AutoRefuseTeamInvite = m_TeamAutoAcceptInviteTo.value ? 1 : 0;
		}

		if ( m_TeamAutoAcceptApplyIn )
		{	
			AutoPlayerData.PlayerAutoData.m_AutoJoinTeamAccept = m_TeamAutoAcceptApplyIn.value ? 1 : 0;
		}

		if ( m_TeamAutoAcceptFamilyApplyIn )
		{		
			AutoPlayerData.PlayerAutoData.m_AutoJoinTeamAcceptFamily = m_TeamAutoAcceptFamilyApplyIn.value ? 1 : 0;
		}

		if ( m_TeamAutoFollow )
		{		
			AutoPlayerData.PlayerAutoData.m_AutoFollowTeam = m_TeamAutoFollow.value ? 1 : 0;
		}

		if ( m_AutoHpSet )
		{
			// int.TryParse writes 0 into the out field when it fails, so non-numeric label text
			// sets the saved percent to 0 as well as logging an error.
			bool parseSuccess = int.TryParse(m_AutoHpSet.text, out AutoPlayerData.PlayerAutoData.m_AutoHpPercent);
			if ( !parseSuccess )
			{
				LogModule.ErrorLog("AutoPlaySettingController save AutoHpPercent failed");
			}
		}

		if ( m_AutoMpSet )
		{
			bool parseSuccess = int.TryParse(m_AutoMpSet.text, out AutoPlayerData.PlayerAutoData.m_AutoMpPercent);
			if ( !parseSuccess )
			{
				LogModule.ErrorLog("AutoPlaySettingController save AutoMpPercent failed");
			}
		}

		// The checked state is read straight from m_SkillUIToggle here, so it is whatever the
		// toggle shows at close, including slots that OnEnable left hidden.
		for(int i = 0; i < 10; i++)
		{
            // Each slot is reset to -1 first, so a slot whose bar info is 0 or less is saved as -1
            // and not kept from an earlier save.
            AutoPlayerData.PlayerAutoData.SetSkillInfo(i, -1);
			int curBarInfo = GameManager.PlayerDataPool.SkillBarList[i];
            if(curBarInfo > 0)
            {
                if (m_SkillUIToggle[i] != null && m_SkillUIToggle[i].value )
                {
                    // A checked slot is saved as the bar info plus 100000000 and an unchecked one
                    // as the bar info alone. For example, bar info 2005 is saved as 100002005 when
                    // checked and as 2005 when not; OnEnable reads this back through PlayerAuto.
                    AutoPlayerData.PlayerAutoData.SetSkillInfo(i, 100000000 + curBarInfo);
                }
                else
                {
                    AutoPlayerData.PlayerAutoData.SetSkillInfo(i, curBarInfo);
                }
            }
		}

		if ( m_PickUpEquip )
		{
			AutoPlayerData.PlayerAutoData.m_PickUpEquip = m_PickUpEquip.value ? 1 : 0;
		}

		if ( m_PickUpDrug )
		{
			AutoPlayerData.PlayerAutoData.m_pickUpDrug = m_PickUpDrug.value ? 1 : 0;
		}

		if ( m_PickUpMaterial )
		{
			AutoPlayerData.PlayerAutoData.m_PickUpMaterial = m_PickUpMaterial.value ? 1 : 0;
		}

		if ( m_PickUpOther )
		{
			AutoPlayerData.PlayerAutoData.m_pickUpOther = m_PickUpOther.value ? 1 : 0;
		}

		// The color fields and the minimum level are copied with no null checks, because they are
		// plain ints kept by ColorBeSelect and OnMinLevelNumBeSelected.
		AutoPlayerData.PlayerAutoData.m_PickUpEquipColor = mCurEquipColor;
        AutoPlayerData.PlayerAutoData.m_PickupDrugColor = mCurDrugColor;
        AutoPlayerData.PlayerAutoData.m_PickUpMaterialColor = mCurMaterialColor;
        AutoPlayerData.PlayerAutoData.m_PickupOtherColor = mCurOtherColor;

        AutoPlayerData.PlayerAutoData.m_MinPickUpItemLevel = mSetPickupMinLevel;

		// Persisting happens last, after every field above has been written into the record.
		AutoPlayerData.SaveClientAutoData();
	}

	/// <summary>
	/// Fills the HP drug slot from the saved id. Item 8100 is shown without checking the backpack
	/// whenever HPStore is positive; any other id is shown only while the backpack holds at least
	/// one.
	/// </summary>
	void Init_HpDrugItem()
	{
		if( AutoPlayerData.PlayerAutoData.m_AutoHpID == 8100 && GameManager.PlayerDataPool.HPStore > 0  )
		{
            m_curSelectedHpDrug.InitInfo_Item(8100, null, string.Empty, false);
		}
		else 
		{
			// A throwaway Item is built only to test whether the saved DataID is valid before the
			// backpack count is read.
			Item item = new Item();
			item.DataID = AutoPlayerData.PlayerAutoData.m_AutoHpID;
			if( item.IsValid()) 
			{
				ItemPack Bag = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
				if(Bag.GetItemCountByDataId(item.DataID) <= 0)
					m_curSelectedHpDrug.ClearInfo();
				else
                    m_curSelectedHpDrug.InitInfo_Item(item.DataID, null, string.Empty, false);
			}else
				m_curSelectedHpDrug.ClearInfo();
		}
	}

    void Init_MpDrugItem()
    {
        if (AutoPlayerData.PlayerAutoData.m_AutoMpID == 8150 && GameManager.PlayerDataPool.MPStore > 0)
        {
            m_curSelectedMpDrug.InitInfo_Item(8150, null, string.Empty, false);
        }
        else
        {
            Item item = new Item();
            item.DataID = AutoPlayerData.PlayerAutoData.m_AutoMpID;
            if (item.IsValid())
            {
                ItemPack Bag = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
                if (Bag.GetItemCountByDataId(item.DataID) <= 0)
                    m_curSelectedMpDrug.ClearInfo();
                else
                    m_curSelectedMpDrug.InitInfo_Item(item.DataID, null, string.Empty, false);
            }
            else
                m_curSelectedMpDrug.ClearInfo();
        }
    }

	/// <summary>
	/// The HP and MP buttons share one choose panel; the picker type passed in decides which drugs
	/// fill it.
	/// </summary>
	public void OnClickHpDrugItem()
	{
		m_HpChoosePanel.SetActive(true);

		InitHpChooseItemList(UINumCentrePickUp.NUMPICKERTYPE.TYPE_CHOOSEPERCENTHP);
	}

    public void OnClickMpDrugItem()
    {
        m_HpChoosePanel.SetActive(true);

        InitHpChooseItemList(UINumCentrePickUp.NUMPICKERTYPE.TYPE_CHOOSEPERCENTMP);
    }
    
	public void OnClickCloseDrugChoosePanel()
	{
		m_HpChoosePanel.SetActive(false);
	}

	/// <summary>
	/// Rebuilds the drug choose list. It clears the grid, adds the store entry (8100 or 8150) when
	/// that store is positive, then adds each backpack drug of the requested kind whose level
	/// requirement the main player meets. Finally it marks the saved drug as chosen and scrolls to
	/// it.
	/// </summary>
	void InitHpChooseItemList(UINumCentrePickUp.NUMPICKERTYPE chooseType)
	{
		m_BuyDrugBtn.SetActive(false);
		m_BuyStoreBtn.SetActive(false);
		// The buy buttons are hidden first and turned back on at the end only when they are
		// needed.
		Utils.CleanGrid(m_AutoDrugItemsRoot.gameObject);
		
		// With no backpack the method returns after clearing, so the panel stays empty and both
		// buy buttons stay hidden.
		ItemPack bag = GameManager.PlayerDataPool.GetItemPack(ItemPack.Type.TYPE_BACKPACK);
		if(bag == null)
			return;
		
		int i = 0 , count = 0;
		bool hasHpStore = false;
		
		// Keying by DataID sorts the entries by id ascending and keeps a single entry per drug id,
		// even when the backpack holds several stacks of it.
		SortedDictionary<int, Item>  itemList = new SortedDictionary<int, Item>();
		itemList.Clear();
		//加入HpStore和HpStore
		if(ObjManager.MainPlayer != null)
		{	
			// hasHpStore is set for either store, HP or MP; it controls only whether the buy-store
			// button appears.
			if (chooseType == UINumCentrePickUp.NUMPICKERTYPE.TYPE_CHOOSEPERCENTHP && GameManager.PlayerDataPool.HPStore > 0)
			{
				Item highLevelHpDrug = new Item();
				highLevelHpDrug.DataID = 8100;
				itemList.Add(8100, highLevelHpDrug);
				hasHpStore = true;
			}
			else if (chooseType == UINumCentrePickUp.NUMPICKERTYPE.TYPE_CHOOSEPERCENTMP && GameManager.PlayerDataPool.MPStore > 0)
			{
                Item highLevelMpDrug = new Item();
                highLevelMpDrug.DataID = 8150; 
                itemList.Add(8150, highLevelMpDrug);
				hasHpStore = true;
			}	

			//加入背包药品
			for( ; i < bag.ContainerSize; i++ )
			{
				// Slots run from 0 to ContainerSize - 1, and empty or invalid slots are skipped.
				Item item = bag.GetItem(i);
				if(item == null)
					continue;
				if (item.IsValid())
				{
                    if (chooseType == UINumCentrePickUp.NUMPICKERTYPE.TYPE_CHOOSEPERCENTHP)
                    {
                        if (item.IsHpDrug() && ObjManager.MainPlayer.Level >= item.GetMinLevelRequire())
                        {
                            // A repeated id is skipped; this also skips a backpack item whose id
                            // matches a store entry already added.
                            if (itemList.ContainsKey(item.DataID))
                            {
                                continue;
                            }
                            itemList.Add(item.DataID, item);
                            // count covers backpack drugs only, so the buy-drug button appears
                            // when the backpack has no usable drug even if a store entry is
                            // listed.
                            count++;
                        }
                    }
                    else if (item.IsMpDrug() && ObjManager.MainPlayer.Level >= item.GetMinLevelRequire())
                    {
                        if (itemList.ContainsKey(item.DataID))
                        {
                            continue;
                        }
                        itemList.Add(item.DataID, item);
                        count++;
                    }
				}
			}
		}
		
		// When no entry matches the saved id, MoveRelaiveValue stays 0 and the list is not
		// scrolled.
		MoveRelaiveValue = 0;
		int INDEX = 0;
		foreach (KeyValuePair<int, Item> de in itemList)
		{
            // Each row is named after its DataID and receives this controller through Init_Item,
            // which is how a row click can reach OnDrugItemBeSelected or OnMPDrugItemBeSelected.
            GameObject obj = AssetManager.InstantiateObjToParent(m_DrugItem.gameObject, m_AutoDrugItemsRoot.gameObject.transform, de.Key.ToString());
			if (null == obj)
			{
				continue;
			}
			AutoSelectDrugItem DrugItem = obj.GetComponent<AutoSelectDrugItem>();
			if (DrugItem != null)
			{
				DrugItem.Init_Item(de.Value, this);

				// HP entries are compared with m_AutoHpID and MP entries with m_AutoMpID. INDEX
				// counts only rows whose component was found, so it matches the row order in the
				// grid.
				if(de.Value.IsHpDrug() || de.Value.DataID == 8100)
				{
					if (de.Value.DataID == AutoPlayerData.PlayerAutoData.m_AutoHpID)
					{
						DrugItem.SetChooseState(true);
						m_curSelectedDrugItem = DrugItem;
						// For example, if the saved HP drug is the third entry in id order, INDEX
						// is 2 and the list later scrolls by two cell heights.
						MoveRelaiveValue = INDEX;
					}
					else
					{
						DrugItem.SetChooseState(false);
					}
				}
				else if(de.Value.IsMpDrug() || de.Value.DataID == 8150)
				{
					if (de.Value.DataID == AutoPlayerData.PlayerAutoData.m_AutoMpID)
					{
						DrugItem.SetChooseState(true);
						m_curMPSelectedDrugItem = DrugItem;
						MoveRelaiveValue = INDEX;
					}
					else
					{
						DrugItem.SetChooseState(false);
					}
				}

				INDEX++;
			}
		}
		
		if(count == 0)
			m_BuyDrugBtn.SetActive(true);
		// The buy-store button appears only when the store entry for the chosen kind was not
		// added.
		if( !hasHpStore )
			m_BuyStoreBtn.SetActive(true);
		
		m_BuyDrugGrid.Reposition();
		m_AutoDrugItemsRoot.Reposition();
		// Row 0 is already in view after the reset, so scrolling happens only for a later row.
		if (MoveRelaiveValue > 0)
		{
			m_DrugItemScrollview.ResetPosition();
			moverelaive();
		}
	}

	void moverelaive()
	{
		Vector3 offset = new Vector3();
		// The offset is the row index times the grid's cellHeight; for example, index 3 with a
		// cell height of 80 moves the view up by 240.
		offset.y = MoveRelaiveValue * m_AutoDrugItemsRoot.cellHeight;
		m_DrugItemScrollview.MoveRelative(offset);
	}


	/// <summary>
	/// Both buy buttons set NeedToBackToSystemset before opening a shop window.
	/// </summary>
	public void OnClickBugDrugBtn()
	{
        AutoPlayerData.NeedToBackToSystemset = true;
        ShoppingMallController.ShowSystemShop(1, -1);
	}

	public void OnClickBuyStoreBtn()
	{
        AutoPlayerData.NeedToBackToSystemset = true;

        ShoppingMallController.ShowShangCheng(YuanBaoShopWindow.GoodsTab.General);
	}
	
    /// <summary>
    /// Moves the chosen highlight from the previous HP row to the clicked one. It updates the HP
    /// slot and writes m_AutoHpID into the saved record at once, unlike the toggles, which are
    /// saved only in OnDisable.
    /// </summary>
    public void OnDrugItemBeSelected(Item selectedItem, AutoSelectDrugItem drugItem)
    {
		if (selectedItem != null )
		{
		    if (m_curSelectedDrugItem != null)
		    {
		        m_curSelectedDrugItem.SetChooseState(false);
		    }

			if ( drugItem != null )
			{
				m_curSelectedDrugItem = drugItem;
				m_curSelectedDrugItem.SetChooseState(true);
			}

            // A null selectedItem ignores the click completely, while a null drugItem still
            // updates the slot and the saved id but leaves no row highlighted.
            m_curSelectedHpDrug.InitInfo_Item(selectedItem.DataID, null, string.Empty, false);
			AutoPlayerData.PlayerAutoData.m_AutoHpID = selectedItem.DataID;
		}
	}

    public void OnMPDrugItemBeSelected(Item selectedItem, AutoSelectDrugItem drugItem)
    {
        if (selectedItem != null)
        {
            if (m_curMPSelectedDrugItem != null)
            {
                m_curMPSelectedDrugItem.SetChooseState(false);
            }

            if (drugItem != null)
            {
                m_curMPSelectedDrugItem = drugItem;
                m_curMPSelectedDrugItem.SetChooseState(true);
            }

            m_curSelectedMpDrug.InitInfo_Item(selectedItem.DataID, null, string.Empty, false);
            AutoPlayerData.PlayerAutoData.m_AutoMpID = selectedItem.DataID;
        }
    }
    
	/// <summary>
	/// The HP percent picker is given this controller; OnPercentNumBeSelected puts the chosen
	/// number into m_AutoHpSet and hides the picker. OnDisable later parses that label text into
	/// the saved percent.
	/// </summary>
	public void OnClickOpenPercentSelecter()
	{
		
		InitPercentPicker();
	}
	
	void InitPercentPicker()
	{	
		m_HpNumSelecter.gameObject.SetActive(true);
		m_HpNumSelecter.InitNumPicker(this,UINumCentrePickUp.NUMPICKERTYPE.TYPE_CHOOSEPERCENTHP);
	}

	public void OnPercentNumBeSelected(int num)
	{
		m_AutoHpSet.text = num.ToString();
		m_HpNumSelecter.gameObject.SetActive(false);
	}

	public void OnClickOpenMPPercentSelecter()
	{
		InitMPPercentPicker();
	}
	
	void InitMPPercentPicker()
	{
		m_MpNumSelecter.gameObject.SetActive(true);
		m_MpNumSelecter.InitNumPicker(this, UINumCentrePickUp.NUMPICKERTYPE.TYPE_CHOOSEPERCENTMP);
	}

	public void OnMPPercentNumBeSelected(int num)
	{
		m_AutoMpSet.text = num.ToString();
		m_MpNumSelecter.gameObject.SetActive(false);
    }

    /// <summary>
    /// Loads the pickup toggles, the four colors and the minimum level from the saved record. It
    /// closes all four color lists and binds each list entry to its 0-based index and category.
    /// </summary>
    void Init_PickUpInfo()
    {
        m_PickUpEquip.value = AutoPlayerData.PlayerAutoData.m_PickUpEquip == 0 ? false : true;
        m_PickUpDrug.value = AutoPlayerData.PlayerAutoData.m_pickUpDrug == 0 ? false : true;
        m_PickUpMaterial.value = AutoPlayerData.PlayerAutoData.m_PickUpMaterial == 0 ? false : true;
        m_PickUpOther.value = AutoPlayerData.PlayerAutoData.m_pickUpOther == 0 ? false : true;

        mCurEquipColor = AutoPlayerData.PlayerAutoData.m_PickUpEquipColor;
        m_EquipColor.text = GetDicByColorId(mCurEquipColor);

        mCurDrugColor = AutoPlayerData.PlayerAutoData.m_PickupDrugColor;
        m_DrugColor.text = GetDicByColorId(mCurDrugColor);

        mCurMaterialColor = AutoPlayerData.PlayerAutoData.m_PickUpMaterialColor;
        m_MaterialColor.text = GetDicByColorId(mCurMaterialColor);

        mCurOtherColor = AutoPlayerData.PlayerAutoData.m_PickupOtherColor;
        m_OtherColor.text = GetDicByColorId(mCurOtherColor);

        m_EquipColorDown.gameObject.SetActive(true);
        m_EquipColorUp.gameObject.SetActive(false);

        m_DrugColorDown.gameObject.SetActive(true);
        m_DrugColorUp.gameObject.SetActive(false);

        m_MaterialColorDown.gameObject.SetActive(true);
        m_MaterialColorUp.gameObject.SetActive(false);

        m_OtherColorDown.gameObject.SetActive(true);
        m_OtherColorUp.gameObject.SetActive(false);

        m_EquipColorList.gameObject.SetActive(false);
        m_DrugColorList.gameObject.SetActive(false);
        m_MaterialColorList.gameObject.SetActive(false);
        m_OtherColorList.gameObject.SetActive(false);

        for (int i = 0; i < m_EquipColorSelect.Length; ++i )
        {
            m_EquipColorSelect[i].InitData(i ,AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Equip, this);
        }

        for (int i = 0; i < m_DrugColorSelect.Length; ++i)
        {
            m_DrugColorSelect[i].InitData(i, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Drug, this);
        }

        for (int i = 0; i < m_MaterialColorSelect.Length; ++i)
        {
            m_MaterialColorSelect[i].InitData(i, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Material, this);
        }

        for (int i = 0; i < m_OtherColorSelect.Length; ++i)
        {
            m_OtherColorSelect[i].InitData(i, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Ohter, this);
        }

        // The saved minimum level is assigned to mSetPickupMinLevel inside the call, so the label
        // and the field start from the same value.
        m_PickUpMinLevel.text = Utils.GetLevelName(mSetPickupMinLevel = AutoPlayerData.PlayerAutoData.m_MinPickUpItemLevel);
    }

    /// <summary>
    /// The minimum level picker runs from 0 to SAMSARA_1_MAX_LEVEL, or from 0 to 250 when the
    /// samsara display is on in the game config.
    /// </summary>
    public void OnClickChooseMinLevel()
    {
        m_PickUpMinLevelNumSelecter.gameObject.SetActive(true);

        if (!GlobeVar._GameConfig.m_bOpenSamsaraShow)
        {
            m_PickUpMinLevelNumSelecter.InitNumPickDynamic(this, 0, GlobeVar.SAMSARA_1_MAX_LEVEL, UINumCentrePickUp.NUMPICKERTYPE.TYPE_CHOOSEMINLEVEL);
        }
        else
        {
            m_PickUpMinLevelNumSelecter.InitNumPickDynamic(this, 0, 250, UINumCentrePickUp.NUMPICKERTYPE.TYPE_CHOOSEMINLEVEL);
        }
    }

    /// <summary>
    /// Only the private field is updated here; the value reaches the saved record in OnDisable.
    /// </summary>
    public void OnMinLevelNumBeSelected(int num)
    {
        mSetPickupMinLevel = num;
        m_PickUpMinLevel.text = Utils.GetLevelName(num);

        OnClickCloseChooseLevelPanelOne();
    }

    public void OnClickCloseChooseLevelPanelOne()
    {
        m_PickUpMinLevelNumSelecter.gameObject.SetActive(false);
    }


    /// <summary>
    /// The highlighted HP and MP rows of the choose list are tracked separately, so picking one
    /// kind does not clear the other kind's highlight.
    /// </summary>
    private AutoSelectDrugItem           m_curSelectedDrugItem = null;
    private AutoSelectDrugItem           m_curMPSelectedDrugItem = null;

    #region
    //颜色列表
    public void OnClickEquipColorSelect()
    {
        // A visible down arrow means this list is closed. Opening it collapses the other three
        // first, so these handlers leave at most one color list open; clicking again while it is
        // open closes it.
        if(m_EquipColorDown.gameObject.activeSelf)
        {
            ListSetClick(true, false, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Drug);
            ListSetClick(true, false, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Material);
            ListSetClick(true, false, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Ohter);

            ListSetClick(false, true, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Equip);
        }
        else
        {
            ListSetClick(true, false, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Equip);
        }
    }

    public void OnClickDrugColorSelect()
    {
        if (m_DrugColorDown.gameObject.activeSelf)
        {
            ListSetClick(true, false, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Equip);
            ListSetClick(true, false, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Material);
            ListSetClick(true, false, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Ohter);

            ListSetClick(false, true, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Drug);
        }
        else
        {
            ListSetClick(true, false, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Drug);
        }
    }

    public void OnClickMaterialColorSelect()
    {
        if (m_MaterialColorDown.gameObject.activeSelf)
        {
            ListSetClick(true, false, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Equip);
            ListSetClick(true, false, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Drug);
            ListSetClick(true, false, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Ohter);

            ListSetClick(false, true, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Material);
        }
        else
        {
            ListSetClick(true, false, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Material);
        }
    }

    public void OnClickOtherColorSelect()
    {
        if (m_OtherColorDown.gameObject.activeSelf)
        {
            ListSetClick(true, false, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Equip);
            ListSetClick(true, false, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Drug);
            ListSetClick(true, false, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Material);

            ListSetClick(false, true, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Ohter);
        }
        else
        {
            ListSetClick(true, false, AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Ohter);
        }
    }

    /// <summary>
    /// down sets the closed arrow, and up sets both the open arrow and the list itself, so a list
    /// is visible exactly when its up arrow is.
    /// </summary>
    private void ListSetClick(bool down, bool up, AutoPickupColorItem.PickupItemTypeSet type)
    {
        switch (type)
        {
            case AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Equip:
                m_EquipColorDown.gameObject.SetActive(down);
                m_EquipColorUp.gameObject.SetActive(up);
                m_EquipColorList.gameObject.SetActive(up);
                break;
            case AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Drug:
                m_DrugColorDown.gameObject.SetActive(down);
                m_DrugColorUp.gameObject.SetActive(up);
                m_DrugColorList.gameObject.SetActive(up);
                break;
            case AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Material:
                m_MaterialColorDown.gameObject.SetActive(down);
                m_MaterialColorUp.gameObject.SetActive(up);
                m_MaterialColorList.gameObject.SetActive(up);
                break;
            case AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Ohter:
                m_OtherColorDown.gameObject.SetActive(down);
                m_OtherColorUp.gameObject.SetActive(up);
                m_OtherColorList.gameObject.SetActive(up);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Called by a color list entry with its 0-based index. The method stores index + 1 as that
    /// category's color, resets the previously chosen entry's background, updates the label and
    /// closes the list.
    /// </summary>
    public void ColorBeSelect(AutoPickupColorItem.PickupItemTypeSet type, int index)
    {
        switch (type)
        {
            case AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Equip:
                {
                    // The old background is reset only when the color really changes, and only
                    // when the old color maps to an entry in the list. For example, a current
                    // color of 2 and a click on index 4 resets entry 1 and stores 5.
                    if (mCurEquipColor != (index + 1))
                    {
                        int lastIndex = mCurEquipColor - 1;

                        if (lastIndex >= 0 && lastIndex < m_EquipColorSelect.Length )
                        {
                            m_EquipColorSelect[lastIndex].ReSetBackGround();
                        }
                    }
                    
                    mCurEquipColor = index + 1;
                    m_EquipColor.text = GetDicByColorId(mCurEquipColor);
                }
                break;
            case AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Drug:
                {
                    if (mCurDrugColor != (index + 1))
                    {
                        int lastIndex = mCurDrugColor - 1;

                        if (lastIndex >= 0 && lastIndex < m_DrugColorSelect.Length)
                        {
                            m_DrugColorSelect[lastIndex].ReSetBackGround();
                        }
                    }

                    mCurDrugColor = index + 1;
                    m_DrugColor.text = GetDicByColorId(mCurDrugColor);
                }
                break;
            case AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Material:
                {
                    if (mCurMaterialColor != (index + 1))
                    {
                        int lastIndex = mCurMaterialColor - 1;

                        if (lastIndex >= 0 && lastIndex < m_MaterialColorSelect.Length)
                        {
                            m_MaterialColorSelect[lastIndex].ReSetBackGround();
                        }
                    }

                    mCurMaterialColor = index + 1;
                    m_MaterialColor.text = GetDicByColorId(mCurMaterialColor);
                }
                break;
            case AutoPickupColorItem.PickupItemTypeSet.PickupItemTypeSet_Ohter:
                {
                    if (mCurOtherColor != (index + 1))
                    {
                        int lastIndex = mCurOtherColor - 1;

                        if (lastIndex >= 0 && lastIndex < m_OtherColorSelect.Length)
                        {
                            m_OtherColorSelect[lastIndex].ReSetBackGround();
                        }
                    }

                    mCurOtherColor = index + 1;
                    m_OtherColor.text = GetDicByColorId(mCurOtherColor);
                }
                break;
            default:
                break;
        }

        // The list is closed whatever the type, after the selection is stored.
        ListSetClick(true, false, type);
    }

    /// <summary>
    /// Builds a label from the item color prefix and one dictionary string per color 1 to 6; any
    /// other color yields no text.
    /// </summary>
    private string GetDicByColorId(int color)
    {
        string str = string.Empty;

        switch (color)
        {
            case 1:
                str = ItemColorStr.GetItemColorStr(color) + StrDictionary.GetClientDictionaryString("#{1579}");
                break;
            case 2:
                str = ItemColorStr.GetItemColorStr(color) + StrDictionary.GetClientDictionaryString("#{1580}");
                break;
            case 3:
                str = ItemColorStr.GetItemColorStr(color) + StrDictionary.GetClientDictionaryString("#{1581}");
                break;
            case 4:
                str = ItemColorStr.GetItemColorStr(color) + StrDictionary.GetClientDictionaryString("#{1582}");
                break;
            case 5:
                str = ItemColorStr.GetItemColorStr(color) + StrDictionary.GetClientDictionaryString("#{1583}");
                break;
            case 6:
                str = ItemColorStr.GetItemColorStr(color) + StrDictionary.GetClientDictionaryString("#{1584}");
                break;
            default:
                break;
        }

        return str;
    }
    #endregion

    #region SkillBar
    public void ClickBar3()
    {
        OnClickBarBt(2);
    }
    public void ClickBar4()
    {
        OnClickBarBt(3);
    }
    public void ClickBar5()
    {
        OnClickBarBt(4);
    }
    public void ClickBar6()
    {
        OnClickBarBt(5);
    }
    public void ClickBar7()
    {
        OnClickBarBt(6);
    }
    public void ClickBar8()
    {
        OnClickBarBt(7);
    }
    public void ClickBar9()
    {
        OnClickBarBt(8);
    }
    public void ClickBar10()
    {
        OnClickBarBt(9);
    }
    public void ClickBarXp()
    {
        OnClickBarBt(1);
    }

    /// <summary>
    /// Shows a skill tip for a bar slot, after a bounds check against SkillBarList. Bar info that
    /// maps to an auto skill index shows that auto skill's tip; otherwise the raw bar info is
    /// passed as the skill id, and only when it is positive.
    /// </summary>
    void OnClickBarBt(int nBarIndex)
    {
        if(nBarIndex >=0 && nBarIndex < GameManager.PlayerDataPool.SkillBarList.Length)
        {
            int nBarInfo = GameManager.PlayerDataPool.SkillBarList[nBarIndex];
            int nAutoSkillIdx = PlayerData.GetAutoSkillIndexFromBarInfo(nBarInfo);
            if (nAutoSkillIdx < 0)
            {
                int skillid =  GameManager.PlayerDataPool.SkillBarList[nBarIndex];
                if ( skillid > 0 )
                {
                    SkillTipsInfo.ShowSkillTip(skillid, -1);
                }
            }
            else
            {
                SkillTipsInfo.ShowSkillTip(-1, nAutoSkillIdx);
            }
        }
    }

    #endregion
    
    /// <summary>
    /// The store labels read HPStore and MPStore when they are called; they are refreshed on enable
    /// and are public so other code can refresh them too.
    /// </summary>
    public void UpdateHPStore()
    {
        m_HPStoreLabel.text = StrDictionary.GetClientDictionaryString("#{5592}", GameManager.PlayerDataPool.HPStore);
    }

    public void UpdateMPStore()
    {
        m_MPStoreLabel.text = StrDictionary.GetClientDictionaryString("#{5593}", GameManager.PlayerDataPool.MPStore);
    }

    /// <summary>
    /// Keeps the two accept toggles exclusive: turning on the general accept clears the same-sect
    /// accept, and UpdateJoinTeamAcceptFamily does the reverse.
    /// </summary>
    public void UpdateJoinTeamAccept()
    {
        // The middle check skips the change when the other toggle's object has been destroyed.
        if (m_TeamAutoAcceptApplyIn.value && m_TeamAutoAcceptFamilyApplyIn && m_TeamAutoAcceptFamilyApplyIn.value)
        {
            m_TeamAutoAcceptFamilyApplyIn.value = !m_TeamAutoAcceptFamilyApplyIn.value;
        }
    }

    public void UpdateJoinTeamAcceptFamily()
    {
        if (m_TeamAutoAcceptFamilyApplyIn.value && m_TeamAutoAcceptApplyIn && m_TeamAutoAcceptApplyIn.value)
        {
            m_TeamAutoAcceptApplyIn.value = !m_TeamAutoAcceptApplyIn.value;
        }
    }
}
