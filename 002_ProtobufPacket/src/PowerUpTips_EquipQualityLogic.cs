/*
 * Builds a panel that compares the main player's six equipped slots against a recommended target
 * set, using one of four combat-value measures picked by the static s_eUIType. OnEnable resets the
 * chosen table id and dispatches to one Init method. That method sums the player's slots with the
 * chosen measure and picks the first table row whose inclusive level, VIP and value ranges all
 * hold. It then fills the summary labels, builds a target item per slot into m_ArrSlotCVS, and
 * marks each equipped slot against its target. The static GetTabId_, IsShowTab_ and IsReachPower_
 * helpers repeat the row search and target check without needing a live instance.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using Games.LogicObj;
using Games.Item;
using Games.Scene;
using Games.GlobeDefine;
using Games.Table;

/// <summary>
/// A MonoBehaviour, so Unity calls Awake, OnEnable and OnDestroy on it; OnEnable rebuilds the whole
/// display each time the object is enabled.
/// </summary>
public class PowerUpTips_EquipQualityLogic : MonoBehaviour
{
    /// <summary>
    /// Picks which per-item combat-value measure and which table family OnEnable uses: naked value
    /// for quality, refine value, perfusion value or polish value.
    /// </summary>
    public enum THIS_UI_TYPE
    {
        TUT_EQUIP_QUALITY,
        TUT_EQUIP_REFINE,
        TUT_EQUIP_PERFUSION,
        TUT_EQUIP_POLISH,
    }

    /// <summary>
    /// Static, so a caller sets it before enabling the panel and OnEnable reads it then. Changing
    /// it while the panel is already enabled has no effect until the next OnEnable.
    /// </summary>
    public static THIS_UI_TYPE s_eUIType = THIS_UI_TYPE.TUT_EQUIP_QUALITY;

    public UILabel m_CurLevelCommend;
    public UILabel m_CurLevelShortOf;
    public UILabel m_NextTargetTips;
    public UILabel m_MyEquip;
    public UILabel m_MyEquipCombatValue;
    public UISprite m_MyEquipArrow;
    /// <summary>
    /// Indexed by slot 0 to 5 in every Init method, so it needs at least six entries; a null entry
    /// is skipped, but a shorter array throws.
    /// </summary>
    public KnapsackItem[] m_TargetItems;
    /// <summary>
    /// This array, m_MyEquips, m_MyEquipDaBiao and m_MyEquipGou run in parallel by slot index 0 to
    /// 5, and each needs at least six entries for the same reason.
    /// </summary>
    public UISprite[] m_MyEquipsBK;
    public KnapsackItem[] m_MyEquips;
    public UILabel[] m_MyEquipDaBiao;
    public UISprite[] m_MyEquipGou;

    /// <summary>
    /// Set by Awake and cleared by OnDestroy; if more than one instance wakes, the last one to run
    /// Awake is the one returned.
    /// </summary>
    static PowerUpTips_EquipQualityLogic m_Instance;

    /// <summary>
    /// -1 means no table row matched the player; each Init method resets it to -1 first and returns
    /// early while it stays -1.
    /// </summary>
    int m_nTableId = -1;
    /// <summary>
    /// Holds the target value of each slot under the current measure. Only indices 0 to 5 are
    /// written, and each Init method zeroes the whole array before filling it.
    /// </summary>
    int[] m_ArrSlotCVS = new int[11];

    /// <summary>
    /// Returns null before any instance has run Awake and after the current one is destroyed, so
    /// callers must check the result.
    /// </summary>
    public static PowerUpTips_EquipQualityLogic Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Clears state before building, so a failed build leaves m_nTableId at -1. Only the branch
    /// that matches s_eUIType runs; any other value leaves the panel untouched.
    /// </summary>
    void OnEnable()
    {
        ClearThisUI();
        if (s_eUIType == THIS_UI_TYPE.TUT_EQUIP_QUALITY)
        {
            InitThisUI_Quality();
        }
        else if (s_eUIType == THIS_UI_TYPE.TUT_EQUIP_REFINE)
        {
            InitThisUI_Refine();
        }
        else if (s_eUIType == THIS_UI_TYPE.TUT_EQUIP_PERFUSION)
        {
            InitThisUI_Perfusion();
        }
        else if (s_eUIType == THIS_UI_TYPE.TUT_EQUIP_POLISH)
        {
            InitThisUI_Polish();
        }
    }

    /// <summary>
    /// Resets only the table id. Labels, sprites and item widgets keep what the last build wrote
    /// until an Init method overwrites them.
    /// </summary>
    void ClearThisUI()
    {
        m_nTableId = -1;
    }

    /// <summary>
    /// Fills the panel using each item's naked combat value. Any early return leaves all labels and
    /// widgets as they were before this call.
    /// </summary>
    void InitThisUI_Quality()
    {
        m_nTableId = -1;
        // Both the main player and the data pool are needed for level, VIP, profession and the
        // equip pack, so without either nothing is drawn.
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        Obj_MainPlayer vmainTarget = ObjManager.MainPlayer;
        int nPlayerLevel = vmainTarget.Level;
        int nPlayerVipLevel = vmainTarget.VipLevel;
        int nPlayerTotalCombatValue = vmainTarget.CombatValue;
        int nMyTotalCombatValue = 0;
        ItemPack pack = GameManager.PlayerDataPool.EquipPack;
        if (pack == null)
        {
            return;
        }
        // Sums the naked value of slots 0 to 5 inclusive; empty or invalid slots add nothing, so
        // an empty pack gives a sum of 0.
        for (int i = 0; i <= 5; ++i)
        {
            Item vEquip = pack.GetItem(i);
            if (vEquip == null)
            {
                continue;
            }
            if (!vEquip.IsValid())
            {
                continue;
            }
            nMyTotalCombatValue += vEquip.GetNakedCombatVal();
        }
        // Zeroing first matters: a slot whose target row is missing below keeps 0, so any equipped
        // item there with a value of zero or more counts as meeting its target.
        for (int i = 0; i < m_ArrSlotCVS.Length; ++i)
        {
            m_ArrSlotCVS[i] = 0;
        }
        // Scans every list in the table's dictionary and keeps the first row whose three ranges
        // all hold; if rows overlap, the first one met in enumeration wins.
        Dictionary<int, List<Tab_PowerUpTipsEquipQualityAll>> datas = TableManager.GetPowerUpTipsEquipQualityAll();
        foreach (List<Tab_PowerUpTipsEquipQualityAll> listLevel in datas.Values)
        {
            foreach (Tab_PowerUpTipsEquipQualityAll vTab in listLevel)
            {
                // All bounds are inclusive. Example: level 30, VIP 2, sum 1200 match a row with
                // levels 30 to 39, VIP 0 to 5 and values 1000 to 1999; level 40 or sum 2000 would
                // not.
                if (nPlayerLevel >= vTab.MinLevel && nPlayerLevel <= vTab.MaxLevel
                    && nPlayerVipLevel >= vTab.MinVip && nPlayerVipLevel <= vTab.MaxVip
                    && nMyTotalCombatValue >= vTab.TypeCombatValueMin && nMyTotalCombatValue <= vTab.TypeCombatValueMax)
                {
                    m_nTableId = vTab.Id;
                    break;
                }
            }
            // The inner break only leaves the current list, so this check is what stops the search
            // across the remaining lists once a row is found.
            if (m_nTableId != -1)
            {
                break;
            }
        }
        if (m_nTableId == -1)
        {
            return;
        }
        // Re-reads the matched row by id to get its target value, description and per-profession
        // set column.
        Tab_PowerUpTipsEquipQualityAll vTabTableAll = TableManager.GetPowerUpTipsEquipQualityAllByID(m_nTableId, 0);
        if (vTabTableAll == null)
        {
            return;
        }
        m_CurLevelCommend.text = StrDictionary.GetClientDictionaryString("#{6550}", vTabTableAll.TargetCombatValue);
        // The arrow is enabled in both branches; only its sprite changes. Example: target 1500,
        // sum 1200 picks "decline" and leaves the short-of label empty, while a sum of 1500 or
        // more picks "rise".
        if (nMyTotalCombatValue >= vTabTableAll.TargetCombatValue)
        {
            m_CurLevelShortOf.text = StrDictionary.GetDicByID(6556);
            m_MyEquipArrow.enabled = true;
            m_MyEquipArrow.spriteName = "rise";
        }
        else
        {
            m_CurLevelShortOf.text = string.Empty;
            m_MyEquipArrow.enabled = true;
            m_MyEquipArrow.spriteName = "decline";
        }
        m_NextTargetTips.text = vTabTableAll.TargetDec;
        m_MyEquip.text = StrDictionary.GetDicByID(6566);
        m_MyEquipCombatValue.text = StrDictionary.GetClientDictionaryString("#{6544}", nMyTotalCombatValue);
        // The player's Profession is the index into the row's per-profession equip-set column, so
        // each profession can point to its own target set.
        Tab_PowerUpTipsEquipSet vEquipSetTable = TableManager.GetPowerUpTipsEquipSetByID(vTabTableAll.GetTypeEquipIdbyIndex(vmainTarget.Profession), 0);
        if (vEquipSetTable == null)
        {
            return;
        }
        // Builds a display-only target item for each slot 0 to 5 from the set's equip id in that
        // position; a missing equip row leaves that slot's target at 0 and its widget unchanged.
        for (int i = 0; i <= 5; ++i)
        {
            int nEquipDataID = vEquipSetTable.GetEquipIdbyIndex(i);
            Tab_PowerUpTipsEquip vTableEquip = TableManager.GetPowerUpTipsEquipByID(nEquipDataID, 0);
            if (vTableEquip == null)
            {
                continue;
            }
            // A fresh Item gets only the data id, refine level and perfusion attributes from the
            // table, so its value reflects just those fields.
            Item equip = new Item();
            equip.DataID = vTableEquip.DataId;
            equip.RefineLevel = vTableEquip.RefineLv;
            // Clears any perfusion entries first so that slots the table does not fill stay
            // cleared.
            equip.ClearPerfusionAttr();
            // Stops at the smallest of three counts. Example: 3 attribute ids, 2 levels and a
            // PFAttr length of 4 fill only j = 0 and 1.
            for (int j = 0; j < vTableEquip.getPerfusionCount() && j < vTableEquip.getPerfusionLvCount() && j < equip.PFAttr.Length; ++j)
            {
                PerfusionAttr vAttr = new PerfusionAttr();
                vAttr.AttrId = vTableEquip.GetPerfusionbyIndex(j);
                vAttr.CurLevel = vTableEquip.GetPerfusionLvbyIndex(j);
                equip.PFAttr[j] = vAttr;
            }
            // Uses the same naked measure as the player's sum, so the per-slot comparison below
            // compares like with like.
            m_ArrSlotCVS[i] = equip.GetNakedCombatVal();
            if (m_TargetItems[i] != null)
            {
                m_TargetItems[i].Init_Item(equip, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips));
            }
        }
        // Resets each slot to its empty look (background shown, item hidden, text cleared, mark
        // hidden) before checking the pack, so an empty or invalid slot keeps that look.
        for (int i = 0; i <= 5; ++i)
        {
            if (m_MyEquipsBK[i] != null)
            {
                m_MyEquipsBK[i].enabled = true;
            }
            if (m_MyEquips[i] != null)
            {
                m_MyEquips[i].gameObject.SetActive(false);
            }
            if (m_MyEquipDaBiao[i] != null)
            {
                m_MyEquipDaBiao[i].text = string.Empty;
            }
            if (m_MyEquipGou[i] != null)
            {
                m_MyEquipGou[i].enabled = false;
            }
            // Reads the same pack slot index used for the target, so slot i of the pack is always
            // compared with target i.
            Item vEquip = pack.GetItem(i);
            if (vEquip == null)
            {
                continue;
            }
            if (!vEquip.IsValid())
            {
                continue;
            }
            if (m_MyEquipsBK[i] != null)
            {
                m_MyEquipsBK[i].enabled = false;
            }
            if (m_MyEquips[i] != null)
            {
                m_MyEquips[i].gameObject.SetActive(true);
                m_MyEquips[i].Init_Item(vEquip, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips));
            }
            // Equal values count as meeting the target: an item worth 800 against a target of 800
            // gets string 6555, and one worth 799 gets 6554.
            if (m_MyEquipDaBiao[i] != null)
            {
                if (vEquip.GetNakedCombatVal() >= m_ArrSlotCVS[i])
                {
                    m_MyEquipDaBiao[i].text = StrDictionary.GetDicByID(6555);
                }
                else
                {
                    m_MyEquipDaBiao[i].text = StrDictionary.GetDicByID(6554);
                }
            }
            // Uses the same comparison as the text above, so the mark sprite and the text always
            // agree for a slot.
            if (m_MyEquipGou[i] != null)
            {
                m_MyEquipGou[i].enabled = true;
                if (vEquip.GetNakedCombatVal() >= m_ArrSlotCVS[i])
                {
                    m_MyEquipGou[i].spriteName = "23";
                }
                else
                {
                    m_MyEquipGou[i].spriteName = "113";
                }
            }
        }
    }

    /// <summary>
    /// Fills the panel using the polish value. Unlike the other three builders, it gets the row id
    /// and the player's summed polish value from GetTabId_Polish instead of searching inline.
    /// </summary>
    void InitThisUI_Polish()
    {
        m_nTableId = -1;
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        Obj_MainPlayer vmainTarget = ObjManager.MainPlayer;
        // Zeroed before the row lookup so that an early return below still leaves every slot
        // target at 0.
        for (int i = 0; i < m_ArrSlotCVS.Length; ++i)
        {
            m_ArrSlotCVS[i] = 0;
        }
        int nMyTotalCombatValue = 0;
        // The out value is the summed polish value of slots 0 to 5. It stays 0 when the player,
        // data pool or pack is missing, since those paths return -1 first.
        m_nTableId = GetTabId_Polish(out nMyTotalCombatValue);
        if (m_nTableId == -1)
        {
            return;
        }
        Tab_PowerUpTipsEquipPolishAll vTabTableAll = TableManager.GetPowerUpTipsEquipPolishAllByID(m_nTableId, 0);
        if (vTabTableAll == null)
        {
            return;
        }
        // The same summary steps as the quality builder, but compared against the polish row's
        // target value.
        m_CurLevelCommend.text = StrDictionary.GetClientDictionaryString("#{6550}", vTabTableAll.TargetCombatValue);
        if (nMyTotalCombatValue >= vTabTableAll.TargetCombatValue)
        {
            m_CurLevelShortOf.text = StrDictionary.GetDicByID(6556);
            m_MyEquipArrow.enabled = true;
            m_MyEquipArrow.spriteName = "rise";
        }
        else
        {
            m_CurLevelShortOf.text = string.Empty;
            m_MyEquipArrow.enabled = true;
            m_MyEquipArrow.spriteName = "decline";
        }
        m_NextTargetTips.text = vTabTableAll.TargetDec;
        m_MyEquip.text = StrDictionary.GetDicByID(6566);
        m_MyEquipCombatValue.text = StrDictionary.GetClientDictionaryString("#{6544}", nMyTotalCombatValue);
        Tab_PowerUpTipsEquipSet vEquipSetTable = TableManager.GetPowerUpTipsEquipSetByID(vTabTableAll.GetTypeEquipIdbyIndex(vmainTarget.Profession), 0);
        if (vEquipSetTable == null)
        {
            return;
        }
        for (int i = 0; i <= 5; ++i)
        {
            int nEquipDataID = vEquipSetTable.GetEquipIdbyIndex(i);
            Tab_PowerUpTipsEquip vTableEquip = TableManager.GetPowerUpTipsEquipByID(nEquipDataID, 0);
            if (vTableEquip == null)
            {
                continue;
            }
            // Here the target item gets only a data id and a polish level, with no refine level or
            // perfusion attributes, so its value depends on polish alone.
            Item equip = new Item();
            equip.DataID = vTableEquip.DataId;
            equip.SetPolishLevel(vTableEquip.PolishLv);
            // Stored per slot for the comparison with the player's equipped item below.
            m_ArrSlotCVS[i] = equip.GetPolishCombatVal();
            if (m_TargetItems[i] != null)
            {
                m_TargetItems[i].Init_Item(equip, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips));
            }
        }
        // The pack is checked only here, after the target widgets are built, so a null pack still
        // shows the targets but no equipped slots.
        ItemPack pack = GameManager.PlayerDataPool.EquipPack;
        if (pack == null)
        {
            return;
        }
        for (int i = 0; i <= 5; ++i)
        {
            if (m_MyEquipsBK[i] != null)
            {
                m_MyEquipsBK[i].enabled = true;
            }
            if (m_MyEquips[i] != null)
            {
                m_MyEquips[i].gameObject.SetActive(false);
            }
            if (m_MyEquipDaBiao[i] != null)
            {
                m_MyEquipDaBiao[i].text = string.Empty;
            }
            if (m_MyEquipGou[i] != null)
            {
                m_MyEquipGou[i].enabled = false;
            }
            Item vEquip = pack.GetItem(i);
            if (vEquip == null)
            {
                continue;
            }
            if (!vEquip.IsValid())
            {
                continue;
            }
            if (m_MyEquipsBK[i] != null)
            {
                m_MyEquipsBK[i].enabled = false;
            }
            if (m_MyEquips[i] != null)
            {
                m_MyEquips[i].gameObject.SetActive(true);
                m_MyEquips[i].Init_Item(vEquip, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips));
            }
            if (m_MyEquipDaBiao[i] != null)
            {
                // Equal polish values count as meeting the target, the same as the other measures.
                if (vEquip.GetPolishCombatVal() >= m_ArrSlotCVS[i])
                {
                    m_MyEquipDaBiao[i].text = StrDictionary.GetDicByID(6555);
                }
                else
                {
                    m_MyEquipDaBiao[i].text = StrDictionary.GetDicByID(6554);
                }
            }
            if (m_MyEquipGou[i] != null)
            {
                m_MyEquipGou[i].enabled = true;
                if (vEquip.GetPolishCombatVal() >= m_ArrSlotCVS[i])
                {
                    m_MyEquipGou[i].spriteName = "23";
                }
                else
                {
                    m_MyEquipGou[i].spriteName = "113";
                }
            }
        }
    }

    /// <summary>
    /// Fills the panel using the refine value; the flow matches the quality builder step for step,
    /// with every sum, target and comparison switched to the refine measure.
    /// </summary>
    void InitThisUI_Refine()
    {
        m_nTableId = -1;
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        Obj_MainPlayer vmainTarget = ObjManager.MainPlayer;
        int nPlayerLevel = vmainTarget.Level;
        int nPlayerVipLevel = vmainTarget.VipLevel;
        int nPlayerTotalCombatValue = vmainTarget.CombatValue;
        int nMyTotalCombatValue = 0;
        ItemPack pack = GameManager.PlayerDataPool.EquipPack;
        if (pack == null)
        {
            return;
        }
        for (int i = 0; i <= 5; ++i)
        {
            Item vEquip = pack.GetItem(i);
            if (vEquip == null)
            {
                continue;
            }
            if (!vEquip.IsValid())
            {
                continue;
            }
            // Empty or invalid slots add nothing, so the sum covers only items that are present
            // and valid.
            nMyTotalCombatValue += vEquip.GetRefineCombatVal();
        }
        for (int i = 0; i < m_ArrSlotCVS.Length; ++i)
        {
            m_ArrSlotCVS[i] = 0;
        }
        // The same first-match inclusive range search as the quality builder, run over the refine
        // table.
        Dictionary<int, List<Tab_PowerUpTipsEquipRefineAll>> datas = TableManager.GetPowerUpTipsEquipRefineAll();
        foreach (List<Tab_PowerUpTipsEquipRefineAll> listLevel in datas.Values)
        {
            foreach (Tab_PowerUpTipsEquipRefineAll vTab in listLevel)
            {
                if (nPlayerLevel >= vTab.MinLevel && nPlayerLevel <= vTab.MaxLevel
                    && nPlayerVipLevel >= vTab.MinVip && nPlayerVipLevel <= vTab.MaxVip
                    && nMyTotalCombatValue >= vTab.TypeCombatValueMin && nMyTotalCombatValue <= vTab.TypeCombatValueMax)
                {
                    m_nTableId = vTab.Id;
                    break;
                }
            }
            // Needed to leave the outer loop, since the inner break only ends the current list.
            if (m_nTableId != -1)
            {
                break;
            }
        }
        if (m_nTableId == -1)
        {
            return;
        }
        Tab_PowerUpTipsEquipRefineAll vTabTableAll = TableManager.GetPowerUpTipsEquipRefineAllByID(m_nTableId, 0);
        if (vTabTableAll == null)
        {
            return;
        }
        m_CurLevelCommend.text = StrDictionary.GetClientDictionaryString("#{6550}", vTabTableAll.TargetCombatValue);
        if (nMyTotalCombatValue >= vTabTableAll.TargetCombatValue)
        {
            m_CurLevelShortOf.text = StrDictionary.GetDicByID(6556);
            m_MyEquipArrow.enabled = true;
            m_MyEquipArrow.spriteName = "rise";
        }
        else
        {
            m_CurLevelShortOf.text = string.Empty;
            m_MyEquipArrow.enabled = true;
            m_MyEquipArrow.spriteName = "decline";
        }
        m_NextTargetTips.text = vTabTableAll.TargetDec;
        m_MyEquip.text = StrDictionary.GetDicByID(6566);
        m_MyEquipCombatValue.text = StrDictionary.GetClientDictionaryString("#{6544}", nMyTotalCombatValue);
        Tab_PowerUpTipsEquipSet vEquipSetTable = TableManager.GetPowerUpTipsEquipSetByID(vTabTableAll.GetTypeEquipIdbyIndex(vmainTarget.Profession), 0);
        if (vEquipSetTable == null)
        {
            return;
        }
        for (int i = 0; i <= 5; ++i)
        {
            int nEquipDataID = vEquipSetTable.GetEquipIdbyIndex(i);
            Tab_PowerUpTipsEquip vTableEquip = TableManager.GetPowerUpTipsEquipByID(nEquipDataID, 0);
            if (vTableEquip == null)
            {
                continue;
            }
            // The target item also gets perfusion attributes, but only its refine value is stored
            // as the slot target.
            Item equip = new Item();
            equip.DataID = vTableEquip.DataId;
            equip.RefineLevel = vTableEquip.RefineLv;
            equip.ClearPerfusionAttr();
            for (int j = 0; j < vTableEquip.getPerfusionCount() && j < vTableEquip.getPerfusionLvCount() && j < equip.PFAttr.Length; ++j)
            {
                PerfusionAttr vAttr = new PerfusionAttr();
                vAttr.AttrId = vTableEquip.GetPerfusionbyIndex(j);
                vAttr.CurLevel = vTableEquip.GetPerfusionLvbyIndex(j);
                equip.PFAttr[j] = vAttr;
            }
            // The per-slot target uses the same refine measure as the player's sum and the
            // comparison below.
            m_ArrSlotCVS[i] = equip.GetRefineCombatVal();
            if (m_TargetItems[i] != null)
            {
                m_TargetItems[i].Init_Item(equip, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips));
            }
        }
        for (int i = 0; i <= 5; ++i)
        {
            if (m_MyEquipsBK[i] != null)
            {
                m_MyEquipsBK[i].enabled = true;
            }
            if (m_MyEquips[i] != null)
            {
                m_MyEquips[i].gameObject.SetActive(false);
            }
            if (m_MyEquipDaBiao[i] != null)
            {
                m_MyEquipDaBiao[i].text = string.Empty;
            }
            if (m_MyEquipGou[i] != null)
            {
                m_MyEquipGou[i].enabled = false;
            }
            Item vEquip = pack.GetItem(i);
            if (vEquip == null)
            {
                continue;
            }
            if (!vEquip.IsValid())
            {
                continue;
            }
            if (m_MyEquipsBK[i] != null)
            {
                m_MyEquipsBK[i].enabled = false;
            }
            if (m_MyEquips[i] != null)
            {
                m_MyEquips[i].gameObject.SetActive(true);
                m_MyEquips[i].Init_Item(vEquip, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips));
            }
            if (m_MyEquipDaBiao[i] != null)
            {
                // A slot meets its target when its refine value is at least the stored one;
                // missing target rows leave a target of 0.
                if (vEquip.GetRefineCombatVal() >= m_ArrSlotCVS[i])
                {
                    m_MyEquipDaBiao[i].text = StrDictionary.GetDicByID(6555);
                }
                else
                {
                    m_MyEquipDaBiao[i].text = StrDictionary.GetDicByID(6554);
                }
            }
            if (m_MyEquipGou[i] != null)
            {
                m_MyEquipGou[i].enabled = true;
                if (vEquip.GetRefineCombatVal() >= m_ArrSlotCVS[i])
                {
                    m_MyEquipGou[i].spriteName = "23";
                }
                else
                {
                    m_MyEquipGou[i].spriteName = "113";
                }
            }
        }
    }

    /// <summary>
    /// Fills the panel using the perfusion value; apart from the measure and the table family, the
    /// flow matches the refine builder.
    /// </summary>
    void InitThisUI_Perfusion()
    {
        m_nTableId = -1;
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        Obj_MainPlayer vmainTarget = ObjManager.MainPlayer;
        int nPlayerLevel = vmainTarget.Level;
        int nPlayerVipLevel = vmainTarget.VipLevel;
        int nPlayerTotalCombatValue = vmainTarget.CombatValue;
        int nMyTotalCombatValue = 0;
        ItemPack pack = GameManager.PlayerDataPool.EquipPack;
        if (pack == null)
        {
            return;
        }
        for (int i = 0; i <= 5; ++i)
        {
            Item vEquip = pack.GetItem(i);
            if (vEquip == null)
            {
                continue;
            }
            if (!vEquip.IsValid())
            {
                continue;
            }
            // Each valid slot adds its perfusion value, so slots without perfusion attributes may
            // add little or nothing.
            nMyTotalCombatValue += vEquip.GetPFCombatVal();
        }
        for (int i = 0; i < m_ArrSlotCVS.Length; ++i)
        {
            m_ArrSlotCVS[i] = 0;
        }
        // The same first-match inclusive range search, run over the perfusion table.
        Dictionary<int, List<Tab_PowerUpTipsEquipPerfusionAll>> datas = TableManager.GetPowerUpTipsEquipPerfusionAll();
        foreach (List<Tab_PowerUpTipsEquipPerfusionAll> listLevel in datas.Values)
        {
            foreach (Tab_PowerUpTipsEquipPerfusionAll vTab in listLevel)
            {
                if (nPlayerLevel >= vTab.MinLevel && nPlayerLevel <= vTab.MaxLevel
                    && nPlayerVipLevel >= vTab.MinVip && nPlayerVipLevel <= vTab.MaxVip
                    && nMyTotalCombatValue >= vTab.TypeCombatValueMin && nMyTotalCombatValue <= vTab.TypeCombatValueMax)
                {
                    m_nTableId = vTab.Id;
                    break;
                }
            }
            if (m_nTableId != -1)
            {
                break;
            }
        }
        if (m_nTableId == -1)
        {
            return;
        }
        Tab_PowerUpTipsEquipPerfusionAll vTabTableAll = TableManager.GetPowerUpTipsEquipPerfusionAllByID(m_nTableId, 0);
        if (vTabTableAll == null)
        {
            return;
        }
        m_CurLevelCommend.text = StrDictionary.GetClientDictionaryString("#{6550}", vTabTableAll.TargetCombatValue);
        if (nMyTotalCombatValue >= vTabTableAll.TargetCombatValue)
        {
            m_CurLevelShortOf.text = StrDictionary.GetDicByID(6556);
            m_MyEquipArrow.enabled = true;
            m_MyEquipArrow.spriteName = "rise";
        }
        else
        {
            m_CurLevelShortOf.text = string.Empty;
            m_MyEquipArrow.enabled = true;
            m_MyEquipArrow.spriteName = "decline";
        }
        m_NextTargetTips.text = vTabTableAll.TargetDec;
        m_MyEquip.text = StrDictionary.GetDicByID(6566);
        m_MyEquipCombatValue.text = StrDictionary.GetClientDictionaryString("#{6544}", nMyTotalCombatValue);
        Tab_PowerUpTipsEquipSet vEquipSetTable = TableManager.GetPowerUpTipsEquipSetByID(vTabTableAll.GetTypeEquipIdbyIndex(vmainTarget.Profession), 0);
        if (vEquipSetTable == null)
        {
            return;
        }
        for (int i = 0; i <= 5; ++i)
        {
            int nEquipDataID = vEquipSetTable.GetEquipIdbyIndex(i);
            Tab_PowerUpTipsEquip vTableEquip = TableManager.GetPowerUpTipsEquipByID(nEquipDataID, 0);
            if (vTableEquip == null)
            {
                continue;
            }
            Item equip = new Item();
            equip.DataID = vTableEquip.DataId;
            // The refine level is set here as well, even though only the perfusion value is stored
            // below.
            equip.RefineLevel = vTableEquip.RefineLv;
            equip.ClearPerfusionAttr();
            // The same three-way bound as in the quality builder decides how many perfusion
            // attributes the target item gets.
            for (int j = 0; j < vTableEquip.getPerfusionCount() && j < vTableEquip.getPerfusionLvCount() && j < equip.PFAttr.Length; ++j)
            {
                PerfusionAttr vAttr = new PerfusionAttr();
                vAttr.AttrId = vTableEquip.GetPerfusionbyIndex(j);
                vAttr.CurLevel = vTableEquip.GetPerfusionLvbyIndex(j);
                equip.PFAttr[j] = vAttr;
            }
            // This perfusion value is the slot target the player's item is compared with.
            m_ArrSlotCVS[i] = equip.GetPFCombatVal();
            if (m_TargetItems[i] != null)
            {
                m_TargetItems[i].Init_Item(equip, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips));
            }
        }
        for (int i = 0; i <= 5; ++i)
        {
            if (m_MyEquipsBK[i] != null)
            {
                m_MyEquipsBK[i].enabled = true;
            }
            if (m_MyEquips[i] != null)
            {
                m_MyEquips[i].gameObject.SetActive(false);
            }
            if (m_MyEquipDaBiao[i] != null)
            {
                m_MyEquipDaBiao[i].text = string.Empty;
            }
            if (m_MyEquipGou[i] != null)
            {
                m_MyEquipGou[i].enabled = false;
            }
            Item vEquip = pack.GetItem(i);
            if (vEquip == null)
            {
                continue;
            }
            if (!vEquip.IsValid())
            {
                continue;
            }
            if (m_MyEquipsBK[i] != null)
            {
                m_MyEquipsBK[i].enabled = false;
            }
            if (m_MyEquips[i] != null)
            {
                m_MyEquips[i].gameObject.SetActive(true);
                m_MyEquips[i].Init_Item(vEquip, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips));
            }
            if (m_MyEquipDaBiao[i] != null)
            {
                // Equal values count as meeting the target, as with the other measures.
                if (vEquip.GetPFCombatVal() >= m_ArrSlotCVS[i])
                {
                    m_MyEquipDaBiao[i].text = StrDictionary.GetDicByID(6555);
                }
                else
                {
                    m_MyEquipDaBiao[i].text = StrDictionary.GetDicByID(6554);
                }
            }
            if (m_MyEquipGou[i] != null)
            {
                m_MyEquipGou[i].enabled = true;
                if (vEquip.GetPFCombatVal() >= m_ArrSlotCVS[i])
                {
                    m_MyEquipGou[i].spriteName = "23";
                }
                else
                {
                    m_MyEquipGou[i].spriteName = "113";
                }
            }
        }
    }

    /// <summary>
    /// True when some quality row matches the player right now; the summed value is thrown away.
    /// Lets a caller decide whether to offer this mode without an instance.
    /// </summary>
    public static bool IsShowTab_Quality()
    {
        int nPlayerTotalCombatValue = 0;
        return GetTabId_Quality(out nPlayerTotalCombatValue) != -1;
    }

    /// <summary>
    /// The same sum and search as InitThisUI_Quality, but it writes nothing to the UI and holds no
    /// state, so it is safe to call when no panel exists.
    /// </summary>
    public static int GetTabId_Quality(out int partCV)
    {
        partCV = 0;
        int nTableId = -1;
        if (ObjManager.MainPlayer == null)
        {
            return -1;
        }
        if (GameManager.PlayerDataPool == null)
        {
            return -1;
        }
        Obj_MainPlayer vmainTarget = ObjManager.MainPlayer;
        int nPlayerLevel = vmainTarget.Level;
        int nPlayerVipLevel = vmainTarget.VipLevel;
        int nPlayerTotalCombatValue = vmainTarget.CombatValue;
        int nMyTotalCombatValue = 0;
        ItemPack pack = GameManager.PlayerDataPool.EquipPack;
        if (pack == null)
        {
            return -1;
        }
        for (int i = 0; i <= 5; ++i)
        {
            Item vEquip = pack.GetItem(i);
            if (vEquip == null)
            {
                continue;
            }
            if (!vEquip.IsValid())
            {
                continue;
            }
            nMyTotalCombatValue += vEquip.GetNakedCombatVal();
        }
        // Set before the search, so when no row matches the caller still gets the real sum along
        // with the -1 result.
        partCV = nMyTotalCombatValue;
        // Rows are tested in dictionary enumeration order and the first full match wins.
        Dictionary<int, List<Tab_PowerUpTipsEquipQualityAll>> datas = TableManager.GetPowerUpTipsEquipQualityAll();
        foreach (List<Tab_PowerUpTipsEquipQualityAll> listLevel in datas.Values)
        {
            foreach (Tab_PowerUpTipsEquipQualityAll vTab in listLevel)
            {
                if (nPlayerLevel >= vTab.MinLevel && nPlayerLevel <= vTab.MaxLevel
                    && nPlayerVipLevel >= vTab.MinVip && nPlayerVipLevel <= vTab.MaxVip
                    && nMyTotalCombatValue >= vTab.TypeCombatValueMin && nMyTotalCombatValue <= vTab.TypeCombatValueMax)
                {
                    nTableId = vTab.Id;
                    break;
                }
            }
            if (nTableId != -1)
            {
                break;
            }
        }
        // Returns -1 both when the guards fail early and when no row matches; only the out value
        // tells these cases apart.
        if (nTableId == -1)
        {
            return -1;
        }
        return nTableId;
    }

    /// <summary>
    /// True when a polish row matches; InitThisUI_Polish relies on the same lookup, so the two
    /// always agree on whether a row exists.
    /// </summary>
    public static bool IsShowTab_Polish()
    {
        int nPlayerTotalCombatValue = 0;
        return GetTabId_Polish(out nPlayerTotalCombatValue) != -1;
    }

    /// <summary>
    /// The same sum and search as the quality lookup, using each slot's polish value and the polish
    /// table.
    /// </summary>
    public static int GetTabId_Polish(out int partCV)
    {
        partCV = 0;
        int nTableId = -1;
        if (ObjManager.MainPlayer == null)
        {
            return -1;
        }
        if (GameManager.PlayerDataPool == null)
        {
            return -1;
        }
        Obj_MainPlayer vmainTarget = ObjManager.MainPlayer;
        int nPlayerLevel = vmainTarget.Level;
        int nPlayerVipLevel = vmainTarget.VipLevel;
        int nPlayerTotalCombatValue = vmainTarget.CombatValue;
        int nMyTotalCombatValue = 0;
        ItemPack pack = GameManager.PlayerDataPool.EquipPack;
        if (pack == null)
        {
            return -1;
        }
        for (int i = 0; i <= 5; ++i)
        {
            Item vEquip = pack.GetItem(i);
            if (vEquip == null)
            {
                continue;
            }
            if (!vEquip.IsValid())
            {
                continue;
            }
            nMyTotalCombatValue += vEquip.GetPolishCombatVal();
        }
        // Exposes the summed polish value so that InitThisUI_Polish and IsReachPower_Polish need
        // not sum the slots again.
        partCV = nMyTotalCombatValue;
        Dictionary<int, List<Tab_PowerUpTipsEquipPolishAll>> datas = TableManager.GetPowerUpTipsEquipPolishAll();
        foreach (List<Tab_PowerUpTipsEquipPolishAll> listLevel in datas.Values)
        {
            foreach (Tab_PowerUpTipsEquipPolishAll vTab in listLevel)
            {
                if (nPlayerLevel >= vTab.MinLevel && nPlayerLevel <= vTab.MaxLevel
                    && nPlayerVipLevel >= vTab.MinVip && nPlayerVipLevel <= vTab.MaxVip
                    && nMyTotalCombatValue >= vTab.TypeCombatValueMin && nMyTotalCombatValue <= vTab.TypeCombatValueMax)
                {
                    nTableId = vTab.Id;
                    break;
                }
            }
            if (nTableId != -1)
            {
                break;
            }
        }
        if (nTableId == -1)
        {
            return -1;
        }
        return nTableId;
    }

    /// <summary>
    /// True when some refine row matches the player's level, VIP and summed refine value.
    /// </summary>
    public static bool IsShowTab_Refine()
    {
        int nPlayerTotalCombatValue = 0;
        return GetTabId_Refine(out nPlayerTotalCombatValue) != -1;
    }

    /// <summary>
    /// The same sum and search as the quality lookup, using refine values and the refine table.
    /// </summary>
    public static int GetTabId_Refine(out int partCV)
    {
        partCV = 0;
        int nTableId = -1;
        if (ObjManager.MainPlayer == null)
        {
            return -1;
        }
        if (GameManager.PlayerDataPool == null)
        {
            return -1;
        }
        Obj_MainPlayer vmainTarget = ObjManager.MainPlayer;
        int nPlayerLevel = vmainTarget.Level;
        int nPlayerVipLevel = vmainTarget.VipLevel;
        int nPlayerTotalCombatValue = vmainTarget.CombatValue;
        int nMyTotalCombatValue = 0;
        ItemPack pack = GameManager.PlayerDataPool.EquipPack;
        if (pack == null)
        {
            return -1;
        }
        for (int i = 0; i <= 5; ++i)
        {
            Item vEquip = pack.GetItem(i);
            if (vEquip == null)
            {
                continue;
            }
            if (!vEquip.IsValid())
            {
                continue;
            }
            nMyTotalCombatValue += vEquip.GetRefineCombatVal();
        }
        // Set before the search, so the sum is available even when no row matches.
        partCV = nMyTotalCombatValue;
        Dictionary<int, List<Tab_PowerUpTipsEquipRefineAll>> datas = TableManager.GetPowerUpTipsEquipRefineAll();
        foreach (List<Tab_PowerUpTipsEquipRefineAll> listLevel in datas.Values)
        {
            foreach (Tab_PowerUpTipsEquipRefineAll vTab in listLevel)
            {
                if (nPlayerLevel >= vTab.MinLevel && nPlayerLevel <= vTab.MaxLevel
                    && nPlayerVipLevel >= vTab.MinVip && nPlayerVipLevel <= vTab.MaxVip
                    && nMyTotalCombatValue >= vTab.TypeCombatValueMin && nMyTotalCombatValue <= vTab.TypeCombatValueMax)
                {
                    nTableId = vTab.Id;
                    break;
                }
            }
            if (nTableId != -1)
            {
                break;
            }
        }
        if (nTableId == -1)
        {
            return -1;
        }
        return nTableId;
    }

    /// <summary>
    /// True when some perfusion row matches the player's level, VIP and summed perfusion value.
    /// </summary>
    public static bool IsShowTab_Perfusion()
    {
        int nPlayerTotalCombatValue = 0;
        return GetTabId_Perfusion(out nPlayerTotalCombatValue) != -1;
    }

    /// <summary>
    /// The same sum and search as the quality lookup, using perfusion values and the perfusion
    /// table.
    /// </summary>
    public static int GetTabId_Perfusion(out int partCV)
    {
        partCV = 0;
        int nTableId = -1;
        if (ObjManager.MainPlayer == null)
        {
            return -1;
        }
        if (GameManager.PlayerDataPool == null)
        {
            return -1;
        }
        Obj_MainPlayer vmainTarget = ObjManager.MainPlayer;
        int nPlayerLevel = vmainTarget.Level;
        int nPlayerVipLevel = vmainTarget.VipLevel;
        int nPlayerTotalCombatValue = vmainTarget.CombatValue;
        int nMyTotalCombatValue = 0;
        ItemPack pack = GameManager.PlayerDataPool.EquipPack;
        if (pack == null)
        {
            return -1;
        }
        for (int i = 0; i <= 5; ++i)
        {
            Item vEquip = pack.GetItem(i);
            if (vEquip == null)
            {
                continue;
            }
            if (!vEquip.IsValid())
            {
                continue;
            }
            nMyTotalCombatValue += vEquip.GetPFCombatVal();
        }
        // Set before the search, so the sum is available even when no row matches.
        partCV = nMyTotalCombatValue;
        Dictionary<int, List<Tab_PowerUpTipsEquipPerfusionAll>> datas = TableManager.GetPowerUpTipsEquipPerfusionAll();
        foreach (List<Tab_PowerUpTipsEquipPerfusionAll> listLevel in datas.Values)
        {
            foreach (Tab_PowerUpTipsEquipPerfusionAll vTab in listLevel)
            {
                if (nPlayerLevel >= vTab.MinLevel && nPlayerLevel <= vTab.MaxLevel
                    && nPlayerVipLevel >= vTab.MinVip && nPlayerVipLevel <= vTab.MaxVip
                    && nMyTotalCombatValue >= vTab.TypeCombatValueMin && nMyTotalCombatValue <= vTab.TypeCombatValueMax)
                {
                    nTableId = vTab.Id;
                    break;
                }
            }
            if (nTableId != -1)
            {
                break;
            }
        }
        if (nTableId == -1)
        {
            return -1;
        }
        return nTableId;
    }

    /// <summary>
    /// True only when a row matches and the summed naked value is at least that row's target.
    /// Example: sum 1500 against target 1500 is true; 1499 is false; no matching row is false.
    /// </summary>
    public static bool IsReachPower_Quality()
    {
        int nPartCV = 0;
        int nTableId = GetTabId_Quality(out nPartCV);
        if (nTableId == -1)
        {
            return false;
        }
        // A row id with no row behind it is treated as not reached instead of throwing.
        Tab_PowerUpTipsEquipQualityAll vTabTableAll = TableManager.GetPowerUpTipsEquipQualityAllByID(nTableId, 0);
        if (vTabTableAll == null)
        {
            return false;
        }
        if (nPartCV >= vTabTableAll.TargetCombatValue)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The same target check as IsReachPower_Quality, but using the refine sum and the refine row's
    /// target value.
    /// </summary>
    public static bool IsReachPower_Refine()
    {
        int nPartCV = 0;
        int nTableId = GetTabId_Refine(out nPartCV);
        if (nTableId == -1)
        {
            return false;
        }
        Tab_PowerUpTipsEquipRefineAll vTabTableAll = TableManager.GetPowerUpTipsEquipRefineAllByID(nTableId, 0);
        if (vTabTableAll == null)
        {
            return false;
        }
        if (nPartCV >= vTabTableAll.TargetCombatValue)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The same target check using the polish sum; it uses the same comparison as
    /// InitThisUI_Polish, so it agrees with the arrow that method shows.
    /// </summary>
    public static bool IsReachPower_Polish()
    {
        int nPartCV = 0;
        int nTableId = GetTabId_Polish(out nPartCV);
        if (nTableId == -1)
        {
            return false;
        }
        Tab_PowerUpTipsEquipPolishAll vTabTableAll = TableManager.GetPowerUpTipsEquipPolishAllByID(nTableId, 0);
        if (vTabTableAll == null)
        {
            return false;
        }
        if (nPartCV >= vTabTableAll.TargetCombatValue)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The same target check using the perfusion sum and the perfusion row's target value; any
    /// failed lookup returns false.
    /// </summary>
    public static bool IsReachPower_Perfusion()
    {
        int nPartCV = 0;
        int nTableId = GetTabId_Perfusion(out nPartCV);
        if (nTableId == -1)
        {
            return false;
        }
        Tab_PowerUpTipsEquipPerfusionAll vTabTableAll = TableManager.GetPowerUpTipsEquipPerfusionAllByID(nTableId, 0);
        if (vTabTableAll == null)
        {
            return false;
        }
        if (nPartCV >= vTabTableAll.TargetCombatValue)
        {
            return true;
        }
        return false;
    }
}
