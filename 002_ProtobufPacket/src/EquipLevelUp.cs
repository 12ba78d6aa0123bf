/*
 * Runs the equipment level-up panel. It collects items that can be upgraded from the equipped pack
 * and the backpack into a scrolling list, shows the chosen item beside a preview of the item it
 * turns into, and sends the upgrade request. Selecting an item goes through OnEquipBeSelected,
 * which fills the tool slot, the coin cost, the refine-loss text and the old and new attribute
 * rows. The level-up button runs a chain of checks and confirmation dialogs that ends in
 * LevelUpStart. LevelUpStart sends the packet and sets mIsUping, so that UpdateItemInfo treats the
 * next matching item change as the upgrade result and rebuilds the panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EquipLevelUp : MonoBehaviour
{
	public ListWrapController m_ListWrap;

	public Transform m_LeftGrid;

	public UIScrollView m_LeftPanel;

	public GameObject m_RefineItem;

	public KnapsackItem m_MainEquip;

	public KnapsackItem m_StufTool;

	public UILabel m_CoinCost;

	public GameObject m_CoinIcon;

	public UILabel[] m_OldAttr;

	public UILabel[] m_NewAttr;

	public GameObject[] m_NewUp;

	public GameObject m_DefaultEquipDesc;

	public GameObject m_DefaultAttrDesc;

	public GameObject m_LevelUpEffect;

	public GameObject m_Arrow;

	public UIToggle m_UseBind;

	public UILabel m_Desc;

	/// <summary>
	/// Upgradeable entries in display order. A list row index maps directly into this list.
	/// GetEquipList rebuilds it on every InitInfo.
	/// </summary>
	private List<EquipIntensityController.EquipPlayItem> m_EquipList = new List<EquipIntensityController.EquipPlayItem>();

	/// <summary>
	/// Guid of the selected equipment. ulong.MaxValue means nothing is selected, and while it holds
	/// that value UpdateItemInfo never treats an oldGuid as the selection.
	/// </summary>
	private ulong m_SelectedEquipGuid = ulong.MaxValue;

	private EquipIntensityController.EquipPlayItem mSelectedEquip;

	/// <summary>
	/// Set once an upgrade packet is sent. It is cleared when UpdateItemInfo handles the selected
	/// item's change, and again whenever the panel is enabled.
	/// </summary>
	private bool mIsUping;

	/// <summary>
	/// Refine level the equipment keeps after upgrading. UpRefineLoseDesc computes it, and the
	/// new-attribute column reads it, so that method must run before the column is built.
	/// </summary>
	private int mNewLevel;

	private void OnEnable()
	{
		// The controller is optional: if it is missing, the panel still builds itself but does not
		// register as the level-up tab.
		if (EquipIntensityController.Instance() != null)
		{
			EquipIntensityController.Instance().LevelUp = this;
			EquipIntensityController.Instance().CurSelectTab = EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_LEVELUP;
		}
		this.InitInfo();
		this.m_LeftPanel.ResetPosition();
		// Clears any pending upgrade, so a result that arrives while the panel is re-enabled is
		// handled as an ordinary refresh.
		this.mIsUping = false;
	}

	/// <summary>
	/// Full rebuild. The bind toggle is restored from user config before the right side is built,
	/// so tool counts use the saved bind setting.
	/// </summary>
	public void InitInfo()
	{
		this.m_EquipList.Clear();
		this.m_LevelUpEffect.SetActive(false);
		this.m_UseBind.value = UserConfigData.IsEquipLevelUpUseBind();
		this.GetEquipList();
		this.InitEquipList();
		this.InitRightInfo();
	}

	private void GetEquipList()
	{
		this.m_EquipList.Clear();
		// Equipped items are added before backpack items, so InitRightInfo's default pick of entry
		// 0 is a worn item whenever one qualifies.
		Games.Item.ItemPack itemPack = GameManager.PlayerDataPool.GetItemPack(Games.Item.ItemPack.Type.TYPE_EQUIPPACK);
		for (int i = 0; i < itemPack.ContainerSize; i++)
		{
			Games.Item.Item item = itemPack.GetItem(i);
			// Only items that have an inherit-up table row are listed.
			if (item != null && item.IsValid() && Games.Table.TableManager.GetEquipInheritUpByID(item.DataID, 0) != null)
			{
				EquipIntensityController.EquipPlayItem equipPlayItem = new EquipIntensityController.EquipPlayItem();
				equipPlayItem.mItem = item;
				equipPlayItem.mIsEquiped = true;
				this.m_EquipList.Add(equipPlayItem);
			}
		}
		Games.Item.ItemPack backPack = GameManager.PlayerDataPool.GetItemPack(Games.Item.ItemPack.Type.TYPE_BACKPACK);
		for (int j = 0; j < backPack.ContainerSize; j++)
		{
			Games.Item.Item backItem = backPack.GetItem(j);
			if (backItem != null && backItem.IsValid() && Games.Table.TableManager.GetEquipInheritUpByID(backItem.DataID, 0) != null)
			{
				EquipIntensityController.EquipPlayItem backPlayItem = new EquipIntensityController.EquipPlayItem();
				backPlayItem.mItem = backItem;
				backPlayItem.mIsEquiped = false;
				this.m_EquipList.Add(backPlayItem);
			}
		}
	}

	private void InitEquipList()
	{
		// Rows are virtualised: the wrapper calls OnUpdateRefineItem to fill each visible row by
		// its index into m_EquipList.
		this.m_ListWrap.InitList(this.m_EquipList.Count, new ListWrapController.OnUpdateItem(this.OnUpdateRefineItem), true);
		if (this.m_EquipList.Count > 0)
		{
			this.m_ListWrap.gameObject.SetActive(true);
			this.m_DefaultEquipDesc.SetActive(false);
		}
		else
		{
			this.m_ListWrap.gameObject.SetActive(false);
			this.m_DefaultEquipDesc.SetActive(true);
		}
	}

	private void OnUpdateRefineItem(GameObject item, int index)
	{
		// Guards against the wrapper asking for rows beyond the current list, for example after
		// the list shrinks.
		if (index < 0 || index >= this.m_EquipList.Count)
		{
			return;
		}
		RefineItem refineItem = item.GetComponent<RefineItem>();
		if (refineItem == null)
		{
			return;
		}
		// With no main player the profession stays -1, so every item with a profession requirement
		// is flagged as a mismatch.
		int playerProfession = -1;
		if (ObjManager.MainPlayer != null)
		{
			playerProfession = ObjManager.MainPlayer.Profession;
		}
		bool isProfessionMismatch = false;
		int professionRequire = this.m_EquipList[index].mItem.GetProfessionRequire();
		if (professionRequire != -1 && professionRequire != playerProfession)
		{
			isProfessionMismatch = true;
		}
		refineItem.InitEquipLevelUp(this.m_EquipList[index].mItem, EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_LEVELUP, this.m_EquipList[index].mIsEquiped, isProfessionMismatch);
		refineItem.SetLevelupInstance(this);
		// The highlight is recomputed from the stored guid each time a row is reused, so the
		// selection survives scrolling.
		refineItem.SetSelected(this.m_EquipList[index].mItem.Guid == this.m_SelectedEquipGuid);
	}

	/// <summary>
	/// Fills m_Desc with the refine-level loss text and sets mNewLevel. This calculation is
	/// duplicated in LevelUpVerify, and both must stay identical so the preview matches the
	/// confirmation dialog.
	/// </summary>
	private void UpRefineLoseDesc()
	{
		if (this.mSelectedEquip == null)
		{
			this.m_Desc.gameObject.SetActive(false);
			return;
		}
		Games.Table.Tab_EquipInheritUp equipInheritUpByID = Games.Table.TableManager.GetEquipInheritUpByID(this.mSelectedEquip.mItem.DataID, 0);
		if (equipInheritUpByID != null && equipInheritUpByID.EquipUpId != -1)
		{
			// An item with refine level 0 skips the loss calculation and keeps level 0, which
			// gives the no-loss message.
			this.mNewLevel = this.mSelectedEquip.mItem.RefineLevel;
			int loseLevel = 0;
			if (this.mSelectedEquip.mItem.RefineLevel > 0)
			{
				int minLevel = this.mSelectedEquip.mItem.GetMinLevelRequire();
				// For IsCalledAttach items the level passed to the loss calculation is shifted. A
				// value below 150 gains 10, 201 becomes 211, and 221, 231 or 241 gain 5. Any other
				// value is passed unchanged.
				if (this.mSelectedEquip.mItem.IsCalledAttach())
				{
					if (minLevel < 150)
					{
						minLevel += 10;
					}
					else if (minLevel == 201)
					{
						minLevel += 10;
					}
					else if (minLevel == 221 || minLevel == 231 || minLevel == 241)
					{
						minLevel += 5;
					}
				}
				loseLevel = Games.GlobeDefine.EquipInheritCalc.GetInheritLoseLevel(equipInheritUpByID.EquipUpId, this.mSelectedEquip.mItem.RefineLevel, this.mSelectedEquip.mItem.GetQuality(), minLevel);
				this.mNewLevel = this.mSelectedEquip.mItem.RefineLevel - loseLevel;
				// A refined item never drops to 0. For example, refine 5 with a loss of 7 gives
				// -2, which is clamped to 1.
				if (this.mSelectedEquip.mItem.RefineLevel > 0 && this.mNewLevel <= 0)
				{
					this.mNewLevel = 1;
				}
			}
			// One message is shown when no level is lost. Otherwise a second message is shown with
			// loseLevel as its argument.
			if (this.mNewLevel == this.mSelectedEquip.mItem.RefineLevel)
			{
				this.m_Desc.text = StrDictionary.GetClientDictionaryString("#{3034}", new object[0]);
			}
			else
			{
				this.m_Desc.text = StrDictionary.GetClientDictionaryString("#{5115}", new object[]
				{
					loseLevel
				});
			}
			this.m_Desc.gameObject.SetActive(true);
		}
		else
		{
			this.m_Desc.gameObject.SetActive(false);
		}
	}

	private void ShowDescInfo(bool isDefault)
	{
		// The default branch hides every attribute row through HideAttr. The other branch shows
		// the coin cost instead. Both end by refreshing the loss text.
		if (isDefault)
		{
			this.m_DefaultEquipDesc.gameObject.SetActive(true);
			this.HideAttr();
		}
		else
		{
			this.m_DefaultEquipDesc.gameObject.SetActive(false);
			this.m_DefaultAttrDesc.gameObject.SetActive(false);
			this.m_CoinCost.gameObject.SetActive(true);
			this.m_CoinIcon.gameObject.SetActive(true);
		}
		this.UpRefineLoseDesc();
	}

	private void InitRightInfo()
	{
		if (this.m_EquipList.Count > 0)
		{
			// The first entry is auto-selected, which under GetEquipList's ordering is an equipped
			// item if there is one.
			this.OnEquipBeSelected(this.m_EquipList[0]);
		}
		else
		{
			this.ShowDescInfo(true);
		}
	}

	public void OnEquipBeSelected(EquipIntensityController.EquipPlayItem equip)
	{
		// Every attribute row is reset first, so rows left over from a previously selected item
		// with more attributes never stay visible.
		this.HideAttr();
		// Removes any grey state left by the previous selection. It is re-applied further down if
		// the player's level is too low.
		Utils.FadeToGray(false, this.m_StufTool.gameObject);
		if (equip == null || equip.mItem == null)
		{
			return;
		}
		// Updates the highlight on rows that are currently instantiated. Rows scrolled out of view
		// pick it up from m_SelectedEquipGuid when they are refilled.
		for (int i = 0; i < this.m_LeftGrid.childCount; i++)
		{
			Transform child = this.m_LeftGrid.GetChild(i);
			if (!(child == null))
			{
				RefineItem refineItem = child.GetComponent<RefineItem>();
				if (!(refineItem == null) && refineItem.CurItem != null && equip.mItem != null)
				{
					refineItem.SetSelected(refineItem.CurItem.mItem.Guid == equip.mItem.Guid);
				}
			}
		}
		this.m_SelectedEquipGuid = equip.mItem.Guid;
		this.mSelectedEquip = equip;
		this.m_MainEquip.Init_Item(equip.mItem, null, false, string.Empty, false, false, true);
		Games.Table.Tab_EquipInheritUp equipInheritUpByID = Games.Table.TableManager.GetEquipInheritUpByID(equip.mItem.DataID, 0);
		// When the item has no tool or no upgrade target, the panel stays in the HideAttr state
		// with an empty tool slot.
		if (equipInheritUpByID == null || equipInheritUpByID.ToolId == -1 || equipInheritUpByID.EquipUpId == -1)
		{
			this.m_StufTool.Init_Empty(null);
			this.m_Desc.gameObject.SetActive(false);
			return;
		}
		Games.Table.Tab_CommonItem commonItemByID = Games.Table.TableManager.GetCommonItemByID(equipInheritUpByID.EquipUpId, 0);
		// Upgrade targets above the SAMSARA_1_MAX_LEVEL threshold are hidden the same way unless
		// the game config's show flag is on.
		if (commonItemByID != null && commonItemByID.MinLevelRequire > Games.GlobeDefine.GlobeVar.SAMSARA_1_MAX_LEVEL && !Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenSamsaraShow)
		{
			this.m_StufTool.Init_Empty(null);
			this.m_Desc.gameObject.SetActive(false);
			return;
		}
		this.m_DefaultAttrDesc.gameObject.SetActive(false);
		this.UpToolShow(equipInheritUpByID);
		Games.Table.Tab_CommonItem commonItemByID2 = Games.Table.TableManager.GetCommonItemByID(equipInheritUpByID.EquipUpId, 0);
		// The tool icon is greyed when the player is below the upgraded item's level requirement.
		// EquipLevelUpClick blocks the upgrade in that case.
		if (commonItemByID2 != null && ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level < commonItemByID2.MinLevelRequire)
		{
			Utils.FadeToGray(true, this.m_StufTool.gameObject);
		}
		this.m_CoinCost.text = equipInheritUpByID.NeedMoney.ToString();
		this.m_CoinCost.gameObject.SetActive(true);
		this.m_CoinIcon.SetActive(true);
		// Must run before the new-attribute column below, because that column reads mNewLevel.
		this.UpRefineLoseDesc();
		// attrIndex is shared by the main-attribute loop and the refine add-attribute loop, so
		// both fill consecutive label rows until m_OldAttr runs out.
		int attrIndex = 0;
		Games.Table.Tab_RefineLevel refineLevelByID = Games.Table.TableManager.GetRefineLevelByID(equip.mItem.GetRefineId(), 0);
		Games.Table.Tab_PolishGain tab_PolishGain = null;
		int polishLevel = 0;
		if (equip.mItem.CanPolish())
		{
			tab_PolishGain = Games.Table.TableManager.GetPolishGainByID(equip.mItem.GetPolishId(), 0);
			polishLevel = equip.mItem.GetPolishLevel();
		}
		// Scans attribute slots 0 to 28 by index into CombatAttrDic and shows only those with a
		// positive value.
		for (int j = 0; j < 29; j++)
		{
			int mainAttr = equip.mItem.GetMainAttr(j);
			if (mainAttr > 0 && attrIndex < this.m_OldAttr.Length)
			{
				string clientDictionaryString = StrDictionary.GetClientDictionaryString(Games.GlobeDefine.GlobeVar.CombatAttrDic[j], new object[0]);
				this.m_OldAttr[attrIndex].text = string.Format("[6d3d27]{0} +{1}", clientDictionaryString, mainAttr);
				float extraValue = 0f;
				if (equip.mItem.RefineLevel > 0 && refineLevelByID != null && refineLevelByID.GetAddValuebyIndex(equip.mItem.RefineLevel - 1) > 0.0)
				{
					// Each bonus is truncated to int separately. For example, main 100 with refine
					// factor 0.2 and polish factor 0.05 gives 20 + 5, and the row reads the
					// attribute name, +100, then +25.
					extraValue = (int)(equip.mItem.GetMainAttr(j) * refineLevelByID.GetAddValuebyIndex(equip.mItem.RefineLevel - 1));
				}
				if (polishLevel > 0 && tab_PolishGain != null && tab_PolishGain.GetAddvalbyIndex(polishLevel - 1) > 0.0)
				{
					extraValue += (int)(equip.mItem.GetMainAttr(j) * tab_PolishGain.GetAddvalbyIndex(polishLevel - 1));
				}
				UILabel label = this.m_OldAttr[attrIndex];
				label.text = label.text + "[2aff00]+" + ((int)extraValue).ToString();
				this.m_OldAttr[attrIndex].gameObject.SetActive(true);
				attrIndex++;
			}
		}
		if (refineLevelByID != null)
		{
			for (int k = 0; k < refineLevelByID.getAddAttrCount(); k++)
			{
				int addAttrbyIndex = refineLevelByID.GetAddAttrbyIndex(k);
				if (addAttrbyIndex >= 0 && addAttrbyIndex < Games.GlobeDefine.GlobeVar.CombatAttrDic.Length && refineLevelByID.GetLevelbyIndex(k) > 0 && attrIndex < this.m_OldAttr.Length && attrIndex >= 0)
				{
					string clientDictionaryString2 = StrDictionary.GetClientDictionaryString(Games.GlobeDefine.GlobeVar.CombatAttrDic[addAttrbyIndex], new object[0]);
					// Add-attributes whose unlock level is above the item's current refine level
					// are drawn with the 8c8c8c colour tag. Reached ones use the normal text
					// colour.
					if (equip.mItem.RefineLevel < refineLevelByID.GetLevelbyIndex(k))
					{
						this.m_OldAttr[attrIndex].text = string.Format("[8c8c8c](+{0}){1}+{2}", refineLevelByID.GetLevelbyIndex(k), clientDictionaryString2, refineLevelByID.GetAddAttrValbyIndex(k));
					}
					else
					{
						this.m_OldAttr[attrIndex].text = string.Format("[6d3d27](+{0}){1}+{2}", refineLevelByID.GetLevelbyIndex(k), clientDictionaryString2, refineLevelByID.GetAddAttrValbyIndex(k));
					}
					this.m_OldAttr[attrIndex].gameObject.SetActive(true);
					attrIndex++;
				}
			}
		}
		// A temporary item carrying only the upgrade target's DataID and the current polish level.
		// Its attributes provide the preview of the upgraded equipment.
		Games.Item.Item item = new Games.Item.Item();
		item.DataID = equipInheritUpByID.EquipUpId;
		item.SetPolishLevel(polishLevel);
		attrIndex = 0;
		Games.Table.Tab_RefineLevel refineLevelByID2 = Games.Table.TableManager.GetRefineLevelByID(item.GetRefineId(), 0);
		Games.Table.Tab_PolishGain tab_PolishGain2 = null;
		int newPolishLevel = 0;
		if (equip.mItem.CanPolish())
		{
			tab_PolishGain2 = Games.Table.TableManager.GetPolishGainByID(item.GetPolishId(), 0);
			newPolishLevel = item.GetPolishLevel();
		}
		// Mirrors the old-column loops, except that refine bonuses use mNewLevel, the level kept
		// after the loss, instead of the current refine level.
		for (int l = 0; l < 29; l++)
		{
			int mainAttr2 = item.GetMainAttr(l);
			float newExtraValue = 0f;
			if (mainAttr2 > 0 && attrIndex < this.m_NewAttr.Length)
			{
				string clientDictionaryString3 = StrDictionary.GetClientDictionaryString(Games.GlobeDefine.GlobeVar.CombatAttrDic[l], new object[0]);
				this.m_NewAttr[attrIndex].text = string.Format("[6d3d27]{0} +{1}", clientDictionaryString3, mainAttr2);
				if (this.mNewLevel > 0 && refineLevelByID2 != null && refineLevelByID2.GetAddValuebyIndex(this.mNewLevel - 1) > 0.0)
				{
					newExtraValue = (int)(item.GetMainAttr(l) * refineLevelByID2.GetAddValuebyIndex(this.mNewLevel - 1));
				}
				if (newPolishLevel > 0 && tab_PolishGain2 != null && tab_PolishGain2.GetAddvalbyIndex(newPolishLevel - 1) > 0.0)
				{
					newExtraValue += (int)(item.GetMainAttr(l) * tab_PolishGain2.GetAddvalbyIndex(newPolishLevel - 1));
				}
				UILabel label = this.m_NewAttr[attrIndex];
				label.text = label.text + "[2aff00]+" + ((int)newExtraValue).ToString();
				this.m_NewAttr[attrIndex].gameObject.SetActive(true);
				// The up marker appears only when the same attribute slot grows compared with the
				// current item. Slots that stay the same or drop show no marker.
				if (equip.mItem.GetMainAttr(l) < mainAttr2 && attrIndex >= 0 && attrIndex < this.m_NewUp.Length)
				{
					this.m_NewUp[attrIndex].SetActive(true);
				}
				attrIndex++;
			}
		}
		if (refineLevelByID2 != null)
		{
			for (int m = 0; m < refineLevelByID2.getAddAttrCount(); m++)
			{
				int addAttrbyIndex2 = refineLevelByID2.GetAddAttrbyIndex(m);
				if (addAttrbyIndex2 >= 0 && addAttrbyIndex2 < Games.GlobeDefine.GlobeVar.CombatAttrDic.Length && refineLevelByID2.GetLevelbyIndex(m) > 0 && attrIndex < this.m_NewAttr.Length && attrIndex >= 0)
				{
					string clientDictionaryString4 = StrDictionary.GetClientDictionaryString(Games.GlobeDefine.GlobeVar.CombatAttrDic[addAttrbyIndex2], new object[0]);
					// Unlock state in the new column is judged against mNewLevel, so an
					// add-attribute can show as reached now but not after the upgrade.
					if (this.mNewLevel < refineLevelByID2.GetLevelbyIndex(m))
					{
						this.m_NewAttr[attrIndex].text = string.Format("[8c8c8c](+{0}){1}+{2}", refineLevelByID2.GetLevelbyIndex(m), clientDictionaryString4, refineLevelByID2.GetAddAttrValbyIndex(m));
					}
					else
					{
						this.m_NewAttr[attrIndex].text = string.Format("[6d3d27](+{0}){1}+{2}", refineLevelByID2.GetLevelbyIndex(m), clientDictionaryString4, refineLevelByID2.GetAddAttrValbyIndex(m));
					}
					this.m_NewAttr[attrIndex].gameObject.SetActive(true);
					attrIndex++;
				}
			}
		}
		this.m_Arrow.SetActive(true);
	}

	/// <summary>
	/// Draws the tool slot with a have/need count. For example, owning 3 of 5 required gives the
	/// ffa8a8 colour tag and the text 3/5. When the bind toggle is on, the count includes bound
	/// copies.
	/// </summary>
	private void UpToolShow(Games.Table.Tab_EquipInheritUp eiu)
	{
		if (eiu == null)
		{
			return;
		}
		// A fresh item carrying only the tool's DataID, used for the icon. m_StufTool then reports
		// that DataID through GetDataId, which the click handlers use to count tools.
		Games.Item.Item item = new Games.Item.Item();
		item.DataID = eiu.ToolId;
		string text = string.Empty;
		int toolCount;
		if (this.m_UseBind.value)
		{
			toolCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(eiu.ToolId);
		}
		else
		{
			toolCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(eiu.ToolId);
		}
		if (toolCount < eiu.ToolCount)
		{
			text += "[ffa8a8]";
			this.m_StufTool.m_Count.effectColor = EquipIntensityController.NotEnoughColor;
		}
		else
		{
			text += "[7eff00]";
			this.m_StufTool.m_Count.effectColor = EquipIntensityController.EnoughColor;
		}
		text = text + toolCount.ToString() + "/" + eiu.ToolCount.ToString();
		this.m_StufTool.m_Count.effectStyle = UILabel.Effect.Outline;
		this.m_StufTool.Init_Item(item, null, true, text, false, false, false);
	}

	/// <summary>
	/// Returns the right side to its empty state: all attribute rows and up markers hidden, the
	/// default description shown, and the coin cost and arrow hidden.
	/// </summary>
	private void HideAttr()
	{
		for (int i = 0; i < this.m_OldAttr.Length; i++)
		{
			this.m_OldAttr[i].gameObject.SetActive(false);
		}
		for (int j = 0; j < this.m_NewAttr.Length; j++)
		{
			this.m_NewAttr[j].gameObject.SetActive(false);
		}
		for (int k = 0; k < this.m_NewUp.Length; k++)
		{
			this.m_NewUp[k].gameObject.SetActive(false);
		}
		this.m_DefaultAttrDesc.gameObject.SetActive(true);
		this.m_CoinCost.gameObject.SetActive(false);
		this.m_CoinIcon.gameObject.SetActive(false);
		this.m_Arrow.SetActive(false);
	}

	/// <summary>
	/// Called when the bind toggle changes. It recounts tools under the new setting and rewrites
	/// only the count text, then saves the setting to user config.
	/// </summary>
	public void BindUseClick()
	{
		if (this.mSelectedEquip == null || this.mSelectedEquip.mItem == null)
		{
			return;
		}
		// A DataID of -1 means the tool slot is empty, so there is no count to refresh. The
		// setting is still saved.
		if (this.m_StufTool.GetDataId() != -1)
		{
			Games.Table.Tab_EquipInheritUp equipInheritUpByID = Games.Table.TableManager.GetEquipInheritUpByID(this.mSelectedEquip.mItem.DataID, 0);
			if (equipInheritUpByID == null)
			{
				return;
			}
			int toolCount;
			if (this.m_UseBind.value)
			{
				toolCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(this.m_StufTool.GetDataId());
			}
			else
			{
				toolCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(this.m_StufTool.GetDataId());
			}
			string text = string.Empty;
			if (toolCount < equipInheritUpByID.ToolCount)
			{
				text += "[ffa8a8]";
				this.m_StufTool.m_Count.effectColor = EquipIntensityController.NotEnoughColor;
			}
			else
			{
				text += "[7eff00]";
				this.m_StufTool.m_Count.effectColor = EquipIntensityController.EnoughColor;
			}
			text = text + toolCount.ToString() + "/" + equipInheritUpByID.ToolCount.ToString();
			this.m_StufTool.m_Count.text = text;
		}
		UserConfigData.SetEquipLevelUpUseBind(this.m_UseBind.value);
	}

	/// <summary>
	/// The first step of the upgrade chain. Checks run in this order: feature flag, player present,
	/// player level, selection, table row, tool and target ids, tool count, target level
	/// requirement, then coins. Only some failures show a notice.
	/// </summary>
	public void EquipLevelUpClick()
	{
		if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenEquipLevelUp)
		{
			Utils.CentreNotice("#{4381}", false);
			return;
		}
		if (ObjManager.MainPlayer == null)
		{
			return;
		}
		// Players below level 40 are rejected with no notice.
		if (ObjManager.MainPlayer.Level < 40)
		{
			return;
		}
		if (this.mSelectedEquip == null || this.mSelectedEquip.mItem == null)
		{
			return;
		}
		Games.Table.Tab_EquipInheritUp equipInheritUpByID = Games.Table.TableManager.GetEquipInheritUpByID(this.mSelectedEquip.mItem.DataID, 0);
		if (equipInheritUpByID == null)
		{
			return;
		}
		if (equipInheritUpByID.ToolId == -1 || equipInheritUpByID.EquipUpId == -1)
		{
			Utils.CentreNotice("#{3033}", false);
			return;
		}
		// Counts the tool shown in the slot, honouring the bind toggle the same way UpToolShow
		// does.
		int toolCount;
		if (this.m_UseBind.value)
		{
			toolCount = GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(this.m_StufTool.GetDataId());
		}
		else
		{
			toolCount = GameManager.PlayerDataPool.BackPack.GetNoneBindItemCountByDataId(this.m_StufTool.GetDataId());
		}
		if (toolCount < equipInheritUpByID.ToolCount)
		{
			Utils.CentreNotice("#{3222}", false);
			return;
		}
		Games.Table.Tab_CommonItem commonItemByID = Games.Table.TableManager.GetCommonItemByID(equipInheritUpByID.EquipUpId, 0);
		if (commonItemByID == null)
		{
			return;
		}
		if (commonItemByID.MinLevelRequire > ObjManager.MainPlayer.Level)
		{
			Utils.CentreNotice("#{2882}", false);
			return;
		}
		long money_SilverCoin = GameManager.PlayerDataPool.GetMoney_SilverCoin();
		// When silver is short, the shortfall is converted at 100 per goldCost unit, rounded up,
		// and the player is asked to confirm. Confirming continues at OkGoldUse.
		if (equipInheritUpByID.NeedMoney > money_SilverCoin)
		{
			long lackMoney = equipInheritUpByID.NeedMoney - money_SilverCoin;
			long goldCost = 0L;
			// For example, a shortfall of 250 gives goldCost 3, and the message receives 3 and
			// 300. A shortfall of exactly 200 gives 2.
			if (lackMoney % 100L == 0L)
			{
				goldCost = lackMoney / 100L;
			}
			else
			{
				goldCost = lackMoney / 100L + 1L;
			}
			string clientDictionaryString = StrDictionary.GetClientDictionaryString("#{394}", new object[]
			{
				goldCost,
				goldCost * 100L
			});
			MessageBoxController.OpenOKCancelBox(clientDictionaryString, string.Empty, new MessageBoxController.OnOKClick(this.OkGoldUse), new MessageBoxController.OnCancelClick(this.OpCancel), MessageBoxController.PASSWORD.INVALID);
		}
		else
		{
			this.LevelUpVerify();
		}
	}

	/// <summary>
	/// Shows the final confirmation, naming the current and upgraded items and any refine levels
	/// lost, and continues to BindConfirm on OK. The loss calculation must match UpRefineLoseDesc.
	/// </summary>
	private void LevelUpVerify()
	{
		if (this.mSelectedEquip != null && this.mSelectedEquip.mItem != null)
		{
			Games.Table.Tab_EquipInheritUp equipInheritUpByID = Games.Table.TableManager.GetEquipInheritUpByID(this.mSelectedEquip.mItem.DataID, 0);
			if (equipInheritUpByID != null && equipInheritUpByID.EquipUpId != -1)
			{
				string msg = string.Empty;
				int newLevel = this.mSelectedEquip.mItem.RefineLevel;
				int loseLevel = 0;
				if (this.mSelectedEquip.mItem.RefineLevel > 0)
				{
					int minLevel = this.mSelectedEquip.mItem.GetMinLevelRequire();
					if (this.mSelectedEquip.mItem.IsCalledAttach())
					{
						if (minLevel < 150)
						{
							minLevel += 10;
						}
						else if (minLevel == 201)
						{
							minLevel += 10;
						}
						else if (minLevel == 221 || minLevel == 231 || minLevel == 241)
						{
							minLevel += 5;
						}
					}
					loseLevel = Games.GlobeDefine.EquipInheritCalc.GetInheritLoseLevel(equipInheritUpByID.EquipUpId, this.mSelectedEquip.mItem.RefineLevel, this.mSelectedEquip.mItem.GetQuality(), minLevel);
					newLevel = this.mSelectedEquip.mItem.RefineLevel - loseLevel;
					if (this.mSelectedEquip.mItem.RefineLevel > 0 && newLevel <= 0)
					{
						newLevel = 1;
					}
				}
				Games.Table.Tab_CommonItem commonItemByID = Games.Table.TableManager.GetCommonItemByID(equipInheritUpByID.EquipUpId, 0);
				if (commonItemByID != null)
				{
					Games.Item.Item item = new Games.Item.Item();
					item.DataID = equipInheritUpByID.EquipUpId;
					// The no-loss message takes four arguments. The loss message also receives
					// loseLevel as a fifth argument.
					if (newLevel == this.mSelectedEquip.mItem.RefineLevel)
					{
						msg = StrDictionary.GetClientDictionaryString("#{5904}", new object[]
						{
							this.mSelectedEquip.mItem.GetName(),
							this.mSelectedEquip.mItem.GetMinLevelRequireStr(),
							commonItemByID.Name,
							item.GetMinLevelRequireStr()
						});
					}
					else
					{
						msg = StrDictionary.GetClientDictionaryString("#{5903}", new object[]
						{
							this.mSelectedEquip.mItem.GetName(),
							this.mSelectedEquip.mItem.GetMinLevelRequireStr(),
							commonItemByID.Name,
							item.GetMinLevelRequireStr(),
							loseLevel
						});
					}
					MessageBoxController.OpenOKCancelBox(msg, string.Empty, new MessageBoxController.OnOKClick(this.BindConfirm), new MessageBoxController.OnCancelClick(this.OpCancel), MessageBoxController.PASSWORD.INVALID);
					return;
				}
			}
		}
		// Reached when there is no target table row or common item. The chain then skips the
		// confirmation dialog and goes straight to BindConfirm.
		this.BindConfirm();
	}

	private void OpCancel()
	{
	}

	/// <summary>
	/// OK handler for the coin-shortfall dialog. It re-checks the cost against the total available
	/// silver before continuing to LevelUpVerify.
	/// </summary>
	private void OkGoldUse()
	{
		Games.Table.Tab_EquipInheritUp equipInheritUpByID = Games.Table.TableManager.GetEquipInheritUpByID(this.mSelectedEquip.mItem.DataID, 0);
		if (equipInheritUpByID == null)
		{
			return;
		}
		if (equipInheritUpByID.NeedMoney > GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin())
		{
			Utils.CentreNotice(3223, false, new object[0]);
			return;
		}
		this.LevelUpVerify();
	}

	/// <summary>
	/// Adds one more confirmation when the equipment is not bound, the bind toggle is on, and the
	/// backpack holds any copy of the tool, counting bound copies. Otherwise it proceeds directly.
	/// </summary>
	private void BindConfirm()
	{
		if (!this.mSelectedEquip.mItem.Bind && this.m_UseBind.value && GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(this.m_StufTool.GetDataId()) > 0)
		{
			string clientDictionaryString = StrDictionary.GetClientDictionaryString("#{3224}", new object[]
			{
				this.m_StufTool.GetGameItem().GetName()
			});
			MessageBoxController.OpenOKCancelBox(clientDictionaryString, string.Empty, new MessageBoxController.OnOKClick(this.LevelUpStart), new MessageBoxController.OnCancelClick(this.OpCancel), MessageBoxController.PASSWORD.INVALID);
		}
		else
		{
			this.LevelUpStart();
		}
	}

	/// <summary>
	/// Sends the request. packtype is 1 for an equipped item and 0 for a backpack item, and usebind
	/// mirrors the toggle.
	/// </summary>
	private void LevelUpStart()
	{
		CG_EQUIP_LEVELUP_PAK packet = new CG_EQUIP_LEVELUP_PAK();
		if (this.mSelectedEquip.mIsEquiped)
		{
			packet.data.packtype = 1;
		}
		else
		{
			packet.data.packtype = 0;
		}
		packet.data.equipguid = this.m_SelectedEquipGuid;
		packet.data.usebind = ((!this.m_UseBind.value) ? 0 : 1);
		packet.SendPacket();
		// Marks the request as pending so UpdateItemInfo treats the next change to the selected
		// guid as the result.
		this.mIsUping = true;
		if (this.mSelectedEquip.mIsEquiped)
		{
			// The current combat value is saved only for worn equipment, since only that affects
			// it. The flag lets PowerUpLogic show the change afterwards.
			PowerUpLogic.s_mOldCombatValue = GameManager.PlayerDataPool.CombatValue;
			PowerUpLogic.s_bShowRemind = true;
		}
	}

	/// <summary>
	/// Handles an item change. A full rebuild happens when isUpEquip arrives with no pending
	/// upgrade. A change to the selected guid refreshes its row and the right side, and finishes a
	/// pending upgrade. A change to the tool only refreshes the tool count.
	/// </summary>
	public void UpdateItemInfo(Games.Item.Item item, ulong oldGuid, bool isEquiped, bool isUpEquip)
	{
		if (!this.mIsUping && isUpEquip)
		{
			this.InitInfo();
			return;
		}
		if (item == null)
		{
			return;
		}
		// oldGuid is compared rather than item.Guid, because the upgraded item can come back under
		// a new guid.
		if (oldGuid == this.m_SelectedEquipGuid && this.m_SelectedEquipGuid != ulong.MaxValue)
		{
			if (this.mSelectedEquip != null && this.mSelectedEquip.mItem != null)
			{
				for (int i = 0; i < this.m_LeftGrid.childCount; i++)
				{
					Transform child = this.m_LeftGrid.GetChild(i);
					if (!(child == null))
					{
						RefineItem refineItem = child.GetComponent<RefineItem>();
						if (!(refineItem == null) && refineItem.CurItem != null && !(refineItem.CurItem.mItem == null))
						{
							// Rows are matched on the new item's guid, so only a row that already
							// shows that guid is refreshed here.
							if (refineItem.CurItem.mItem.Guid == item.Guid)
							{
								int playerProfession = -1;
								if (ObjManager.MainPlayer != null)
								{
									playerProfession = ObjManager.MainPlayer.Profession;
								}
								bool isProfessionMismatch = false;
								int professionRequire = item.GetProfessionRequire();
								if (professionRequire != -1 && professionRequire != playerProfession)
								{
									isProfessionMismatch = true;
								}
								refineItem.InitEquipLevelUp(item, EquipIntensityController.CUR_TAB_TYPE.CUR_TAB_LEVELUP, isEquiped, isProfessionMismatch);
								break;
							}
						}
					}
				}
				// The changed item is copied into the selected entry before reselecting it, so the
				// right side is rebuilt from the new data. Afterwards the stored guid follows the
				// new item.
				this.mSelectedEquip.mItem.CopyFrom(item);
				this.OnEquipBeSelected(this.mSelectedEquip);
				this.m_SelectedEquipGuid = item.Guid;
			}
			if (this.mIsUping)
			{
				// Completing an upgrade rebuilds the whole panel. InitInfo then reselects entry 0
				// of the new list, which replaces the selection made just above.
				this.InitInfo();
				this.mIsUping = false;
				// Turning the effect off and then on restarts it, even if it was still active from
				// an earlier upgrade.
				this.m_LevelUpEffect.SetActive(false);
				this.m_LevelUpEffect.SetActive(true);
			}
		}
		else if (this.m_StufTool.GetDataId() == item.DataID && this.mSelectedEquip != null && this.mSelectedEquip.mItem != null)
		{
			// A change to the tool item only refreshes the have/need count in the tool slot.
			Games.Table.Tab_EquipInheritUp equipInheritUpByID = Games.Table.TableManager.GetEquipInheritUpByID(this.mSelectedEquip.mItem.DataID, 0);
			this.UpToolShow(equipInheritUpByID);
		}
	}

	public void ShowToolTips()
	{
		// No tooltip is shown when the tool slot holds no item.
		Games.Item.Item gameItem = this.m_StufTool.GetGameItem();
		if (gameItem != null)
		{
			ItemTipsController.ShowItemTooltip(gameItem, ItemTipsController.ShowType.Info);
		}
	}
}
