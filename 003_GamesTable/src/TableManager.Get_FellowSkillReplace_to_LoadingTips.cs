/*
 * Gives read access to a series of static lookup tables. Each table is a dictionary that maps an
 * integer key to a list of rows of one Tab_ type. Every accessor first checks whether its table's
 * dictionary is empty and, if so, calls that table's InitTable_ method, so the first read loads
 * the table and later reads go straight to the dictionary. For most tables three accessors share
 * one dictionary: one returns a single row by key and position, one returns the row list for a
 * key, and one returns the dictionary itself. A miss returns null rather than throwing, and
 * because the stored lists and dictionaries are handed out directly, any change a caller makes is
 * seen by every later caller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    public partial class TableManager
    {
        /// <summary>
        /// Returns the row at position nIndex in the list stored under nKey, or null when the key
        /// is absent or the index falls outside that list. For a key holding three rows, nIndex 2
        /// yields the last row, while 3 or -1 yields null.
        /// </summary>
        public static Tab_FellowSkillReplace GetFellowSkillReplaceByID(int nKey , int nIndex)
        {
            // An empty dictionary is the only sign of an unloaded table. Once it holds any key the
            // initializer is skipped, and if it is still empty after InitTable_FellowSkillReplace
            // runs, every later call here invokes that method again.
            if ( g_FellowSkillReplace.Count == 0 )
            {
                InitTable_FellowSkillReplace() ;
            }
            // The && chain short-circuits, so the list is indexed only after ContainsKey succeeds
            // and both bounds pass. Without that order an unknown key would throw
            // KeyNotFoundException and a bad index would throw ArgumentOutOfRangeException.
            if ( g_FellowSkillReplace.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_FellowSkillReplace[nKey].Count )
            {
                // Tab_ rows can be null here, so they are reference types, and this returns the
                // stored instance rather than a copy.
                return g_FellowSkillReplace[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the stored dictionary itself after making sure it is loaded, so adding or
        /// removing entries through the result changes what every other accessor of this table
        /// sees.
        /// </summary>
        public static Dictionary<int , List<Tab_FellowSkillReplace>> GetFellowSkillReplace()
        {
            if ( g_FellowSkillReplace.Count == 0 )
            {
                InitTable_FellowSkillReplace() ;
            }
            return g_FellowSkillReplace ;
        }
        /// <summary>
        /// Positional lookup in the star level table. The load check runs before the key check, so
        /// even a call with a bad key loads the table on first use.
        /// </summary>
        public static Tab_FellowStarLevel GetFellowStarLevelByID(int nKey , int nIndex)
        {
            if ( g_FellowStarLevel.Count == 0 )
            {
                InitTable_FellowStarLevel() ;
            }
            if ( g_FellowStarLevel.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_FellowStarLevel[nKey].Count )
            {
                return g_FellowStarLevel[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// This overload is picked when only the key is passed. It returns the whole stored list
        /// for nKey, not a copy, and returns null rather than an empty list when the key is
        /// unknown, so callers must test for null before iterating.
        /// </summary>
        public static List<Tab_FellowStarLevel> GetFellowStarLevelByID(int nKey )
        {
            if ( g_FellowStarLevel.Count == 0 )
            {
                InitTable_FellowStarLevel() ;
            }
            if ( g_FellowStarLevel.ContainsKey(nKey ) )
            {
                // Sorting, clearing or appending to this list in a caller changes the rows that
                // GetFellowStarLevelByID(nKey, nIndex) indexes into.
                return g_FellowStarLevel[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the loaded star level dictionary. Enumerating it while anything adds or removes
        /// a key throws InvalidOperationException, since every caller holds the same object.
        /// </summary>
        public static Dictionary<int , List<Tab_FellowStarLevel>> GetFellowStarLevel()
        {
            if ( g_FellowStarLevel.Count == 0 )
            {
                InitTable_FellowStarLevel() ;
            }
            return g_FellowStarLevel ;
        }
        /// <summary>
        /// Fetches one unlock-pack row by key and position. A key that maps to an empty list fails
        /// the upper-bound test for every index, so that case also yields null.
        /// </summary>
        public static Tab_FellowUnLockPack GetFellowUnLockPackByID(int nKey , int nIndex)
        {
            if ( g_FellowUnLockPack.Count == 0 )
            {
                InitTable_FellowUnLockPack() ;
            }
            if ( g_FellowUnLockPack.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_FellowUnLockPack[nKey].Count )
            {
                return g_FellowUnLockPack[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the unlock-pack list under nKey as stored, or null for an unknown key.
        /// </summary>
        public static List<Tab_FellowUnLockPack> GetFellowUnLockPackByID(int nKey )
        {
            if ( g_FellowUnLockPack.Count == 0 )
            {
                InitTable_FellowUnLockPack() ;
            }
            if ( g_FellowUnLockPack.ContainsKey(nKey ) )
            {
                return g_FellowUnLockPack[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Unlike the keyed overloads, this one does no key check, so indexing the returned
        /// dictionary with an absent key throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<int , List<Tab_FellowUnLockPack>> GetFellowUnLockPack()
        {
            if ( g_FellowUnLockPack.Count == 0 )
            {
                InitTable_FellowUnLockPack() ;
            }
            return g_FellowUnLockPack ;
        }
        /// <summary>
        /// Festival rich award row by key and position. nIndex is checked against the length of
        /// that key's list only, not against the size of the table.
        /// </summary>
        public static Tab_FestivalRichAward GetFestivalRichAwardByID(int nKey , int nIndex)
        {
            if ( g_FestivalRichAward.Count == 0 )
            {
                InitTable_FestivalRichAward() ;
            }
            if ( g_FestivalRichAward.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_FestivalRichAward[nKey].Count )
            {
                return g_FestivalRichAward[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns every festival rich award row filed under nKey, in list order, or null when the
        /// key is absent.
        /// </summary>
        public static List<Tab_FestivalRichAward> GetFestivalRichAwardByID(int nKey )
        {
            if ( g_FestivalRichAward.Count == 0 )
            {
                InitTable_FestivalRichAward() ;
            }
            if ( g_FestivalRichAward.ContainsKey(nKey ) )
            {
                return g_FestivalRichAward[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// The shown code gives no order for the dictionary's keys, so callers that enumerate it
        /// cannot rely on key order.
        /// </summary>
        public static Dictionary<int , List<Tab_FestivalRichAward>> GetFestivalRichAward()
        {
            if ( g_FestivalRichAward.Count == 0 )
            {
                InitTable_FestivalRichAward() ;
            }
            return g_FestivalRichAward ;
        }
        /// <summary>
        /// Milestone reward row lookup. For a key holding two rows, indices 0 and 1 return rows and
        /// 2 returns null.
        /// </summary>
        public static Tab_FrdPointValueMileStoneReward GetFrdPointValueMileStoneRewardByID(int nKey , int nIndex)
        {
            if ( g_FrdPointValueMileStoneReward.Count == 0 )
            {
                InitTable_FrdPointValueMileStoneReward() ;
            }
            if ( g_FrdPointValueMileStoneReward.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_FrdPointValueMileStoneReward[nKey].Count )
            {
                return g_FrdPointValueMileStoneReward[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the stored milestone reward list for nKey, or null. Its Count sets the valid
        /// index range for the positional overload, which is 0 through Count minus 1.
        /// </summary>
        public static List<Tab_FrdPointValueMileStoneReward> GetFrdPointValueMileStoneRewardByID(int nKey )
        {
            if ( g_FrdPointValueMileStoneReward.Count == 0 )
            {
                InitTable_FrdPointValueMileStoneReward() ;
            }
            if ( g_FrdPointValueMileStoneReward.ContainsKey(nKey ) )
            {
                return g_FrdPointValueMileStoneReward[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Exposes the whole milestone reward dictionary, loading it first while it has no entries.
        /// </summary>
        public static Dictionary<int , List<Tab_FrdPointValueMileStoneReward>> GetFrdPointValueMileStoneReward()
        {
            if ( g_FrdPointValueMileStoneReward.Count == 0 )
            {
                InitTable_FrdPointValueMileStoneReward() ;
            }
            return g_FrdPointValueMileStoneReward ;
        }
        /// <summary>
        /// Gem attribute row lookup. nKey is a plain int, so there is no null key case, and any int
        /// that is not present as a key simply returns null.
        /// </summary>
        public static Tab_GemAttr GetGemAttrByID(int nKey , int nIndex)
        {
            if ( g_GemAttr.Count == 0 )
            {
                InitTable_GemAttr() ;
            }
            if ( g_GemAttr.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_GemAttr[nKey].Count )
            {
                return g_GemAttr[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// A key mapped to an empty list comes back as that empty list, which is different from the
        /// null returned for a missing key.
        /// </summary>
        public static List<Tab_GemAttr> GetGemAttrByID(int nKey )
        {
            if ( g_GemAttr.Count == 0 )
            {
                InitTable_GemAttr() ;
            }
            if ( g_GemAttr.ContainsKey(nKey ) )
            {
                return g_GemAttr[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Calls InitTable_GemAttr only while the gem attribute dictionary has no entries, then
        /// returns that dictionary.
        /// </summary>
        public static Dictionary<int , List<Tab_GemAttr>> GetGemAttr()
        {
            if ( g_GemAttr.Count == 0 )
            {
                InitTable_GemAttr() ;
            }
            return g_GemAttr ;
        }
        /// <summary>
        /// Gem compound row lookup. It follows the same order as every other table: load check, key
        /// check, then the lower and upper index bounds.
        /// </summary>
        public static Tab_GemCompound GetGemCompoundByID(int nKey , int nIndex)
        {
            if ( g_GemCompound.Count == 0 )
            {
                InitTable_GemCompound() ;
            }
            if ( g_GemCompound.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_GemCompound[nKey].Count )
            {
                return g_GemCompound[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the gem compound rows for nKey, or null. The positional overload reads from this
        /// same list object.
        /// </summary>
        public static List<Tab_GemCompound> GetGemCompoundByID(int nKey )
        {
            if ( g_GemCompound.Count == 0 )
            {
                InitTable_GemCompound() ;
            }
            if ( g_GemCompound.ContainsKey(nKey ) )
            {
                return g_GemCompound[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the gem compound dictionary, loading it first when it is empty.
        /// </summary>
        public static Dictionary<int , List<Tab_GemCompound>> GetGemCompound()
        {
            if ( g_GemCompound.Count == 0 )
            {
                InitTable_GemCompound() ;
            }
            return g_GemCompound ;
        }
        /// <summary>
        /// Gem operation consume row lookup. A negative nIndex is refused explicitly because List
        /// indexing would otherwise throw ArgumentOutOfRangeException.
        /// </summary>
        public static Tab_GemOpConsume GetGemOpConsumeByID(int nKey , int nIndex)
        {
            if ( g_GemOpConsume.Count == 0 )
            {
                InitTable_GemOpConsume() ;
            }
            if ( g_GemOpConsume.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_GemOpConsume[nKey].Count )
            {
                return g_GemOpConsume[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the gem operation consume list for one key, or null when the key is absent.
        /// </summary>
        public static List<Tab_GemOpConsume> GetGemOpConsumeByID(int nKey )
        {
            if ( g_GemOpConsume.Count == 0 )
            {
                InitTable_GemOpConsume() ;
            }
            if ( g_GemOpConsume.ContainsKey(nKey ) )
            {
                return g_GemOpConsume[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// The lists seen through this dictionary are the same objects that the keyed overloads
        /// return.
        /// </summary>
        public static Dictionary<int , List<Tab_GemOpConsume>> GetGemOpConsume()
        {
            if ( g_GemOpConsume.Count == 0 )
            {
                InitTable_GemOpConsume() ;
            }
            return g_GemOpConsume ;
        }
        /// <summary>
        /// Returns one open limit row, or null on an unknown key or an index outside 0 to Count
        /// minus 1.
        /// </summary>
        public static Tab_GemOpenLimit GetGemOpenLimitByID(int nKey , int nIndex)
        {
            if ( g_GemOpenLimit.Count == 0 )
            {
                InitTable_GemOpenLimit() ;
            }
            if ( g_GemOpenLimit.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_GemOpenLimit[nKey].Count )
            {
                return g_GemOpenLimit[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the stored open limit list under nKey. Null means the key is unknown, not that
        /// the table failed to load.
        /// </summary>
        public static List<Tab_GemOpenLimit> GetGemOpenLimitByID(int nKey )
        {
            if ( g_GemOpenLimit.Count == 0 )
            {
                InitTable_GemOpenLimit() ;
            }
            if ( g_GemOpenLimit.ContainsKey(nKey ) )
            {
                return g_GemOpenLimit[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Loads the open limit table when it is empty and returns its dictionary.
        /// </summary>
        public static Dictionary<int , List<Tab_GemOpenLimit>> GetGemOpenLimit()
        {
            if ( g_GemOpenLimit.Count == 0 )
            {
                InitTable_GemOpenLimit() ;
            }
            return g_GemOpenLimit ;
        }
        /// <summary>
        /// Open slot row lookup. Whichever open slot accessor is called first triggers the load,
        /// because all three share g_GemOpenSlot.
        /// </summary>
        public static Tab_GemOpenSlot GetGemOpenSlotByID(int nKey , int nIndex)
        {
            if ( g_GemOpenSlot.Count == 0 )
            {
                InitTable_GemOpenSlot() ;
            }
            if ( g_GemOpenSlot.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_GemOpenSlot[nKey].Count )
            {
                return g_GemOpenSlot[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the open slot rows for nKey as stored, or null.
        /// </summary>
        public static List<Tab_GemOpenSlot> GetGemOpenSlotByID(int nKey )
        {
            if ( g_GemOpenSlot.Count == 0 )
            {
                InitTable_GemOpenSlot() ;
            }
            if ( g_GemOpenSlot.ContainsKey(nKey ) )
            {
                return g_GemOpenSlot[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the whole open slot dictionary after the emptiness check.
        /// </summary>
        public static Dictionary<int , List<Tab_GemOpenSlot>> GetGemOpenSlot()
        {
            if ( g_GemOpenSlot.Count == 0 )
            {
                InitTable_GemOpenSlot() ;
            }
            return g_GemOpenSlot ;
        }
        /// <summary>
        /// Set attribute row by key and index. For a key with a single row, only nIndex 0 returns a
        /// row.
        /// </summary>
        public static Tab_GemSetAttr GetGemSetAttrByID(int nKey , int nIndex)
        {
            if ( g_GemSetAttr.Count == 0 )
            {
                InitTable_GemSetAttr() ;
            }
            if ( g_GemSetAttr.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_GemSetAttr[nKey].Count )
            {
                return g_GemSetAttr[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the set attribute list for nKey, or null if the key is missing.
        /// </summary>
        public static List<Tab_GemSetAttr> GetGemSetAttrByID(int nKey )
        {
            if ( g_GemSetAttr.Count == 0 )
            {
                InitTable_GemSetAttr() ;
            }
            if ( g_GemSetAttr.ContainsKey(nKey ) )
            {
                return g_GemSetAttr[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the set attribute dictionary, loading it first if it has no entries.
        /// </summary>
        public static Dictionary<int , List<Tab_GemSetAttr>> GetGemSetAttr()
        {
            if ( g_GemSetAttr.Count == 0 )
            {
                InitTable_GemSetAttr() ;
            }
            return g_GemSetAttr ;
        }
        /// <summary>
        /// Gene point row lookup. Two dictionary lookups occur on success, one in ContainsKey and
        /// one through the indexer, and one on a miss.
        /// </summary>
        public static Tab_GenePoint GetGenePointByID(int nKey , int nIndex)
        {
            if ( g_GenePoint.Count == 0 )
            {
                InitTable_GenePoint() ;
            }
            if ( g_GenePoint.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_GenePoint[nKey].Count )
            {
                return g_GenePoint[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the gene point list itself for nKey, so edits by the caller persist in the
        /// table.
        /// </summary>
        public static List<Tab_GenePoint> GetGenePointByID(int nKey )
        {
            if ( g_GenePoint.Count == 0 )
            {
                InitTable_GenePoint() ;
            }
            if ( g_GenePoint.ContainsKey(nKey ) )
            {
                return g_GenePoint[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the gene point dictionary once it is loaded.
        /// </summary>
        public static Dictionary<int , List<Tab_GenePoint>> GetGenePoint()
        {
            if ( g_GenePoint.Count == 0 )
            {
                InitTable_GenePoint() ;
            }
            return g_GenePoint ;
        }
        /// <summary>
        /// Gene stage row by key and position, or null when either the key or the index misses.
        /// </summary>
        public static Tab_GeneStage GetGeneStageByID(int nKey , int nIndex)
        {
            if ( g_GeneStage.Count == 0 )
            {
                InitTable_GeneStage() ;
            }
            if ( g_GeneStage.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_GeneStage[nKey].Count )
            {
                return g_GeneStage[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the stored gene stage rows for nKey, or null.
        /// </summary>
        public static List<Tab_GeneStage> GetGeneStageByID(int nKey )
        {
            if ( g_GeneStage.Count == 0 )
            {
                InitTable_GeneStage() ;
            }
            if ( g_GeneStage.ContainsKey(nKey ) )
            {
                return g_GeneStage[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the gene stage dictionary, loading it on first use.
        /// </summary>
        public static Dictionary<int , List<Tab_GeneStage>> GetGeneStage()
        {
            if ( g_GeneStage.Count == 0 )
            {
                InitTable_GeneStage() ;
            }
            return g_GeneStage ;
        }
        /// <summary>
        /// Guild attribute addition row lookup. The row comes back as the shared stored instance.
        /// </summary>
        public static Tab_GuildAttrAddition GetGuildAttrAdditionByID(int nKey , int nIndex)
        {
            if ( g_GuildAttrAddition.Count == 0 )
            {
                InitTable_GuildAttrAddition() ;
            }
            if ( g_GuildAttrAddition.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_GuildAttrAddition[nKey].Count )
            {
                return g_GuildAttrAddition[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the guild attribute addition list for nKey, or null. An empty list is returned
        /// as is.
        /// </summary>
        public static List<Tab_GuildAttrAddition> GetGuildAttrAdditionByID(int nKey )
        {
            if ( g_GuildAttrAddition.Count == 0 )
            {
                InitTable_GuildAttrAddition() ;
            }
            if ( g_GuildAttrAddition.ContainsKey(nKey ) )
            {
                return g_GuildAttrAddition[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the guild attribute addition dictionary after the same lazy-load test.
        /// </summary>
        public static Dictionary<int , List<Tab_GuildAttrAddition>> GetGuildAttrAddition()
        {
            if ( g_GuildAttrAddition.Count == 0 )
            {
                InitTable_GuildAttrAddition() ;
            }
            return g_GuildAttrAddition ;
        }
        /// <summary>
        /// Guild level attribute row lookup. With key 1 holding four rows, nIndex 3 returns the
        /// fourth row and nIndex 4 returns null.
        /// </summary>
        public static Tab_GuildLevelAttr GetGuildLevelAttrByID(int nKey , int nIndex)
        {
            if ( g_GuildLevelAttr.Count == 0 )
            {
                InitTable_GuildLevelAttr() ;
            }
            if ( g_GuildLevelAttr.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_GuildLevelAttr[nKey].Count )
            {
                return g_GuildLevelAttr[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the guild level attribute list for the key, not a copy, or null.
        /// </summary>
        public static List<Tab_GuildLevelAttr> GetGuildLevelAttrByID(int nKey )
        {
            if ( g_GuildLevelAttr.Count == 0 )
            {
                InitTable_GuildLevelAttr() ;
            }
            if ( g_GuildLevelAttr.ContainsKey(nKey ) )
            {
                return g_GuildLevelAttr[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the guild level attribute dictionary, loading it while it is empty.
        /// </summary>
        public static Dictionary<int , List<Tab_GuildLevelAttr>> GetGuildLevelAttr()
        {
            if ( g_GuildLevelAttr.Count == 0 )
            {
                InitTable_GuildLevelAttr() ;
            }
            return g_GuildLevelAttr ;
        }
        /// <summary>
        /// Guild mission bonus row lookup by key and position, returning null on any miss.
        /// </summary>
        public static Tab_GuildMisBonus GetGuildMisBonusByID(int nKey , int nIndex)
        {
            if ( g_GuildMisBonus.Count == 0 )
            {
                InitTable_GuildMisBonus() ;
            }
            if ( g_GuildMisBonus.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_GuildMisBonus[nKey].Count )
            {
                return g_GuildMisBonus[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the guild mission bonus list under nKey, or null.
        /// </summary>
        public static List<Tab_GuildMisBonus> GetGuildMisBonusByID(int nKey )
        {
            if ( g_GuildMisBonus.Count == 0 )
            {
                InitTable_GuildMisBonus() ;
            }
            if ( g_GuildMisBonus.ContainsKey(nKey ) )
            {
                return g_GuildMisBonus[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Gives the shared guild mission bonus dictionary after the load check.
        /// </summary>
        public static Dictionary<int , List<Tab_GuildMisBonus>> GetGuildMisBonus()
        {
            if ( g_GuildMisBonus.Count == 0 )
            {
                InitTable_GuildMisBonus() ;
            }
            return g_GuildMisBonus ;
        }
        /// <summary>
        /// Row lookup in the GuildMisID table. The method name simply appends ByID to the table
        /// name, like every accessor here.
        /// </summary>
        public static Tab_GuildMisID GetGuildMisIDByID(int nKey , int nIndex)
        {
            if ( g_GuildMisID.Count == 0 )
            {
                InitTable_GuildMisID() ;
            }
            if ( g_GuildMisID.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_GuildMisID[nKey].Count )
            {
                return g_GuildMisID[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the GuildMisID rows for nKey, or null when that key has none.
        /// </summary>
        public static List<Tab_GuildMisID> GetGuildMisIDByID(int nKey )
        {
            if ( g_GuildMisID.Count == 0 )
            {
                InitTable_GuildMisID() ;
            }
            if ( g_GuildMisID.ContainsKey(nKey ) )
            {
                return g_GuildMisID[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the GuildMisID dictionary, loading it first if it is empty.
        /// </summary>
        public static Dictionary<int , List<Tab_GuildMisID>> GetGuildMisID()
        {
            if ( g_GuildMisID.Count == 0 )
            {
                InitTable_GuildMisID() ;
            }
            return g_GuildMisID ;
        }
        /// <summary>
        /// Guild war battle reward row by key and index. Out-of-range indices return null instead
        /// of throwing.
        /// </summary>
        public static Tab_GuildWarBattleReward GetGuildWarBattleRewardByID(int nKey , int nIndex)
        {
            if ( g_GuildWarBattleReward.Count == 0 )
            {
                InitTable_GuildWarBattleReward() ;
            }
            if ( g_GuildWarBattleReward.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_GuildWarBattleReward[nKey].Count )
            {
                return g_GuildWarBattleReward[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the battle reward list for nKey as stored, or null.
        /// </summary>
        public static List<Tab_GuildWarBattleReward> GetGuildWarBattleRewardByID(int nKey )
        {
            if ( g_GuildWarBattleReward.Count == 0 )
            {
                InitTable_GuildWarBattleReward() ;
            }
            if ( g_GuildWarBattleReward.ContainsKey(nKey ) )
            {
                return g_GuildWarBattleReward[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the whole battle reward dictionary once it is loaded.
        /// </summary>
        public static Dictionary<int , List<Tab_GuildWarBattleReward>> GetGuildWarBattleReward()
        {
            if ( g_GuildWarBattleReward.Count == 0 )
            {
                InitTable_GuildWarBattleReward() ;
            }
            return g_GuildWarBattleReward ;
        }
        /// <summary>
        /// Guild war weekly reward row lookup, following the same load, key and bounds order.
        /// </summary>
        public static Tab_GuildWarWeekReward GetGuildWarWeekRewardByID(int nKey , int nIndex)
        {
            if ( g_GuildWarWeekReward.Count == 0 )
            {
                InitTable_GuildWarWeekReward() ;
            }
            if ( g_GuildWarWeekReward.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_GuildWarWeekReward[nKey].Count )
            {
                return g_GuildWarWeekReward[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the weekly reward list for nKey, or null. Callers share this list with the
        /// positional overload.
        /// </summary>
        public static List<Tab_GuildWarWeekReward> GetGuildWarWeekRewardByID(int nKey )
        {
            if ( g_GuildWarWeekReward.Count == 0 )
            {
                InitTable_GuildWarWeekReward() ;
            }
            if ( g_GuildWarWeekReward.ContainsKey(nKey ) )
            {
                return g_GuildWarWeekReward[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the weekly reward dictionary, loading it on first access.
        /// </summary>
        public static Dictionary<int , List<Tab_GuildWarWeekReward>> GetGuildWarWeekReward()
        {
            if ( g_GuildWarWeekReward.Count == 0 )
            {
                InitTable_GuildWarWeekReward() ;
            }
            return g_GuildWarWeekReward ;
        }
        /// <summary>
        /// HeptaReward row by key and position. The index must satisfy 0 &lt;= nIndex &lt; Count
        /// for that key's list.
        /// </summary>
        public static Tab_HeptaReward GetHeptaRewardByID(int nKey , int nIndex)
        {
            if ( g_HeptaReward.Count == 0 )
            {
                InitTable_HeptaReward() ;
            }
            if ( g_HeptaReward.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_HeptaReward[nKey].Count )
            {
                return g_HeptaReward[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the HeptaReward list under nKey, or null.
        /// </summary>
        public static List<Tab_HeptaReward> GetHeptaRewardByID(int nKey )
        {
            if ( g_HeptaReward.Count == 0 )
            {
                InitTable_HeptaReward() ;
            }
            if ( g_HeptaReward.ContainsKey(nKey ) )
            {
                return g_HeptaReward[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the HeptaReward dictionary after the emptiness check.
        /// </summary>
        public static Dictionary<int , List<Tab_HeptaReward>> GetHeptaReward()
        {
            if ( g_HeptaReward.Count == 0 )
            {
                InitTable_HeptaReward() ;
            }
            return g_HeptaReward ;
        }
        /// <summary>
        /// HongBaoFestival row lookup. A missing key and a bad index both produce the same null, so
        /// callers cannot tell the two cases apart from the result.
        /// </summary>
        public static Tab_HongBaoFestival GetHongBaoFestivalByID(int nKey , int nIndex)
        {
            if ( g_HongBaoFestival.Count == 0 )
            {
                InitTable_HongBaoFestival() ;
            }
            if ( g_HongBaoFestival.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_HongBaoFestival[nKey].Count )
            {
                return g_HongBaoFestival[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the HongBaoFestival rows stored for nKey, or null.
        /// </summary>
        public static List<Tab_HongBaoFestival> GetHongBaoFestivalByID(int nKey )
        {
            if ( g_HongBaoFestival.Count == 0 )
            {
                InitTable_HongBaoFestival() ;
            }
            if ( g_HongBaoFestival.ContainsKey(nKey ) )
            {
                return g_HongBaoFestival[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the HongBaoFestival dictionary, loading it first when it is empty.
        /// </summary>
        public static Dictionary<int , List<Tab_HongBaoFestival>> GetHongBaoFestival()
        {
            if ( g_HongBaoFestival.Count == 0 )
            {
                InitTable_HongBaoFestival() ;
            }
            return g_HongBaoFestival ;
        }
        /// <summary>
        /// Impact row lookup by key and position, loading g_Impact on first use.
        /// </summary>
        public static Tab_Impact GetImpactByID(int nKey , int nIndex)
        {
            if ( g_Impact.Count == 0 )
            {
                InitTable_Impact() ;
            }
            if ( g_Impact.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_Impact[nKey].Count )
            {
                return g_Impact[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the stored Impact list for nKey. A null result means no entry exists for that
        /// key.
        /// </summary>
        public static List<Tab_Impact> GetImpactByID(int nKey )
        {
            if ( g_Impact.Count == 0 )
            {
                InitTable_Impact() ;
            }
            if ( g_Impact.ContainsKey(nKey ) )
            {
                return g_Impact[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the whole Impact dictionary. Entries changed through it are visible to every
        /// Impact accessor.
        /// </summary>
        public static Dictionary<int , List<Tab_Impact>> GetImpact()
        {
            if ( g_Impact.Count == 0 )
            {
                InitTable_Impact() ;
            }
            return g_Impact ;
        }
        /// <summary>
        /// ItemVisual row by key and index, or null when either check fails.
        /// </summary>
        public static Tab_ItemVisual GetItemVisualByID(int nKey , int nIndex)
        {
            if ( g_ItemVisual.Count == 0 )
            {
                InitTable_ItemVisual() ;
            }
            if ( g_ItemVisual.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_ItemVisual[nKey].Count )
            {
                return g_ItemVisual[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the ItemVisual list for the key as stored, or null.
        /// </summary>
        public static List<Tab_ItemVisual> GetItemVisualByID(int nKey )
        {
            if ( g_ItemVisual.Count == 0 )
            {
                InitTable_ItemVisual() ;
            }
            if ( g_ItemVisual.ContainsKey(nKey ) )
            {
                return g_ItemVisual[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the ItemVisual dictionary after loading it if needed.
        /// </summary>
        public static Dictionary<int , List<Tab_ItemVisual>> GetItemVisual()
        {
            if ( g_ItemVisual.Count == 0 )
            {
                InitTable_ItemVisual() ;
            }
            return g_ItemVisual ;
        }
        /// <summary>
        /// LanternFestivalExam row lookup. The load happens before validation, so the first call
        /// loads the table even if its arguments are out of range.
        /// </summary>
        public static Tab_LanternFestivalExam GetLanternFestivalExamByID(int nKey , int nIndex)
        {
            if ( g_LanternFestivalExam.Count == 0 )
            {
                InitTable_LanternFestivalExam() ;
            }
            if ( g_LanternFestivalExam.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_LanternFestivalExam[nKey].Count )
            {
                return g_LanternFestivalExam[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the LanternFestivalExam rows for nKey, or null.
        /// </summary>
        public static List<Tab_LanternFestivalExam> GetLanternFestivalExamByID(int nKey )
        {
            if ( g_LanternFestivalExam.Count == 0 )
            {
                InitTable_LanternFestivalExam() ;
            }
            if ( g_LanternFestivalExam.ContainsKey(nKey ) )
            {
                return g_LanternFestivalExam[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the LanternFestivalExam dictionary once it is non-empty or after its initializer
        /// has run.
        /// </summary>
        public static Dictionary<int , List<Tab_LanternFestivalExam>> GetLanternFestivalExam()
        {
            if ( g_LanternFestivalExam.Count == 0 )
            {
                InitTable_LanternFestivalExam() ;
            }
            return g_LanternFestivalExam ;
        }
        /// <summary>
        /// LevelBonusBase row by key and position, returning null on an unknown key or an index
        /// outside the list.
        /// </summary>
        public static Tab_LevelBonusBase GetLevelBonusBaseByID(int nKey , int nIndex)
        {
            if ( g_LevelBonusBase.Count == 0 )
            {
                InitTable_LevelBonusBase() ;
            }
            if ( g_LevelBonusBase.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_LevelBonusBase[nKey].Count )
            {
                return g_LevelBonusBase[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the LevelBonusBase list itself for nKey, or null.
        /// </summary>
        public static List<Tab_LevelBonusBase> GetLevelBonusBaseByID(int nKey )
        {
            if ( g_LevelBonusBase.Count == 0 )
            {
                InitTable_LevelBonusBase() ;
            }
            if ( g_LevelBonusBase.ContainsKey(nKey ) )
            {
                return g_LevelBonusBase[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the LevelBonusBase dictionary, loading it while it has no entries.
        /// </summary>
        public static Dictionary<int , List<Tab_LevelBonusBase>> GetLevelBonusBase()
        {
            if ( g_LevelBonusBase.Count == 0 )
            {
                InitTable_LevelBonusBase() ;
            }
            return g_LevelBonusBase ;
        }
        /// <summary>
        /// LevelReward row lookup. For a key whose list has five rows, valid indices are 0 through
        /// 4.
        /// </summary>
        public static Tab_LevelReward GetLevelRewardByID(int nKey , int nIndex)
        {
            if ( g_LevelReward.Count == 0 )
            {
                InitTable_LevelReward() ;
            }
            if ( g_LevelReward.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_LevelReward[nKey].Count )
            {
                return g_LevelReward[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the LevelReward list for nKey, or null when the key is absent.
        /// </summary>
        public static List<Tab_LevelReward> GetLevelRewardByID(int nKey )
        {
            if ( g_LevelReward.Count == 0 )
            {
                InitTable_LevelReward() ;
            }
            if ( g_LevelReward.ContainsKey(nKey ) )
            {
                return g_LevelReward[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the LevelReward dictionary after the lazy-load check.
        /// </summary>
        public static Dictionary<int , List<Tab_LevelReward>> GetLevelReward()
        {
            if ( g_LevelReward.Count == 0 )
            {
                InitTable_LevelReward() ;
            }
            return g_LevelReward ;
        }
        /// <summary>
        /// LevelUp row by key and index, with the same short-circuit guard that keeps the
        /// dictionary and list indexers from throwing.
        /// </summary>
        public static Tab_LevelUp GetLevelUpByID(int nKey , int nIndex)
        {
            if ( g_LevelUp.Count == 0 )
            {
                InitTable_LevelUp() ;
            }
            if ( g_LevelUp.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_LevelUp[nKey].Count )
            {
                return g_LevelUp[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the LevelUp rows under nKey as the stored list, or null.
        /// </summary>
        public static List<Tab_LevelUp> GetLevelUpByID(int nKey )
        {
            if ( g_LevelUp.Count == 0 )
            {
                InitTable_LevelUp() ;
            }
            if ( g_LevelUp.ContainsKey(nKey ) )
            {
                return g_LevelUp[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the LevelUp dictionary, loading it first when it is empty.
        /// </summary>
        public static Dictionary<int , List<Tab_LevelUp>> GetLevelUp()
        {
            if ( g_LevelUp.Count == 0 )
            {
                InitTable_LevelUp() ;
            }
            return g_LevelUp ;
        }
        /// <summary>
        /// LiveMake row lookup by key and position, or null on a miss.
        /// </summary>
        public static Tab_LiveMake GetLiveMakeByID(int nKey , int nIndex)
        {
            if ( g_LiveMake.Count == 0 )
            {
                InitTable_LiveMake() ;
            }
            if ( g_LiveMake.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_LiveMake[nKey].Count )
            {
                return g_LiveMake[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the LiveMake list for nKey, or null. Mutating it changes the cached table.
        /// </summary>
        public static List<Tab_LiveMake> GetLiveMakeByID(int nKey )
        {
            if ( g_LiveMake.Count == 0 )
            {
                InitTable_LiveMake() ;
            }
            if ( g_LiveMake.ContainsKey(nKey ) )
            {
                return g_LiveMake[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the LiveMake dictionary after the load check.
        /// </summary>
        public static Dictionary<int , List<Tab_LiveMake>> GetLiveMake()
        {
            if ( g_LiveMake.Count == 0 )
            {
                InitTable_LiveMake() ;
            }
            return g_LiveMake ;
        }
        /// <summary>
        /// LiveMakeSkill row lookup. This is a separate table from LiveMake, with its own
        /// dictionary and its own load trigger.
        /// </summary>
        public static Tab_LiveMakeSkill GetLiveMakeSkillByID(int nKey , int nIndex)
        {
            if ( g_LiveMakeSkill.Count == 0 )
            {
                InitTable_LiveMakeSkill() ;
            }
            if ( g_LiveMakeSkill.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_LiveMakeSkill[nKey].Count )
            {
                return g_LiveMakeSkill[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the LiveMakeSkill rows for nKey, or null.
        /// </summary>
        public static List<Tab_LiveMakeSkill> GetLiveMakeSkillByID(int nKey )
        {
            if ( g_LiveMakeSkill.Count == 0 )
            {
                InitTable_LiveMakeSkill() ;
            }
            if ( g_LiveMakeSkill.ContainsKey(nKey ) )
            {
                return g_LiveMakeSkill[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the LiveMakeSkill dictionary, calling InitTable_LiveMakeSkill only while it is
        /// empty.
        /// </summary>
        public static Dictionary<int , List<Tab_LiveMakeSkill>> GetLiveMakeSkill()
        {
            if ( g_LiveMakeSkill.Count == 0 )
            {
                InitTable_LiveMakeSkill() ;
            }
            return g_LiveMakeSkill ;
        }
        /// <summary>
        /// LiveShowPresent row by key and index, returning the stored row or null.
        /// </summary>
        public static Tab_LiveShowPresent GetLiveShowPresentByID(int nKey , int nIndex)
        {
            if ( g_LiveShowPresent.Count == 0 )
            {
                InitTable_LiveShowPresent() ;
            }
            if ( g_LiveShowPresent.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_LiveShowPresent[nKey].Count )
            {
                return g_LiveShowPresent[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the LiveShowPresent list stored for nKey, or null.
        /// </summary>
        public static List<Tab_LiveShowPresent> GetLiveShowPresentByID(int nKey )
        {
            if ( g_LiveShowPresent.Count == 0 )
            {
                InitTable_LiveShowPresent() ;
            }
            if ( g_LiveShowPresent.ContainsKey(nKey ) )
            {
                return g_LiveShowPresent[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the LiveShowPresent dictionary once it is loaded.
        /// </summary>
        public static Dictionary<int , List<Tab_LiveShowPresent>> GetLiveShowPresent()
        {
            if ( g_LiveShowPresent.Count == 0 )
            {
                InitTable_LiveShowPresent() ;
            }
            return g_LiveShowPresent ;
        }
        /// <summary>
        /// LoadingTips row lookup. For a key holding ten tips, nIndex 0 through 9 return rows and
        /// any other value returns null.
        /// </summary>
        public static Tab_LoadingTips GetLoadingTipsByID(int nKey , int nIndex)
        {
            if ( g_LoadingTips.Count == 0 )
            {
                InitTable_LoadingTips() ;
            }
            // Checking both bounds here is what lets callers pass any int, including negative or
            // oversized values, without risking an exception.
            if ( g_LoadingTips.ContainsKey(nKey ) && nIndex >= 0 && nIndex < g_LoadingTips[nKey].Count )
            {
                return g_LoadingTips[nKey][nIndex] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the LoadingTips list under nKey as stored, or null. Callers that pick a random
        /// tip must first check for null and for an empty list.
        /// </summary>
        public static List<Tab_LoadingTips> GetLoadingTipsByID(int nKey )
        {
            if ( g_LoadingTips.Count == 0 )
            {
                InitTable_LoadingTips() ;
            }
            if ( g_LoadingTips.ContainsKey(nKey ) )
            {
                return g_LoadingTips[nKey] ;
            }
            return null ;
        }
        /// <summary>
        /// Returns the LoadingTips dictionary, loading it on first use. Like every dictionary
        /// accessor here, it hands out the shared object.
        /// </summary>
        public static Dictionary<int , List<Tab_LoadingTips>> GetLoadingTips()
        {
            if ( g_LoadingTips.Count == 0 )
            {
                InitTable_LoadingTips() ;
            }
            return g_LoadingTips ;
        }
    }
}
