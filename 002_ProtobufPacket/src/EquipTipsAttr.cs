/*
 * Fills an equipment tooltip panel with one item's attribute sections: main attributes with refine
 * and polish bonuses (or per-level talisman values), refine-unlocked assist attributes, perfusion
 * attributes, socketed gems, set pieces and set bonuses, and talisman guanmo, blood-refine and
 * skill text. Init is the entry point: it picks the talisman or the normal main-attribute path
 * from config flags, then runs each section updater in a fixed order. Most updaters hide their
 * rows first, write UILabel text that starts with NGUI [rrggbb] color tags, and show only rows
 * that have data. A static pointer to the live panel is set in Awake and cleared in OnDestroy.
 */
using UnityEngine;

public class EquipTipsAttr : MonoBehaviour
{
	private static EquipTipsAttr m_Instance = null;

	/// <summary>
	/// Returns null before Awake and after the panel is destroyed, so callers must check the result
	/// before use.
	/// </summary>
	public static EquipTipsAttr Instance()
	{
		return m_Instance;
	}

	/// <summary>
	/// If a second instance wakes, it replaces the stored pointer, and destroying either instance
	/// clears it.
	/// </summary>
	private void Awake()
	{
		m_Instance = this;
	}

	private void OnDestroy()
	{
		m_Instance = null;
	}

	private const int m_RefineAttrCount = 4;

	/// <summary>
	/// Section root objects. Each Update method toggles its own root to show or hide the whole
	/// section.
	/// </summary>
	public GameObject m_MainAttr;

	public GameObject m_AssistAttr;

	public GameObject m_PerfusionAttr;

	public GameObject m_GemAttr;

	public GameObject m_EquipSetAttr;

	public GameObject m_TalismanGuanmoAttr;

	public GameObject m_TalismanBloodRefineAttr;

	public GameObject m_TalismanSkillDes;

	/// <summary>
	/// Labels and arrows are parallel arrays. Loops stop at the shorter array of a pair, so a
	/// mismatched Inspector setup drops rows instead of indexing past the end.
	/// </summary>
	public UILabel[] m_MainAttrLabel;

	public UISprite[] m_MainAttrArrow;

	public UILabel[] m_AssistAttrLabel;

	public UISprite[] m_AssistAttrArrow;

	public UILabel[] m_PerfusionAttrLabel;

	public UISprite[] m_PerfusionAttrArrow;

	public UILabel[] m_GemAttrLabel;

	/// <summary>
	/// Paired by index with m_GemAttrLabel. One row holds a gem's text and its icon.
	/// </summary>
	public UISprite[] m_GemIcon;

	public UISprite[] m_GemAttrArrow;

	public UIGrid m_EquipSetGrid;

	public UILabel m_EquipSetTitle;

	/// <summary>
	/// Indexed by piece position in the set table row, not compacted, so a hidden slot leaves a gap
	/// in the grid order.
	/// </summary>
	public UILabel[] m_EquipSetNameLabel;

	public UILabel[] m_EquipSetAttrCount;

	public UILabel[] m_EquipSetAttrLabel;

	public UISprite[] m_EquipSetArrow;

	public UILabel[] m_TalismanGuanmoLabel;

	public UILabel[] m_TalismanBloodRefineLabel;

	public UILabel m_TalismanSkillNamelb;

	public UILabel m_TalismanSkillDeslb;

	/// <summary>
	/// item must be non-null here, because IsTalisman is called before any updater's null check.
	/// compareItem only reaches the main-attribute updater, and showType only changes where gem
	/// data is read from.
	/// </summary>
	public void Init(Games.Item.Item item, Games.Item.Item compareItem, EquipTipsController.ShowType showType = EquipTipsController.ShowType.Info)
	{
		if (item.IsTalisman() && Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenTalismanJuqi && Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenTalismanFunction)
		{
			this.UpdateTalismanMainAttr(item, compareItem);
		}
		else
		{
			this.UpdateMainAttr(item, compareItem);
		}
		this.UpdateAssistAttr(item);
		this.UpdatePerfusionAttr(item);
		this.UpdateGemAttr(item, showType);
		this.UpdateEquipSetAttr(item);
		this.UpdateTalismanAttr(item);
	}

	public void UpdateMainAttr(Games.Item.Item item, Games.Item.Item compareItem)
	{
		// The root is shown before the validity check, so an invalid item leaves the rows as the
		// previous call set them.
		this.m_MainAttr.gameObject.SetActive(true);
		if (item == null || !item.IsValid())
		{
			return;
		}
		for (int i = 0; i < this.m_MainAttrLabel.Length && i < this.m_MainAttrArrow.Length; i++)
		{
			// Hides each row's parent container. The loop below re-enables only the rows it fills.
			this.m_MainAttrLabel[i].transform.parent.gameObject.SetActive(false);
		}
		int row = 0;
		// Every combat attribute type, the same bound used for perfusion ids.
		for (int j = 0; j < (int)Games.GlobeDefine.COMBATATTRTYPE.COMBATATTR_MAXNUM; j++)
		{
			// Only positive attributes get a row, and rows are compacted. For example, if only
			// attributes 0 and 5 are positive, they fill rows 0 and 1.
			if (item.GetMainAttr(j) > 0 && row < this.m_MainAttrLabel.Length && row < this.m_MainAttrArrow.Length)
			{
				string clientDictionaryString = StrDictionary.GetClientDictionaryString(Games.GlobeDefine.GlobeVar.CombatAttrDic[j], new object[0]);
				string text = string.Format("{0} +{1}", clientDictionaryString, item.GetMainAttr(j));
				if (item.RefineLevel > 0)
				{
					// Refine factors are indexed by RefineLevel - 1. For RefineLevel 3, a factor
					// of 0.15 at index 2 and a base of 120 add green "+18". The int cast
					// truncates, so a base of 7 gives 1.05, shown as "+1".
					Games.Table.Tab_RefineLevel refineLevelByID = Games.Table.TableManager.GetRefineLevelByID(item.GetRefineId(), 0);
					if (refineLevelByID != null && refineLevelByID.GetAddValuebyIndex(item.RefineLevel - 1) > 0f)
					{
						float refineAddValue = item.GetMainAttr(j) * refineLevelByID.GetAddValuebyIndex(item.RefineLevel - 1);
						text = text + "[2aff00]+" + ((int)refineAddValue).ToString();
					}
				}
				int polishLevel = item.GetPolishLevel();
				if (polishLevel > 0)
				{
					// Polish works the same way as refine: polish level n reads factor index n -
					// 1, and the bonus is appended in yellow after any refine bonus.
					Games.Table.Tab_PolishGain polishGainByID = Games.Table.TableManager.GetPolishGainByID(item.GetPolishId(), 0);
					if (polishGainByID != null && polishGainByID.GetAddvalbyIndex(polishLevel - 1) > 0f)
					{
						float polishAddValue = item.GetMainAttr(j) * polishGainByID.GetAddvalbyIndex(polishLevel - 1);
						text = text + "[ffde62]+" + ((int)polishAddValue).ToString();
					}
				}
				this.m_MainAttrLabel[row].text = text;
				this.m_MainAttrLabel[row].transform.parent.gameObject.SetActive(true);
				// Arrows are always hidden on this path.
				this.m_MainAttrArrow[row].gameObject.SetActive(false);
				row++;
			}
		}
	}

	public void UpdateAssistAttr(Games.Item.Item item)
	{
		if (item == null || !item.IsValid())
		{
			return;
		}
		// A non-refinable item hides the whole section and skips the refine-table lookup.
		if (!item.CanRefine())
		{
			this.m_AssistAttr.SetActive(false);
			return;
		}
		// The refine row comes from the equip-attr table keyed by DataID. UpdateMainAttr uses
		// item.GetRefineId() instead.
		Games.Table.Tab_EquipAttr equipAttrByID = Games.Table.TableManager.GetEquipAttrByID(item.DataID, 0);
		if (equipAttrByID != null)
		{
			Games.Table.Tab_RefineLevel refineLevelByID = Games.Table.TableManager.GetRefineLevelByID(equipAttrByID.RefineId, 0);
			if (refineLevelByID != null)
			{
				// Row i shows refine entry i, with no compaction. The bound is the smallest of the
				// label count, the arrow count and the table's level count. Rows past the level
				// count keep their earlier state.
				for (int i = 0; i < this.m_AssistAttrLabel.Length && i < this.m_AssistAttrArrow.Length && i < refineLevelByID.getLevelCount(); i++)
				{
					bool active = false;
					int addAttrbyIndex = refineLevelByID.GetAddAttrbyIndex(i);
					// An entry shows only if its attribute index lies inside CombatAttrDic and its
					// unlock level is positive. Otherwise the label is hidden.
					if (addAttrbyIndex >= 0 && addAttrbyIndex < Games.GlobeDefine.GlobeVar.CombatAttrDic.Length && refineLevelByID.GetLevelbyIndex(i) > 0)
					{
						string clientDictionaryString = StrDictionary.GetClientDictionaryString(Games.GlobeDefine.GlobeVar.CombatAttrDic[addAttrbyIndex], new object[0]);
						// A locked entry is grey and shows its required level. If it needs level 5
						// and the item is at 3, the text is "[8c8c8c](+5)" followed by the name
						// and "+value".
						if (item.RefineLevel < refineLevelByID.GetLevelbyIndex(i))
						{
							this.m_AssistAttrLabel[i].text = string.Format("[8c8c8c](+{0}){1}+{2}", refineLevelByID.GetLevelbyIndex(i), clientDictionaryString, refineLevelByID.GetAddAttrValbyIndex(i));
						}
						else
						{
							this.m_AssistAttrLabel[i].text = string.Format("{0} +{1}", clientDictionaryString, refineLevelByID.GetAddAttrValbyIndex(i));
						}
						active = true;
					}
					this.m_AssistAttrLabel[i].gameObject.SetActive(active);
					this.m_AssistAttrArrow[i].gameObject.SetActive(false);
				}
			}
		}
		// The section root is shown even when either table lookup failed and no row was written.
		this.m_AssistAttr.SetActive(true);
	}

	public void UpdatePerfusionAttr(Games.Item.Item item)
	{
		if (item == null || !item.IsValid())
		{
			return;
		}
		if (!item.CanRefine())
		{
			if (this.m_PerfusionAttr != null)
			{
				this.m_PerfusionAttr.SetActive(false);
			}
			return;
		}
		// Tracks whether any perfusion row was filled. It decides both the trailing-row cleanup
		// and the section's visibility.
		bool anyRowShown = false;
		Games.GlobeDefine.PerfusionAttr[] pFAttr = item.PFAttr;
		int row = 0;
		// Null slots and attribute ids outside the combat-attribute range are skipped. Filled rows
		// are compacted from row 0.
		for (int i = 0; i < pFAttr.Length; i++)
		{
			if (pFAttr[i] != null)
			{
				int attrId = pFAttr[i].AttrId;
				if (attrId >= 0 && attrId < (int)Games.GlobeDefine.COMBATATTRTYPE.COMBATATTR_MAXNUM)
				{
					Games.Table.Tab_PerfusionLevelAttr perfusionLevelAttrByID = Games.Table.TableManager.GetPerfusionLevelAttrByID(attrId, 0);
					string combatAttrNameByType = Games.GlobeDefine.GlobeVar.GetCombatAttrNameByType(attrId);
					if (perfusionLevelAttrByID != null && combatAttrNameByType != null && row < this.m_PerfusionAttrLabel.Length)
					{
						// Perfusion level n reads the level table at index n - 1, so CurLevel 3
						// shows the value stored at index 2.
						int valuebyIndex = perfusionLevelAttrByID.GetValuebyIndex(pFAttr[i].CurLevel - 1);
						this.m_PerfusionAttrLabel[row].text = string.Format("(+{0}){1}+{2}", pFAttr[i].CurLevel, combatAttrNameByType, valuebyIndex);
						this.m_PerfusionAttrLabel[row].gameObject.SetActive(true);
						anyRowShown = true;
						row++;
					}
				}
			}
		}
		// Leftover rows are hidden only when something was shown. Otherwise the whole section root
		// is hidden below.
		if (anyRowShown)
		{
			for (int j = row; j < this.m_PerfusionAttrLabel.Length; j++)
			{
				this.m_PerfusionAttrLabel[j].gameObject.SetActive(false);
			}
		}
		if (this.m_PerfusionAttr != null)
		{
			this.m_PerfusionAttr.SetActive(anyRowShown);
		}
	}

	public void UpdateGemAttr(Games.Item.Item equip, EquipTipsController.ShowType showType)
	{
		// The section starts hidden and is shown at the end only if at least one gem row was
		// filled.
		this.m_GemAttr.gameObject.SetActive(false);
		for (int i = 0; i < this.m_GemAttrLabel.Length && i < this.m_GemIcon.Length; i++)
		{
			this.m_GemAttrLabel[i].gameObject.SetActive(false);
			this.m_GemIcon[i].gameObject.SetActive(false);
			this.m_GemAttrLabel[i].transform.parent.gameObject.SetActive(false);
		}
		// The local player's gem data is the default. OtherView switches to the viewed player's
		// data when that controller exists. PowerUpTemplate takes the target data from the first
		// active of the two power-up tips panels.
		GemData gemData = GameManager.PlayerDataPool.GemData;
		if (showType == EquipTipsController.ShowType.OtherView)
		{
			if (OtherRoleViewController.Instance() != null)
			{
				gemData = OtherRoleViewController.Instance().OtherPlayerViewGemInfo;
			}
		}
		else if (showType == EquipTipsController.ShowType.PowerUpTemplate)
		{
			if (UIControllerBase<PowerUpTips_GemLogic>.Instance() != null && UIControllerBase<PowerUpTips_GemLogic>.Instance().gameObject.activeInHierarchy)
			{
				gemData = UIControllerBase<PowerUpTips_GemLogic>.Instance().TarGemData;
			}
			else if (UIControllerBase<PowerUpTips_EquipGemLogic>.Instance() != null && UIControllerBase<PowerUpTips_EquipGemLogic>.Instance().gameObject.activeInHierarchy)
			{
				gemData = UIControllerBase<PowerUpTips_EquipGemLogic>.Instance().TarGemData;
			}
		}
		int gemRow = 0;
		// Gems are keyed by the equipment's pack slot index, not by the item itself.
		int equipPackIndex = equip.GetEquipPackIndex();
		// Checks four socket indices. An id of -1 is treated as an empty socket.
		for (int j = 0; j < 4; j++)
		{
			int gemId = gemData.GetGemId(equipPackIndex, j);
			if (gemId != -1)
			{
				// A temporary Item is built only so SetIcon can draw the gem's icon into the row
				// sprite.
				Games.Item.Item item = new Games.Item.Item();
				item.DataID = gemId;
				string text = StrDictionary.GetClientDictionaryString("#{6144}", new object[]
				{
					GemData.GetGemLevel(gemId)
				});
				// Gem level 11 is formatted with a separate dictionary string in place of the
				// level number.
				if (GemData.GetGemLevel(gemId) == 11)
				{
					text = StrDictionary.GetClientDictionaryString("#{6144}", new object[]
					{
						StrDictionary.GetClientDictionaryString("#{6305}", new object[0])
					});
				}
				string gemAttrString = GemData.GetGemAttrString(gemId);
				// Rows fill top down. Gems beyond the label or icon count are dropped.
				if (gemRow >= 0 && gemRow < this.m_GemAttrLabel.Length && gemRow < this.m_GemIcon.Length)
				{
					this.m_GemAttrLabel[gemRow].text = text + gemAttrString;
					this.m_GemAttrLabel[gemRow].gameObject.SetActive(true);
					item.SetIcon(this.m_GemIcon[gemRow]);
					this.m_GemIcon[gemRow].gameObject.SetActive(true);
					this.m_GemAttrLabel[gemRow].transform.parent.gameObject.SetActive(true);
					gemRow++;
				}
			}
		}
		if (gemRow > 0)
		{
			this.m_GemAttr.gameObject.SetActive(true);
		}
	}

	public void UpdateEquipSetAttr(Games.Item.Item item)
	{
		if (item == null || !item.IsValid())
		{
			return;
		}
		int equipSetId = item.GetEquipSetId();
		// A set id of -1 hides the set section, and nothing else is updated.
		if (equipSetId == -1)
		{
			this.m_EquipSetAttr.gameObject.SetActive(false);
		}
		else
		{
			this.m_EquipSetAttr.gameObject.SetActive(true);
			// Ownership is always checked against the local player's equip pack, whatever showType
			// the tooltip was opened with.
			Games.Item.ItemPack equipPack = GameManager.PlayerDataPool.EquipPack;
			Games.Table.Tab_EquipSet equipSetByID = Games.Table.TableManager.GetEquipSetByID(equipSetId, 0);
			if (equipSetByID != null)
			{
				this.m_EquipSetTitle.text = equipSetByID.Name;
				// Each name slot is shown only if its index is within the set's piece count, its
				// id is not -1 and its item row exists. Otherwise the slot and its parent are
				// hidden.
				for (int i = 0; i < this.m_EquipSetNameLabel.Length; i++)
				{
					if (i < equipSetByID.getEquipIdCount())
					{
						int equipIdbyIndex = equipSetByID.GetEquipIdbyIndex(i);
						if (equipIdbyIndex != -1)
						{
							Games.Table.Tab_CommonItem commonItemByID = Games.Table.TableManager.GetCommonItemByID(equipIdbyIndex, 0);
							if (commonItemByID != null)
							{
								// A piece held in the equip pack is drawn orange, and one that is
								// not held is drawn grey.
								if (equipPack.GetItemCountByDataId(equipIdbyIndex) > 0)
								{
									this.m_EquipSetNameLabel[i].text = "[FF9933]";
								}
								else
								{
									this.m_EquipSetNameLabel[i].text = "[626262]";
								}
								this.m_EquipSetNameLabel[i].text += commonItemByID.Name;
								this.m_EquipSetNameLabel[i].gameObject.SetActive(true);
								this.m_EquipSetNameLabel[i].transform.parent.gameObject.SetActive(true);
							}
							else
							{
								this.m_EquipSetNameLabel[i].gameObject.SetActive(false);
								this.m_EquipSetNameLabel[i].transform.parent.gameObject.SetActive(false);
							}
						}
						else
						{
							this.m_EquipSetNameLabel[i].gameObject.SetActive(false);
							this.m_EquipSetNameLabel[i].transform.parent.gameObject.SetActive(false);
						}
					}
					else
					{
						this.m_EquipSetNameLabel[i].gameObject.SetActive(false);
						this.m_EquipSetNameLabel[i].transform.parent.gameObject.SetActive(false);
					}
				}
				// The number of equipped pieces of this set decides which bonuses are lit.
				int equipCountBySetId = equipPack.GetEquipCountBySetId(equipSetId);
				for (int j = 0; j < this.m_EquipSetAttrLabel.Length && j < this.m_EquipSetAttrCount.Length; j++)
				{
					if (j < equipSetByID.getEffectTypeCount())
					{
						int effectTypebyIndex = equipSetByID.GetEffectTypebyIndex(j);
						int effectValuebyIndex = equipSetByID.GetEffectValuebyIndex(j);
						if (effectTypebyIndex != -1)
						{
							// Bonus j needs j + 2 pieces. With 3 pieces equipped, bonuses 0 and 1
							// (2 and 3 pieces) are orange and bonus 2 (4 pieces) is grey.
							int piecesNeeded = j + 2;
							if (equipCountBySetId >= piecesNeeded)
							{
								this.m_EquipSetAttrLabel[j].text = "[FF9933]";
							}
							else
							{
								this.m_EquipSetAttrLabel[j].text = "[626262]";
							}
							string clientDictionaryString = StrDictionary.GetClientDictionaryString(Games.GlobeDefine.GlobeVar.CombatAttrDic[effectTypebyIndex], new object[0]);
							string text = string.Format("{0} +{1}", clientDictionaryString, effectValuebyIndex);
							this.m_EquipSetAttrLabel[j].text += text;
							this.m_EquipSetAttrLabel[j].gameObject.SetActive(true);
							this.m_EquipSetAttrCount[j].gameObject.SetActive(true);
							this.m_EquipSetAttrLabel[j].transform.parent.gameObject.SetActive(true);
							this.m_EquipSetAttrCount[j].transform.parent.gameObject.SetActive(true);
						}
						else
						{
							this.m_EquipSetAttrLabel[j].gameObject.SetActive(false);
							this.m_EquipSetAttrCount[j].gameObject.SetActive(false);
							this.m_EquipSetAttrLabel[j].transform.parent.gameObject.SetActive(false);
							this.m_EquipSetAttrCount[j].transform.parent.gameObject.SetActive(false);
						}
					}
					else
					{
						this.m_EquipSetAttrLabel[j].gameObject.SetActive(false);
						this.m_EquipSetAttrCount[j].gameObject.SetActive(false);
						this.m_EquipSetAttrLabel[j].transform.parent.gameObject.SetActive(false);
						this.m_EquipSetAttrCount[j].transform.parent.gameObject.SetActive(false);
					}
				}
			}
		}
	}

	/// <summary>
	/// GetMainAttr &gt; 0 decides which attributes appear, but the shown value comes from the
	/// talisman level table, not from the item.
	/// </summary>
	public void UpdateTalismanMainAttr(Games.Item.Item item, Games.Item.Item compareItem)
	{
		this.m_MainAttr.gameObject.SetActive(true);
		if (item == null || !item.IsValid())
		{
			return;
		}
		for (int i = 0; i < this.m_MainAttrLabel.Length && i < this.m_MainAttrArrow.Length; i++)
		{
			this.m_MainAttrLabel[i].transform.parent.gameObject.SetActive(false);
		}
		int row = 0;
		for (int j = 0; j < (int)Games.GlobeDefine.COMBATATTRTYPE.COMBATATTR_MAXNUM; j++)
		{
			if (item.GetMainAttr(j) > 0 && row < this.m_MainAttrLabel.Length && row < this.m_MainAttrArrow.Length)
			{
				string clientDictionaryString = StrDictionary.GetClientDictionaryString(Games.GlobeDefine.GlobeVar.CombatAttrDic[j], new object[0]);
				// A talisman level of 0 is shown with level 1's table row.
				string text = string.Format("{0} +{1}", clientDictionaryString, this.GetMainAttr(j, (item.TalismanAttr.TalismanLevel == 0) ? 1 : item.TalismanAttr.TalismanLevel));
				this.m_MainAttrLabel[row].text = text;
				this.m_MainAttrLabel[row].transform.parent.gameObject.SetActive(true);
				this.m_MainAttrArrow[row].gameObject.SetActive(false);
				row++;
			}
		}
	}

	/// <summary>
	/// Init never calls this method. It fills the main rows from the item's random attributes
	/// instead.
	/// </summary>
	public void UpdateLiveMakeAttr(Games.Item.Item item, Games.Item.Item compareItem)
	{
		this.m_MainAttr.gameObject.SetActive(true);
		if (item == null || !item.IsValid())
		{
			return;
		}
		for (int i = 0; i < this.m_MainAttrLabel.Length && i < this.m_MainAttrArrow.Length; i++)
		{
			this.m_MainAttrLabel[i].transform.parent.gameObject.SetActive(false);
		}
		int row = 0;
		for (int j = 0; j < (int)Games.GlobeDefine.COMBATATTRTYPE.COMBATATTR_MAXNUM; j++)
		{
			Games.GlobeDefine.ItemRandAttr randAttrValByAttrId = item.GetRandAttrValByAttrId(j);
			// An attribute gets a row whenever the item has a random-attribute entry for that
			// type, whatever the entry's value.
			if (randAttrValByAttrId != null && row < this.m_MainAttrLabel.Length && row < this.m_MainAttrArrow.Length)
			{
				string clientDictionaryString = StrDictionary.GetClientDictionaryString(Games.GlobeDefine.GlobeVar.CombatAttrDic[j], new object[0]);
				string text = string.Format("{0} +{1}", clientDictionaryString, randAttrValByAttrId.AttrVal);
				this.m_MainAttrLabel[row].text = text;
				this.m_MainAttrLabel[row].transform.parent.gameObject.SetActive(true);
				this.m_MainAttrArrow[row].gameObject.SetActive(false);
				row++;
			}
		}
	}

	/// <summary>
	/// Maps a combat attribute type to the matching column of the talisman level row. It returns 0
	/// when the row is missing or the type has no case in the switch.
	/// </summary>
	private int GetMainAttr(int attrIndex, int wantshowlevel)
	{
		Games.Table.Tab_TalismanLevelAttr talismanLevelAttrByID = Games.Table.TableManager.GetTalismanLevelAttrByID(wantshowlevel, 0);
		if (talismanLevelAttrByID != null)
		{
			switch ((Games.GlobeDefine.COMBATATTRTYPE)attrIndex)
			{
			case Games.GlobeDefine.COMBATATTRTYPE.MAXHP:
				return talismanLevelAttrByID.MaxHp;
			case Games.GlobeDefine.COMBATATTRTYPE.MAXMP:
				return talismanLevelAttrByID.MaxMP;
			case Games.GlobeDefine.COMBATATTRTYPE.MAXXP:
				return talismanLevelAttrByID.MaxXP;
			case Games.GlobeDefine.COMBATATTRTYPE.HPRECOVER:
				return talismanLevelAttrByID.HpRecover;
			case Games.GlobeDefine.COMBATATTRTYPE.MPRECOVER:
				return talismanLevelAttrByID.MpRecover;
			case Games.GlobeDefine.COMBATATTRTYPE.ATTACK:
				return talismanLevelAttrByID.Attack;
			case Games.GlobeDefine.COMBATATTRTYPE.DEFENSE:
				return talismanLevelAttrByID.Defense;
			case Games.GlobeDefine.COMBATATTRTYPE.HIT:
				return talismanLevelAttrByID.Hit;
			case Games.GlobeDefine.COMBATATTRTYPE.DODGE:
				return talismanLevelAttrByID.Dodge;
			case Games.GlobeDefine.COMBATATTRTYPE.CRITICAL:
				return talismanLevelAttrByID.Critical;
			case Games.GlobeDefine.COMBATATTRTYPE.DECRITICAL:
				return talismanLevelAttrByID.DeCritical;
			case Games.GlobeDefine.COMBATATTRTYPE.CRIDAMAGEADD:
				return talismanLevelAttrByID.CritDamageAdd;
			case Games.GlobeDefine.COMBATATTRTYPE.CRIDAMAGEDEC:
				return talismanLevelAttrByID.CritDamageDec;
			case Games.GlobeDefine.COMBATATTRTYPE.DAMAGEINCVALUE:
				return talismanLevelAttrByID.DamageIncValue;
			case Games.GlobeDefine.COMBATATTRTYPE.DAMAGEDECVALUE:
				return talismanLevelAttrByID.DamageDecValue;
			case Games.GlobeDefine.COMBATATTRTYPE.MOVESPEED:
				return talismanLevelAttrByID.MoveSpeed;
			case Games.GlobeDefine.COMBATATTRTYPE.ATTACKSPEED:
				return talismanLevelAttrByID.AttackSpeed;
			case Games.GlobeDefine.COMBATATTRTYPE.DIZZYATTACK:
				return talismanLevelAttrByID.DizzyAttack;
			case Games.GlobeDefine.COMBATATTRTYPE.CHARMATTACK:
				return talismanLevelAttrByID.CharmAttack;
			case Games.GlobeDefine.COMBATATTRTYPE.LETHARGYATTACK:
				return talismanLevelAttrByID.LethargyAttack;
			case Games.GlobeDefine.COMBATATTRTYPE.HALTATTCAK:
				return talismanLevelAttrByID.HaltAttack;
			case Games.GlobeDefine.COMBATATTRTYPE.WEAKATTACK:
				return talismanLevelAttrByID.WeakAttack;
			case Games.GlobeDefine.COMBATATTRTYPE.DIZZYDEF:
				return talismanLevelAttrByID.DizzyDef;
			case Games.GlobeDefine.COMBATATTRTYPE.CHARMDEF:
				return talismanLevelAttrByID.CharmDef;
			case Games.GlobeDefine.COMBATATTRTYPE.LETHARGYDEF:
				return talismanLevelAttrByID.LethargyDef;
			case Games.GlobeDefine.COMBATATTRTYPE.HALTDEF:
				return talismanLevelAttrByID.HaltDef;
			case Games.GlobeDefine.COMBATATTRTYPE.WEAKDEF:
				return talismanLevelAttrByID.WeakDef;
			case Games.GlobeDefine.COMBATATTRTYPE.ALLDEBUFFATTACK:
				return talismanLevelAttrByID.AllDebuffAttack;
			case Games.GlobeDefine.COMBATATTRTYPE.ALLDEBUFFDEF:
				return talismanLevelAttrByID.AllDebuffDef;
			}
		}
		return 0;
	}

	private void UpdateTalismanAttr(Games.Item.Item item)
	{
		// All three talisman sections start hidden. Each early return below leaves the remaining
		// ones hidden.
		this.m_TalismanGuanmoAttr.SetActive(false);
		this.m_TalismanBloodRefineAttr.SetActive(false);
		this.m_TalismanSkillDes.SetActive(false);
		if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenTalismanFunction)
		{
			return;
		}
		if (item == null || !item.IsValid())
		{
			return;
		}
		// A Guid equal to ulong.MaxValue takes the refix path. Only the blood-refine section can
		// appear there, built from table data rather than the item's stored values.
		if (item.Guid == 18446744073709551615uL)
		{
			if (item.IsTalisman() && Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenTalismanBloodRefine)
			{
				this.ShowRefixTalismanBloodAttr(item);
			}
		}
		else
		{
			if (!item.IsTalisman())
			{
				if (this.m_TalismanGuanmoAttr != null)
				{
					this.m_TalismanGuanmoAttr.SetActive(false);
				}
				if (this.m_TalismanBloodRefineAttr != null)
				{
					this.m_TalismanBloodRefineAttr.SetActive(false);
				}
				if (this.m_TalismanSkillDes != null)
				{
					this.m_TalismanSkillDes.SetActive(false);
				}
				return;
			}
			// At most three guanmo labels are filled, one per skill slot. Labels past index 2 keep
			// their earlier text.
			if (Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenTalismanGuanMo)
			{
				// A missing root ends the method, which also skips the blood-refine and skill
				// sections.
				if (this.m_TalismanGuanmoAttr == null)
				{
					return;
				}
				this.m_TalismanGuanmoAttr.SetActive(true);
				for (int i = 0; i < this.m_TalismanGuanmoLabel.Length; i++)
				{
					switch (i)
					{
					case 0:
						this.DealWithGuammoLevel(0, item.TalismanAttr.GuanMoSkillId1, (int)item.TalismanAttr.GuanMoSkill1Zengyi);
						break;
					case 1:
						this.DealWithGuammoLevel(1, item.TalismanAttr.GuanMoSkillId2, (int)item.TalismanAttr.GuanMoSkill2Zengyi);
						break;
					case 2:
						this.DealWithGuammoLevel(2, item.TalismanAttr.GuanMoSkillId3, (int)item.TalismanAttr.GuanMoSkill3Zengyi);
						break;
					}
				}
			}
			if (Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenTalismanBloodRefine)
			{
				if (this.m_TalismanBloodRefineAttr == null)
				{
					return;
				}
				this.m_TalismanBloodRefineAttr.SetActive(true);
				for (int j = 0; j < this.m_TalismanBloodRefineLabel.Length; j++)
				{
					this.m_TalismanBloodRefineLabel[j].text = this.GetBloodAttrByIndex(j, item);
				}
			}
			if (Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenTalismanFunction)
			{
				Games.Table.Tab_MagicWeaponItem magicWeaponItemByID = Games.Table.TableManager.GetMagicWeaponItemByID(item.DataID, 0);
				// The skill section appears when the weapon row's IsTalismanCanBeTrained is 0 or
				// more.
				if (magicWeaponItemByID != null && magicWeaponItemByID.IsTalismanCanBeTrained >= 0)
				{
					this.m_TalismanSkillDes.gameObject.SetActive(true);
					this.DealTalismanSkillInfo(item);
				}
			}
		}
	}

	/// <summary>
	/// Returns early on a null item, a missing refix row or a negative IsNeedRefix. Otherwise it
	/// fills the item's blood-attribute slots from the table and renders them.
	/// </summary>
	private void ShowRefixTalismanBloodAttr(Games.Item.Item item)
	{
		if (item == null)
		{
			return;
		}
		Games.Table.Tab_TalismanBloodAttrRefix talismanBloodAttrRefixByID = Games.Table.TableManager.GetTalismanBloodAttrRefixByID(item.DataID, 0);
		if (talismanBloodAttrRefixByID == null)
		{
			return;
		}
		if (talismanBloodAttrRefixByID.IsNeedRefix < 0)
		{
			return;
		}
		this.m_TalismanBloodRefineAttr.SetActive(true);
		for (int i = 0; i < this.m_TalismanBloodRefineLabel.Length && i < talismanBloodAttrRefixByID.getBlAttrTypeCount(); i++)
		{
			// Writes into the item's own TalismanAttr arrays, so the caller's item keeps these
			// types and values after the call. Each slot's value is set to OriginalExp.
			item.TalismanAttr.TalismanBloodAttrType[i] = talismanBloodAttrRefixByID.GetBlAttrTypebyIndex(i);
			item.TalismanAttr.TalismanBloodAttrValue[i] = talismanBloodAttrRefixByID.OriginalExp;
		}
		for (int j = 0; j < this.m_TalismanBloodRefineLabel.Length; j++)
		{
			this.m_TalismanBloodRefineLabel[j].text = this.GetBloodAttrByIndex(j, item);
		}
	}

	public void DealTalismanSkillInfo(Games.Item.Item item)
	{
		if (item == null)
		{
			return;
		}
		Games.Table.Tab_MagicWeaponItem magicWeaponItemByID = Games.Table.TableManager.GetMagicWeaponItemByID(item.DataID, 0);
		if (magicWeaponItemByID == null)
		{
			return;
		}
		this.m_TalismanSkillNamelb.text = magicWeaponItemByID.TalismanSkillName;
		// The skill index is the skill level minus one, clamped at 0. A missing level-up row gives
		// level 0, which becomes index 0.
		int skillIndex = this.GetTalismanSkillLevel(item);
		skillIndex--;
		if (skillIndex < 0)
		{
			skillIndex = 0;
		}
		int initiativeSkillBaseIdbyIndex = magicWeaponItemByID.GetInitiativeSkillBaseIdbyIndex(skillIndex);
		Games.Table.Tab_SkillEx skillExByID = Games.Table.TableManager.GetSkillExByID(initiativeSkillBaseIdbyIndex, 0);
		if (skillExByID == null)
		{
			return;
		}
		string skillDesc = skillExByID.SkillDesc;
		// Strips every bracketed run, brackets included. "[ff0000]Deal[-] 50" becomes "Deal 50". A
		// '[' with no closing ']' drops the rest of the text.
		char[] descChars = skillDesc.ToCharArray();
		string text = string.Empty;
		bool inTag = false;
		for (int i = 0; i < descChars.Length; i++)
		{
			if (descChars[i] == '[')
			{
				inTag = true;
			}
			if (!inTag)
			{
				text += descChars[i].ToString();
			}
			if (descChars[i] == ']')
			{
				inTag = false;
			}
		}
		this.m_TalismanSkillDeslb.text = text;
	}

	/// <summary>
	/// An index past the label array is ignored. An unknown skill base writes a fallback dictionary
	/// string. Otherwise the label is the skill name, a colon and the formatted zengyi number.
	/// </summary>
	private void DealWithGuammoLevel(int lableIndex, int skillBaseId, int zengyiNum)
	{
		if (lableIndex >= this.m_TalismanGuanmoLabel.Length)
		{
			return;
		}
		Games.Table.Tab_SkillBase skillBaseByID = Games.Table.TableManager.GetSkillBaseByID(skillBaseId, 0);
		if (skillBaseByID == null)
		{
			this.m_TalismanGuanmoLabel[lableIndex].text = StrDictionary.GetClientDictionaryString("#{1817}", new object[0]);
			return;
		}
		this.m_TalismanGuanmoLabel[lableIndex].text = skillBaseByID.Name + ":" + StrDictionary.GetClientDictionaryString("#{1506}", new object[]
		{
			zengyiNum
		});
	}

	/// <summary>
	/// Returns an empty string for an index out of range, a type outside CombatAttrDic or a missing
	/// rand row. Otherwise it returns the name, " + " and level * LevelFactor plus the refix value.
	/// For example, level 3, factor 10 and refix 5 give "name + 35".
	/// </summary>
	private string GetBloodAttrByIndex(int index, Games.Item.Item item)
	{
		if (index < 0 || index >= item.TalismanAttr.TalismanBloodAttrType.Length || index >= item.TalismanAttr.TalismanBloodAttrValue.Length)
		{
			return string.Empty;
		}
		int attrType = item.TalismanAttr.TalismanBloodAttrType[index];
		if (attrType < 0 || attrType >= Games.GlobeDefine.GlobeVar.CombatAttrDic.Length)
		{
			return string.Empty;
		}
		string text = StrDictionary.GetClientDictionaryString(Games.GlobeDefine.GlobeVar.CombatAttrDic[attrType], new object[0]);
		Games.Table.Tab_TalismanBloodRefineRand talismanBloodRefineRandByID = Games.Table.TableManager.GetTalismanBloodRefineRandByID(attrType, 0);
		if (talismanBloodRefineRandByID == null)
		{
			return string.Empty;
		}
		int bloodAttrLevelByGrowValue = this.GetBloodAttrLevelByGrowValue(attrType, item.TalismanAttr.TalismanBloodAttrValue[index]);
		text = text + " + " + (bloodAttrLevelByGrowValue * talismanBloodRefineRandByID.LevelFactor + item.GetTalismanBloodRefixValue(attrType));
		return text;
	}

	/// <summary>
	/// Returns the first i where JuqiExp lies in [need[i-1], need[i]). With needs [0, 100, 300], an
	/// exp of 150 gives 2. An exp of 500 runs the loop out and returns the count, 3. A table with
	/// one entry or none returns 1.
	/// </summary>
	private int GetTalismanSkillLevel(Games.Item.Item item)
	{
		if (item == null)
		{
			return 0;
		}
		Games.Table.Tab_TalismanSkillLevelUp talismanSkillLevelUpByID = Games.Table.TableManager.GetTalismanSkillLevelUpByID(item.DataID, 0);
		if (talismanSkillLevelUpByID == null)
		{
			return 0;
		}
		int i;
		for (i = 1; i < talismanSkillLevelUpByID.getLevelNeedExpCount(); i++)
		{
			if (item.TalismanAttr.JuqiExp < talismanSkillLevelUpByID.GetLevelNeedExpbyIndex(i))
			{
				if (item.TalismanAttr.JuqiExp >= talismanSkillLevelUpByID.GetLevelNeedExpbyIndex(i - 1))
				{
					break;
				}
			}
		}
		return i;
	}

	/// <summary>
	/// Levels are table ids 0 to count-1, found by EXP thresholds. The result is the first i with
	/// EXP[i-1] &lt;= value &lt; EXP[i]. attrType does not take part in the lookup.
	/// </summary>
	private int GetBloodAttrLevelByGrowValue(int attrType, int attyValue)
	{
		int count = Games.Table.TableManager.GetTalismanBloodRefineLevelInfo().Count;
		int i;
		for (i = 1; i < count; i++)
		{
			Games.Table.Tab_TalismanBloodRefineLevelInfo lowerLevelInfo = Games.Table.TableManager.GetTalismanBloodRefineLevelInfoByID(i - 1, 0);
			if (lowerLevelInfo != null)
			{
				Games.Table.Tab_TalismanBloodRefineLevelInfo upperLevelInfo = Games.Table.TableManager.GetTalismanBloodRefineLevelInfoByID(i, 0);
				if (upperLevelInfo != null)
				{
					if (attyValue >= lowerLevelInfo.EXP && attyValue < upperLevelInfo.EXP)
					{
						break;
					}
				}
			}
		}
		// Caps the result at the last level. With EXPs [0, 50, 150, 300], a value of 100 gives 2,
		// 200 gives 3, and 400 runs past the end and is capped to 3. An empty table yields -1.
		if (i >= count - 1)
		{
			i = count - 1;
		}
		return i;
	}
}
