/*
 * Keeps the client's casting state for each talisman, filled from a sync packet, and combines it
 * with table rows to compute attribute values. HandleTalismanCastList replaces the whole
 * dictionary, and every later lookup reads it; an unknown id reads as level 0, exp 0 and inactive.
 * Most attribute methods map a level to the row entry at level minus one, clamped into the row, so
 * levels 0 and 1 both read the first entry. Resonance pairs a talisman with partners listed in its
 * table row, and the resonance level is derived from both talismans' levels. The ForPowerUp,
 * ForPowUp and Recommend variants use a level the caller supplies instead of the stored one.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtobufPacket;
using Games.Table;

public class TalismanVigourList
{
    /// <summary>
    /// Keyed by talisman id and rebuilt from scratch on each sync, so it holds only what the latest
    /// packet sent.
    /// </summary>
    private Dictionary<int, TalismanVigourItem> m_TalismanVigourList;

    public TalismanVigourList()
    {
        m_TalismanVigourList = new Dictionary<int,TalismanVigourItem>();
    }

   /// <summary>
   /// Reads the packet's talismanid, castexp, castelevel and isactive lists in parallel by
   /// position, so each of the other lists must have at least as many entries as talismanid.
   /// Dictionary.Add throws on a repeated talisman id.
   /// </summary>
   public void HandleTalismanCastList(GC_SYNC_TALISMANCASTVIGOUR_LIST packet)
   {
       // Clearing first means a talisman missing from this packet is dropped, not kept from an
       // earlier sync.
       m_TalismanVigourList.Clear();
       for(int iLoop = 0;iLoop < packet.talismanid.Count;++iLoop)
       {
           TalismanVigourItem item = new TalismanVigourItem();
           item.TalismanId = packet.talismanid[iLoop];
           item.CastingExp = packet.castexp[iLoop];
           item.CastingLevel = packet.castelevel[iLoop];
           item.IsActive = packet.isactive[iLoop];
           m_TalismanVigourList.Add(item.TalismanId, item);
       }
   }

   /// <summary>
   /// An unknown talisman id counts as inactive, which the resonance methods rely on to skip
   /// partners that were never synced.
   /// </summary>
   public bool GetTargetIsActive(int talismanId)
   {
       if(m_TalismanVigourList.ContainsKey(talismanId))
       {
           return m_TalismanVigourList[talismanId].IsActive;
       }
       return false;
   }

    /// <summary>
    /// The level cap is the count of leading non-negative entries in the level row. Example: row
    /// [10, 20, 30, -1] gives a cap of 3, so stored level 2 is not full and level 3 is full. A
    /// talisman with no table row never counts as full.
    /// </summary>
    public bool IsFullCastVigourLevel(int talismanId)
    {
        Tab_TalismanCastVigourLevel tabLevel = TableManager.GetTalismanCastVigourLevelByID(talismanId, 0);
        if(null != tabLevel)
        {
            int iCount = 0;
            for (int iLoop = 0; iLoop < tabLevel.getCastVigourValueLevelCount(); ++iLoop)
            {
                // A negative entry ends the usable part of the row, and anything after it is
                // ignored.
                if (tabLevel.GetCastVigourValueLevelbyIndex(iLoop) < 0)
                    break;

                iCount++;
            }

            if (GetTargetCastVigourLevel(talismanId) < iCount)
                return false;

            return true;
        }

        return false;
    }

    /// <summary>
    /// Returns the row entry for the given level, using the same count of leading non-negative
    /// entries as IsFullCastVigourLevel.
    /// </summary>
    public int GetTargetCastLevelExp(int talismanId, int level)
    {
        Tab_TalismanCastVigourLevel tabLevel = TableManager.GetTalismanCastVigourLevelByID(talismanId, 0);
        if (null != tabLevel)
        {
            int iCount = 0;
            for (int iLoop = 0; iLoop < tabLevel.getCastVigourValueLevelCount(); ++iLoop)
            {
                if (tabLevel.GetCastVigourValueLevelbyIndex(iLoop) < 0)
                    break;

                iCount++;
            }

            
            // Example with 3 usable entries: level 5 gives index 4, which clamps to 2 and reads
            // the last usable entry; level 0 gives -1, which clamps to 0.
            int index = level-1;
            if (index >= iCount)
                index = iCount - 1;

            if (index < 0)
                index = 0;

            // Only the usable part of the row is read; a row with no usable entry returns 0.
            if(index >= 0 && index < iCount)
            {
                return tabLevel.GetCastVigourValueLevelbyIndex(index);
            }
            return 0;
        }

        return 0;
    }

   public int GetTargetCastVigourExp(int talismanId)
   {
       if (m_TalismanVigourList.ContainsKey(talismanId))
       {
           return m_TalismanVigourList[talismanId].CastingExp;
       }

       return 0;
   }

   public int GetTargetCastVigourLevel(int talismanId)
   {
       if (m_TalismanVigourList.ContainsKey(talismanId))
       {
           return m_TalismanVigourList[talismanId].CastingLevel;
       }

       return 0;
   }

   /// <summary>
   /// Each level becomes level / 5 + 1 with integer division, and the lower result wins. Example:
   /// levels 7 and 12 give 2 and 3, so the result is 2. A talisman absent from the dictionary reads
   /// as level 0, which still gives resonance level 1.
   /// </summary>
   public int GetTargetResonanceLevel(int talismanId1, int talismanId2)
   {
       int iLevel1 = GetTargetCastVigourLevel(talismanId1);
       int iLevel2 = GetTargetCastVigourLevel(talismanId2);
       int iResLevel1 = iLevel1 / 5 + 1;
       int iResLevel2 = iLevel2 / 5 + 1;
       return Mathf.Min(iResLevel1, iResLevel2);
   }

   /// <summary>
   /// castAttrIndex picks an entry in the talisman's cast row; that entry is the id of a
   /// Tab_TalismanCastAttrLevel row, and the value is read at the stored cast level minus one. Any
   /// failure sets attrType to -1 and returns 0.
   /// </summary>
   public int GetCastAttrValueByIndex(int talismanId, int castAttrIndex, out int attrType)
   {
       Tab_TalismanCastVigour table = TableManager.GetTalismanCastVigourByID(talismanId, 0);
       if(null == table)
       {
           attrType = -1;
           return 0;
       }

       if(castAttrIndex >= 0 && castAttrIndex < table.getCastVigourAttrIndexCount())
       {
           int iRefIndex = table.GetCastVigourAttrIndexbyIndex(castAttrIndex);
           Tab_TalismanCastAttrLevel tabAttr = TableManager.GetTalismanCastAttrLevelByID(iRefIndex, 0);
           if(null != tabAttr)
           {
               attrType = tabAttr.CastAttrType;
               int iLevel = GetTargetCastVigourLevel(talismanId);
               // Stored level 1 reads entry 0; a level beyond the row's end reads its last entry.
               int index = iLevel - 1;
               if (index >= tabAttr.getCastAttrValueLevelCount())
                   index = tabAttr.getCastAttrValueLevelCount() - 1;

               if (index < 0)
                   index = 0;

               return tabAttr.GetCastAttrValueLevelbyIndex(index);
           }
       }

       attrType = -1;
       return 0;
   }

   /// <summary>
   /// Same lookup as GetCastAttrValueByIndex, but it indexes the value row with castLevel rather
   /// than the stored level, so the value for some other level can be shown.
   /// </summary>
   public int GetCastAttrValueByIndexForPowerUp(int talismanId, int castAttrIndex, out int attrType,int castLevel)
   {
       Tab_TalismanCastVigour table = TableManager.GetTalismanCastVigourByID(talismanId, 0);
       if (null == table)
       {
           attrType = -1;
           return 0;
       }

       if (castAttrIndex >= 0 && castAttrIndex < table.getCastVigourAttrIndexCount())
       {
           int iRefIndex = table.GetCastVigourAttrIndexbyIndex(castAttrIndex);
           Tab_TalismanCastAttrLevel tabAttr = TableManager.GetTalismanCastAttrLevelByID(iRefIndex, 0);
           if (null != tabAttr)
           {
               attrType = tabAttr.CastAttrType;
               int iLevel = castLevel;
               int index = iLevel - 1;
               if (index >= tabAttr.getCastAttrValueLevelCount())
                   index = tabAttr.getCastAttrValueLevelCount() - 1;

               if (index < 0)
                   index = 0;

               return tabAttr.GetCastAttrValueLevelbyIndex(index);
           }
       }

       attrType = -1;
       return 0;
   }

   /// <summary>
   /// Reads the entry one past the current level's entry, which is the next level's value, and sets
   /// isFullLevel to true when that value is zero or negative.
   /// </summary>
   public int GetNextLevelCastAttrValueByIndex(int talismanId, int castAttrIndex, out int attrType,out bool isFullLevel)
   {
       Tab_TalismanCastVigour table = TableManager.GetTalismanCastVigourByID(talismanId, 0);
       if (null == table)
       {
           attrType = -1;
           isFullLevel = false;
           return 0;
       }

       if (castAttrIndex >= 0 && castAttrIndex < table.getCastVigourAttrIndexCount())
       {
           int iRefIndex = table.GetCastVigourAttrIndexbyIndex(castAttrIndex);
           Tab_TalismanCastAttrLevel tabAttr = TableManager.GetTalismanCastAttrLevelByID(iRefIndex, 0);
           if (null != tabAttr)
           {
               attrType = tabAttr.CastAttrType;
               int iLevel = GetTargetCastVigourLevel(talismanId);
               // No minus one here: the current level n sits at index n - 1, so index n is the
               // next level.
               int index = iLevel;
               if (index >= tabAttr.getCastAttrValueLevelCount())
                   index = tabAttr.getCastAttrValueLevelCount() - 1;

               if (index < 0)
                   index = 0;

               int value = tabAttr.GetCastAttrValueLevelbyIndex(index);
               if (value > 0)
               {
                   isFullLevel = false;
               }
               else
               {
                   isFullLevel = true;
               }
               return value;
           }
       }

       attrType = -1;
       isFullLevel = false;
       return 0;
   }

   /// <summary>
   /// Sums the values of every cast attribute on this talisman whose type matches attrType, each
   /// read at the stored level minus one and clamped into its row.
   /// </summary>
   public int CalculateCastAttrRefixValue(int talismanId, int attrType)
   {
       int iLevel = GetTargetCastVigourLevel(talismanId);
       Tab_TalismanCastVigour tabRefine = TableManager.GetTalismanCastVigourByID(talismanId, 0);
       if (null == tabRefine)
           return 0;

       int iAttrVaule = 0;

       for (int iLoop = 0; iLoop < tabRefine.getCastVigourAttrIndexCount(); ++iLoop )
       {
           int index = tabRefine.GetCastVigourAttrIndexbyIndex(iLoop);
           Tab_TalismanCastAttrLevel tabAttr = TableManager.GetTalismanCastAttrLevelByID(index, 0);
           // A missing attribute row stops the scan, so attributes listed after it add nothing.
           // CalculateCastVigourCombatAttrRefix skips such a row and keeps going.
           if (null == tabAttr)
               break;

           if (tabAttr.CastAttrType == attrType)
           {
               int level = iLevel - 1;
               if (level >= tabAttr.getCastAttrValueLevelCount())
                   level = tabAttr.getCastAttrValueLevelCount() - 1;

               if (level < 0)
                   level = 0;

               iAttrVaule += tabAttr.GetCastAttrValueLevelbyIndex(level);
           }
       }
       return iAttrVaule;
   }

   /// <summary>
   /// Looks up the partner talisman and the resonance attribute at resonanIndex in the main
   /// talisman's row. Both lists must be longer than resonanIndex. resonanceItemId is set to the
   /// partner id even when the value falls back to 0.
   /// </summary>
   public int GetTargetResonanceAttr(int MainTalismanId, int resonanIndex,
       out int resonanceAttrType,out int resonanceItemId)
   {
       Tab_TalismanCastVigour tabTalisman = TableManager.GetTalismanCastVigourByID(MainTalismanId,0);

       if(null == tabTalisman)
       {
           resonanceAttrType = -1;
           resonanceItemId = 0;
           return 0;
       }

       if (resonanIndex >= tabTalisman.getCastVigourResonanceItemCount() ||
           resonanIndex >= tabTalisman.getCastVigourResonanceAttrCount())
       {
           resonanceAttrType = -1;
           resonanceItemId = 0;
           return 0;
       }
    
       int iItemId = tabTalisman.GetCastVigourResonanceItembyIndex(resonanIndex);
       resonanceItemId = iItemId;
       // An active partner yields the value at the shared resonance level. An inactive one yields
       // the row's first entry, which the caller can show as a preview.
       if (GetTargetIsActive(iItemId))
       {
           Tab_TalismanCastResonanceAttrLevel tabResAttr = TableManager.GetTalismanCastResonanceAttrLevelByID(
               tabTalisman.GetCastVigourResonanceAttrbyIndex(resonanIndex), 0);
           if (null != tabResAttr)
           {
               resonanceAttrType = tabResAttr.ResonanceAttrType;
               // The shared level comes from both talismans. Example: levels 7 and 12 give
               // resonance level 2, so the method reads index 1.
               int iLevel = GetTargetResonanceLevel(MainTalismanId,iItemId) - 1;
               // The index is clamped into the row.
               if (iLevel >= tabResAttr.getCastAttrValueLevelCount()) iLevel = tabResAttr.getCastAttrValueLevelCount() - 1;
               if (iLevel < 0) iLevel = 0;
               return tabResAttr.GetCastAttrValueLevelbyIndex(iLevel);
           }
       }
       else
       {
           Tab_TalismanCastResonanceAttrLevel tabResAttr = TableManager.GetTalismanCastResonanceAttrLevelByID(
               tabTalisman.GetCastVigourResonanceAttrbyIndex(resonanIndex), 0);
           if (null != tabResAttr)
           {
               resonanceAttrType = tabResAttr.ResonanceAttrType;
               if (tabResAttr.getCastAttrValueLevelCount() > 0)
               {
                   return tabResAttr.GetCastAttrValueLevelbyIndex(0);
               }
               
           }

       }

       // Reached when the resonance row is missing or, for an inactive partner, has no entries.
       resonanceAttrType = -1;
       return 0;
   }

    /// <summary>
    /// Unlike GetTargetResonanceAttr, this does not check whether the partner is active; it reads
    /// the row at resLevel minus one, clamped into the row.
    /// </summary>
    public int GetTargetResonanceAttrForPowUp(int MainTalismanId, int resonanIndex,
        out int resonanceAttrType, out int resonanceItemId,int resLevel)
    {
        Tab_TalismanCastVigour tabTalisman = TableManager.GetTalismanCastVigourByID(MainTalismanId, 0);

        if (null == tabTalisman)
        {
            resonanceAttrType = -1;
            resonanceItemId = 0;
            return 0;
        }

        if (resonanIndex >= tabTalisman.getCastVigourResonanceItemCount() ||
            resonanIndex >= tabTalisman.getCastVigourResonanceAttrCount())
        {
            resonanceAttrType = -1;
            resonanceItemId = 0;
            return 0;
        }

        int iItemId = tabTalisman.GetCastVigourResonanceItembyIndex(resonanIndex);
        resonanceItemId = iItemId;

        Tab_TalismanCastResonanceAttrLevel tabResAttr = TableManager.GetTalismanCastResonanceAttrLevelByID(
            tabTalisman.GetCastVigourResonanceAttrbyIndex(resonanIndex), 0);
        if (null != tabResAttr)
        {
            resonanceAttrType = tabResAttr.ResonanceAttrType;
            int iLevel = resLevel - 1;
            if (iLevel >= tabResAttr.getCastAttrValueLevelCount()) iLevel = tabResAttr.getCastAttrValueLevelCount() - 1;
            if (iLevel < 0) iLevel = 0;
            return tabResAttr.GetCastAttrValueLevelbyIndex(iLevel);
        }
    

        resonanceAttrType = -1;
        return 0;
    }

    /// <summary>
    /// For an active partner it reads the entry after the one used at the current resonance level
    /// and flags isFullLevel when that entry is zero or negative. For an inactive partner it
    /// returns the first entry and reports not full.
    /// </summary>
    public int GetTargetResonanceNextLevelAttr(int MainTalismanId, int resonanIndex,
       out int resonanceAttrType, out int resonanceItemId,out bool isFullLevel)
    {
        Tab_TalismanCastVigour tabTalisman = TableManager.GetTalismanCastVigourByID(MainTalismanId, 0);

        if (null == tabTalisman)
        {
            resonanceAttrType = -1;
            resonanceItemId = 0;
            isFullLevel = false;
            return 0;
        }

        if (resonanIndex >= tabTalisman.getCastVigourResonanceItemCount() ||
            resonanIndex >= tabTalisman.getCastVigourResonanceAttrCount())
        {
            resonanceAttrType = -1;
            resonanceItemId = 0;
            isFullLevel = false;
            return 0;
        }

        int iItemId = tabTalisman.GetCastVigourResonanceItembyIndex(resonanIndex);
        resonanceItemId = iItemId;
       
        if(GetTargetIsActive(iItemId))
        {
            Tab_TalismanCastResonanceAttrLevel tabResAttr = TableManager.GetTalismanCastResonanceAttrLevelByID(
                tabTalisman.GetCastVigourResonanceAttrbyIndex(resonanIndex), 0);
   
            if (null != tabResAttr)
            {
                resonanceAttrType = tabResAttr.ResonanceAttrType;
                // The index is the current resonance level itself, which is the next level's
                // entry. Example: resonance level 2 reads index 2, while GetTargetResonanceAttr
                // reads index 1.
                int iLevel = GetTargetResonanceLevel(MainTalismanId, iItemId);
                int index = iLevel;
                if (index > tabResAttr.getCastAttrValueLevelCount()) index = tabResAttr.getCastAttrValueLevelCount() - 1;
                if (index < 0) index = 0;
                int value = tabResAttr.GetCastAttrValueLevelbyIndex(index);
                if (value > 0)
                {
                    isFullLevel = false;
                }
                else
                {
                    isFullLevel = true;
                }
                return value;
            }
        }
        else
        {
             Tab_TalismanCastResonanceAttrLevel tabResAttr = TableManager.GetTalismanCastResonanceAttrLevelByID(
                    tabTalisman.GetCastVigourResonanceAttrbyIndex(resonanIndex), 0);
             if (null != tabResAttr)
             {
                 resonanceAttrType = tabResAttr.ResonanceAttrType;

                 if(tabResAttr.getCastAttrValueLevelCount() > 0)
                 {
                     isFullLevel = false;
                     return tabResAttr.GetCastAttrValueLevelbyIndex(0);
                 }
             }
        }

        resonanceAttrType = -1;
        isFullLevel = false;
        return 0;


    }

   /// <summary>
   /// Adds up every cast attribute of the matching type at the stored level minus one. Missing
   /// attribute rows are skipped rather than ending the loop.
   /// </summary>
   public int CalculateCastVigourCombatAttrRefix(int talismanId, int attrType)
   {
       Tab_TalismanCastVigour tabRefine = TableManager.GetTalismanCastVigourByID(talismanId, 0);
       if (null == tabRefine)
           return 0;

       int iAttrVaule = 0;
       for (int iLoop = 0; iLoop < tabRefine.getCastVigourAttrIndexCount(); ++iLoop)
       {
           int index = tabRefine.GetCastVigourAttrIndexbyIndex(iLoop);
           Tab_TalismanCastAttrLevel tabAttr = TableManager.GetTalismanCastAttrLevelByID(index, 0);
           if (null == tabAttr)
               continue;

           if (tabAttr.CastAttrType == attrType)
           {
               int level = GetTargetCastVigourLevel(talismanId) - 1;
               if (level >= tabAttr.getCastAttrValueLevelCount())
                   level = tabAttr.getCastAttrValueLevelCount() - 1;

               // Using <= here makes no difference: a level of exactly 0 is set to 0 again.
               if (level <= 0)
                   level = 0;

               iAttrVaule += tabAttr.GetCastAttrValueLevelbyIndex(level);
           }
       }
       return iAttrVaule;
   }

   /// <summary>
   /// Same sum as CalculateCastVigourCombatAttrRefix, but read at the caller's level instead of the
   /// stored one.
   /// </summary>
   public int CalculateCastVigourCombatAttrRefixForRecmmend(int talismanId, int attrType,int level)
   {
       Tab_TalismanCastVigour tabRefine = TableManager.GetTalismanCastVigourByID(talismanId, 0);
       if (null == tabRefine)
           return 0;

       int iAttrVaule = 0;
       for (int iLoop = 0; iLoop < tabRefine.getCastVigourAttrIndexCount(); ++iLoop)
       {
           int index = tabRefine.GetCastVigourAttrIndexbyIndex(iLoop);
           Tab_TalismanCastAttrLevel tabAttr = TableManager.GetTalismanCastAttrLevelByID(index, 0);
           if (null == tabAttr)
               continue;

           if (tabAttr.CastAttrType == attrType)
           {
               int tmp = level - 1;
               if (tmp >= tabAttr.getCastAttrValueLevelCount())
                   tmp = tabAttr.getCastAttrValueLevelCount() - 1;

               if (tmp <= 0)
                   tmp = 0;

               iAttrVaule += tabAttr.GetCastAttrValueLevelbyIndex(tmp);
           }
       }
       return iAttrVaule;
   }

   /// <summary>
   /// Adds the resonance attributes of the matching type from each partner listed in the talisman's
   /// row. Negative ids and the talisman itself are skipped, and only active partners count. Each
   /// value is read at the shared resonance level minus one, clamped into its row.
   /// </summary>
   public int CalculateResonanceAttrRefix(int talismanId, int attrType)
   {
       Tab_TalismanCastVigour tabRefine = TableManager.GetTalismanCastVigourByID(talismanId, 0);
       if (null == tabRefine)
           return 0;

       int iAttrVaule = 0;

       for (int iLoop = 0; iLoop < tabRefine.getCastVigourResonanceItemCount(); ++iLoop )
       {
           int iResonanceTalisman = tabRefine.GetCastVigourResonanceItembyIndex(iLoop);
           if (iResonanceTalisman < 0)
           {
               continue;
           }

           if (iResonanceTalisman == talismanId)
           {
               continue;
           }

           if (GetTargetIsActive(iResonanceTalisman))
           {
               // The level is the lower of the two talismans' derived resonance levels, so a
               // low-level partner limits the bonus.
               int iResLevel = GetTargetResonanceLevel(talismanId, iResonanceTalisman);
               int iAttrIndex = tabRefine.GetCastVigourResonanceAttrbyIndex(iLoop);
               Tab_TalismanCastResonanceAttrLevel tabResAttr = TableManager.GetTalismanCastResonanceAttrLevelByID(iAttrIndex, 0);
               if (null != tabResAttr)
               {
                   if (tabResAttr.ResonanceAttrType  == attrType)
                   {
                       int attrLevel = iResLevel - 1;
                       if (attrLevel >= tabResAttr.getCastAttrValueLevelCount())
                           attrLevel = tabResAttr.getCastAttrValueLevelCount() - 1;

                       if (attrLevel <= 0)
                           attrLevel = 0;

                       iAttrVaule  += tabResAttr.GetCastAttrValueLevelbyIndex(attrLevel);
                   }
               }
           }
       }

       return iAttrVaule;
   }

   /// <summary>
   /// Same filtering as CalculateResonanceAttrRefix, including the partner's stored active flag,
   /// but every partner uses the given resonance level instead of a level derived from both
   /// talismans.
   /// </summary>
   public int CalculateResonanceAttrRefixForRecommend(int talismanId, int attrType,int Reslevel)
   {
       Tab_TalismanCastVigour tabRefine = TableManager.GetTalismanCastVigourByID(talismanId, 0);
       if (null == tabRefine)
           return 0;

       int iAttrVaule = 0;

       for (int iLoop = 0; iLoop < tabRefine.getCastVigourResonanceItemCount(); ++iLoop)
       {
           int iResonanceTalisman = tabRefine.GetCastVigourResonanceItembyIndex(iLoop);
           if (iResonanceTalisman < 0)
           {
               continue;
           }

           if (iResonanceTalisman == talismanId)
           {
               continue;
           }

           if (GetTargetIsActive(iResonanceTalisman))
           {
               int iResLevel = Reslevel;
               int iAttrIndex = tabRefine.GetCastVigourResonanceAttrbyIndex(iLoop);
               Tab_TalismanCastResonanceAttrLevel tabResAttr = TableManager.GetTalismanCastResonanceAttrLevelByID(iAttrIndex, 0);
               if (null != tabResAttr)
               {
                   if (tabResAttr.ResonanceAttrType == attrType)
                   {
                       int attrLevel = iResLevel - 1;
                       if (attrLevel >= tabResAttr.getCastAttrValueLevelCount())
                           attrLevel = tabResAttr.getCastAttrValueLevelCount() - 1;

                       if (attrLevel <= 0)
                           attrLevel = 0;

                       iAttrVaule += tabResAttr.GetCastAttrValueLevelbyIndex(attrLevel);
                   }
               }
           }
       }

       return iAttrVaule;
   }

    /// <summary>
    /// The total attribute bonus of one type for a talisman is its cast attributes plus the
    /// resonance attributes. A talisman that is unknown or inactive contributes 0.
    /// </summary>
    public int CalculateCastAttrRefix(int talismanId,int attrType)
    {
        if (m_TalismanVigourList.ContainsKey(talismanId))
        {
            if (!GetTargetIsActive(talismanId))
                return 0;

            int iAttrVaule = CalculateCastVigourCombatAttrRefix(talismanId, attrType);
            iAttrVaule += CalculateResonanceAttrRefix(talismanId, attrType);
            return iAttrVaule;
        }
        return 0;
    }

    /// <summary>
    /// No active check is made here. The resonance level comes from the given level alone by the
    /// same rule as GetTargetResonanceLevel; for example, level 12 gives 12 / 5 + 1 = 3. The
    /// talisman must still be in the dictionary.
    /// </summary>
    public int CalculateCastAttrRefixForRecmmend(int talismanId, int attrType,int level)
    {
        if (m_TalismanVigourList.ContainsKey(talismanId))
        {
            int iAttrVaule = CalculateCastVigourCombatAttrRefixForRecmmend(talismanId, attrType, level);
            iAttrVaule += CalculateResonanceAttrRefixForRecommend(talismanId, attrType, level / 5 + 1);
            return iAttrVaule;
        }
        return 0;
    }

    /// <summary>
    /// Returns the live dictionary, so changes made by a caller alter this list, and the next
    /// HandleTalismanCastList clears what the caller holds.
    /// </summary>
    public Dictionary<int, TalismanVigourItem> GetTalismanVigourList()
    {
        return m_TalismanVigourList;
    }

}
