/*
 * Shows a combat-power target panel for one of four equipment kinds (quality, refine, perfusion,
 * polish), chosen through the static s_eUIType before the object is enabled. On enable, the
 * matching Init method sums the player's power of that kind over the slots in m_TransSlot. It then
 * picks the first table row whose level, VIP and summed-power ranges all contain the player's
 * values, and fills the labels with that row's target and description. Next it builds one display
 * Item per slot from the row's equipment set for the player's profession, stores each item's power
 * in m_ArrSlotCVS by slot number, and marks whether the player's own item in that slot meets it.
 * The static GetTabId_, IsShowTab_ and IsReachPower_ methods repeat the row search without
 * touching the UI, so callers can decide whether to offer a kind and whether its target is already
 * met.
 */
#region 系统
using System.Collections.Generic;
#endregion
#region Unity
using UnityEngine;
using Games.LogicObj;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;
#endregion

/// <summary>
/// Single-instance MonoBehaviour reached through Instance(). The arrays m_TargetItems, m_MyEquips,
/// m_MyEquipsBK, m_MyEquipDaBiao and m_MyEquipGou are indexed by position in m_TransSlot. Each
/// array must therefore hold at least m_TransSlot.Length entries, or the loops throw. Null entries
/// inside these arrays are skipped.
/// </summary>
public class PowerUpTips_AttachQualityLogic : MonoBehaviour
{
    /// <summary>
    /// 界面类型
    /// </summary>
    public enum THIS_UI_TYPE
    {
        TUT_EQUIP_QUALITY = 0, // 品质
        TUT_EQUIP_REFINE, // 精炼
        TUT_EQUIP_PERFUSION, // 注灵
        TUT_EQUIP_POLISH, // 打磨
    }
    /// <summary>
    /// 界面类型
    /// </summary>
    public static THIS_UI_TYPE s_eUIType = THIS_UI_TYPE.TUT_EQUIP_QUALITY;

    /// <summary>
    /// These three labels are written only after a table row has been found and fetched. If no row
    /// matches, they keep whatever text they had from the last time the panel opened.
    /// </summary>
    public UILabel m_CurLevelCommend; // 推荐装备威力
    public UILabel m_CurLevelShortOf; // 达标/不足
    public UILabel m_NextTargetTips; // 提升目标说明

    public UILabel   m_MyEquip;             // 我的装备
    /// <summary>
    /// Set from text 6544, formatted with the summed power of the current kind. It is not set from
    /// the player's overall combat value.
    /// </summary>
    public UILabel   m_MyEquipCombatValue;  // 我的装备战斗力
    /// <summary>
    /// Each background is shown for a position whose slot has no valid player item, and hidden once
    /// an item is displayed there.
    /// </summary>
    public UISprite[]m_MyEquipsBK;          // 装备底框
    /// <summary>
    /// Once a row is found the arrow is always enabled. Its sprite is "rise" when the summed power
    /// is at least the target, and "decline" otherwise.
    /// </summary>
    public UISprite  m_MyEquipArrow;        // 装备提升方向箭头

    /// <summary>
    /// Holds the display targets built from table data. Position i pairs with equip slot
    /// m_TransSlot[i], not with slot i.
    /// </summary>
    public KnapsackItem[] m_TargetItems;
    /// <summary>
    /// Holds the player's own equipped items, by the same positions as m_TargetItems. A position's
    /// GameObject is deactivated when its slot is empty or holds an invalid item.
    /// </summary>
    public KnapsackItem[] m_MyEquips;
    /// <summary>
    /// Shows text 6555 when the player's item is at least the slot target, 6554 when it is below.
    /// The label is empty when the slot has no valid item.
    /// </summary>
    public UILabel[]      m_MyEquipDaBiao; // 装备栏标
    /// <summary>
    /// Enabled only for slots holding a valid item. Its sprite is "23" when the item meets the slot
    /// target and "113" when it falls short.
    /// </summary>
    public UISprite[]     m_MyEquipGou;    // 装备栏勾叉

    /// <summary>
    /// Id of the matched summary row, or -1 when none matched. It is reset on every open, so an id
    /// from an earlier open cannot survive a failed lookup.
    /// </summary>
    private int m_nTableId = -1;
    /// <summary>
    /// Target power per equip slot, indexed by slot number rather than by position. Its 11 entries
    /// cover slot numbers 0 to 10, so the largest value in m_TransSlot (10) fits. Any slot whose
    /// target item could not be built stays at 0.
    /// </summary>
    private int[] m_ArrSlotCVS = new int[11];

    /// <summary>
    /// Only one instance is tracked. Awake overwrites it and OnDestroy clears it, so it is null
    /// before the first Awake and after any instance is destroyed.
    /// </summary>
    private static PowerUpTips_AttachQualityLogic m_Instance = null;
    /// <summary>
    /// Returns null when no instance is live, so callers must check the result.
    /// </summary>
    public static PowerUpTips_AttachQualityLogic Instance()
    {
        return m_Instance;
    }

    private void Awake()
    {
        m_Instance = this;
    }

    private void OnDestroy()
    {
        m_Instance = null;
    }

    #region 【进出】
    /// <summary>
    /// Runs every time the panel is shown. s_eUIType must therefore be set before enabling; it
    /// starts as the quality kind. A value outside the four cases only clears the table id.
    /// </summary>
    private void OnEnable()
    {
        ClearThisUI();
        if (s_eUIType == THIS_UI_TYPE.TUT_EQUIP_QUALITY)
            InitThisUI_Quality();
        else if (s_eUIType == THIS_UI_TYPE.TUT_EQUIP_REFINE)
            InitThisUI_Refine();
        else if (s_eUIType == THIS_UI_TYPE.TUT_EQUIP_PERFUSION)
            InitThisUI_Perfusion();
        else if (s_eUIType == THIS_UI_TYPE.TUT_EQUIP_POLISH)
            InitThisUI_Polish();
    }

    /// <summary>
    /// Resets only the table id and leaves every widget untouched. An early return in an Init
    /// method therefore leaves the widgets as they were last set.
    /// </summary>
    private void ClearThisUI()
    {
        m_nTableId = -1;
    }
    #endregion

    #region 【装备品质】
    /// <summary>
    /// 装备品质 战斗力爬坡
    /// </summary>
    private void InitThisUI_Quality()
    {
        // Reset first so that every early return below leaves -1, meaning no row was matched.
        m_nTableId = -1;
        // Both globals are required; if either is missing, nothing on the panel is updated.
        if (ObjManager.MainPlayer == null)
            return;
        if (GameManager.PlayerDataPool == null)
            return;

        Obj_MainPlayer mainplayer = ObjManager.MainPlayer;
        // Level and VIP level are two of the three keys used to pick a row below. The summed
        // equipment power is the third.
        int myLevel = mainplayer.Level;
        int vipLevel = mainplayer.VipLevel;
        int myCombatValue = mainplayer.CombatValue;

        //找我的装备战斗力 各部位合计
        int myEquipCombatValue = 0;
        ItemPack myEquipPack = GameManager.PlayerDataPool.EquipPack;
        // Without an equip pack there is nothing to sum, so the method stops before any widget is
        // touched.
        if (myEquipPack == null)
            return;
        // Only the slot numbers in m_TransSlot count, and empty or invalid slots add nothing.
        // Example: slots holding 3000, nothing, 2500 and 4000 sum to 9500.
        for (int i = 0; i < m_TransSlot.Length; i++)
        {
            Item tempItem = myEquipPack.GetItem(m_TransSlot[i]);
            if (tempItem == null)
                continue;
            if (!tempItem.IsValid())
                continue;
            // The quality kind sums GetNakedCombatVal. The per-slot target and the per-slot
            // comparison further down must use this same method for the numbers to be comparable.
            myEquipCombatValue += tempItem.GetNakedCombatVal();
        }

        // Clears the per-slot targets left from the previous open. A slot whose target item cannot
        // be built then compares against 0, so any valid item there counts as meeting it.
        for (int i = 0; i < m_ArrSlotCVS.Length; i++)
            m_ArrSlotCVS[i] = 0;
        Dictionary<int, List<Tab_PowerUpTipsAttachQualityAll>> dict = TableManager.GetPowerUpTipsAttachQualityAll();
        // The first row, in dictionary enumeration order, whose inclusive ranges all contain the
        // player's level, VIP level and summed power is chosen. Example: level 50, VIP 3 and sum
        // 9500 match a row with 40..60, 0..5 and 8000..12000. Overlapping rows are settled by
        // enumeration order, not by Id.
        foreach (List<Tab_PowerUpTipsAttachQualityAll> vlist in dict.Values)
        {
            foreach (Tab_PowerUpTipsAttachQualityAll p in vlist)
            {
                if (myLevel >= p.MinLevel && myLevel <= p.MaxLevel
                    && vipLevel >= p.MinVip && vipLevel <= p.MaxVip
                    && myEquipCombatValue >= p.TypeCombatValueMin && myEquipCombatValue <= p.TypeCombatValueMax)
                {
                    m_nTableId = p.Id;
                    // This break leaves only the inner list; the check after the inner loop then
                    // leaves the outer one.
                    break;
                }
            }
            if (m_nTableId != -1)
                break;
        }

        // No row matched, so the panel keeps its previous contents.
        if (m_nTableId == -1)
            return;

        // Fetches the full row by the matched id. A null result stops here, with m_nTableId still
        // holding the id.
        Tab_PowerUpTipsAttachQualityAll tableQuality = TableManager.GetPowerUpTipsAttachQualityAllByID(m_nTableId, 0);
        if (tableQuality == null)
            return;

        // Example: with a target of 12000 and a sum of 9500, the else branch runs, so the label is
        // emptied and the arrow shows "decline". A sum equal to the target counts as met.
        m_CurLevelCommend.text = StrDictionary.GetClientDictionaryString("#{6550}", tableQuality.TargetCombatValue);
        if (myEquipCombatValue >= tableQuality.TargetCombatValue)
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
        m_NextTargetTips.text = tableQuality.TargetDec;

        m_MyEquip.text = StrDictionary.GetDicByID(6566);
        m_MyEquipCombatValue.text = StrDictionary.GetClientDictionaryString("#{6544}", myEquipCombatValue);

        // The row holds one equipment-set id per profession. The player's Profession value is used
        // directly as the index into that list.
        Tab_PowerUpTipsEquipSet tableEquipSet = TableManager.GetPowerUpTipsEquipSetByID(tableQuality.GetTypeEquipIdbyIndex(mainplayer.Profession), 0);
        if (tableEquipSet == null)
            return;
        // Index i drives the UI arrays, while slotIndex drives the pack and m_ArrSlotCVS. Slot
        // numbers outside 0..10 are skipped.
        for (int i = 0; i < m_TransSlot.Length; i++)
        {
            int slotIndex = m_TransSlot[i];
            if (slotIndex < 0 || slotIndex >= m_ArrSlotCVS.Length)
                continue;
            // The equipment set lists one entry per slot number, so the same slotIndex selects the
            // entry.
            int equipID = tableEquipSet.GetEquipIdbyIndex(slotIndex);
            Tab_PowerUpTipsAttach tableAttach = TableManager.GetPowerUpTipsAttachByID(equipID, 0);
            // With no attach row, no target item is shown at this position and the slot's target
            // stays 0.
            if (tableAttach == null)
                continue;
            // 临时构造 Item展示
            Item tempItem = new Item();
            // The target Item is built from the attach row rather than taken from the pack. It
            // only feeds the power value and the display.
            tempItem.DataID = tableAttach.DataId;
            tempItem.RefineLevel = tableAttach.RefineLv;
            // Attributes are cleared and then filled in pairs, only while the key list, the value
            // list and RandAttr all have room. The shortest of the three sets the count: for
            // example 4 keys, 3 values and 5 slots copy 3 pairs.
            tempItem.ClearRandAttr();
            for (int j = 0; j < tableAttach.getAttrKeyCount() && j < tableAttach.getAttrValueCount() && j < tempItem.RandAttr.Length; j++)
            {
                ItemRandAttr itemRandAttr = new ItemRandAttr();
                itemRandAttr.AttrId = tableAttach.GetAttrKeybyIndex(j);
                itemRandAttr.AttrVal = tableAttach.GetAttrValuebyIndex(j);
                tempItem.RandAttr[j] = itemRandAttr;
            }
            // The maker name shown on the target item is the player's own role name.
            tempItem.MakerName = mainplayer.RoleName;
            tempItem.ClearPerfusionAttr();
            // Perfusion entries are copied under the same rule: the shortest of the id list, the
            // level list and PFAttr decides how many.
            for (int j = 0; j < tableAttach.getPerfusionCount() && j < tableAttach.getPerfusionLvCount() && j < tempItem.PFAttr.Length; j++)
            {
                PerfusionAttr perfAttr = new PerfusionAttr();
                perfAttr.AttrId = tableAttach.GetPerfusionbyIndex(j);
                perfAttr.CurLevel = tableAttach.GetPerfusionLvbyIndex(j);
                tempItem.PFAttr[j] = perfAttr;
            }
            // The target item's power, computed with the same method used for the sum, becomes
            // this slot's target.
            m_ArrSlotCVS[slotIndex] = tempItem.GetNakedCombatVal();
            // Only the element is null-checked; m_TargetItems itself must still be long enough for
            // index i.
            if (m_TargetItems[i] != null)
            {
                m_TargetItems[i].Init_Item(tempItem, KnapsackItem.ClickOpenInfoTips, false, "", false, false, false);
            }
        }

        // 各栏标识
        for (int i = 0; i < m_TransSlot.Length; i++)
        {
            int slotIndex = m_TransSlot[i];
            if (slotIndex < 0 || slotIndex >= m_ArrSlotCVS.Length)
                continue;
            // Resets every widget at this position to the empty-slot look before checking the
            // pack. A slot emptied since the last open then does not keep showing an old item.
            if (m_MyEquipsBK[i] != null)
                m_MyEquipsBK[i].enabled = true;
            if (m_MyEquips[i] != null)
                m_MyEquips[i].gameObject.SetActive(false);
            if (m_MyEquipDaBiao[i] != null)
                m_MyEquipDaBiao[i].text = string.Empty;
            if (m_MyEquipGou[i] != null)
                m_MyEquipGou[i].enabled = false;

            // Reads the same slot number that the target used. Empty or invalid slots keep the
            // empty look set just above.
            Item myItem = myEquipPack.GetItem(slotIndex);
            if (myItem == null)
                continue;
            if (!myItem.IsValid())
                continue;
            // A valid item is present, so the background is hidden and the item widget is
            // activated and filled.
            if (m_MyEquipsBK[i] != null)
                m_MyEquipsBK[i].enabled = false;
            if (m_MyEquips[i] != null)
            {
                m_MyEquips[i].gameObject.SetActive(true);
                m_MyEquips[i].Init_Item(myItem, KnapsackItem.ClickOpenInfoTips, false, "", false, false, false);
            }
            if (m_MyEquipDaBiao[i] != null)
            {
                // A tie counts as meeting the target: equal power shows 6555 and lower power shows
                // 6554.
                if (myItem.GetNakedCombatVal() >= m_ArrSlotCVS[slotIndex])
                    m_MyEquipDaBiao[i].text = StrDictionary.GetDicByID(6555);
                else
                    m_MyEquipDaBiao[i].text = StrDictionary.GetDicByID(6554);
            }
            if (m_MyEquipGou[i] != null)
            {
                m_MyEquipGou[i].enabled = true;
                // The sprite uses the same rule as the label above, so ties also get "23".
                if (myItem.GetNakedCombatVal() >= m_ArrSlotCVS[slotIndex])
                    m_MyEquipGou[i].spriteName = "23";
                else
                    m_MyEquipGou[i].spriteName = "113";
            }
        }
    }
    #endregion

    #region 【装备打磨】
    /// <summary>
    /// 装备打磨 战斗力爬坡
    /// </summary>
    private void InitThisUI_Polish()
    {
        // Follows the same flow as the quality kind, using polish power and the polish table. The
        // differences are noted below.
        m_nTableId = -1;
        if (ObjManager.MainPlayer == null)
            return;
        if (GameManager.PlayerDataPool == null)
            return;

        Obj_MainPlayer mainplayer = ObjManager.MainPlayer;

        //找我的装备战斗力 各部位合计
        ItemPack myEquipPack = GameManager.PlayerDataPool.EquipPack;
        if (myEquipPack == null)
            return;
        int myEquipCombatValue = 0;
        for (int i = 0; i < m_TransSlot.Length; i++)
        {
            Item tempItem = myEquipPack.GetItem(m_TransSlot[i]);
            if (tempItem == null)
                continue;
            if (!tempItem.IsValid())
                continue;
            // Each slot contributes GetPolishCombatVal to the sum.
            myEquipCombatValue += tempItem.GetPolishCombatVal();
        }

        for (int i = 0; i < m_ArrSlotCVS.Length; i++)
            m_ArrSlotCVS[i] = 0;

        // The row search is delegated to GetTabId_Polish. Its out value replaces the local sum
        // with the polish total computed again the same way.
        m_nTableId = GetTabId_Polish(out myEquipCombatValue);
        if (m_nTableId == -1)
            return;
        Tab_PowerUpTipsAttachPolishAll tablePolish = TableManager.GetPowerUpTipsAttachPolishAllByID(m_nTableId, 0);
        if (tablePolish == null)
            return;
        // Same target text and rise/decline rule as the other kinds, with ties counting as met.
        m_CurLevelCommend.text = StrDictionary.GetClientDictionaryString("#{6550}", tablePolish.TargetCombatValue);
        if (myEquipCombatValue >= tablePolish.TargetCombatValue)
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
        m_NextTargetTips.text = tablePolish.TargetDec;

        m_MyEquip.text = StrDictionary.GetDicByID(6566);
        m_MyEquipCombatValue.text = StrDictionary.GetClientDictionaryString("#{6544}", myEquipCombatValue);

        // The player's Profession again indexes the row's equipment-set list.
        Tab_PowerUpTipsEquipSet tableEquipSet = TableManager.GetPowerUpTipsEquipSetByID(tablePolish.GetTypeEquipIdbyIndex(mainplayer.Profession), 0);
        if (tableEquipSet == null)
            return;
        // This loop is also bounded by m_ArrSlotCVS.Length (11). With the four entries in
        // m_TransSlot, that bound is never the tighter one.
        for (int i = 0; i < m_TransSlot.Length && i < m_ArrSlotCVS.Length; i++)
        {
            int slotIndex = m_TransSlot[i];
            if (slotIndex < 0 || slotIndex >= m_ArrSlotCVS.Length)
                continue;
            int equipID = tableEquipSet.GetEquipIdbyIndex(slotIndex);
            Tab_PowerUpTipsAttach tableAttach = TableManager.GetPowerUpTipsAttachByID(equipID, 0);
            if (tableAttach == null)
                continue;
            // 临时构造 Item展示
            Item tempItem = new Item();
            tempItem.DataID = tableAttach.DataId;
            // The polish level is set through SetPolishLevel. Refine level and perfusion
            // attributes are not set here, and RandAttr is filled without ClearRandAttr being
            // called first.
            tempItem.SetPolishLevel(tableAttach.PolishLv);
            for (int j = 0; j < tableAttach.getAttrKeyCount() && j < tableAttach.getAttrValueCount() && j < tempItem.RandAttr.Length; j++)
            {
                ItemRandAttr itemRandAttr = new ItemRandAttr();
                itemRandAttr.AttrId = tableAttach.GetAttrKeybyIndex(j);
                itemRandAttr.AttrVal = tableAttach.GetAttrValuebyIndex(j);
                tempItem.RandAttr[j] = itemRandAttr;
            }
            tempItem.MakerName = mainplayer.RoleName;
            // The slot target uses GetPolishCombatVal, matching the sum and the comparison below.
            m_ArrSlotCVS[slotIndex] = tempItem.GetPolishCombatVal();
            if (m_TargetItems[i] != null)
            {
                m_TargetItems[i].Init_Item(tempItem, KnapsackItem.ClickOpenInfoTips, false, "", false, false, false);
            }
        }

        // 各栏标识
        for (int i = 0; i < m_TransSlot.Length && i < m_ArrSlotCVS.Length; i++)
        {
            int slotIndex = m_TransSlot[i];
            // Slot numbers outside 0..10 are skipped here as well, before any widget at this
            // position is reset.
            if (slotIndex < 0 || slotIndex >= m_ArrSlotCVS.Length)
                continue;
            if (m_MyEquipsBK[i] != null)
                m_MyEquipsBK[i].enabled = true;
            if (m_MyEquips[i] != null)
                m_MyEquips[i].gameObject.SetActive(false);
            if (m_MyEquipDaBiao[i] != null)
                m_MyEquipDaBiao[i].text = string.Empty;
            if (m_MyEquipGou[i] != null)
                m_MyEquipGou[i].enabled = false;

            Item myItem = myEquipPack.GetItem(slotIndex);
            if (myItem == null)
                continue;
            if (!myItem.IsValid())
                continue;
            if (m_MyEquipsBK[i] != null)
                m_MyEquipsBK[i].enabled = false;
            if (m_MyEquips[i] != null)
            {
                m_MyEquips[i].gameObject.SetActive(true);
                m_MyEquips[i].Init_Item(myItem, KnapsackItem.ClickOpenInfoTips, false, "", false, false, false);
            }
            if (m_MyEquipDaBiao[i] != null)
            {
                // The player's item is compared by polish power against the slot target, with ties
                // counting as met.
                if (myItem.GetPolishCombatVal() >= m_ArrSlotCVS[slotIndex])
                    m_MyEquipDaBiao[i].text = StrDictionary.GetDicByID(6555);
                else
                    m_MyEquipDaBiao[i].text = StrDictionary.GetDicByID(6554);
            }
            if (m_MyEquipGou[i] != null)
            {
                m_MyEquipGou[i].enabled = true;
                if (myItem.GetPolishCombatVal() >= m_ArrSlotCVS[slotIndex])
                    m_MyEquipGou[i].spriteName = "23";
                else
                    m_MyEquipGou[i].spriteName = "113";
            }
        }
    }
    #endregion

    #region 【装备精炼】
    /// <summary>
    /// 装备精炼 战斗力爬坡
    /// </summary>
    private void InitThisUI_Refine()
    {
        // Follows the same flow as the quality kind, using refine power and the refine table.
        m_nTableId = -1;
        if (ObjManager.MainPlayer == null)
            return;
        if (GameManager.PlayerDataPool == null)
            return;

        Obj_MainPlayer mainplayer = ObjManager.MainPlayer;
        int myLevel = mainplayer.Level;
        int vipLevel = mainplayer.VipLevel;
        int myCombatValue = mainplayer.CombatValue;

        //找我的装备战斗力 各部位合计
        int myEquipCombatValue = 0;
        ItemPack myEquipPack = GameManager.PlayerDataPool.EquipPack;
        if (myEquipPack == null)
            return;
        for (int i = 0; i < m_TransSlot.Length; i++)
        {
            Item tempItem = myEquipPack.GetItem(m_TransSlot[i]);
            if (tempItem == null)
                continue;
            if (!tempItem.IsValid())
                continue;
            // Each slot contributes GetRefineCombatVal to the sum.
            myEquipCombatValue += tempItem.GetRefineCombatVal();
        }

        for (int i = 0; i < m_ArrSlotCVS.Length; i++)
            m_ArrSlotCVS[i] = 0;
        Dictionary<int, List<Tab_PowerUpTipsAttachRefineAll>> dict = TableManager.GetPowerUpTipsAttachRefineAll();
        // An inline search with the same rules as GetTabId_Refine. The two must stay in step, so
        // that the panel and the callers of GetTabId_Refine agree on the row.
        foreach (List<Tab_PowerUpTipsAttachRefineAll> vlist in dict.Values)
        {
            foreach (Tab_PowerUpTipsAttachRefineAll p in vlist)
            {
                if (myLevel >= p.MinLevel && myLevel <= p.MaxLevel
                    && vipLevel >= p.MinVip && vipLevel <= p.MaxVip
                    && myEquipCombatValue >= p.TypeCombatValueMin && myEquipCombatValue <= p.TypeCombatValueMax)
                {
                    m_nTableId = p.Id;
                    break;
                }
            }
            if (m_nTableId != -1)
                break;
        }

        if (m_nTableId == -1)
            return;

        Tab_PowerUpTipsAttachRefineAll tableRefine = TableManager.GetPowerUpTipsAttachRefineAllByID(m_nTableId, 0);
        if (tableRefine == null)
            return;

        m_CurLevelCommend.text = StrDictionary.GetClientDictionaryString("#{6550}", tableRefine.TargetCombatValue);
        if (myEquipCombatValue >= tableRefine.TargetCombatValue)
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
        m_NextTargetTips.text = tableRefine.TargetDec;

        m_MyEquip.text = StrDictionary.GetDicByID(6566);
        m_MyEquipCombatValue.text = StrDictionary.GetClientDictionaryString("#{6544}", myEquipCombatValue);

        // The player's Profession indexes the refine row's equipment-set list.
        Tab_PowerUpTipsEquipSet tableEquipSet = TableManager.GetPowerUpTipsEquipSetByID(tableRefine.GetTypeEquipIdbyIndex(mainplayer.Profession), 0);
        if (tableEquipSet == null)
            return;
        for (int i = 0; i < m_TransSlot.Length; i++)
        {
            int slotIndex = m_TransSlot[i];
            if (slotIndex < 0 || slotIndex >= m_ArrSlotCVS.Length)
                continue;
            int equipID = tableEquipSet.GetEquipIdbyIndex(slotIndex);
            Tab_PowerUpTipsAttach tableAttach = TableManager.GetPowerUpTipsAttachByID(equipID, 0);
            if (tableAttach == null)
                continue;
            // 临时构造 Item展示
            Item tempItem = new Item();
            tempItem.DataID = tableAttach.DataId;
            // The target item is built exactly as in the quality kind; only the power method used
            // for m_ArrSlotCVS differs.
            tempItem.RefineLevel = tableAttach.RefineLv;
            tempItem.ClearRandAttr();
            for (int j = 0; j < tableAttach.getAttrKeyCount() && j < tableAttach.getAttrValueCount() && j < tempItem.RandAttr.Length; j++)
            {
                ItemRandAttr itemRandAttr = new ItemRandAttr();
                itemRandAttr.AttrId = tableAttach.GetAttrKeybyIndex(j);
                itemRandAttr.AttrVal = tableAttach.GetAttrValuebyIndex(j);
                tempItem.RandAttr[j] = itemRandAttr;
            }
            tempItem.MakerName = mainplayer.RoleName;
            tempItem.ClearPerfusionAttr();
            for (int j = 0; j < tableAttach.getPerfusionCount() && j < tableAttach.getPerfusionLvCount() && j < tempItem.PFAttr.Length; j++)
            {
                PerfusionAttr perfAttr = new PerfusionAttr();
                perfAttr.AttrId = tableAttach.GetPerfusionbyIndex(j);
                perfAttr.CurLevel = tableAttach.GetPerfusionLvbyIndex(j);
                tempItem.PFAttr[j] = perfAttr;
            }
            // The slot target uses GetRefineCombatVal, the same method used for the sum.
            m_ArrSlotCVS[slotIndex] = tempItem.GetRefineCombatVal();
            if (m_TargetItems[i] != null)
            {
                m_TargetItems[i].Init_Item(tempItem, KnapsackItem.ClickOpenInfoTips, false, "", false, false, false);
            }
        }

        // 各栏标识
        for (int i = 0; i < m_TransSlot.Length; i++)
        {
            int slotIndex = m_TransSlot[i];
            if (slotIndex < 0 || slotIndex >= m_ArrSlotCVS.Length)
                continue;
            if (m_MyEquipsBK[i] != null)
                m_MyEquipsBK[i].enabled = true;
            if (m_MyEquips[i] != null)
                m_MyEquips[i].gameObject.SetActive(false);
            if (m_MyEquipDaBiao[i] != null)
                m_MyEquipDaBiao[i].text = string.Empty;
            if (m_MyEquipGou[i] != null)
                m_MyEquipGou[i].enabled = false;

            Item myItem = myEquipPack.GetItem(slotIndex);
            if (myItem == null)
                continue;
            if (!myItem.IsValid())
                continue;
            if (m_MyEquipsBK[i] != null)
                m_MyEquipsBK[i].enabled = false;
            if (m_MyEquips[i] != null)
            {
                m_MyEquips[i].gameObject.SetActive(true);
                m_MyEquips[i].Init_Item(myItem, KnapsackItem.ClickOpenInfoTips, false, "", false, false, false);
            }
            if (m_MyEquipDaBiao[i] != null)
            {
                // The player's item is compared by refine power, with ties counting as met.
                if (myItem.GetRefineCombatVal() >= m_ArrSlotCVS[slotIndex])
                    m_MyEquipDaBiao[i].text = StrDictionary.GetDicByID(6555);
                else
                    m_MyEquipDaBiao[i].text = StrDictionary.GetDicByID(6554);
            }
            if (m_MyEquipGou[i] != null)
            {
                m_MyEquipGou[i].enabled = true;
                if (myItem.GetRefineCombatVal() >= m_ArrSlotCVS[slotIndex])
                    m_MyEquipGou[i].spriteName = "23";
                else
                    m_MyEquipGou[i].spriteName = "113";
            }
        }
    }
    #endregion

    #region 【装备注灵】
    /// <summary>
    /// 装备注灵 战斗力爬坡
    /// </summary>
    private void InitThisUI_Perfusion()
    {
        // Follows the same flow as the quality kind, using perfusion power and the perfusion
        // table.
        m_nTableId = -1;
        if (ObjManager.MainPlayer == null)
            return;
        if (GameManager.PlayerDataPool == null)
            return;

        Obj_MainPlayer mainplayer = ObjManager.MainPlayer;
        int myLevel = mainplayer.Level;
        int vipLevel = mainplayer.VipLevel;
        int myCombatValue = mainplayer.CombatValue;

        //找我的装备战斗力 各部位合计
        int myEquipCombatValue = 0;
        ItemPack myEquipPack = GameManager.PlayerDataPool.EquipPack;
        if (myEquipPack == null)
            return;
        for (int i = 0; i < m_TransSlot.Length; i++)
        {
            Item tempItem = myEquipPack.GetItem(m_TransSlot[i]);
            if (tempItem == null)
                continue;
            if (!tempItem.IsValid())
                continue;
            // Each slot contributes GetPFCombatVal to the sum.
            myEquipCombatValue += tempItem.GetPFCombatVal();
        }

        for (int i = 0; i < m_ArrSlotCVS.Length; i++)
            m_ArrSlotCVS[i] = 0;
        Dictionary<int, List<Tab_PowerUpTipsAttachPerfusionAll>> dict = TableManager.GetPowerUpTipsAttachPerfusionAll();
        // An inline search with the same rules as GetTabId_Perfusion, so the two must stay in
        // step.
        foreach (List<Tab_PowerUpTipsAttachPerfusionAll> vlist in dict.Values)
        {
            foreach (Tab_PowerUpTipsAttachPerfusionAll p in vlist)
            {
                if (myLevel >= p.MinLevel && myLevel <= p.MaxLevel
                    && vipLevel >= p.MinVip && vipLevel <= p.MaxVip
                    && myEquipCombatValue >= p.TypeCombatValueMin && myEquipCombatValue <= p.TypeCombatValueMax)
                {
                    m_nTableId = p.Id;
                    break;
                }
            }
            if (m_nTableId != -1)
                break;
        }

        if (m_nTableId == -1)
            return;

        Tab_PowerUpTipsAttachPerfusionAll tablePerfusion = TableManager.GetPowerUpTipsAttachPerfusionAllByID(m_nTableId, 0);
        if (tablePerfusion == null)
            return;

        m_CurLevelCommend.text = StrDictionary.GetClientDictionaryString("#{6550}", tablePerfusion.TargetCombatValue);
        if (myEquipCombatValue >= tablePerfusion.TargetCombatValue)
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
        m_NextTargetTips.text = tablePerfusion.TargetDec;

        m_MyEquip.text = StrDictionary.GetDicByID(6566);
        m_MyEquipCombatValue.text = StrDictionary.GetClientDictionaryString("#{6544}", myEquipCombatValue);

        // The player's Profession indexes the perfusion row's equipment-set list.
        Tab_PowerUpTipsEquipSet tableEquipSet = TableManager.GetPowerUpTipsEquipSetByID(tablePerfusion.GetTypeEquipIdbyIndex(mainplayer.Profession), 0);
        if (tableEquipSet == null)
            return;
        for (int i = 0; i < m_TransSlot.Length; i++)
        {
            int slotIndex = m_TransSlot[i];
            if (slotIndex < 0 || slotIndex >= m_ArrSlotCVS.Length)
                continue;
            int equipID = tableEquipSet.GetEquipIdbyIndex(slotIndex);
            Tab_PowerUpTipsAttach tableAttach = TableManager.GetPowerUpTipsAttachByID(equipID, 0);
            if (tableAttach == null)
                continue;
            // 临时构造 Item展示
            Item tempItem = new Item();
            tempItem.DataID = tableAttach.DataId;
            // The target item is built exactly as in the quality and refine kinds, including the
            // perfusion entries copied below.
            tempItem.RefineLevel = tableAttach.RefineLv;
            tempItem.ClearRandAttr();
            for (int j = 0; j < tableAttach.getAttrKeyCount() && j < tableAttach.getAttrValueCount() && j < tempItem.RandAttr.Length; j++)
            {
                ItemRandAttr itemRandAttr = new ItemRandAttr();
                itemRandAttr.AttrId = tableAttach.GetAttrKeybyIndex(j);
                itemRandAttr.AttrVal = tableAttach.GetAttrValuebyIndex(j);
                tempItem.RandAttr[j] = itemRandAttr;
            }
            tempItem.MakerName = mainplayer.RoleName;
            tempItem.ClearPerfusionAttr();
            for (int j = 0; j < tableAttach.getPerfusionCount() && j < tableAttach.getPerfusionLvCount() && j < tempItem.PFAttr.Length; j++)
            {
                PerfusionAttr perfAttr = new PerfusionAttr();
                perfAttr.AttrId = tableAttach.GetPerfusionbyIndex(j);
                perfAttr.CurLevel = tableAttach.GetPerfusionLvbyIndex(j);
                tempItem.PFAttr[j] = perfAttr;
            }
            // The slot target uses GetPFCombatVal, the same method used for the sum.
            m_ArrSlotCVS[slotIndex] = tempItem.GetPFCombatVal();
            if (m_TargetItems[i] != null)
            {
                m_TargetItems[i].Init_Item(tempItem, KnapsackItem.ClickOpenInfoTips, false, "", false, false, false);
            }
        }

        // 各栏标识
        for (int i = 0; i < m_TransSlot.Length; i++)
        {
            int slotIndex = m_TransSlot[i];
            if (slotIndex < 0 || slotIndex >= m_ArrSlotCVS.Length)
                continue;
            if (m_MyEquipsBK[i] != null)
                m_MyEquipsBK[i].enabled = true;
            if (m_MyEquips[i] != null)
                m_MyEquips[i].gameObject.SetActive(false);
            if (m_MyEquipDaBiao[i] != null)
                m_MyEquipDaBiao[i].text = string.Empty;
            if (m_MyEquipGou[i] != null)
                m_MyEquipGou[i].enabled = false;

            Item myItem = myEquipPack.GetItem(slotIndex);
            if (myItem == null)
                continue;
            if (!myItem.IsValid())
                continue;
            if (m_MyEquipsBK[i] != null)
                m_MyEquipsBK[i].enabled = false;
            if (m_MyEquips[i] != null)
            {
                m_MyEquips[i].gameObject.SetActive(true);
                m_MyEquips[i].Init_Item(myItem, KnapsackItem.ClickOpenInfoTips, false, "", false, false, false);
            }
            if (m_MyEquipDaBiao[i] != null)
            {
                // The player's item is compared by perfusion power, with ties counting as met.
                if (myItem.GetPFCombatVal() >= m_ArrSlotCVS[slotIndex])
                    m_MyEquipDaBiao[i].text = StrDictionary.GetDicByID(6555);
                else
                    m_MyEquipDaBiao[i].text = StrDictionary.GetDicByID(6554);
            }
            if (m_MyEquipGou[i] != null)
            {
                m_MyEquipGou[i].enabled = true;
                if (myItem.GetPFCombatVal() >= m_ArrSlotCVS[slotIndex])
                    m_MyEquipGou[i].spriteName = "23";
                else
                    m_MyEquipGou[i].spriteName = "113";
            }
        }
    }
    #endregion

    #region Quality
    /// <summary>
    /// Returns true when some quality row matches the player's level, VIP level and summed power.
    /// The total itself is discarded.
    /// </summary>
    public static bool IsShowTab_Quality()
    {
        int partCV = 0;
        return (GetTabId_Quality(out partCV) != -1);
    }

    /// <summary>
    /// Returns -1 when the player, the data pool or the equip pack is missing, or when no row
    /// matches. partCV is 0 in the first three cases and the summed total otherwise, including when
    /// no row matches.
    /// </summary>
    public static int GetTabId_Quality(out int partCV)
    {
        partCV = 0;
        int thisTabId = -1;
        if (ObjManager.MainPlayer == null)
            return -1;
        if (GameManager.PlayerDataPool == null)
            return -1;

        Obj_MainPlayer mainplayer = ObjManager.MainPlayer;
        int myLevel = mainplayer.Level;
        int vipLevel = mainplayer.VipLevel;
        int myCombatValue = mainplayer.CombatValue;

        //找我的装备战斗力 各部位合计
        int myEquipCombatValue = 0;
        ItemPack myEquipPack = GameManager.PlayerDataPool.EquipPack;
        if (myEquipPack == null)
            return -1;

        // Uses the same slots and the same GetNakedCombatVal as InitThisUI_Quality, so the panel
        // and this check agree on the total.
        for (int i = 0; i < m_TransSlot.Length; i++)
        {
            Item tempItem = myEquipPack.GetItem(m_TransSlot[i]);
            if (tempItem == null)
                continue;
            if (!tempItem.IsValid())
                continue;
            myEquipCombatValue += tempItem.GetNakedCombatVal();
        }
        // Set before the search so that callers receive the total even when the result is -1.
        partCV = myEquipCombatValue;
        Dictionary<int, List<Tab_PowerUpTipsAttachQualityAll>> dict = TableManager.GetPowerUpTipsAttachQualityAll();
        // First match in enumeration order with inclusive ranges, the same rule as the panel's own
        // search.
        foreach (List<Tab_PowerUpTipsAttachQualityAll> vlist in dict.Values)
        {
            foreach (Tab_PowerUpTipsAttachQualityAll p in vlist)
            {
                if (myLevel >= p.MinLevel && myLevel <= p.MaxLevel
                    && vipLevel >= p.MinVip && vipLevel <= p.MaxVip
                    && myEquipCombatValue >= p.TypeCombatValueMin && myEquipCombatValue <= p.TypeCombatValueMax)
                {
                    thisTabId = p.Id;
                    break;
                }
            }
            if (thisTabId != -1)
                break;
        }
        if (thisTabId == -1)
            return -1;
        return thisTabId;
    }
    #endregion
    #region Polish
    /// <summary>
    /// Returns true when some polish row matches the player's values; the total is discarded.
    /// </summary>
    public static bool IsShowTab_Polish()
    {
        int partCV = 0;
        return (GetTabId_Polish(out partCV) != -1);
    }

    /// <summary>
    /// Returns -1 and partCV under the same rules as GetTabId_Quality, but over polish power.
    /// InitThisUI_Polish relies on this method for both its row id and its sum.
    /// </summary>
    public static int GetTabId_Polish(out int partCV)
    {
        partCV = 0;
        int thisTabId = -1;
        if (ObjManager.MainPlayer == null)
            return -1;
        if (GameManager.PlayerDataPool == null)
            return -1;

        Obj_MainPlayer mainplayer = ObjManager.MainPlayer;
        int myLevel = mainplayer.Level;
        int vipLevel = mainplayer.VipLevel;
        int myCombatValue = mainplayer.CombatValue;

        //找我的装备战斗力 各部位合计
        int myEquipCombatValue = 0;
        ItemPack myEquipPack = GameManager.PlayerDataPool.EquipPack;
        if (myEquipPack == null)
            return -1;

        for (int i = 0; i < m_TransSlot.Length; i++)
        {
            Item tempItem = myEquipPack.GetItem(m_TransSlot[i]);
            if (tempItem == null)
                continue;
            if (!tempItem.IsValid())
                continue;
            myEquipCombatValue += tempItem.GetPolishCombatVal();
        }
        // Set before the search so that callers receive the polish total even when the result is
        // -1.
        partCV = myEquipCombatValue;
        Dictionary<int, List<Tab_PowerUpTipsAttachPolishAll>> dict = TableManager.GetPowerUpTipsAttachPolishAll();
        foreach (List<Tab_PowerUpTipsAttachPolishAll> vlist in dict.Values)
        {
            foreach (Tab_PowerUpTipsAttachPolishAll p in vlist)
            {
                if (myLevel >= p.MinLevel && myLevel <= p.MaxLevel
                    && vipLevel >= p.MinVip && vipLevel <= p.MaxVip
                    && myEquipCombatValue >= p.TypeCombatValueMin && myEquipCombatValue <= p.TypeCombatValueMax)
                {
                    thisTabId = p.Id;
                    break;
                }
            }
            if (thisTabId != -1)
                break;
        }
        if (thisTabId == -1)
            return -1;
        return thisTabId;
    }
    #endregion
    #region Refine
    /// <summary>
    /// Returns true when some refine row matches the player's values; the total is discarded.
    /// </summary>
    public static bool IsShowTab_Refine()
    {
        int partCV = 0;
        return (GetTabId_Refine(out partCV) != -1);
    }

    /// <summary>
    /// Returns -1 and partCV under the same rules as GetTabId_Quality, but over refine power.
    /// </summary>
    public static int GetTabId_Refine(out int partCV)
    {
        partCV = 0;
        int thisTabId = -1;
        if (ObjManager.MainPlayer == null)
            return -1;
        if (GameManager.PlayerDataPool == null)
            return -1;

        Obj_MainPlayer mainplayer = ObjManager.MainPlayer;
        int myLevel = mainplayer.Level;
        int vipLevel = mainplayer.VipLevel;
        int myCombatValue = mainplayer.CombatValue;

        //找我的装备战斗力 各部位合计
        int myEquipCombatValue = 0;
        ItemPack myEquipPack = GameManager.PlayerDataPool.EquipPack;
        if (myEquipPack == null)
            return -1;

        for (int i = 0; i < m_TransSlot.Length; i++)
        {
            Item tempItem = myEquipPack.GetItem(m_TransSlot[i]);
            if (tempItem == null)
                continue;
            if (!tempItem.IsValid())
                continue;
            myEquipCombatValue += tempItem.GetRefineCombatVal();
        }
        // Set before the search so that callers receive the refine total even when the result is
        // -1.
        partCV = myEquipCombatValue;
        Dictionary<int, List<Tab_PowerUpTipsAttachRefineAll>> dict = TableManager.GetPowerUpTipsAttachRefineAll();
        foreach (List<Tab_PowerUpTipsAttachRefineAll> vlist in dict.Values)
        {
            foreach (Tab_PowerUpTipsAttachRefineAll p in vlist)
            {
                if (myLevel >= p.MinLevel && myLevel <= p.MaxLevel
                    && vipLevel >= p.MinVip && vipLevel <= p.MaxVip
                    && myEquipCombatValue >= p.TypeCombatValueMin && myEquipCombatValue <= p.TypeCombatValueMax)
                {
                    thisTabId = p.Id;
                    break;
                }
            }
            if (thisTabId != -1)
                break;
        }
        if (thisTabId == -1)
            return -1;
        return thisTabId;
    }
    #endregion
    #region Perfusion
    /// <summary>
    /// Returns true when some perfusion row matches the player's values; the total is discarded.
    /// </summary>
    public static bool IsShowTab_Perfusion()
    {
        int partCV = 0;
        return (GetTabId_Perfusion(out partCV) != -1);
    }

    /// <summary>
    /// Returns -1 and partCV under the same rules as GetTabId_Quality, but over perfusion power.
    /// </summary>
    public static int GetTabId_Perfusion(out int partCV)
    {
        partCV = 0;
        int thisTabId = -1;
        if (ObjManager.MainPlayer == null)
            return -1;
        if (GameManager.PlayerDataPool == null)
            return -1;

        Obj_MainPlayer mainplayer = ObjManager.MainPlayer;
        int myLevel = mainplayer.Level;
        int vipLevel = mainplayer.VipLevel;
        int myCombatValue = mainplayer.CombatValue;

        //找我的装备战斗力 各部位合计
        int myEquipCombatValue = 0;
        ItemPack myEquipPack = GameManager.PlayerDataPool.EquipPack;
        if (myEquipPack == null)
            return -1;

        for (int i = 0; i < m_TransSlot.Length; i++)
        {
            Item tempItem = myEquipPack.GetItem(m_TransSlot[i]);
            if (tempItem == null)
                continue;
            if (!tempItem.IsValid())
                continue;
            myEquipCombatValue += tempItem.GetPFCombatVal();
        }
        // Set before the search so that callers receive the perfusion total even when the result
        // is -1.
        partCV = myEquipCombatValue;
        Dictionary<int, List<Tab_PowerUpTipsAttachPerfusionAll>> dict = TableManager.GetPowerUpTipsAttachPerfusionAll();
        foreach (List<Tab_PowerUpTipsAttachPerfusionAll> vlist in dict.Values)
        {
            foreach (Tab_PowerUpTipsAttachPerfusionAll p in vlist)
            {
                if (myLevel >= p.MinLevel && myLevel <= p.MaxLevel
                    && vipLevel >= p.MinVip && vipLevel <= p.MaxVip
                    && myEquipCombatValue >= p.TypeCombatValueMin && myEquipCombatValue <= p.TypeCombatValueMax)
                {
                    thisTabId = p.Id;
                    break;
                }
            }
            if (thisTabId != -1)
                break;
        }
        if (thisTabId == -1)
            return -1;
        return thisTabId;
    }
    #endregion
    #region IsReach
    /// <summary>
    /// Returns true when the summed quality power is at least the matched row's TargetCombatValue.
    /// It returns false when no row matches or the row cannot be fetched. Example: a total of 15000
    /// against a target of 15000 returns true, matching the panel's "rise" arrow.
    /// </summary>
    public static bool IsReachPower_Quality()
    {
        int myCombatValue = 0;
        // The out value here is the summed equipment power of this kind, not the player's overall
        // combat value.
        int thisTabId = GetTabId_Quality(out myCombatValue);
        if (thisTabId == -1)
            return false;
        Tab_PowerUpTipsAttachQualityAll tableQuality = TableManager.GetPowerUpTipsAttachQualityAllByID(thisTabId, 0);
        if (tableQuality == null)
            return false;
        if (myCombatValue >= tableQuality.TargetCombatValue)
            return true;
        return false;
    }

    /// <summary>
    /// Uses the same rule as IsReachPower_Quality, over polish power and the polish table.
    /// </summary>
    public static bool IsReachPower_Polish()
    {
        int myCombatValue = 0;
        int thisTabId = GetTabId_Polish(out myCombatValue);
        if (thisTabId == -1)
            return false;
        Tab_PowerUpTipsAttachPolishAll tablePolish = TableManager.GetPowerUpTipsAttachPolishAllByID(thisTabId, 0);
        if (tablePolish == null)
            return false;
        if (myCombatValue >= tablePolish.TargetCombatValue)
            return true;
        return false;
    }

    /// <summary>
    /// Uses the same rule as IsReachPower_Quality, over refine power and the refine table.
    /// </summary>
    public static bool IsReachPower_Refine()
    {
        int myCombatValue = 0;
        int thisTabId = GetTabId_Refine(out myCombatValue);
        if (thisTabId == -1)
            return false;
        Tab_PowerUpTipsAttachRefineAll tableRefine = TableManager.GetPowerUpTipsAttachRefineAllByID(thisTabId, 0);
        if (tableRefine == null)
            return false;
        if (myCombatValue >= tableRefine.TargetCombatValue)
            return true;
        return false;
    }

    /// <summary>
    /// Uses the same rule as IsReachPower_Quality, over perfusion power and the perfusion table.
    /// </summary>
    public static bool IsReachPower_Perfusion()
    {
        int myCombatValue = 0;
        int thisTabId = GetTabId_Perfusion(out myCombatValue);
        if (thisTabId == -1)
            return false;
        Tab_PowerUpTipsAttachPerfusionAll tablePerfusion = TableManager.GetPowerUpTipsAttachPerfusionAllByID(thisTabId, 0);
        if (tablePerfusion == null)
            return false;
        if (myCombatValue >= tablePerfusion.TargetCombatValue)
            return true;
        return false;
    }
    #endregion

    /// <summary>
    /// The equip-pack slot numbers the panel covers, in display order: position 0 is slot 8, then
    /// 6, 7 and 10. Every UI array needs one entry per position, and each number must be below 11
    /// to get a target in m_ArrSlotCVS. The field is public and static, so changing it alters the
    /// sums and row searches of every kind, including the static checks.
    /// </summary>
    public static int[] m_TransSlot = new int[]{8, 6, 7, 10};
}
