/*
 * Serves rows from many tables, each held in a static dictionary that maps an integer key to a
 * list of rows. Every getter first checks whether its table's dictionary is empty and, if so,
 * calls that table's InitTable_ method. The first request therefore loads the table, and later
 * requests read the cached dictionary directly. Most tables get three views: the row list for one
 * key, a single row picked by key and position, and the whole dictionary. Misses return null
 * instead of throwing, and the g_ dictionaries are the state shared by all getters of one table.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace Games.Table {

	public partial class TableManager {
		/// <summary>
		/// Returns one row by indexing the list stored under nKey with nIndex. A missing key and an
		/// index outside 0..Count-1 both give null, so the caller cannot tell which lookup failed.
		/// For example, with three rows under key 7, the call (7, 2) gives the third row, while (7,
		/// 3), (7, -1) and (8, 0) all give null.
		/// </summary>
		public static Tab_SnareObjInfo GetSnareObjInfoByID(int nKey, int nIndex) {
			// An empty dictionary doubles as the not-loaded flag. A table that is still empty
			// after its init call runs the init again on every later request, in this getter and
			// in its siblings.
			if (g_SnareObjInfo.Count==0) {
				InitTable_SnareObjInfo();
			}
			// The key is checked before indexing the dictionary, so an absent key yields null here
			// instead of a KeyNotFoundException from the indexer.
			if (g_SnareObjInfo.ContainsKey(nKey)) {
				// Both bounds are tested before the list is indexed, and && stops at the first
				// false test. Without them, List indexing would throw ArgumentOutOfRangeException
				// for a negative index or one at or past Count.
				return (nIndex>=0&&nIndex<g_SnareObjInfo[nKey].Count)?g_SnareObjInfo[nKey][nIndex]:null;
			}
			return null;
		}
		/// <summary>
		/// Hands back the cached dictionary itself, not a copy. Any change a caller makes to it or
		/// to its lists is seen by every other getter of this table. If the dictionary were
		/// cleared, the next call would run the init again.
		/// </summary>
		public static Dictionary<int, List<Tab_SnareObjInfo>> GetSnareObjInfo() {
			if (g_SnareObjInfo.Count==0) {
				InitTable_SnareObjInfo();
			}
			return g_SnareObjInfo;
		}
		/// <summary>
		/// Returns the stored list for nKey by reference. Null means the key is absent, while a
		/// present key whose list has no rows returns that empty list.
		/// </summary>
		public static List<Tab_SoraingPreheatReward> GetSoraingPreheatRewardByID(int nKey) {
			if (g_SoraingPreheatReward.Count==0) {
				InitTable_SoraingPreheatReward();
			}
			if (g_SoraingPreheatReward.ContainsKey(nKey)) {
				return g_SoraingPreheatReward[nKey];
			}
			return null;
		}
		/// <summary>
		/// This shares its name with the list getter above and is told apart only by the extra
		/// nIndex argument. One argument returns the whole list; two return a single element of it.
		/// </summary>
		public static Tab_SoraingPreheatReward GetSoraingPreheatRewardByID(int nKey, int nIndex) {
			if (g_SoraingPreheatReward.Count==0) {
				InitTable_SoraingPreheatReward();
			}
			if (g_SoraingPreheatReward.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_SoraingPreheatReward[nKey].Count)?g_SoraingPreheatReward[nKey][nIndex]:null;
			}
			return null;
		}
		/// <summary>
		/// Triggers the same lazy load as the keyed getters, so it can be the first call made for
		/// this table.
		/// </summary>
		public static Dictionary<int, List<Tab_SoraingPreheatReward>> GetSoraingPreheatReward() {
			if (g_SoraingPreheatReward.Count==0) {
				InitTable_SoraingPreheatReward();
			}
			return g_SoraingPreheatReward;
		}
		/// <summary>
		/// Callers that loop over the result need a null check first, because an unknown nKey gives
		/// null rather than an empty list.
		/// </summary>
		public static List<Tab_Sounds> GetSoundsByID(int nKey) {
			if (g_Sounds.Count==0) {
				InitTable_Sounds();
			}
			if (g_Sounds.ContainsKey(nKey)) {
				return g_Sounds[nKey];
			}
			return null;
		}
		/// <summary>
		/// Does in one step what GetSoundsByID(nKey) followed by a bounds-checked index would do.
		/// For a key holding one row, only nIndex 0 yields that row, and 1 yields null.
		/// </summary>
		public static Tab_Sounds GetSoundsByID(int nKey, int nIndex) {
			if (g_Sounds.Count==0) {
				InitTable_Sounds();
			}
			if (g_Sounds.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_Sounds[nKey].Count)?g_Sounds[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_Sounds>> GetSounds() {
			if (g_Sounds.Count==0) {
				InitTable_Sounds();
			}
			return g_Sounds;
		}
		/// <summary>
		/// The Spirits-prefixed tables from here on each have their own dictionary and init call.
		/// Loading one does not fill the others, because each getter checks only its own g_ field.
		/// </summary>
		public static List<Tab_Spirits> GetSpiritsByID(int nKey) {
			if (g_Spirits.Count==0) {
				InitTable_Spirits();
			}
			if (g_Spirits.ContainsKey(nKey)) {
				return g_Spirits[nKey];
			}
			return null;
		}
		public static Tab_Spirits GetSpiritsByID(int nKey, int nIndex) {
			if (g_Spirits.Count==0) {
				InitTable_Spirits();
			}
			if (g_Spirits.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_Spirits[nKey].Count)?g_Spirits[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_Spirits>> GetSpirits() {
			if (g_Spirits.Count==0) {
				InitTable_Spirits();
			}
			return g_Spirits;
		}
		/// <summary>
		/// The returned list is the one stored in the dictionary, so adding or removing rows
		/// through it changes what later calls for the same key return.
		/// </summary>
		public static List<Tab_SpiritsAttrLevelup> GetSpiritsAttrLevelupByID(int nKey) {
			if (g_SpiritsAttrLevelup.Count==0) {
				InitTable_SpiritsAttrLevelup();
			}
			if (g_SpiritsAttrLevelup.ContainsKey(nKey)) {
				return g_SpiritsAttrLevelup[nKey];
			}
			return null;
		}
		/// <summary>
		/// nIndex is a position in the list kept for nKey, not a second key. Index 0 is the first
		/// element of that list, in whatever order the init left it.
		/// </summary>
		public static Tab_SpiritsAttrLevelup GetSpiritsAttrLevelupByID(int nKey, int nIndex) {
			if (g_SpiritsAttrLevelup.Count==0) {
				InitTable_SpiritsAttrLevelup();
			}
			if (g_SpiritsAttrLevelup.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_SpiritsAttrLevelup[nKey].Count)?g_SpiritsAttrLevelup[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_SpiritsAttrLevelup>> GetSpiritsAttrLevelup() {
			if (g_SpiritsAttrLevelup.Count==0) {
				InitTable_SpiritsAttrLevelup();
			}
			return g_SpiritsAttrLevelup;
		}
		public static List<Tab_SpiritsFragmentCost> GetSpiritsFragmentCostByID(int nKey) {
			if (g_SpiritsFragmentCost.Count==0) {
				InitTable_SpiritsFragmentCost();
			}
			if (g_SpiritsFragmentCost.ContainsKey(nKey)) {
				return g_SpiritsFragmentCost[nKey];
			}
			return null;
		}
		/// <summary>
		/// A key that maps to an empty list returns null here for any nIndex, because no value
		/// satisfies 0 &lt;= nIndex &lt; 0.
		/// </summary>
		public static Tab_SpiritsFragmentCost GetSpiritsFragmentCostByID(int nKey, int nIndex) {
			if (g_SpiritsFragmentCost.Count==0) {
				InitTable_SpiritsFragmentCost();
			}
			if (g_SpiritsFragmentCost.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_SpiritsFragmentCost[nKey].Count)?g_SpiritsFragmentCost[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_SpiritsFragmentCost>> GetSpiritsFragmentCost() {
			if (g_SpiritsFragmentCost.Count==0) {
				InitTable_SpiritsFragmentCost();
			}
			return g_SpiritsFragmentCost;
		}
		public static List<Tab_SpiritsLevelupCost> GetSpiritsLevelupCostByID(int nKey) {
			if (g_SpiritsLevelupCost.Count==0) {
				InitTable_SpiritsLevelupCost();
			}
			if (g_SpiritsLevelupCost.ContainsKey(nKey)) {
				return g_SpiritsLevelupCost[nKey];
			}
			return null;
		}
		public static Tab_SpiritsLevelupCost GetSpiritsLevelupCostByID(int nKey, int nIndex) {
			if (g_SpiritsLevelupCost.Count==0) {
				InitTable_SpiritsLevelupCost();
			}
			if (g_SpiritsLevelupCost.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_SpiritsLevelupCost[nKey].Count)?g_SpiritsLevelupCost[nKey][nIndex]:null;
			}
			return null;
		}
		/// <summary>
		/// The dictionary returned here is the same object the keyed getters of this table read, so
		/// enumerating it sees the rows those getters return.
		/// </summary>
		public static Dictionary<int, List<Tab_SpiritsLevelupCost>> GetSpiritsLevelupCost() {
			if (g_SpiritsLevelupCost.Count==0) {
				InitTable_SpiritsLevelupCost();
			}
			return g_SpiritsLevelupCost;
		}
		public static List<Tab_SpiritsMatrix> GetSpiritsMatrixByID(int nKey) {
			if (g_SpiritsMatrix.Count==0) {
				InitTable_SpiritsMatrix();
			}
			if (g_SpiritsMatrix.ContainsKey(nKey)) {
				return g_SpiritsMatrix[nKey];
			}
			return null;
		}
		/// <summary>
		/// The key is looked up twice, once by ContainsKey and once by the indexer. Both lookups
		/// hit the same dictionary entry, so the bounds test and the returned row come from one
		/// list.
		/// </summary>
		public static Tab_SpiritsMatrix GetSpiritsMatrixByID(int nKey, int nIndex) {
			if (g_SpiritsMatrix.Count==0) {
				InitTable_SpiritsMatrix();
			}
			if (g_SpiritsMatrix.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_SpiritsMatrix[nKey].Count)?g_SpiritsMatrix[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_SpiritsMatrix>> GetSpiritsMatrix() {
			if (g_SpiritsMatrix.Count==0) {
				InitTable_SpiritsMatrix();
			}
			return g_SpiritsMatrix;
		}
		public static List<Tab_SpiritsMatrixAttrLevel> GetSpiritsMatrixAttrLevelByID(int nKey) {
			if (g_SpiritsMatrixAttrLevel.Count==0) {
				InitTable_SpiritsMatrixAttrLevel();
			}
			if (g_SpiritsMatrixAttrLevel.ContainsKey(nKey)) {
				return g_SpiritsMatrixAttrLevel[nKey];
			}
			return null;
		}
		public static Tab_SpiritsMatrixAttrLevel GetSpiritsMatrixAttrLevelByID(int nKey, int nIndex) {
			if (g_SpiritsMatrixAttrLevel.Count==0) {
				InitTable_SpiritsMatrixAttrLevel();
			}
			if (g_SpiritsMatrixAttrLevel.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_SpiritsMatrixAttrLevel[nKey].Count)?g_SpiritsMatrixAttrLevel[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_SpiritsMatrixAttrLevel>> GetSpiritsMatrixAttrLevel() {
			if (g_SpiritsMatrixAttrLevel.Count==0) {
				InitTable_SpiritsMatrixAttrLevel();
			}
			return g_SpiritsMatrixAttrLevel;
		}
		/// <summary>
		/// For a key whose list holds two rows, (key, 0) and (key, 1) return them in list order,
		/// and (key, 2) returns null.
		/// </summary>
		public static List<Tab_SpiritsMatrixUnlockMulti> GetSpiritsMatrixUnlockMultiByID(int nKey) {
			if (g_SpiritsMatrixUnlockMulti.Count==0) {
				InitTable_SpiritsMatrixUnlockMulti();
			}
			if (g_SpiritsMatrixUnlockMulti.ContainsKey(nKey)) {
				return g_SpiritsMatrixUnlockMulti[nKey];
			}
			return null;
		}
		public static Tab_SpiritsMatrixUnlockMulti GetSpiritsMatrixUnlockMultiByID(int nKey, int nIndex) {
			if (g_SpiritsMatrixUnlockMulti.Count==0) {
				InitTable_SpiritsMatrixUnlockMulti();
			}
			if (g_SpiritsMatrixUnlockMulti.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_SpiritsMatrixUnlockMulti[nKey].Count)?g_SpiritsMatrixUnlockMulti[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_SpiritsMatrixUnlockMulti>> GetSpiritsMatrixUnlockMulti() {
			if (g_SpiritsMatrixUnlockMulti.Count==0) {
				InitTable_SpiritsMatrixUnlockMulti();
			}
			return g_SpiritsMatrixUnlockMulti;
		}
		public static List<Tab_SpiritsPairedActivityGroup> GetSpiritsPairedActivityGroupByID(int nKey) {
			if (g_SpiritsPairedActivityGroup.Count==0) {
				InitTable_SpiritsPairedActivityGroup();
			}
			if (g_SpiritsPairedActivityGroup.ContainsKey(nKey)) {
				return g_SpiritsPairedActivityGroup[nKey];
			}
			return null;
		}
		public static Tab_SpiritsPairedActivityGroup GetSpiritsPairedActivityGroupByID(int nKey, int nIndex) {
			if (g_SpiritsPairedActivityGroup.Count==0) {
				InitTable_SpiritsPairedActivityGroup();
			}
			if (g_SpiritsPairedActivityGroup.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_SpiritsPairedActivityGroup[nKey].Count)?g_SpiritsPairedActivityGroup[nKey][nIndex]:null;
			}
			return null;
		}
		/// <summary>
		/// Calling this before any keyed getter still loads the table, since the emptiness check is
		/// the same in all three views.
		/// </summary>
		public static Dictionary<int, List<Tab_SpiritsPairedActivityGroup>> GetSpiritsPairedActivityGroup() {
			if (g_SpiritsPairedActivityGroup.Count==0) {
				InitTable_SpiritsPairedActivityGroup();
			}
			return g_SpiritsPairedActivityGroup;
		}
		public static List<Tab_SpiritsPairedActivityRecord> GetSpiritsPairedActivityRecordByID(int nKey) {
			if (g_SpiritsPairedActivityRecord.Count==0) {
				InitTable_SpiritsPairedActivityRecord();
			}
			if (g_SpiritsPairedActivityRecord.ContainsKey(nKey)) {
				return g_SpiritsPairedActivityRecord[nKey];
			}
			return null;
		}
		public static Tab_SpiritsPairedActivityRecord GetSpiritsPairedActivityRecordByID(int nKey, int nIndex) {
			if (g_SpiritsPairedActivityRecord.Count==0) {
				InitTable_SpiritsPairedActivityRecord();
			}
			if (g_SpiritsPairedActivityRecord.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_SpiritsPairedActivityRecord[nKey].Count)?g_SpiritsPairedActivityRecord[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_SpiritsPairedActivityRecord>> GetSpiritsPairedActivityRecord() {
			if (g_SpiritsPairedActivityRecord.Count==0) {
				InitTable_SpiritsPairedActivityRecord();
			}
			return g_SpiritsPairedActivityRecord;
		}
		public static List<Tab_SpiritsTrainAttr> GetSpiritsTrainAttrByID(int nKey) {
			if (g_SpiritsTrainAttr.Count==0) {
				InitTable_SpiritsTrainAttr();
			}
			if (g_SpiritsTrainAttr.ContainsKey(nKey)) {
				return g_SpiritsTrainAttr[nKey];
			}
			return null;
		}
		/// <summary>
		/// A negative nIndex is rejected by the first comparison before Count is read. For example,
		/// (key, -1) returns null even when the key holds rows.
		/// </summary>
		public static Tab_SpiritsTrainAttr GetSpiritsTrainAttrByID(int nKey, int nIndex) {
			if (g_SpiritsTrainAttr.Count==0) {
				InitTable_SpiritsTrainAttr();
			}
			if (g_SpiritsTrainAttr.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_SpiritsTrainAttr[nKey].Count)?g_SpiritsTrainAttr[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_SpiritsTrainAttr>> GetSpiritsTrainAttr() {
			if (g_SpiritsTrainAttr.Count==0) {
				InitTable_SpiritsTrainAttr();
			}
			return g_SpiritsTrainAttr;
		}
		public static List<Tab_SpiritsTrainCount> GetSpiritsTrainCountByID(int nKey) {
			if (g_SpiritsTrainCount.Count==0) {
				InitTable_SpiritsTrainCount();
			}
			if (g_SpiritsTrainCount.ContainsKey(nKey)) {
				return g_SpiritsTrainCount[nKey];
			}
			return null;
		}
		public static Tab_SpiritsTrainCount GetSpiritsTrainCountByID(int nKey, int nIndex) {
			if (g_SpiritsTrainCount.Count==0) {
				InitTable_SpiritsTrainCount();
			}
			if (g_SpiritsTrainCount.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_SpiritsTrainCount[nKey].Count)?g_SpiritsTrainCount[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_SpiritsTrainCount>> GetSpiritsTrainCount() {
			if (g_SpiritsTrainCount.Count==0) {
				InitTable_SpiritsTrainCount();
			}
			return g_SpiritsTrainCount;
		}
		/// <summary>
		/// The emptiness check runs before the key is examined, so even a first call with an
		/// unknown key loads the whole table before returning null.
		/// </summary>
		public static List<Tab_SpiritsTrainLove> GetSpiritsTrainLoveByID(int nKey) {
			if (g_SpiritsTrainLove.Count==0) {
				InitTable_SpiritsTrainLove();
			}
			if (g_SpiritsTrainLove.ContainsKey(nKey)) {
				return g_SpiritsTrainLove[nKey];
			}
			return null;
		}
		public static Tab_SpiritsTrainLove GetSpiritsTrainLoveByID(int nKey, int nIndex) {
			if (g_SpiritsTrainLove.Count==0) {
				InitTable_SpiritsTrainLove();
			}
			if (g_SpiritsTrainLove.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_SpiritsTrainLove[nKey].Count)?g_SpiritsTrainLove[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_SpiritsTrainLove>> GetSpiritsTrainLove() {
			if (g_SpiritsTrainLove.Count==0) {
				InitTable_SpiritsTrainLove();
			}
			return g_SpiritsTrainLove;
		}
		/// <summary>
		/// Same three-view pattern as the tables above. The one-argument form returns the row list,
		/// and null only for an absent key.
		/// </summary>
		public static List<Tab_StallFilter> GetStallFilterByID(int nKey) {
			if (g_StallFilter.Count==0) {
				InitTable_StallFilter();
			}
			if (g_StallFilter.ContainsKey(nKey)) {
				return g_StallFilter[nKey];
			}
			return null;
		}
		public static Tab_StallFilter GetStallFilterByID(int nKey, int nIndex) {
			if (g_StallFilter.Count==0) {
				InitTable_StallFilter();
			}
			if (g_StallFilter.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_StallFilter[nKey].Count)?g_StallFilter[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_StallFilter>> GetStallFilter() {
			if (g_StallFilter.Count==0) {
				InitTable_StallFilter();
			}
			return g_StallFilter;
		}
		public static List<Tab_StallView> GetStallViewByID(int nKey) {
			if (g_StallView.Count==0) {
				InitTable_StallView();
			}
			if (g_StallView.ContainsKey(nKey)) {
				return g_StallView[nKey];
			}
			return null;
		}
		/// <summary>
		/// The index bound is read from the current list on every call, so a list grown or shrunk
		/// through a returned reference changes which indexes yield rows.
		/// </summary>
		public static Tab_StallView GetStallViewByID(int nKey, int nIndex) {
			if (g_StallView.Count==0) {
				InitTable_StallView();
			}
			if (g_StallView.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_StallView[nKey].Count)?g_StallView[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_StallView>> GetStallView() {
			if (g_StallView.Count==0) {
				InitTable_StallView();
			}
			return g_StallView;
		}
		public static List<Tab_StaticSystemshop> GetStaticSystemshopByID(int nKey) {
			if (g_StaticSystemshop.Count==0) {
				InitTable_StaticSystemshop();
			}
			if (g_StaticSystemshop.ContainsKey(nKey)) {
				return g_StaticSystemshop[nKey];
			}
			return null;
		}
		public static Tab_StaticSystemshop GetStaticSystemshopByID(int nKey, int nIndex) {
			if (g_StaticSystemshop.Count==0) {
				InitTable_StaticSystemshop();
			}
			if (g_StaticSystemshop.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_StaticSystemshop[nKey].Count)?g_StaticSystemshop[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_StaticSystemshop>> GetStaticSystemshop() {
			if (g_StaticSystemshop.Count==0) {
				InitTable_StaticSystemshop();
			}
			return g_StaticSystemshop;
		}
		/// <summary>
		/// With rows under key 10 stored as [a, b], this returns that same two-element list.
		/// GetStoryContentByID(10, 1) then returns b, and GetStoryContentByID(11) returns null.
		/// </summary>
		public static List<Tab_StoryContent> GetStoryContentByID(int nKey) {
			if (g_StoryContent.Count==0) {
				InitTable_StoryContent();
			}
			if (g_StoryContent.ContainsKey(nKey)) {
				return g_StoryContent[nKey];
			}
			return null;
		}
		public static Tab_StoryContent GetStoryContentByID(int nKey, int nIndex) {
			if (g_StoryContent.Count==0) {
				InitTable_StoryContent();
			}
			if (g_StoryContent.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_StoryContent[nKey].Count)?g_StoryContent[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_StoryContent>> GetStoryContent() {
			if (g_StoryContent.Count==0) {
				InitTable_StoryContent();
			}
			return g_StoryContent;
		}
		public static List<Tab_StoryPlay> GetStoryPlayByID(int nKey) {
			if (g_StoryPlay.Count==0) {
				InitTable_StoryPlay();
			}
			if (g_StoryPlay.ContainsKey(nKey)) {
				return g_StoryPlay[nKey];
			}
			return null;
		}
		public static Tab_StoryPlay GetStoryPlayByID(int nKey, int nIndex) {
			if (g_StoryPlay.Count==0) {
				InitTable_StoryPlay();
			}
			if (g_StoryPlay.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_StoryPlay[nKey].Count)?g_StoryPlay[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_StoryPlay>> GetStoryPlay() {
			if (g_StoryPlay.Count==0) {
				InitTable_StoryPlay();
			}
			return g_StoryPlay;
		}
		/// <summary>
		/// Keys are plain ints taken as given. Zero and negative keys are looked up like any other
		/// and give null only when absent from the dictionary.
		/// </summary>
		public static List<Tab_StrDictionary> GetStrDictionaryByID(int nKey) {
			if (g_StrDictionary.Count==0) {
				InitTable_StrDictionary();
			}
			if (g_StrDictionary.ContainsKey(nKey)) {
				return g_StrDictionary[nKey];
			}
			return null;
		}
		public static Tab_StrDictionary GetStrDictionaryByID(int nKey, int nIndex) {
			if (g_StrDictionary.Count==0) {
				InitTable_StrDictionary();
			}
			if (g_StrDictionary.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_StrDictionary[nKey].Count)?g_StrDictionary[nKey][nIndex]:null;
			}
			return null;
		}
		/// <summary>
		/// Returning the live dictionary lets callers enumerate every key at once. They should not
		/// replace or clear entries unless every reader of this table expects it.
		/// </summary>
		public static Dictionary<int, List<Tab_StrDictionary>> GetStrDictionary() {
			if (g_StrDictionary.Count==0) {
				InitTable_StrDictionary();
			}
			return g_StrDictionary;
		}
		public static List<Tab_StrFilter> GetStrFilterByID(int nKey) {
			if (g_StrFilter.Count==0) {
				InitTable_StrFilter();
			}
			if (g_StrFilter.ContainsKey(nKey)) {
				return g_StrFilter[nKey];
			}
			return null;
		}
		public static Tab_StrFilter GetStrFilterByID(int nKey, int nIndex) {
			if (g_StrFilter.Count==0) {
				InitTable_StrFilter();
			}
			if (g_StrFilter.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_StrFilter[nKey].Count)?g_StrFilter[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_StrFilter>> GetStrFilter() {
			if (g_StrFilter.Count==0) {
				InitTable_StrFilter();
			}
			return g_StrFilter;
		}
		/// <summary>
		/// The Talent-prefixed tables below follow the same pattern, each guarded only by the
		/// emptiness of its own dictionary.
		/// </summary>
		public static List<Tab_TalentBase> GetTalentBaseByID(int nKey) {
			if (g_TalentBase.Count==0) {
				InitTable_TalentBase();
			}
			if (g_TalentBase.ContainsKey(nKey)) {
				return g_TalentBase[nKey];
			}
			return null;
		}
		public static Tab_TalentBase GetTalentBaseByID(int nKey, int nIndex) {
			if (g_TalentBase.Count==0) {
				InitTable_TalentBase();
			}
			if (g_TalentBase.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_TalentBase[nKey].Count)?g_TalentBase[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_TalentBase>> GetTalentBase() {
			if (g_TalentBase.Count==0) {
				InitTable_TalentBase();
			}
			return g_TalentBase;
		}
		public static List<Tab_TalentEx> GetTalentExByID(int nKey) {
			if (g_TalentEx.Count==0) {
				InitTable_TalentEx();
			}
			if (g_TalentEx.ContainsKey(nKey)) {
				return g_TalentEx[nKey];
			}
			return null;
		}
		public static Tab_TalentEx GetTalentExByID(int nKey, int nIndex) {
			if (g_TalentEx.Count==0) {
				InitTable_TalentEx();
			}
			if (g_TalentEx.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_TalentEx[nKey].Count)?g_TalentEx[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_TalentEx>> GetTalentEx() {
			if (g_TalentEx.Count==0) {
				InitTable_TalentEx();
			}
			return g_TalentEx;
		}
		public static List<Tab_TalentLevelUp> GetTalentLevelUpByID(int nKey) {
			if (g_TalentLevelUp.Count==0) {
				InitTable_TalentLevelUp();
			}
			if (g_TalentLevelUp.ContainsKey(nKey)) {
				return g_TalentLevelUp[nKey];
			}
			return null;
		}
		/// <summary>
		/// The ternary keeps the result null for out-of-range positions. For a key with five rows,
		/// nIndex 4 returns the last row and nIndex 5 returns null.
		/// </summary>
		public static Tab_TalentLevelUp GetTalentLevelUpByID(int nKey, int nIndex) {
			if (g_TalentLevelUp.Count==0) {
				InitTable_TalentLevelUp();
			}
			if (g_TalentLevelUp.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_TalentLevelUp[nKey].Count)?g_TalentLevelUp[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_TalentLevelUp>> GetTalentLevelUp() {
			if (g_TalentLevelUp.Count==0) {
				InitTable_TalentLevelUp();
			}
			return g_TalentLevelUp;
		}
		/// <summary>
		/// The Talisman-prefixed tables are loaded independently. Asking for one of them triggers
		/// only its own InitTable_ call.
		/// </summary>
		public static List<Tab_TalismanBloodAttrRefix> GetTalismanBloodAttrRefixByID(int nKey) {
			if (g_TalismanBloodAttrRefix.Count==0) {
				InitTable_TalismanBloodAttrRefix();
			}
			if (g_TalismanBloodAttrRefix.ContainsKey(nKey)) {
				return g_TalismanBloodAttrRefix[nKey];
			}
			return null;
		}
		public static Tab_TalismanBloodAttrRefix GetTalismanBloodAttrRefixByID(int nKey, int nIndex) {
			if (g_TalismanBloodAttrRefix.Count==0) {
				InitTable_TalismanBloodAttrRefix();
			}
			if (g_TalismanBloodAttrRefix.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_TalismanBloodAttrRefix[nKey].Count)?g_TalismanBloodAttrRefix[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_TalismanBloodAttrRefix>> GetTalismanBloodAttrRefix() {
			if (g_TalismanBloodAttrRefix.Count==0) {
				InitTable_TalismanBloodAttrRefix();
			}
			return g_TalismanBloodAttrRefix;
		}
		public static List<Tab_TalismanBloodRefineLevelInfo> GetTalismanBloodRefineLevelInfoByID(int nKey) {
			if (g_TalismanBloodRefineLevelInfo.Count==0) {
				InitTable_TalismanBloodRefineLevelInfo();
			}
			if (g_TalismanBloodRefineLevelInfo.ContainsKey(nKey)) {
				return g_TalismanBloodRefineLevelInfo[nKey];
			}
			return null;
		}
		/// <summary>
		/// The (key, index) overload never returns the list itself. It yields one row or null, so
		/// callers needing all rows for a key use the one-argument form.
		/// </summary>
		public static Tab_TalismanBloodRefineLevelInfo GetTalismanBloodRefineLevelInfoByID(int nKey, int nIndex) {
			if (g_TalismanBloodRefineLevelInfo.Count==0) {
				InitTable_TalismanBloodRefineLevelInfo();
			}
			if (g_TalismanBloodRefineLevelInfo.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_TalismanBloodRefineLevelInfo[nKey].Count)?g_TalismanBloodRefineLevelInfo[nKey][nIndex]:null;
			}
			return null;
		}
		public static Dictionary<int, List<Tab_TalismanBloodRefineLevelInfo>> GetTalismanBloodRefineLevelInfo() {
			if (g_TalismanBloodRefineLevelInfo.Count==0) {
				InitTable_TalismanBloodRefineLevelInfo();
			}
			return g_TalismanBloodRefineLevelInfo;
		}
		public static List<Tab_TalismanBloodRefineRand> GetTalismanBloodRefineRandByID(int nKey) {
			if (g_TalismanBloodRefineRand.Count==0) {
				InitTable_TalismanBloodRefineRand();
			}
			if (g_TalismanBloodRefineRand.ContainsKey(nKey)) {
				return g_TalismanBloodRefineRand[nKey];
			}
			return null;
		}
		public static Tab_TalismanBloodRefineRand GetTalismanBloodRefineRandByID(int nKey, int nIndex) {
			if (g_TalismanBloodRefineRand.Count==0) {
				InitTable_TalismanBloodRefineRand();
			}
			if (g_TalismanBloodRefineRand.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_TalismanBloodRefineRand[nKey].Count)?g_TalismanBloodRefineRand[nKey][nIndex]:null;
			}
			return null;
		}
		/// <summary>
		/// Like the other whole-table getters, this gives callers no guard against changes: the
		/// object returned is the same one stored in g_TalismanBloodRefineRand.
		/// </summary>
		public static Dictionary<int, List<Tab_TalismanBloodRefineRand>> GetTalismanBloodRefineRand() {
			if (g_TalismanBloodRefineRand.Count==0) {
				InitTable_TalismanBloodRefineRand();
			}
			return g_TalismanBloodRefineRand;
		}
		/// <summary>
		/// A null result only says the key is absent from the dictionary as it stands after the
		/// emptiness check. It does not report whether the init call ran or what it loaded.
		/// </summary>
		public static List<Tab_TalismanCastAttrLevel> GetTalismanCastAttrLevelByID(int nKey) {
			if (g_TalismanCastAttrLevel.Count==0) {
				InitTable_TalismanCastAttrLevel();
			}
			if (g_TalismanCastAttrLevel.ContainsKey(nKey)) {
				return g_TalismanCastAttrLevel[nKey];
			}
			return null;
		}
		/// <summary>
		/// An index equal to the list's Count fails the upper bound, so it returns null rather than
		/// reading past the end. Both bounds use the list stored under nKey at the moment of the
		/// call.
		/// </summary>
		public static Tab_TalismanCastAttrLevel GetTalismanCastAttrLevelByID(int nKey, int nIndex) {
			if (g_TalismanCastAttrLevel.Count==0) {
				InitTable_TalismanCastAttrLevel();
			}
			if (g_TalismanCastAttrLevel.ContainsKey(nKey)) {
				return (nIndex>=0&&nIndex<g_TalismanCastAttrLevel[nKey].Count)?g_TalismanCastAttrLevel[nKey][nIndex]:null;
			}
			return null;
		}
	}
}
