/*
 * Drives a panel of tabs that tells the player which growth systems still fall short and links
 * each one to the window where it can be raised. On Start it asks each PowerUpTips_* logic class
 * whether its system is shown and whether it meets its target. It renames every tab to "0" or "1"
 * plus its base name by that result, shows or hides the tabs, fills the recommended and current
 * combat labels, then opens the first visible tab in sorted order. Tab switches set static modes
 * in the logic classes and send a CG_POWERUPTIPS_OPT_PAK with a numeric type. The "power up"
 * button routes the highlighted tab to its target UI, and the static callbacks pick a sub-tab once
 * that UI has loaded.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;

public class PowerUpTips_Controller : MonoBehaviour {

	/// <summary>
	/// The static instance is set in Awake and cleared in OnDestroy, so Instance() returns null
	/// before this panel wakes and after it is destroyed.
	/// </summary>
	private static PowerUpTips_Controller m_Instance = null;
	public static PowerUpTips_Controller Instance() {
		return m_Instance;
	}

	//Tab名字前缀定义
	private const string BaseTabName_Equipment = "Tab00-Equipment";
	/// <summary>
	/// Every lookup in this class matches these base names with Contains, not equality, because
	/// UpdateTabName adds a "0" or "1" in front. The distinct TabNN number in each name keeps one
	/// base name from being found inside another; "Tab07-Spirits" is not a substring of
	/// "Tab08-SpiritsTrain".
	/// </summary>
	private const string BaseTabName_Attach = "Tab01-Attach";
	private const string BaseTabName_EquipRefine = "Tab02-EquipRefine";
	private const string BaseTabName_EquipPerfusion = "Tab03-EquipPerfusion";
	private const string BaseTabName_AttachRefine = "Tab04-AttachRefine";
	private const string BaseTabName_AttachPerfusion = "Tab05-AttachPerfusion";
	private const string BaseTabName_Gem = "Tab06-Gem";
	private const string BaseTabName_EquipGem = "Tab031-Gem";
	private const string BaseTabName_Spirits = "Tab07-Spirits";
	private const string BaseTabName_SpiritsTrain = "Tab08-SpiritsTrain";
	private const string BaseTabName_TalismanJuQi = "Tab09-TalismanJuQi";
	private const string BaseTabName_TalismanBlood = "Tab10-TalismanBlood";
	private const string BaseTabName_Gene = "Tab11-Gene";
	private const string BaseTabName_FellowLevel = "Tab12-FellowLevel";
	private const string BaseTabName_FellowKiss = "Tab13-FellowKiss";
	private const string BaseTabName_FellowSkill = "Tab14-FellowSkill";
	private const string BaseTabName_FellowTrain = "Tab15-FellowTrain";
	private const string BaseTabName_FellowStar = "Tab16-FellowStar";
	private const string BaseTabName_EquipPolish = "Tab18-EquipPolish";
	private const string BaseTabName_ZhuYuan = "Tab17-ZhuYuan";
	private const string BaseTabName_AttachPolish = "Tab19-AttachPolish";
	private const string BaseTabName_Psychic = "Tab20-XingPan";
	private const string BaseTabName_PeiYuan = "Tab21-PeiYuan";
	private const string BaseTabName_SpiritsMatrixLevelUp = "XiaoFei-ZhengLingShengJi";
	
	/// <summary>
	/// The tab GameObjects are renamed at runtime, so anything that looks them up by name must
	/// expect the "0"/"1" prefix and not the bare base name.
	/// </summary>
	public TabController m_TabController;
	public UIGrid m_TabGrid;
	public GameObject m_TabEquipment;
	public GameObject m_TabAttach;
	public GameObject m_TabEquipRefine;
	public GameObject m_TabEquipPerfusion;
	public GameObject m_TabAttachRefine;
	public GameObject m_TabAttachPerfusion;
	public GameObject m_TabGem;
	public GameObject m_TabEquipGem;
	public GameObject m_TabSpirits;
	public GameObject m_TabSpiritsTrain;
	public GameObject m_TabTalismanJuQi;
	public GameObject m_TabTalismanBlood;
	public GameObject m_TabGene;
	public GameObject m_TabFellowLevel;
	public GameObject m_TabFellowKiss;
	public GameObject m_TabFellowSkill;
	public GameObject m_TabFellowTrain;
	public GameObject m_TabFellowStar;
	public GameObject m_TabEquipPolish;
	public GameObject m_TabAttachPolish;
	public GameObject m_TabZhuYuan;
	public GameObject m_TabPsychic;
	public GameObject m_TabPeiYuan;
	public GameObject m_TabSpiritsMatrixLevelUp;
	/// <summary>
	/// Each label shows dictionary text 6589 when its system meets its target and 6590 when it does
	/// not, as set in UpdateTabName.
	/// </summary>
	public UILabel m_TabEquipmentReach;
	public UILabel m_TabAttachReach;
	public UILabel m_TabEquipRefineReach;
	public UILabel m_TabEquipPerfusionReach;
	public UILabel m_TabAttachRefineReach;
	public UILabel m_TabAttachPerfusionReach;
	public UILabel m_TabGemReach;
	public UILabel m_TabEquipGemReach;
	public UILabel m_TabSpiritsReach;
	public UILabel m_TabSpiritsTrainReach;
	public UILabel m_TabTalismanJuQiReach;
	public UILabel m_TabTalismanBloodReach;
	public UILabel m_TabGeneReach;
	public UILabel m_TabFellowLevelReach;
	public UILabel m_TabFellowKissReach;
	public UILabel m_TabFellowSkillReach;
	public UILabel m_TabFellowTrainReach;
	public UILabel m_TabFellowStarReach;
	public UILabel m_TabEquipPolishReach;
	public UILabel m_TabAttachPolishReach;
	public UILabel m_TabZhuYuanReach;
	public UILabel m_TabPsychicReach;
	public UILabel m_TabPeiYuanReach;
	public UILabel m_TabSpiritsMatrixLevelUpReach;
	
	public UILabel m_RecommendCombatLabel;					// *** 需要推荐战力值
	public UILabel m_PlayerCombatLabel;						// *** 玩家战力值
	public GameObject m_CombatValueUp;						// *** 战力值增加箭头 - 需要推荐战力值低于玩家战力值
	public GameObject m_CombatValueDown;					// *** 战力值减少箭头 - 玩家战力值低于当前需要的值
	/// <summary>
	/// Holds -1 until UpdateRecommendCombatValue finds a matching table row. If no row ever
	/// matches, every combat value of -1 or more compares as at or above it, and the up arrow
	/// shows.
	/// </summary>
	private int m_RecommendCombat = -1;
	/// <summary>
	/// Indexed directly by the main player's VipLevel, so this covers VIP 0 to 18 (19 entries);
	/// OnAcePlayerClick ignores any level outside that range.
	/// </summary>
	static RANKTYPE[] m_AceRankType = new RANKTYPE[] {
		RANKTYPE.TYPE_VIPCOM_0,
		RANKTYPE.TYPE_VIPCOM_1,
		RANKTYPE.TYPE_VIPCOM_2,
		RANKTYPE.TYPE_VIPCOM_3,
		RANKTYPE.TYPE_VIPCOM_4,
		RANKTYPE.TYPE_VIPCOM_5,
		RANKTYPE.TYPE_VIPCOM_6,
		RANKTYPE.TYPE_VIPCOM_7,
		RANKTYPE.TYPE_VIPCOM_8,
		RANKTYPE.TYPE_VIPCOM_9,
		RANKTYPE.TYPE_VIPCOM_10,
		RANKTYPE.TYPE_VIPCOM_11,
		RANKTYPE.TYPE_VIPCOM_12,
		RANKTYPE.TYPE_VIPCOM_13,
		RANKTYPE.TYPE_VIPCOM_14,
		RANKTYPE.TYPE_VIPCOM_15,
		RANKTYPE.TYPE_VIPCOM_16,
		RANKTYPE.TYPE_VIPCOM_17,
		RANKTYPE.TYPE_VIPCOM_18,
	};
	
	void Awake() {
		m_Instance = this;
	}

	/// <summary>
	/// The order matters here. The tabs are renamed and shown or hidden before the sort below,
	/// because the sort reads the new names and the loop reads activeSelf.
	/// </summary>
	void Start()
	{
		UpdateTabName();
		UpdateTabShow();
		UpdateRecommendCombatValue();
		UpdatePlayerCombatValue();
		
		// Runs after the tabs have been shown, hidden and renamed, so the grid lays out their
		// current state.
		m_TabGrid.Reposition();
		
		// The delegates are hooked before the first ChangeTab below, so that first switch already
		// goes through OnTabChange.
		m_TabController.delTabChanged = OnTabChange;
		m_TabController.delTabWillChange = OnTabWillChange;
		
		//切换到每一个需要强化的Tab页面，找到第一个未达到要求的进行初始化，如果都已经达到要求，那就切换到第一个显示出来的Tab
		List<Transform> tabList = new List<Transform>();
		// The list holds the same 24 tabs in any order; the sort below sets the order that counts.
		tabList.Add(m_TabEquipment.transform);
		tabList.Add(m_TabAttach.transform);
		tabList.Add(m_TabEquipRefine.transform);
		tabList.Add(m_TabEquipPerfusion.transform);
		tabList.Add(m_TabEquipGem.transform);
		tabList.Add(m_TabAttachRefine.transform);
		tabList.Add(m_TabAttachPerfusion.transform);
		tabList.Add(m_TabGem.transform);
		tabList.Add(m_TabSpirits.transform);
		tabList.Add(m_TabSpiritsTrain.transform);
		tabList.Add(m_TabTalismanJuQi.transform);
		tabList.Add(m_TabTalismanBlood.transform);
		tabList.Add(m_TabGene.transform);
		tabList.Add(m_TabFellowLevel.transform);
		tabList.Add(m_TabFellowKiss.transform);
		tabList.Add(m_TabFellowSkill.transform);
		tabList.Add(m_TabFellowTrain.transform);
		tabList.Add(m_TabFellowStar.transform);
		tabList.Add(m_TabEquipPolish.transform);
		tabList.Add(m_TabAttachPolish.transform);
		tabList.Add(m_TabZhuYuan.transform);
		tabList.Add(m_TabPsychic.transform);
		tabList.Add(m_TabPeiYuan.transform);
		tabList.Add(m_TabSpiritsMatrixLevelUp.transform);
		
		//按照Tab的名字首位数字进行排序
		tabList.Sort(TabSort);
		
		// Picks the first active tab after sorting. Tabs below target carry "0" and sort before
		// those at target with "1", so the first shown system that is still short opens. If all
		// are at target, the first shown tab by number opens. If none is active, no tab is
		// changed.
		for (int i = 0; i < tabList.Count; i++) {
			if (tabList[i] != null && tabList[i].gameObject.activeSelf) 
			{
				// Called by hand before ChangeTab so the static mode in the matching logic class
				// is set before the first tab's page opens.
				OnTabWillChange(tabList[i].GetComponent<TabButton>());
				m_TabController.ChangeTab(tabList[i].name);
				break;
			}
		}
	}
	
	void OnDestroy()
	{
		m_Instance = null;
	}
	
	/// <summary>
	/// Sorts by full tab name with string.Compare. The leading "0"/"1" decides first, then the base
	/// name. For example, "0Tab12-FellowLevel" sorts before "1Tab00-Equipment". A null a returns -1
	/// before b is checked, so two nulls also give -1.
	/// </summary>
	int TabSort(Transform a, Transform b)
	{
		if (a == null)
		{
			return -1;
		}
		else if (b == null)
		{
			return 1;
		}
		
		return string.Compare(a.name, b.name);
	}
	
	//ShowType显示类型
	//（1：装备
	//（2：天工坊
	//（3：装备提升
	//（4： 装备灌注
	//（5：配件提升
	//（6：配件灌注
	//（7：宝石镶嵌
	//（8：元神战斗
	//（9：元神炼灵
	//（10：法宝聚气
	//（11：法宝血炼
	//（12：天赋
	//（13：灵兽等级
	//（14：灵兽亲密 
	//（15：灵兽技能
	//（16：灵兽培养
	//（17：灵兽升星
	//（18：装备洗炼 
	//（19：配件洗炼
	//（20：星盘
	//（21：配元
	//（22：灵阵升级（消费）
	//（23：装备镶嵌宝石)
	public void OnTabChange(TabButton curButton)
	{
		// ShowType stays 0 when the name matches none of the prefixes below. The ZhuYuan tab
		// ("Tab17-ZhuYuan") is one such name, so its switch sends an optType of 0.
		int ShowType = 0;
		
		if (curButton != null) 
		{
			// Each branch tests one base name with Contains, and the first match wins. The number
			// list in the comment above gives the value each tab sends. A null button skips the
			// packet entirely.
			if (curButton.name.Contains(BaseTabName_Equipment)) {
				ShowType = 1; 
			} else if (curButton.name.Contains(BaseTabName_Attach)) {
				ShowType = 2;
			} else if (curButton.name.Contains(BaseTabName_EquipRefine)) {
				ShowType = 3;
			} else if (curButton.name.Contains(BaseTabName_EquipPerfusion)) {
				ShowType = 4;
			} else if (curButton.name.Contains(BaseTabName_AttachRefine)) {
				ShowType = 5;
			} else if (curButton.name.Contains(BaseTabName_AttachPerfusion)) {
				ShowType = 6;
			} else if (curButton.name.Contains(BaseTabName_Gem)) {
				ShowType = 7;
			} else if (curButton.name.Contains(BaseTabName_Spirits)) {
				ShowType = 8;
			} else if (curButton.name.Contains(BaseTabName_SpiritsTrain)) {
				ShowType = 9;
			} else if (curButton.name.Contains(BaseTabName_TalismanJuQi)) {
				ShowType = 10;
			} else if (curButton.name.Contains(BaseTabName_TalismanBlood)) {
				ShowType = 11;
			} else if (curButton.name.Contains(BaseTabName_Gene)) {
				ShowType = 12;
			} else if (curButton.name.Contains(BaseTabName_FellowLevel)) {
				ShowType = 13;
			} else if (curButton.name.Contains(BaseTabName_FellowKiss)) {
				ShowType = 14;
			} else if (curButton.name.Contains(BaseTabName_FellowSkill)) {
				ShowType = 15;
			} else if (curButton.name.Contains(BaseTabName_FellowTrain)) {
				ShowType = 16;
			} else if (curButton.name.Contains(BaseTabName_FellowStar)) {
				ShowType = 17;
			} else if (curButton.name.Contains(BaseTabName_EquipPolish)) {
				ShowType = 18;
			} else if (curButton.name.Contains(BaseTabName_AttachPolish)) {
				ShowType = 19;
			} else if (curButton.name.Contains(BaseTabName_Psychic)) {
				ShowType = 20;
			} else if (curButton.name.Contains(BaseTabName_PeiYuan)) {
				ShowType = 21;
			} else if (curButton.name.Contains(BaseTabName_SpiritsMatrixLevelUp)) {
				ShowType = 22;
			} else if (curButton.name.Contains(BaseTabName_EquipGem)) {
				ShowType = 23;
			}
			
			// A packet is sent on every tab change that has a button, even when ShowType stays 0.
			CG_POWERUPTIPS_OPT_PAK param = new CG_POWERUPTIPS_OPT_PAK();
			param.data.optType = ShowType;
			param.SendPacket();
		}
	}
	
	/// <summary>
	/// Used as the TabController's will-change hook and called directly from Start. It sets the
	/// static display mode that the equipment, attachment, pet, talisman and spirits logic classes
	/// read for their page. Tabs without a branch here, such as Gem, Gene or Psychic, change
	/// nothing. It returns false only for a null tab.
	/// </summary>
	bool OnTabWillChange(TabButton tab)
	{
		if (tab == null)
		{
			return false;
		}
		// Equipment, refine, perfusion and polish all share one static s_eUIType on each of the
		// two quality logic classes, so the last tab visited decides which mode that class is in.
		if (tab.name.Contains(BaseTabName_Equipment)) {
			PowerUpTips_EquipQualityLogic.s_eUIType = PowerUpTips_EquipQualityLogic.THIS_UI_TYPE.TUT_EQUIP_QUALITY;
		} else if (tab.name.Contains(BaseTabName_EquipRefine)) {
			PowerUpTips_EquipQualityLogic.s_eUIType = PowerUpTips_EquipQualityLogic.THIS_UI_TYPE.TUT_EQUIP_REFINE;
		} else if (tab.name.Contains(BaseTabName_EquipPerfusion)) {
			PowerUpTips_EquipQualityLogic.s_eUIType = PowerUpTips_EquipQualityLogic.THIS_UI_TYPE.TUT_EQUIP_PERFUSION;
		} else if (tab.name.Contains(BaseTabName_Attach)) {
			PowerUpTips_AttachQualityLogic.s_eUIType = PowerUpTips_AttachQualityLogic.THIS_UI_TYPE.TUT_EQUIP_QUALITY;
		} else if (tab.name.Contains(BaseTabName_AttachRefine)) {
			PowerUpTips_AttachQualityLogic.s_eUIType = PowerUpTips_AttachQualityLogic.THIS_UI_TYPE.TUT_EQUIP_REFINE;
		} else if (tab.name.Contains(BaseTabName_AttachPerfusion)) {
			PowerUpTips_AttachQualityLogic.s_eUIType = PowerUpTips_AttachQualityLogic.THIS_UI_TYPE.TUT_EQUIP_PERFUSION;
		} else if (tab.name.Contains(BaseTabName_FellowLevel)) {
			PowerUpTips_PetLogic.SetShowType(PowerUpTips_PetLogic.ShowType.PetLevel);
		} else if (tab.name.Contains(BaseTabName_FellowKiss)) {
			PowerUpTips_PetLogic.SetShowType(PowerUpTips_PetLogic.ShowType.PetKiss);
		} else if (tab.name.Contains(BaseTabName_FellowSkill)) {
			PowerUpTips_PetLogic.SetShowType(PowerUpTips_PetLogic.ShowType.PetSkill);
		} else if (tab.name.Contains(BaseTabName_FellowTrain)) {
			PowerUpTips_PetLogic.SetShowType(PowerUpTips_PetLogic.ShowType.PetTrain);
		} else if (tab.name.Contains(BaseTabName_FellowStar)) {
			PowerUpTips_PetLogic.SetShowType(PowerUpTips_PetLogic.ShowType.PetStar);
		} else if (tab.name.Contains(BaseTabName_TalismanJuQi)) {
			PowerUpTips_FaBaoLogic.SetShowType(PowerUpTips_FaBaoLogic.PowerUpType.TYPE_JQ);
		} else if (tab.name.Contains(BaseTabName_TalismanBlood)) {
			PowerUpTips_FaBaoLogic.SetShowType(PowerUpTips_FaBaoLogic.PowerUpType.TYPE_XL);
		} else if (tab.name.Contains(BaseTabName_Spirits)) {
			PowerUpTips_SpiritsLogic.SetShowType(PowerUpTips_SpiritsLogic.PowerUpType.TYPE_ZF);
		} else if (tab.name.Contains(BaseTabName_SpiritsTrain)) {
			PowerUpTips_SpiritsLogic.SetShowType(PowerUpTips_SpiritsLogic.PowerUpType.TYPE_LN);
		} else if (tab.name.Contains(BaseTabName_EquipPolish)) {
			PowerUpTips_EquipQualityLogic.s_eUIType = PowerUpTips_EquipQualityLogic.THIS_UI_TYPE.TUT_EQUIP_POLISH;
		} else if (tab.name.Contains(BaseTabName_AttachPolish)) {
			PowerUpTips_AttachQualityLogic.s_eUIType = PowerUpTips_AttachQualityLogic.THIS_UI_TYPE.TUT_EQUIP_POLISH;
		}
		// Always returns true for a non-null tab, so this hook never blocks a switch.
		return true;
	}
	
	/// <summary>
	/// Recomputes the target state for each of the 24 tabs and writes it into both the tab's name
	/// and its label. Because the name changes, calling this again will reorder any later TabSort.
	/// It will also change what Contains-based lookups see as the full name, though not whether
	/// they match.
	/// </summary>
	public void UpdateTabName()
	{
		bool result = PowerUpTips_EquipQualityLogic.IsReachPower_Quality();
		// For example, when IsReachPower_Quality returns false the tab becomes "0Tab00-Equipment"
		// and its label shows text 6590.
		m_TabEquipment.name = ( result ? "1" : "0" ) + BaseTabName_Equipment;
		m_TabEquipmentReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_AttachQualityLogic.IsReachPower_Quality();
		m_TabAttach.name = ( result ? "1" : "0" ) + BaseTabName_Attach;
		m_TabAttachReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_EquipQualityLogic.IsReachPower_Refine();
		m_TabEquipRefine.name = ( result ? "1" : "0" ) + BaseTabName_EquipRefine;
		m_TabEquipRefineReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_EquipQualityLogic.IsReachPower_Perfusion();
		m_TabEquipPerfusion.name = ( result ? "1" : "0" ) + BaseTabName_EquipPerfusion;
		m_TabEquipPerfusionReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_AttachQualityLogic.IsReachPower_Refine();
		m_TabAttachRefine.name = ( result ? "1" : "0" ) + BaseTabName_AttachRefine;
		m_TabAttachRefineReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_AttachQualityLogic.IsReachPower_Perfusion();
		m_TabAttachPerfusion.name = ( result ? "1" : "0" ) + BaseTabName_AttachPerfusion;
		m_TabAttachPerfusionReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_EquipGemLogic.IsReachPower();
		m_TabEquipGem.name = ( result ? "1" : "0" ) + BaseTabName_EquipGem;
		m_TabEquipGemReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_GemLogic.IsReachPower();
		m_TabGem.name = ( result ? "1" : "0" ) + BaseTabName_Gem;
		m_TabGemReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_SpiritsLogic.IsReachPower(PowerUpTips_SpiritsLogic.PowerUpType.TYPE_ZF);
		m_TabSpirits.name = ( result ? "1" : "0" ) + BaseTabName_Spirits;
		m_TabSpiritsReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_SpiritsLogic.IsReachPower(PowerUpTips_SpiritsLogic.PowerUpType.TYPE_LN);
		m_TabSpiritsTrain.name = ( result ? "1" : "0" ) + BaseTabName_SpiritsTrain;
		m_TabSpiritsTrainReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_FaBaoLogic.IsReachPower(PowerUpTips_FaBaoLogic.PowerUpType.TYPE_JQ);
		m_TabTalismanJuQi.name = ( result ? "1" : "0" ) + BaseTabName_TalismanJuQi;
		m_TabTalismanJuQiReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_FaBaoLogic.IsReachPower(PowerUpTips_FaBaoLogic.PowerUpType.TYPE_XL);
		m_TabTalismanBlood.name = ( result ? "1" : "0" ) + BaseTabName_TalismanBlood;
		m_TabTalismanBloodReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_GeneLogic.IsReachPower();
		m_TabGene.name = ( result ? "1" : "0" ) + BaseTabName_Gene;
		m_TabGeneReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_PetLogic.IsReachPower_FellowLevel();
		m_TabFellowLevel.name = ( result ? "1" : "0" ) + BaseTabName_FellowLevel;
		m_TabFellowLevelReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_PetLogic.IsReachPower_FellowKiss();
		m_TabFellowKiss.name = ( result ? "1" : "0" ) + BaseTabName_FellowKiss;
		m_TabFellowKissReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_PetLogic.IsReachPower_FellowSkill();
		m_TabFellowSkill.name = ( result ? "1" : "0" ) + BaseTabName_FellowSkill;
		m_TabFellowSkillReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_PetLogic.IsReachPower_FellowTrain();
		m_TabFellowTrain.name = ( result ? "1" : "0" ) + BaseTabName_FellowTrain;
		m_TabFellowTrainReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_PetLogic.IsReachPower_FellowStar();
		m_TabFellowStar.name = ( result ? "1" : "0" ) + BaseTabName_FellowStar;
		m_TabFellowStarReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_EquipQualityLogic.IsReachPower_Polish();
		m_TabEquipPolish.name = ( result ? "1" : "0" ) + BaseTabName_EquipPolish;
		m_TabEquipPolishReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_AttachQualityLogic.IsReachPower_Polish();
		m_TabAttachPolish.name = ( result ? "1" : "0" ) + BaseTabName_AttachPolish;
		m_TabAttachPolishReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_TalismanCastVigour.IsReachPower_CastVigour();
		m_TabZhuYuan.name = ( result ? "1" : "0" ) + BaseTabName_ZhuYuan;
		m_TabZhuYuanReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_PsychicLogic.IsReachPower();
		m_TabPsychic.name = ( result ? "1" : "0" ) + BaseTabName_Psychic;
		m_TabPsychicReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_PeiYuanLogic.IsReachPower();
		m_TabPeiYuan.name = ( result ? "1" : "0" ) + BaseTabName_PeiYuan;
		m_TabPeiYuanReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
		
		result = PowerUpTips_SpiritsMatrixLogic.IsReachPower();
		m_TabSpiritsMatrixLevelUp.name = ( result ? "1" : "0" ) + BaseTabName_SpiritsMatrixLevelUp;
		m_TabSpiritsMatrixLevelUpReach.text = result ? StrDictionary.GetDicByID(6589) : StrDictionary.GetDicByID(6590);
	}
	
	/// <summary>
	/// Visibility for each tab comes from its own logic class. Only active tabs can be chosen by
	/// the loop in Start.
	/// </summary>
	public void UpdateTabShow()
	{
		m_TabEquipment.SetActive(PowerUpTips_EquipQualityLogic.IsShowTab_Quality());
		m_TabAttach.SetActive(PowerUpTips_AttachQualityLogic.IsShowTab_Quality());
		m_TabEquipRefine.SetActive(PowerUpTips_EquipQualityLogic.IsShowTab_Refine());
		m_TabEquipPerfusion.SetActive(PowerUpTips_EquipQualityLogic.IsShowTab_Perfusion());
		m_TabAttachRefine.SetActive(PowerUpTips_AttachQualityLogic.IsShowTab_Refine());
		m_TabAttachPerfusion.SetActive(PowerUpTips_AttachQualityLogic.IsShowTab_Perfusion());
		m_TabGem.SetActive(PowerUpTips_GemLogic.IsShowTab());
		m_TabSpirits.SetActive(PowerUpTips_SpiritsLogic.IsShowTab(PowerUpTips_SpiritsLogic.PowerUpType.TYPE_ZF));
		m_TabSpiritsTrain.SetActive(PowerUpTips_SpiritsLogic.IsShowTab(PowerUpTips_SpiritsLogic.PowerUpType.TYPE_LN));
		m_TabTalismanJuQi.SetActive(PowerUpTips_FaBaoLogic.IsShowTab(PowerUpTips_FaBaoLogic.PowerUpType.TYPE_JQ));
		m_TabTalismanBlood.SetActive(PowerUpTips_FaBaoLogic.IsShowTab(PowerUpTips_FaBaoLogic.PowerUpType.TYPE_XL));
		m_TabGene.SetActive(PowerUpTips_GeneLogic.IsShowTab());
		m_TabFellowLevel.SetActive(PowerUpTips_PetLogic.IsShowTab_FellowLevel());
		m_TabFellowKiss.SetActive(PowerUpTips_PetLogic.IsShowTab_FellowKiss());
		m_TabFellowSkill.SetActive(PowerUpTips_PetLogic.IsShowTab_FellowSkill());
		m_TabFellowTrain.SetActive(PowerUpTips_PetLogic.IsShowTab_FellowTrain());
		m_TabFellowStar.SetActive(PowerUpTips_PetLogic.IsShowTab_FellowStar());
		m_TabEquipPolish.SetActive(PowerUpTips_EquipQualityLogic.IsShowTab_Polish());
		m_TabAttachPolish.SetActive(PowerUpTips_AttachQualityLogic.IsShowTab_Polish());
		// The ZhuYuan tab uses IsNeedToShowPower_CastVigour, not an IsShowTab method, to decide
		// whether it shows.
		m_TabZhuYuan.SetActive(PowerUpTips_TalismanCastVigour.IsNeedToShowPower_CastVigour());
		m_TabPsychic.SetActive(PowerUpTips_PsychicLogic.IsShowTab());
		m_TabPeiYuan.SetActive(PowerUpTips_PeiYuanLogic.IsShowTab());
		m_TabSpiritsMatrixLevelUp.SetActive(PowerUpTips_SpiritsMatrixLogic.IsShowTab());
		m_TabEquipGem.SetActive(PowerUpTips_EquipGemLogic.IsShowTab());
	}
	
	/// <summary>
	/// Finds the recommended combat value for the main player's level and VIP level and redraws
	/// both combat labels and the arrows. It does nothing when there is no main player.
	/// </summary>
	public void UpdateRecommendCombatValue()
	{
		if (ObjManager.MainPlayer == null)
		{
			return;
		}
		
		// The table maps an id to a list of rows, and only the first row of each list is checked.
		// The result therefore depends on the order this dictionary yields its entries when level
		// and VIP ranges overlap.
		foreach (System.Collections.Generic.KeyValuePair<int,List<Tab_PowerUpTipsRecommendCombat>> ptr in TableManager.GetPowerUpTipsRecommendCombat())
		{
			if (ptr.Value == null || ptr.Value.Count <= 0)
			{
				continue;
			}
			
			Tab_PowerUpTipsRecommendCombat Tips = ptr.Value[0];
			// Both ranges are inclusive. A row with MinLevel 30 and MaxLevel 39 matches levels 30
			// through 39 only if the VIP range also fits.
			if (ObjManager.MainPlayer.Level < Tips.MinLevel || ObjManager.MainPlayer.Level > Tips.MaxLevel)
			{
				continue;
			}
			
			if (ObjManager.MainPlayer.VipLevel < Tips.MinVip || ObjManager.MainPlayer.VipLevel > Tips.MaxVip)
			{
				continue;
			}
			
			// The first row that matches both ranges wins. If none matches, m_RecommendCombat
			// keeps its previous value, -1 on first use.
			m_RecommendCombat = Tips.CombatValue;
			//* 找到相应的数据后就停止检查
			break;
		}
		
		// Both texts fill a client dictionary format with a number; the recommended label uses
		// format 6543 and the player label uses 6544.
		m_RecommendCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6543}",m_RecommendCombat);;
		m_PlayerCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}",ObjManager.MainPlayer.CombatValue);
		
		// Exactly one arrow shows. With a recommendation of 5000, a player at 5000 gets the up
		// arrow and a player at 4999 gets the down arrow.
		m_CombatValueUp.SetActive(ObjManager.MainPlayer.CombatValue >= m_RecommendCombat);
		m_CombatValueDown.SetActive(ObjManager.MainPlayer.CombatValue < m_RecommendCombat);
	}
	
	/// <summary>
	/// Refreshes only the player side against the cached m_RecommendCombat and does not search the
	/// table again. The recommendation stays from the last UpdateRecommendCombatValue call even if
	/// the level or VIP changes.
	/// </summary>
	public void UpdatePlayerCombatValue()
	{
		if (ObjManager.MainPlayer == null)
		{
			return;
		}
		
		m_PlayerCombatLabel.text = StrDictionary.GetClientDictionaryString("#{6544}",ObjManager.MainPlayer.CombatValue);
		
		m_CombatValueUp.SetActive(ObjManager.MainPlayer.CombatValue >= m_RecommendCombat);
		m_CombatValueDown.SetActive(ObjManager.MainPlayer.CombatValue < m_RecommendCombat);
	}
	
	/// <summary>
	/// Opens the combat rank list for the player's own VIP tier. A VipLevel of 3, for example,
	/// opens TYPE_VIPCOM_3.
	/// </summary>
	public void OnAcePlayerClick()
	{
		if (ObjManager.MainPlayer == null)
		{
			return;
		}
		
		// This bounds check keeps the array index below valid. A VIP level of 19 or more, or a
		// negative one, does nothing.
		if (ObjManager.MainPlayer.VipLevel < 0 || ObjManager.MainPlayer.VipLevel >= m_AceRankType.Length)
		{
			return;
		}
		
		RankWindow.ShowRankWindow((int)m_AceRankType[ObjManager.MainPlayer.VipLevel]);
	}
	
	/// <summary>
	/// Sends the player to the UI that raises the system of the highlighted tab. Several targets
	/// first check a feature flag and show centre notice 5245 instead when the feature is off. It
	/// does nothing when no tab is highlighted.
	/// </summary>
	public void OnPowerUpClick()
	{
		if (m_TabController.GetHighlightTab() == null)
		{
			return;
		}
		
		// The branches test base names in a fixed order with Contains. Because each base name is
		// unique, at most one branch can match.
		if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_Equipment)) {
			// The equipment tab sets a static on CopySceneRootLogic to 7 before ShowUI, so the
			// copy scene window can read it when it opens.
			CopySceneRootLogic.m_DirectOpenACopyScene = 7;
			UIManager.ShowUI(UIInfo.CopySceneRoot, null, null);
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_Attach)) {
			// The attachment tab is gated on the m_bOpenLiveSkill flag and opens TianGong on its
			// make tab.
			if (!GlobeVar._GameConfig.m_bOpenLiveSkill) 
			{
				Utils.CentreNotice("#{5245}");
				return;
			}
			TianGongController.OpenTianGong(TianGongController.CUR_TAB_TYPE.CUR_TAB_MAKE, ECollectType.ECOLLECT_NONE);
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_EquipRefine)) { 
			if (!GlobeVar._GameConfig.m_bOpenRefine) 
			{
				Utils.CentreNotice("#{5245}");
				return;
			}
			// The tab name string goes along with ShowUI, and OnEquipIntensityOpen uses it to
			// switch the window's sub-tab. Equipment and attachment refine both send "tabRefine";
			// the perfusion pair sends "tabPurfusion" as spelled here.
			UIManager.ShowUI(UIInfo.EquipIntensity, OnEquipIntensityOpen, "tabRefine");
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_EquipPerfusion)) { 
			if (!GlobeVar._GameConfig.m_bOpenPerfusion) 
			{
				Utils.CentreNotice("#{5245}");
				return;
			}
			UIManager.ShowUI(UIInfo.EquipIntensity, OnEquipIntensityOpen, "tabPurfusion");
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_AttachRefine)) { 
			if (!GlobeVar._GameConfig.m_bOpenRefine) 
			{
				Utils.CentreNotice("#{5245}");
				return;
			}
			UIManager.ShowUI(UIInfo.EquipIntensity, OnEquipIntensityOpen, "tabRefine");
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_AttachPerfusion)) { 
			if (!GlobeVar._GameConfig.m_bOpenPerfusion) 
			{
				Utils.CentreNotice("#{5245}");
				return;
			}
			UIManager.ShowUI(UIInfo.EquipIntensity, OnEquipIntensityOpen, "tabPurfusion");
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_Gem)) {
			if (!GlobeVar._GameConfig.m_bOpenGem) 
			{
				Utils.CentreNotice("#{5245}");
				return;
			}
			// The Gem and EquipGem tabs both open the "tabGem" page behind the same m_bOpenGem
			// flag.
			UIManager.ShowUI(UIInfo.EquipIntensity,OnEquipIntensityOpen,"tabGem");
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_EquipGem)) {
			if (!GlobeVar._GameConfig.m_bOpenGem) 
			{
				Utils.CentreNotice("#{5245}");
				return;
			}
			UIManager.ShowUI(UIInfo.EquipIntensity,OnEquipIntensityOpen,"tabGem");
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_Spirits)) {
			if (!SpiritsData.functionIsOpen) 
			{
				Utils.CentreNotice("#{5245}");
				return;
			}
			UIManager.ShowUI(UIInfo.SpiritsRoot, null, null);
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_SpiritsTrain)) {
			if (!SpiritsData.functionIsOpen) 
			{
				Utils.CentreNotice("#{5245}");
				return;
			}
			// The spirits train and spirits matrix tabs both open SpiritsRoot through
			// OnSpiritsLianLingOpen, with "01_Button" and "02_Button" as the target tab. The plain
			// Spirits tab opens SpiritsRoot with no callback.
			UIManager.ShowUI(UIInfo.SpiritsRoot, OnSpiritsLianLingOpen, "01_Button");
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_TalismanJuQi)) {
			if (!GlobeVar._GameConfig.m_bOpenTalismanJuqi) 
			{
				Utils.CentreNotice("#{5245}");
				return;
			}
			UIManager.ShowUI(UIInfo.MagicWeapon,OnMagicWeaponOpen,"tabJuqi");
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_TalismanBlood)) {
			if (!GlobeVar._GameConfig.m_bOpenTalismanBloodRefine) 
			{
				Utils.CentreNotice("#{5245}");
				return;
			}
			UIManager.ShowUI(UIInfo.MagicWeapon,OnMagicWeaponOpen,"tabBloodRefine");
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_Gene)) {
			// The Gene and Psychic tabs open RoleViewWindow with a fixed default tab and no
			// feature check.
			RoleViewWindow.OpenDefaultTab("Tab2-Gene");
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_FellowLevel)) {
			// Each pet tab writes the static s_tabpage before OpenUIWithTab, so the page must be
			// set first.
			PetController.s_tabpage = PetController.TABPAGE.POINT;
			PetController.OpenUIWithTab();
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_FellowKiss)) {
			PetController.s_tabpage = PetController.TABPAGE.KISS;
			PetController.OpenUIWithTab();
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_FellowSkill)) {
			PetController.s_tabpage = PetController.TABPAGE.SKILL;
			PetController.OpenUIWithTab();
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_FellowTrain)) {
			PetController.s_tabpage = PetController.TABPAGE.TRAIN;
			PetController.OpenUIWithTab();
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_FellowStar)) {
			PetController.s_tabpage = PetController.TABPAGE.STAR;
			PetController.OpenUIWithTab();
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_EquipPolish)) {
			// Both polish tabs need two flags at once; either one off shows the notice.
			if (!GlobeVar._GameConfig.m_IsOpenEquipPolish || !GlobeVar._GameConfig.m_bOpenSamsara)
			{
				Utils.CentreNotice("#{5245}");
				return;
			}
			UIManager.ShowUI(UIInfo.EquipIntensity, OnEquipIntensityOpen, "tabPolish");
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_AttachPolish)) {
			if (!GlobeVar._GameConfig.m_IsOpenEquipPolish || !GlobeVar._GameConfig.m_bOpenSamsara)
			{
				Utils.CentreNotice("#{5245}");
				return;
			}
			UIManager.ShowUI(UIInfo.EquipIntensity, OnEquipIntensityOpen, "tabPolish");
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_Psychic)) {
			RoleViewWindow.OpenDefaultTab("Tab3-XingHun");
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_PeiYuan)) {
			// This branch hands the role view callback from BePowerListItem, not a callback from
			// this class, along with "Tab5-PeiYuan".
			UIManager.ShowUI(UIInfo.RoleView, BePowerListItem.OnRoleViewOpen, "Tab5-PeiYuan");
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_SpiritsMatrixLevelUp)) {
			if (!SpiritsData.functionIsOpen) 
			{
				Utils.CentreNotice("#{5245}");
				return;
			}
			UIManager.ShowUI(UIInfo.SpiritsRoot, OnSpiritsLianLingOpen, "02_Button");
		} else if (m_TabController.GetHighlightTab().name.Contains(BaseTabName_ZhuYuan)) {
			// ZhuYuan passes no callback, so the start tab is set through the static StartTabName
			// before the window opens.
			MagicWeaponController.StartTabName = "tabCast";
			UIManager.ShowUI(UIInfo.MagicWeapon,null,null);
		}
	}
	
	/// <summary>
	/// This callback goes to UIManager.ShowUI together with a tab name such as "tabRefine" or
	/// "tabPolish". It switches the EquipIntensity window to that tab only when loading succeeded,
	/// the param is exactly a string and the controller instance exists; otherwise it returns
	/// quietly.
	/// </summary>
	public static void OnEquipIntensityOpen( bool bSuccess, object param )
	{
		if (!bSuccess)
		{
			return;
		}
		// The check uses an exact type comparison, so only a real string passes. Anything else
		// leaves the window on whatever tab it opens with.
		if (typeof(string) != param.GetType())
		{
			return;
		}
		if (EquipIntensityController.Instance() == null)
		{
			return;
		}
		EquipIntensityController.Instance().m_tabBtnController.ChangeTab(param as string);
	}
	
	/// <summary>
	/// After switching SpiritsRoot to the named tab, this sets the detail window to page "04" for
	/// each owned spirit that has no addition attributes and no addition love entries. ShowSpirits
	/// runs once for every such spirit, so with several matches the last one the map yields stays
	/// displayed.
	/// </summary>
	public static void OnSpiritsLianLingOpen( bool bSuccess, object param )
	{
		if (!bSuccess)
		{
			return;
		}
		if (typeof(string) != param.GetType())
		{
			return;
		}
		if (SpiritsController.Instance() == null)
		{
			return;
		}
		SpiritsController.Instance().tabController.ChangeTab(param as string);
		// The detail walk is skipped when the icon window or its detail window is missing. The tab
		// switch above still takes effect.
		if (SpiritsController.Instance().iconWindow != null && SpiritsController.Instance().iconWindow.spiritsDetailWindow != null)
		{
			foreach (var item in SpiritsData.spiritsMap.Values)
			{
				// 检查出自己有几个基础元神
				if (item.isOwned == true && item.additionAttrList.Count <= 0 && item.additionLoveList.Count <= 0)
				{
					SpiritsController.Instance().iconWindow.spiritsDetailWindow.ShowSpirits(item.id, false);
					if (SpiritsController.Instance().iconWindow.spiritsDetailWindow.tabController != null)
					{
						SpiritsController.Instance().iconWindow.spiritsDetailWindow.tabController.ChangeTab("04");
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Stores the requested tab in the static StartTabName, the same field the ZhuYuan branch sets
	/// before opening, and also switches the live instance at once. The two therefore agree.
	/// </summary>
	public static void OnMagicWeaponOpen( bool bSuccess, object param )
	{
		if (!bSuccess)
		{
			return;
		}
		if (typeof(string) != param.GetType())
		{
			return;
		}
		if (MagicWeaponController.Instance() == null)
		{
			return;
		}
		
		MagicWeaponController.StartTabName = param as string;
		MagicWeaponController.Instance().m_tabBtnController.ChangeTab(param as string);
	}
	
	/// <summary>
	/// Closes this panel through UIManager; OnDestroy then clears the static instance when the
	/// object is destroyed.
	/// </summary>
	public void OnCloseClick()
	{
		UIManager.CloseUI(UIInfo.PowerUpTips);
	}
}
