/*
 * Keeps the client's copy of each talisman's five-element slot state, which arrives in server sync
 * packets, and turns it into attribute bonuses and a combat value using the TalismanWuXing tables.
 * The two packet handlers are the only writers of the shared dictionary keyed by talisman id: the
 * list packet replaces every entry, and the update packet replaces one entry. The per-slot getters
 * read a slot's level and sun/moon flag, look up table values, and scale them by the talisman's
 * conversion factor. The level-total methods add up the slot levels of active talismans and map
 * each sum to a cumulation tier. GetTotalCombatValue combines per-talisman slot bonuses with tier
 * bonuses for every attribute index and converts the result through Obj_Char.
 */
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;

public class TalismanFiveElements
{
    /// <summary>
    /// Upper bound, exclusive, on the attribute indices that are accepted; valid indices are 0..28.
    /// GetTotalCombatValue also iterates exactly this many attribute types.
    /// </summary>
    private const int CombatAttrCount = 29;

    /// <summary>
    /// Slot state per talisman id. HandleFVElementListPacket rebuilds it wholesale and
    /// HandleUpdateFVElementItemPacket replaces single entries; every other method only reads it.
    /// </summary>
    Dictionary<int, TalismanFVEementItem> m_TalismanFVElementList = new Dictionary<int, TalismanFVEementItem>();

    public TalismanFiveElements()
    {
        m_TalismanFVElementList.Clear();
    }

    /// <summary>
    /// Full resync: the previous state is discarded first, so talismans missing from the packet no
    /// longer count as present or active afterwards.
    /// </summary>
    public void HandleFVElementListPacket(ProtobufPacket.GC_SYNC_TALISMAN_FIVEELEMENTLIST packet)
    {
        m_TalismanFVElementList.Clear();
        // The three parallel lists are walked only up to the shortest one, so surplus ids, element
        // infos or flags are dropped. For example, 3 ids, 3 element infos and 2 flags yield 2
        // talismans.
        for (int i = 0; i < packet.talismanid.Count && i < packet.eleminfo.Count && i < packet.isActive.Count; ++i)
        {
            TalismanFVEementItem item = new TalismanFVEementItem();
            item.CleanUp();

            // Each slot pairs the sun/moon flag and the level at the same position, again only up
            // to the shorter list. Slots are added in packet order, and later getters address them
            // by that index.
            for (int j = 0; j < packet.eleminfo[i].sunormoon.Count && j < packet.eleminfo[i].level.Count; ++j)
            {
                TalismanFVElementSMItem elemItem = new TalismanFVElementSMItem();
                elemItem.ElementLevel = (int)packet.eleminfo[i].level[j];
                elemItem.ElementSunOrMoon = packet.eleminfo[i].sunormoon[j];
                item.AddElement(elemItem);
            }

            item.IsActive = packet.isActive[i];

            // AddItem uses Dictionary.Add, so a talisman id that repeats within one packet throws
            // an ArgumentException partway through the loop.
            AddItem(packet.talismanid[i], item);

        }
    }

    /// <summary>
    /// Single-talisman refresh. The old entry is removed before the rebuilt one is added, so the
    /// update replaces the entry instead of merging into it. An unknown id simply creates a new
    /// entry.
    /// </summary>
    public void HandleUpdateFVElementItemPacket(ProtobufPacket.GC_UPDATE_TALISMAN_FIVEELEMENTITEM packet)
    {
        if (m_TalismanFVElementList.ContainsKey(packet.talismanid))
        {
            // This removal is required because AddItem throws if the key is already present.
            m_TalismanFVElementList.Remove(packet.talismanid);
        }

        TalismanFVEementItem item = new TalismanFVEementItem();
        item.CleanUp();

        for (int i = 0; i < packet.eleminfo.sunormoon.Count && i < packet.eleminfo.level.Count; ++i)
        {
            TalismanFVElementSMItem elemItem = new TalismanFVElementSMItem();
            elemItem.ElementLevel = (int)packet.eleminfo.level[i];
            elemItem.ElementSunOrMoon = packet.eleminfo.sunormoon[i];
            item.AddElement(elemItem);
        }
        item.IsActive = packet.isActive;
        AddItem(packet.talismanid, item);
    }

    /// <summary>
    /// Throws if talismanId is already a key. Callers outside the packet handlers must remove any
    /// existing entry first.
    /// </summary>
    public void AddItem(int talismanId, TalismanFVEementItem item)
    {
        m_TalismanFVElementList.Add(talismanId, item);
    }

    /// <summary>
    /// An unknown talisman reads as inactive rather than as an error.
    /// </summary>
    public bool GetTargetActive(int talismanId)
    {
        if (!m_TalismanFVElementList.ContainsKey(talismanId))
        {
            return false;
        }
        return m_TalismanFVElementList[talismanId].IsActive;
    }

    /// <summary>
    /// Returns the slot's raw flag: 1 is treated as sun and 0 as moon elsewhere in this class.
    /// Returns -1 when either the talisman or the slot is unknown, so -1 is distinct from both flag
    /// values.
    /// </summary>
    public int GetFVElemIsSunByIdAndIndex(int talismanId, int index)
    {
        if(!m_TalismanFVElementList.ContainsKey(talismanId))
        {
            return -1;
        }

        TalismanFVElementSMItem item = m_TalismanFVElementList[talismanId].GetElementByIndex(index);

        if(item == null)
        {
            return -1;
        }
        return item.ElementSunOrMoon;
    }

    /// <summary>
    /// Computes the bonus of one slot at its current level. The attribute index comes from the
    /// talisman's sun or moon column, chosen by isSun rather than by the slot's stored flag. The
    /// raw level value is scaled by ConvertFactor and truncated to int. Example: factor 1.5 and a
    /// level value of 7 give (int)10.5 = 10. On any failure the method returns -1, and attrOutType
    /// is also -1.
    /// </summary>
    public int GetElemAttrByIdAndIndex(bool isSun, int talismanId, int ElementIndx, out int attrOutType)
    {
        if (!m_TalismanFVElementList.ContainsKey(talismanId))
        {
            attrOutType = -1;
            return -1;
        }
        TalismanFVEementItem item = m_TalismanFVElementList[talismanId];
        if (item.GetElementByIndex(ElementIndx) == null)
        {
            attrOutType = -1;
            return -1;
        }

        int level = item.GetElementByIndex(ElementIndx).ElementLevel;

        // Both table rows must exist. A level with no Tab_TalismanWuXingLevel row fails the call
        // with -1 instead of producing a zero bonus.
        Tab_TalismanWuXing record = TableManager.GetTalismanWuXingByID(talismanId, 0);
        Tab_TalismanWuXingLevel recordLevel = TableManager.GetTalismanWuXingLevelByID(level, 0);
        if (record == null || recordLevel == null)
        {
            attrOutType = -1;
            return -1;
        }

        float conFactor = record.ConvertFactor;
        int idxAttr = -1;
        if (!isSun)
        {
            idxAttr = record.GetWuxingMoonAttrIndexbyIndex(ElementIndx);
        }
        else
        {
            idxAttr = record.GetWuxingSunAttrIndexbyIndex(ElementIndx);
        }

        int attrValue = 0;
        // Attribute indices outside 0..28 are rejected, so attrOutType is only ever a usable
        // attribute index or -1.
        if (idxAttr<0 || idxAttr >= CombatAttrCount)
        {
            attrOutType = -1;
            return -1;
        }
        attrOutType = idxAttr;
        attrValue = GetAttrValueInTbWuXingLvByAttrType(level, idxAttr);
        return (int)(conFactor * attrValue);
    }

    /// <summary>
    /// Same as GetElemAttrByIdAndIndex, but evaluated at the slot's level plus one, to preview the
    /// next upgrade. If the table has no row for that next level, for example at the top level, the
    /// call returns -1 and attrOutType is -1.
    /// </summary>
    public int GetNextElemAttrByIdAndIndex(bool isSun, int talismanId, int ElementIndx, out int attrOutType)
    {
        if (!m_TalismanFVElementList.ContainsKey(talismanId))
        {
            attrOutType = -1;
            return -1;
        }
        TalismanFVEementItem item = m_TalismanFVElementList[talismanId];
        if (item.GetElementByIndex(ElementIndx) == null)
        {
            attrOutType = -1;
            return -1;
        }

        int level = item.GetElementByIndex(ElementIndx).ElementLevel;
        // Only the local copy is raised; the stored slot level stays unchanged.
        level++;

        Tab_TalismanWuXing record = TableManager.GetTalismanWuXingByID(talismanId, 0);
        Tab_TalismanWuXingLevel recordLevel = TableManager.GetTalismanWuXingLevelByID(level, 0);
        if (record == null || recordLevel == null)
        {
            attrOutType = -1;
            return -1;
        }

        float conFactor = record.ConvertFactor;
        int idxAttr = -1;
        if (!isSun)
        {
            idxAttr = record.GetWuxingMoonAttrIndexbyIndex(ElementIndx);
        }
        else
        {
            idxAttr = record.GetWuxingSunAttrIndexbyIndex(ElementIndx);
        }

        int attrValue = 0;
        if (idxAttr < 0 || idxAttr >= CombatAttrCount)
        {
            attrOutType = -1;
            return -1;
        }
        attrOutType = idxAttr;
        attrValue = GetAttrValueInTbWuXingLvByAttrType(level, idxAttr);
        return (int)(conFactor * attrValue);
    }

    /// <summary>
    /// Reads the stored level directly. Unlike the other getters, it checks only that the talisman
    /// is known, not that the slot index is.
    /// </summary>
    public int GetElemAttrLevelByIdAndIndex(int talismanId, int ElementIndx)
    {
        if (!m_TalismanFVElementList.ContainsKey(talismanId))
        {
            return -1;
        }
        TalismanFVEementItem item = m_TalismanFVElementList[talismanId];
        int level = item.GetElementByIndex(ElementIndx).ElementLevel;
        return level;
    }

    /// <summary>
    /// The maximum comes from the talisman's table row and is the same for every slot; ElementIndx
    /// is not used. A talisman with no table row gives 0, not -1.
    /// </summary>
    public int GetElemMaxAttrLevelByIdAndIndex(int talismanId, int ElementIndx)
    {
        Tab_TalismanWuXing recordTalisman = TableManager.GetTalismanWuXingByID(talismanId, 0);

        if(recordTalisman == null)
        {
            return 0;
        }

        int Level = recordTalisman.MaxWuXingLevel;
        return Level;
    }

    /// <summary>
    /// Adds up the levels of all sun slots (flag 1) or all moon slots (flag 0) across active
    /// talismans. Slots with any other flag, and talismans that are inactive or null, add nothing.
    /// With no stored talismans the result is 0.
    /// </summary>
    public int GetElemSunOrMoonTotalLevel(bool isSun)
    {
        int levelTotal = 0;
        foreach (KeyValuePair<int, TalismanFVEementItem> kvp in m_TalismanFVElementList)
        {
            if (kvp.Value == null || !kvp.Value.IsActive)
            {
                continue;
            }

            for (int i = 0; i < kvp.Value.GetElementCount(); ++i)
            {
                TalismanFVElementSMItem item = kvp.Value.GetElementByIndex(i);
                if (item != null)
                {
                    if (isSun)
                    {
                        if (item.ElementSunOrMoon == 1)
                        {
                            levelTotal += item.ElementLevel;
                        }
                    }
                    else
                    {
                        if (item.ElementSunOrMoon == 0)
                        {
                            levelTotal += item.ElementLevel;
                        }
                    }
                }
            }
        }
        return levelTotal;
    }


    /// <summary>
    /// Returns a new list of the stored talisman ids in dictionary enumeration order, so changing
    /// the returned list does not touch the stored state.
    /// </summary>
    public List<int> GetFVETalismanIds()
    {
        List<int> ids = new List<int>();

        foreach (KeyValuePair<int, TalismanFVEementItem> kvp in m_TalismanFVElementList)
        {
            ids.Add(kvp.Key);
        }
        return ids;
    }

    /// <summary>
    /// Sum of one talisman's slot bonuses that land on attrType. The result is 0 when the talisman
    /// is unknown, inactive or has no table row.
    /// </summary>
    public int CalculateFVElementAttrRefix(int talismanId, int attrType)
    {
        if (!m_TalismanFVElementList.ContainsKey(talismanId))
        {
            return 0;
        }
        TalismanFVEementItem fveItem = m_TalismanFVElementList[talismanId];
        if (!fveItem.IsActive)
        {
            return 0;
        }

        Tab_TalismanWuXing record = TableManager.GetTalismanWuXingByID(talismanId, 0);
        if (record == null)
        {
            return 0;
        }

        int attrTotalValue = 0;
        // Only slot positions that exist in both the moon and sun attribute columns are visited.
        // For example, 5 moon and 4 sun entries limit the walk to slots 0..3.
        for (int i = 0; i < record.getWuxingMoonAttrIndexCount() && i < record.getWuxingSunAttrIndexCount(); ++i)
        {
            int attrRecordType = -1;
            //TalismanFVElementSMItem(level and sunormoon)
            TalismanFVElementSMItem FVElementItem = fveItem.GetElementByIndex(i);
            if (FVElementItem==null)
            {
                continue;
            }
            // The slot's own flag picks the column here. A flag other than 0 or 1 leaves
            // attrRecordType at -1, which cannot match a valid attribute index.
            if (FVElementItem.ElementSunOrMoon == 0)
            {
                attrRecordType = record.GetWuxingMoonAttrIndexbyIndex(i);
            }
            else if(FVElementItem.ElementSunOrMoon == 1)
            {
                attrRecordType = record.GetWuxingSunAttrIndexbyIndex(i);
            }

            //wuxing level转为表中id
            int level = FVElementItem.ElementLevel;
            // Levels above the talisman's table maximum are valued at that maximum. For example, a
            // stored level 12 with MaxWuXingLevel 10 is priced as level 10.
            if (level>record.MaxWuXingLevel)
            {
                level = record.MaxWuXingLevel;
            }

            //if same attrType, then plus
            if (attrType == attrRecordType && level >0)
            {
                Tab_TalismanWuXingLevel recordLevel= TableManager.GetTalismanWuXingLevelByID(level, 0);
                if (recordLevel == null)
                {
                    continue;
                }
                //convert attr value
                float con = record.ConvertFactor;
                int attrValueLevel = (int)(con * GetAttrValueInTbWuXingLvByAttrType(level, attrRecordType));
                attrTotalValue += attrValueLevel;
            }

        }      
        
        return attrTotalValue;
    }

    /// <summary>
    /// Maps an attribute index to the matching column of the level's table row. Only positive
    /// column values are counted, so a zero or negative entry gives 0. A missing row or an
    /// attribute index with no case also gives 0. Each case handles a single column, so the += in
    /// each case adds to zero.
    /// </summary>
    public int GetAttrValueInTbWuXingLvByAttrType(int wuxingLevel, int attrType)
    {
        Tab_TalismanWuXingLevel recordLevel = TableManager.GetTalismanWuXingLevelByID(wuxingLevel, 0);
        if (recordLevel == null)
        {
            return 0;
        }

        int attrValue = 0;
        switch (attrType)
        {
            case (int)COMBATATTRTYPE.MAXHP:
                if (recordLevel.MaxHp>0)
                {
                    attrValue += recordLevel.MaxHp;
                }
                break;

            case (int)COMBATATTRTYPE.MAXMP:
                if (recordLevel.MaxMP>0)
                {
                    attrValue += recordLevel.MaxMP;
                }
                break;

            case (int)COMBATATTRTYPE.MAXXP:
                if (recordLevel.MaxXP>0)
                {
                    attrValue += recordLevel.MaxXP;
                }
                break;

            case (int)COMBATATTRTYPE.HPRECOVER:
                if (recordLevel.HpRecover > 0)
                {
                    attrValue += recordLevel.HpRecover;
                }
                break;

            case (int)COMBATATTRTYPE.MPRECOVER:
                if (recordLevel.MpRecover > 0)
                {
                    attrValue += recordLevel.MpRecover;
                }
                break;
            
            case (int)COMBATATTRTYPE.ATTACK:
                if (recordLevel.Attack>0)
                {
                    attrValue += recordLevel.Attack;
                }    
                break;

            case (int)COMBATATTRTYPE.DEFENSE:
                 if (recordLevel.Defense > 0)
                 {
                    attrValue += recordLevel.Defense;
                 }      
                break;

            case (int)COMBATATTRTYPE.HIT:
                 if (recordLevel.Hit > 0)
                 {
                     attrValue += recordLevel.Hit;
                 }      
                break;

            case (int)COMBATATTRTYPE.DODGE:
                 if (recordLevel.Dodge > 0)
                 {
                     attrValue += recordLevel.Dodge;
                 }                
                break;

            case (int)COMBATATTRTYPE.CRITICAL:
                 if (recordLevel.Critical > 0)
                 {
                     attrValue += recordLevel.Critical;
                 }     
                break;

            case (int)COMBATATTRTYPE.DECRITICAL:
                 if (recordLevel.DeCritical > 0)
                 {
                     attrValue += recordLevel.DeCritical;
                 }     
                break;
            
            case (int)COMBATATTRTYPE.CRIDAMAGEADD:
                 if (recordLevel.CritDamageAdd > 0)
                 {
                     attrValue += recordLevel.CritDamageAdd;
                 }     
                break;
            
            case (int)COMBATATTRTYPE.CRIDAMAGEDEC:
                 if (recordLevel.CritDamageDec > 0)
                 { 
                     attrValue += recordLevel.CritDamageDec;
                 }     
                break;

            case (int)COMBATATTRTYPE.DAMAGEINCVALUE:
                 if (recordLevel.DamageIncValue > 0)
                 {
                     attrValue += recordLevel.DamageIncValue;
                 }     
                break;
            
            case (int)COMBATATTRTYPE.DAMAGEDECVALUE:
                 if (recordLevel.DamageDecValue > 0)
                 {
                     attrValue += recordLevel.DamageDecValue;
                 }     
                break;

            case (int)COMBATATTRTYPE.MOVESPEED:
                 if (recordLevel.MoveSpeed>0)
                 {
                     attrValue += recordLevel.MoveSpeed;
                 }     
                break;
            
            case (int)COMBATATTRTYPE.ATTACKSPEED:
                 if (recordLevel.AttackSpeed>0)
                 {
                     attrValue += recordLevel.AttackSpeed;
                 }     
                break;

            case (int)COMBATATTRTYPE.DIZZYATTACK:
                 if (recordLevel.DizzyAttack>0)
                 {
                     attrValue += recordLevel.DizzyAttack;
                 }     
                break;
            
            case (int)COMBATATTRTYPE.CHARMATTACK:
                 if (recordLevel.CharmAttack>0)
                 {
                     attrValue += recordLevel.CharmAttack;
                 }     
                break;
            
            case (int)COMBATATTRTYPE.LETHARGYATTACK:
                 if (recordLevel.LethargyAttack>0)
                 {
                     attrValue += recordLevel.LethargyAttack;
                 }     
                break;
            
            case (int)COMBATATTRTYPE.HALTATTCAK:
                 if (recordLevel.HaltAttack>0)
                 {
                     attrValue += recordLevel.HaltAttack;
                 }     
                break;
            
            case (int)COMBATATTRTYPE.WEAKATTACK:
                 if (recordLevel.WeakAttack>0)
                 {
                     attrValue += recordLevel.WeakAttack;
                 }     
                break;

            case (int)COMBATATTRTYPE.DIZZYDEF:
                 if (recordLevel.DizzyDef>0)
                 {
                     attrValue += recordLevel.DizzyDef;
                 }     
                break;
            
            case (int)COMBATATTRTYPE.CHARMDEF:
                 if (recordLevel.CharmDef>0)
                 {
                     attrValue += recordLevel.CharmDef;
                 }     
                break;
            
             case (int)COMBATATTRTYPE.LETHARGYDEF:
                 if (recordLevel.LethargyDef>0)
                 {
                     attrValue += recordLevel.LethargyDef;
                 }     
                break;
            
            case (int)COMBATATTRTYPE.HALTDEF:
                 if (recordLevel.HaltDef>0)
                 {
                     attrValue += recordLevel.HaltDef;
                 }     
                break;
            
            case (int)COMBATATTRTYPE.WEAKDEF:
                 if (recordLevel.WeakDef>0)
                 {
                     attrValue += recordLevel.WeakDef;
                 }     
                break;

            case (int)COMBATATTRTYPE.ALLDEBUFFATTACK:
                 if (recordLevel.AllDebuffAttack>0)
                 {
                     attrValue += recordLevel.AllDebuffAttack;
                 }     
                break;
            
            case (int)COMBATATTRTYPE.ALLDEBUFFDEF:
                 if (recordLevel.AllDebuffDef>0)
                 {
                     attrValue += recordLevel.AllDebuffDef;
                 }     
                break;

            default:
                break;
        }
        return attrValue;
    }

    /// <summary>
    /// Sum of sun-slot levels (flag 1) across active talismans. Unlike GetElemSunOrMoonTotalLevel,
    /// it does not check entries or slots for null.
    /// </summary>
    public int GetSunLevelTotalCount()
    {
        int SunLevelTotalCount = 0;
        foreach (KeyValuePair<int, TalismanFVEementItem> kvp in m_TalismanFVElementList)
        {
            if (!kvp.Value.IsActive)
            {
                continue;
            }
            for (int i = 0; i < kvp.Value.GetElementCount(); ++i)
            {
                if (kvp.Value.GetElementByIndex(i).ElementSunOrMoon== 1)
                {
                    SunLevelTotalCount += kvp.Value.GetElementByIndex(i).ElementLevel;
                }
            }
        }
        return SunLevelTotalCount;
    }

    /// <summary>
    /// Maps the sun level total to a cumulation table id. The scan keeps the previous non-empty
    /// entry's threshold and id, and picks the previous id once the total falls between that
    /// threshold and the current entry's threshold. This assumes thresholds rise in enumeration
    /// order. Example: thresholds 10 (id 1), 20 (id 2) and 30 (id 3) with a total of 25 select id
    /// 2.
    /// </summary>
    public int GetSunLevelTotalCountFitTableFix()
    {
        int SunLevelTotalCount = 0;
        foreach (KeyValuePair<int, TalismanFVEementItem> kvp in m_TalismanFVElementList)
        {
            if (!kvp.Value.IsActive)
            {
                continue;
            }
            for (int i = 0; i < kvp.Value.GetElementCount(); ++i)
            {
                if (kvp.Value.GetElementByIndex(i).ElementSunOrMoon == 1)
                {
                    SunLevelTotalCount += kvp.Value.GetElementByIndex(i).ElementLevel;
                }
            }
        }

        int resTalismanSunCumId = 0;
        int allSun_CumCount_max = 0;
        int allSun_CumId=0;

        foreach (KeyValuePair<int, List<Tab_TalismanWuXingCumulation>> CumKvp in TableManager.GetTalismanWuXingCumulation())
        {          
            if (CumKvp.Value.Count>0)
            {
                // The first non-empty entry only seeds the previous threshold. A previous
                // threshold of 0 also disables the comparison, so an entry with threshold 0 can
                // never be selected.
                if (allSun_CumCount_max > 0)
                {
                    if (SunLevelTotalCount >= allSun_CumCount_max && SunLevelTotalCount < CumKvp.Value[0].CumCountSun)
                    {
                        resTalismanSunCumId = allSun_CumId;
                        break;
                    }
                }
                allSun_CumCount_max = CumKvp.Value[0].CumCountSun;
                allSun_CumId = CumKvp.Value[0].Id;
            }
        }
        // When no range matches, the result falls back to id 1. This covers a total below the
        // first threshold and a total at or above the last threshold. For example, with thresholds
        // 10, 20 and 30, totals of 5 or 35 both return 1.
        return (resTalismanSunCumId == 0 ? 1 : resTalismanSunCumId);
    }

    /// <summary>
    /// Sum of moon-slot levels (flag 0) across active talismans. It is the moon counterpart of
    /// GetSunLevelTotalCount.
    /// </summary>
    public int GetMoonLevelTotalCount()
    {
        int MoonLevelTotalCount = 0;
        foreach (KeyValuePair<int, TalismanFVEementItem> kvp in m_TalismanFVElementList)
        {
            if (!kvp.Value.IsActive)
            {
                continue;
            }
            else
            {
                for (int i = 0; i < kvp.Value.GetElementCount(); ++i)
                {
                    if (kvp.Value.GetElementByIndex(i).ElementSunOrMoon == 0)
                    {
                        MoonLevelTotalCount += kvp.Value.GetElementByIndex(i).ElementLevel;
                    }
                }
            }
        }
        return MoonLevelTotalCount;
    }

    /// <summary>
    /// Moon counterpart of GetSunLevelTotalCountFitTableFix. It uses CumCountMoon thresholds with
    /// the same previous-entry range scan and the same fallback to id 1.
    /// </summary>
    public int GetMoonLevelTotalCountFitTableFix()
    {
        int MoonLevelTotalCount = 0;
        foreach (KeyValuePair<int, TalismanFVEementItem> kvp in m_TalismanFVElementList)
        {
            if (!kvp.Value.IsActive)
            {
                continue;
            }
            else
            {
                for (int i = 0; i < kvp.Value.GetElementCount(); ++i)
                {
                    if (kvp.Value.GetElementByIndex(i).ElementSunOrMoon == 0)
                    {
                        MoonLevelTotalCount += kvp.Value.GetElementByIndex(i).ElementLevel;
                    }
                }
            }
        }

        int resTalismanMoonCumId = 0;
        int allMoon_CumCount_max = 0;
        int allMoon_CumId = 0;

        foreach (KeyValuePair<int, List<Tab_TalismanWuXingCumulation>> CumKvp in TableManager.GetTalismanWuXingCumulation())
        {
            if (CumKvp.Value.Count > 0)
            {
                if (allMoon_CumCount_max > 0)
                {
                    if (MoonLevelTotalCount >= allMoon_CumCount_max && MoonLevelTotalCount < CumKvp.Value[0].CumCountMoon)
                    {
                        resTalismanMoonCumId = allMoon_CumId;
                        break;
                    }
                }
                allMoon_CumCount_max = CumKvp.Value[0].CumCountMoon;
                allMoon_CumId = CumKvp.Value[0].Id;
            }
        }
        return (resTalismanMoonCumId == 0 ? 1 : resTalismanMoonCumId);
    }

    /// <summary>
    /// Bonus for attrType from the sun and moon cumulation tiers reached by the active talismans'
    /// level totals. Unlike the FitTableFix methods, an unmatched total leaves the id at 0 here,
    /// and that id is looked up directly.
    /// </summary>
    public int GetComulatCombatValue(int attrType)
    {
        int combatValue = 0;
        //对应的Cumulay value
        //获得当前“日月五行值”的count值
        int SunTotalCount = 0;
        int MoonTotalCount = 0;
        foreach (KeyValuePair<int, TalismanFVEementItem> kvp in m_TalismanFVElementList)
        {
            if (!kvp.Value.IsActive)
            {
                continue;
            }
            // Sun and moon totals are gathered in one pass. Slots whose flag is neither 1 nor 0
            // are ignored.
            for (int i = 0; i < kvp.Value.GetElementCount(); ++i)
            {
                if (kvp.Value.GetElementByIndex(i).ElementSunOrMoon == 1)
                {
                    SunTotalCount += kvp.Value.GetElementByIndex(i).ElementLevel;
                }
                else if (kvp.Value.GetElementByIndex(i).ElementSunOrMoon == 0)
                {
                    MoonTotalCount += kvp.Value.GetElementByIndex(i).ElementLevel;
                }
            }
        }

        //通过当前“日月五行值”的count值获得对应的Id
       
        int resTalismanSunCumId = 0;
        int resTalismanMoonCumId = 0;

        int allSun_CumCount_max = 0;
        int allSun_CumId=0;

        // Same range scan as GetSunLevelTotalCountFitTableFix. A total outside every range keeps
        // id 0.
        foreach (KeyValuePair<int, List<Tab_TalismanWuXingCumulation>> kvpSun in TableManager.GetTalismanWuXingCumulation())
        {          
            if (kvpSun.Value.Count>0)
            {
                if (allSun_CumCount_max > 0)
                {
                    if (SunTotalCount >= allSun_CumCount_max && SunTotalCount < kvpSun.Value[0].CumCountSun)
                    {
                        resTalismanSunCumId = allSun_CumId;
                        break;
                    }
                }
                allSun_CumCount_max = kvpSun.Value[0].CumCountSun;
                allSun_CumId = kvpSun.Value[0].Id;
            }
        }

        int allMoon_CumCount_max = 0;
        int allMoon_CumId = 0;

        // A second, independent scan of the same table using the moon thresholds.
        foreach (KeyValuePair<int, List<Tab_TalismanWuXingCumulation>> kvpMoon in TableManager.GetTalismanWuXingCumulation())
        {
            if (kvpMoon.Value.Count > 0)
            {
                if (allMoon_CumCount_max > 0)
                {
                    if (MoonTotalCount >= allMoon_CumCount_max && MoonTotalCount < kvpMoon.Value[0].CumCountMoon)
                    {
                        resTalismanMoonCumId = allMoon_CumId;
                        break;
                    }
                }
                allMoon_CumCount_max = kvpMoon.Value[0].CumCountMoon;
                allMoon_CumId = kvpMoon.Value[0].Id;
            }
        }

        Tab_TalismanWuXingCumulation TalismanFVSunRecord = TableManager.GetTalismanWuXingCumulationByID(resTalismanSunCumId, 0);
        Tab_TalismanWuXingCumulation TalismanFVMoonRecord = TableManager.GetTalismanWuXingCumulationByID(resTalismanMoonCumId, 0);

        // When a tier id has no table row, for example id 0, that side adds nothing. Type/value
        // pairs are read only up to the shorter of the two lists, and every pair whose type equals
        // attrType is added.
        if (TalismanFVSunRecord!=null)
        {
            for (int i = 0; i < TalismanFVSunRecord.getSunAttrTypeCount() && i < TalismanFVSunRecord.getSunAttrValueCount(); ++i)
            {
                if (TalismanFVSunRecord.GetSunAttrTypebyIndex(i) == attrType)
                {
                    combatValue += TalismanFVSunRecord.GetSunAttrValuebyIndex(i);
                }
            }
        }
        if (TalismanFVMoonRecord!=null)
        {
            for (int i = 0; i < TalismanFVMoonRecord.getMoonAttrTypeCount() && i < TalismanFVMoonRecord.getMoonAttrValueCount(); ++i)
            {
                if (TalismanFVMoonRecord.GetMoonAttrTypebyIndex(i) == attrType)
                {
                    combatValue += TalismanFVMoonRecord.GetMoonAttrValuebyIndex(i);
                }
            }
        }
        return combatValue;
    }

    /// <summary>
    /// Walks attribute indices 0..28. For each index it adds every stored talisman's slot bonus to
    /// the cumulation tier bonus and converts the positive totals into combat value. The cumulation
    /// totals and table scans are recomputed for each of the 29 indices.
    /// </summary>
    public float GetTotalCombatValue()
    {
        float CombatValueTotal = 0;
        //计算各个属性战力之和
        for (int i = 0; i < CombatAttrCount; ++i)
        {
            int totalValue = 0;
            foreach (KeyValuePair<int, TalismanFVEementItem> kvp in m_TalismanFVElementList)
            {
                // CalculateFVElementAttrRefix already returns 0 for inactive talismans, so only
                // active talismans contribute here.
                totalValue += CalculateFVElementAttrRefix(kvp.Key, i);
            }

            totalValue += GetComulatCombatValue(i);

            //calculate CombatValue
            if (totalValue > 0)
            {
                // Totals of zero or less are skipped. Without a main player, profession 0 is
                // passed to the conversion.
                CombatValueTotal += Obj_Char.CalculateCombatValueByAttrType(i, totalValue, ObjManager.MainPlayer==null?0: ObjManager.MainPlayer.Profession);
            }
        }
        return CombatValueTotal;
    }

    /// <summary>
    /// Counts the talisman's table slots whose sun-or-moon index is 0 or more. The count comes from
    /// the table alone, not from the stored slot state, and a talisman with no table row gives 0.
    /// </summary>
    public int GetActiveFVESoltCount(int talismanId)
    {
        Tab_TalismanWuXing record = TableManager.GetTalismanWuXingByID(talismanId, 0);

        int count = 0;
        if (record!=null)
        {
            for (int i = 0; i < record.getWuxingSunOrMoonIndexCount(); ++i)
            {
                if (record.GetWuxingSunOrMoonIndexbyIndex(i) >=0)
                {
                    ++count;
                }
            }
        }
        return count;

    }

    /// <summary>
    /// Same test as GetActiveFVESoltCount, but returns the qualifying slot positions instead of
    /// their count. For example, a column of [0, -1, 1] gives [0, 2], and an empty list means the
    /// talisman has no table row.
    /// </summary>
    public List<int> GetActiveSlotIds(int talismanId)
    {
        Tab_TalismanWuXing record = TableManager.GetTalismanWuXingByID(talismanId, 0);

        List<int> ids= new List<int>();
        if (record!=null)
        {
            for (int i = 0; i < record.getWuxingSunOrMoonIndexCount(); ++i)
            {
                if (record.GetWuxingSunOrMoonIndexbyIndex(i) >= 0)
                {
                    ids.Add(i);
                }
            }
        }
        return ids;
    }
}
