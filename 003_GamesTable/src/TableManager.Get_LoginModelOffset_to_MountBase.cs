/*
 * Serves rows of many data tables, each held in a static dictionary that maps an integer key to a
 * list of rows. Each table has the same three static accessors: one returns the whole row list for
 * a key, one returns a single row by key and position, and one returns the whole dictionary. All
 * of them share one lazy-loading rule: when the table's dictionary is empty, they call its
 * InitTable method before reading. Whichever accessor runs first fills the table, so callers need
 * no separate setup call, but every dictionary field must already exist, because Count is read
 * before any load.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{	
	public partial class TableManager 
	{
		/// <summary>
		/// Returns every row stored under nKey, loading the table first if needed. A key that is
		/// absent gives null, while a key mapped to an empty list gives that empty list, so callers
		/// can tell the two cases apart.
		/// </summary>
		public static List<Tab_LoginModelOffset> GetLoginModelOffsetByID(int nKey)
		{
			// An empty dictionary is taken to mean "not loaded yet". If InitTable_LoginModelOffset
			// leaves it empty, this branch runs again on every later call to any of the three
			// accessors.
			if (TableManager.g_LoginModelOffset.Count == 0)
				TableManager.InitTable_LoginModelOffset();
			// ContainsKey is checked first because the Dictionary indexer throws
			// KeyNotFoundException for a missing key; this way a missing key returns null instead
			// of throwing.
			if (TableManager.g_LoginModelOffset.ContainsKey(nKey))
				return TableManager.g_LoginModelOffset[nKey];
			return null;
		}
		
		/// <summary>
		/// Returns one row by key and zero-based position, or null when the key is missing or the
		/// position falls outside that key's list.
		/// </summary>
		public static Tab_LoginModelOffset GetLoginModelOffsetByID(int nKey, int nIndex)
		{
			if (TableManager.g_LoginModelOffset.Count == 0)
				TableManager.InitTable_LoginModelOffset();
			// The && conditions are evaluated left to right, so the indexer on the next line is
			// reached only after ContainsKey succeeds. Example: a key with 3 rows returns rows for
			// nIndex 0, 1 and 2, while -1 or 3 returns null rather than throwing
			// ArgumentOutOfRangeException.
			if (TableManager.g_LoginModelOffset.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_LoginModelOffset[nKey].Count)
				return TableManager.g_LoginModelOffset[nKey][nIndex];
			return null;
		}
		
		/// <summary>
		/// Returns the entire table after making sure it is loaded, for callers that need to walk
		/// every key.
		/// </summary>
		public static Dictionary<int, List<Tab_LoginModelOffset>> GetLoginModelOffset()
		{
			if (TableManager.g_LoginModelOffset.Count == 0)
				TableManager.InitTable_LoginModelOffset();
			// This is the static dictionary itself, so any change a caller makes to it, or to its
			// lists, affects all later lookups through the other two accessors.
			return TableManager.g_LoginModelOffset;
		}
		
		/// <summary>
		/// Follows the same load-then-look-up pattern as the accessors above; a missing key yields
		/// null, so callers must check the result before using it.
		/// </summary>
		public static List<Tab_MagicWeaponItem> GetMagicWeaponItemByID(int nKey)
		{
			if (TableManager.g_MagicWeaponItem.Count == 0)
				TableManager.InitTable_MagicWeaponItem();
			if (TableManager.g_MagicWeaponItem.ContainsKey(nKey))
				return TableManager.g_MagicWeaponItem[nKey];
			return null;
		}
		
		public static Tab_MagicWeaponItem GetMagicWeaponItemByID(int nKey, int nIndex)
		{
			// Either this overload or the other two can trigger the load. The result is the same,
			// because each calls InitTable_MagicWeaponItem only while the dictionary is still
			// empty.
			if (TableManager.g_MagicWeaponItem.Count == 0)
				TableManager.InitTable_MagicWeaponItem();
			// Example: if key 7 holds 2 rows, nIndex 1 returns the second row, and nIndex 2 fails
			// the upper bound test and falls through to the null return.
			if (TableManager.g_MagicWeaponItem.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MagicWeaponItem[nKey].Count)
				return TableManager.g_MagicWeaponItem[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MagicWeaponItem>> GetMagicWeaponItem()
		{
			if (TableManager.g_MagicWeaponItem.Count == 0)
				TableManager.InitTable_MagicWeaponItem();
			// The caller receives the live dictionary; clearing it would make the next accessor
			// call run InitTable_MagicWeaponItem again because Count drops back to zero.
			return TableManager.g_MagicWeaponItem;
		}
		
		/// <summary>
		/// Looks up all rows for nKey after the lazy load. The list for a key can hold several
		/// rows, and the index overload below picks one of them.
		/// </summary>
		public static List<Tab_MapConnection> GetMapConnectionByID(int nKey)
		{
			if (TableManager.g_MapConnection.Count == 0)
				TableManager.InitTable_MapConnection();
			if (TableManager.g_MapConnection.ContainsKey(nKey))
				return TableManager.g_MapConnection[nKey];
			return null;
		}
		
		public static Tab_MapConnection GetMapConnectionByID(int nKey, int nIndex)
		{
			if (TableManager.g_MapConnection.Count == 0)
				TableManager.InitTable_MapConnection();
			// The lower bound test nIndex >= 0 is needed because List indexing rejects negative
			// positions with an exception, while this method reports them as null.
			if (TableManager.g_MapConnection.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MapConnection[nKey].Count)
				return TableManager.g_MapConnection[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MapConnection>> GetMapConnection()
		{
			// Same empty-means-unloaded rule as above: the load happens only while the dictionary
			// has no entries.
			if (TableManager.g_MapConnection.Count == 0)
				TableManager.InitTable_MapConnection();
			return TableManager.g_MapConnection;
		}
		
		/// <summary>
		/// Lazy-loading lookup of the row list stored under nKey; null when the key has no entry.
		/// </summary>
		public static List<Tab_MarriageAdvancedMission> GetMarriageAdvancedMissionByID(int nKey)
		{
			if (TableManager.g_MarriageAdvancedMission.Count == 0)
				TableManager.InitTable_MarriageAdvancedMission();
			if (TableManager.g_MarriageAdvancedMission.ContainsKey(nKey))
				return TableManager.g_MarriageAdvancedMission[nKey];
			return null;
		}
		
		public static Tab_MarriageAdvancedMission GetMarriageAdvancedMissionByID(int nKey, int nIndex)
		{
			if (TableManager.g_MarriageAdvancedMission.Count == 0)
				TableManager.InitTable_MarriageAdvancedMission();
			// Example: with 4 rows under a key, valid positions run from 0 to 3; nIndex equal to
			// Count, here 4, is rejected by the strict less-than test.
			if (TableManager.g_MarriageAdvancedMission.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MarriageAdvancedMission[nKey].Count)
				return TableManager.g_MarriageAdvancedMission[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MarriageAdvancedMission>> GetMarriageAdvancedMission()
		{
			if (TableManager.g_MarriageAdvancedMission.Count == 0)
				TableManager.InitTable_MarriageAdvancedMission();
			// Returns the shared table rather than a snapshot, so changes to it are seen by every
			// later lookup.
			return TableManager.g_MarriageAdvancedMission;
		}
		
		/// <summary>
		/// Returns the list stored for nKey, loading the table on first use; the returned list is
		/// the stored one, so edits to it persist.
		/// </summary>
		public static List<Tab_MarriageCommonMission> GetMarriageCommonMissionByID(int nKey)
		{
			if (TableManager.g_MarriageCommonMission.Count == 0)
				TableManager.InitTable_MarriageCommonMission();
			if (TableManager.g_MarriageCommonMission.ContainsKey(nKey))
				return TableManager.g_MarriageCommonMission[nKey];
			return null;
		}
		
		public static Tab_MarriageCommonMission GetMarriageCommonMissionByID(int nKey, int nIndex)
		{
			if (TableManager.g_MarriageCommonMission.Count == 0)
				TableManager.InitTable_MarriageCommonMission();
			// ContainsKey must stay ahead of the Count test; swapping them would throw on a
			// missing key instead of returning null.
			if (TableManager.g_MarriageCommonMission.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MarriageCommonMission[nKey].Count)
				return TableManager.g_MarriageCommonMission[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MarriageCommonMission>> GetMarriageCommonMission()
		{
			if (TableManager.g_MarriageCommonMission.Count == 0)
				TableManager.InitTable_MarriageCommonMission();
			return TableManager.g_MarriageCommonMission;
		}
		
		/// <summary>
		/// Loads the table on first use and returns the rows filed under nKey, or null for an
		/// unknown key.
		/// </summary>
		public static List<Tab_MarriageCommonMissionBonus> GetMarriageCommonMissionBonusByID(int nKey)
		{
			if (TableManager.g_MarriageCommonMissionBonus.Count == 0)
				TableManager.InitTable_MarriageCommonMissionBonus();
			if (TableManager.g_MarriageCommonMissionBonus.ContainsKey(nKey))
				return TableManager.g_MarriageCommonMissionBonus[nKey];
			return null;
		}
		
		public static Tab_MarriageCommonMissionBonus GetMarriageCommonMissionBonusByID(int nKey, int nIndex)
		{
			if (TableManager.g_MarriageCommonMissionBonus.Count == 0)
				TableManager.InitTable_MarriageCommonMissionBonus();
			// Example: key 10 with a single row returns that row for nIndex 0, and null for nIndex
			// 1 or -1.
			if (TableManager.g_MarriageCommonMissionBonus.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MarriageCommonMissionBonus[nKey].Count)
				return TableManager.g_MarriageCommonMissionBonus[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MarriageCommonMissionBonus>> GetMarriageCommonMissionBonus()
		{
			// Whichever of the three accessors runs first performs the load; the others then find
			// a non-empty dictionary and skip it.
			if (TableManager.g_MarriageCommonMissionBonus.Count == 0)
				TableManager.InitTable_MarriageCommonMissionBonus();
			return TableManager.g_MarriageCommonMissionBonus;
		}
		
		/// <summary>
		/// Returns the list for nKey after the lazy load. A null result means the key was never
		/// filled, not that the table failed to load.
		/// </summary>
		public static List<Tab_MasterAndPupilAnswer> GetMasterAndPupilAnswerByID(int nKey)
		{
			if (TableManager.g_MasterAndPupilAnswer.Count == 0)
				TableManager.InitTable_MasterAndPupilAnswer();
			if (TableManager.g_MasterAndPupilAnswer.ContainsKey(nKey))
				return TableManager.g_MasterAndPupilAnswer[nKey];
			return null;
		}
		
		public static Tab_MasterAndPupilAnswer GetMasterAndPupilAnswerByID(int nKey, int nIndex)
		{
			if (TableManager.g_MasterAndPupilAnswer.Count == 0)
				TableManager.InitTable_MasterAndPupilAnswer();
			// Bounds are checked against the row count of this key's own list, not against the
			// number of keys in the table.
			if (TableManager.g_MasterAndPupilAnswer.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MasterAndPupilAnswer[nKey].Count)
				return TableManager.g_MasterAndPupilAnswer[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MasterAndPupilAnswer>> GetMasterAndPupilAnswer()
		{
			if (TableManager.g_MasterAndPupilAnswer.Count == 0)
				TableManager.InitTable_MasterAndPupilAnswer();
			// Gives back the stored dictionary itself; its keys and lists are the same objects the
			// lookup methods read.
			return TableManager.g_MasterAndPupilAnswer;
		}
		
		/// <summary>
		/// Row-list lookup by key with the same lazy load; callers get null for a key that is not
		/// present.
		/// </summary>
		public static List<Tab_MasterAndPupilLable> GetMasterAndPupilLableByID(int nKey)
		{
			if (TableManager.g_MasterAndPupilLable.Count == 0)
				TableManager.InitTable_MasterAndPupilLable();
			if (TableManager.g_MasterAndPupilLable.ContainsKey(nKey))
				return TableManager.g_MasterAndPupilLable[nKey];
			return null;
		}
		
		public static Tab_MasterAndPupilLable GetMasterAndPupilLableByID(int nKey, int nIndex)
		{
			if (TableManager.g_MasterAndPupilLable.Count == 0)
				TableManager.InitTable_MasterAndPupilLable();
			// The index test uses the list already fetched for nKey by the indexer, which is safe
			// only because ContainsKey was checked first in the same expression.
			if (TableManager.g_MasterAndPupilLable.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MasterAndPupilLable[nKey].Count)
				return TableManager.g_MasterAndPupilLable[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MasterAndPupilLable>> GetMasterAndPupilLable()
		{
			if (TableManager.g_MasterAndPupilLable.Count == 0)
				TableManager.InitTable_MasterAndPupilLable();
			// Returns the full table for callers that enumerate every key, loading it first if it
			// is still empty.
			return TableManager.g_MasterAndPupilLable;
		}
		
		/// <summary>
		/// Returns the rows under nKey, running InitTable_MasterAndPupilQuestion first only when
		/// the dictionary is empty.
		/// </summary>
		public static List<Tab_MasterAndPupilQuestion> GetMasterAndPupilQuestionByID(int nKey)
		{
			if (TableManager.g_MasterAndPupilQuestion.Count == 0)
				TableManager.InitTable_MasterAndPupilQuestion();
			if (TableManager.g_MasterAndPupilQuestion.ContainsKey(nKey))
				return TableManager.g_MasterAndPupilQuestion[nKey];
			return null;
		}
		
		public static Tab_MasterAndPupilQuestion GetMasterAndPupilQuestionByID(int nKey, int nIndex)
		{
			if (TableManager.g_MasterAndPupilQuestion.Count == 0)
				TableManager.InitTable_MasterAndPupilQuestion();
			// Example: a key holding 5 rows accepts nIndex 0 through 4; nIndex 5 or any negative
			// value returns null.
			if (TableManager.g_MasterAndPupilQuestion.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MasterAndPupilQuestion[nKey].Count)
				return TableManager.g_MasterAndPupilQuestion[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MasterAndPupilQuestion>> GetMasterAndPupilQuestion()
		{
			if (TableManager.g_MasterAndPupilQuestion.Count == 0)
				TableManager.InitTable_MasterAndPupilQuestion();
			// The dictionary returned is the live shared instance, so modifying it changes the
			// results of the two lookup overloads.
			return TableManager.g_MasterAndPupilQuestion;
		}
		
		/// <summary>
		/// Same lookup rule: loaded on demand, null for a missing key, and the stored list for a
		/// present key.
		/// </summary>
		public static List<Tab_MasterAnswerReward> GetMasterAnswerRewardByID(int nKey)
		{
			if (TableManager.g_MasterAnswerReward.Count == 0)
				TableManager.InitTable_MasterAnswerReward();
			if (TableManager.g_MasterAnswerReward.ContainsKey(nKey))
				return TableManager.g_MasterAnswerReward[nKey];
			return null;
		}
		
		public static Tab_MasterAnswerReward GetMasterAnswerRewardByID(int nKey, int nIndex)
		{
			if (TableManager.g_MasterAnswerReward.Count == 0)
				TableManager.InitTable_MasterAnswerReward();
			// A single row is returned only when both the key exists and the position lies within
			// its list; any other combination gives null.
			if (TableManager.g_MasterAnswerReward.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MasterAnswerReward[nKey].Count)
				return TableManager.g_MasterAnswerReward[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MasterAnswerReward>> GetMasterAnswerReward()
		{
			if (TableManager.g_MasterAnswerReward.Count == 0)
				TableManager.InitTable_MasterAnswerReward();
			return TableManager.g_MasterAnswerReward;
		}
		
		/// <summary>
		/// Returns all rows filed under nKey after ensuring the table has been loaded.
		/// </summary>
		public static List<Tab_MasterLableGroup> GetMasterLableGroupByID(int nKey)
		{
			if (TableManager.g_MasterLableGroup.Count == 0)
				TableManager.InitTable_MasterLableGroup();
			if (TableManager.g_MasterLableGroup.ContainsKey(nKey))
				return TableManager.g_MasterLableGroup[nKey];
			return null;
		}
		
		public static Tab_MasterLableGroup GetMasterLableGroupByID(int nKey, int nIndex)
		{
			if (TableManager.g_MasterLableGroup.Count == 0)
				TableManager.InitTable_MasterLableGroup();
			// Example: key 2 with 3 rows and nIndex 2 passes all three tests and returns the last
			// row; nIndex 3 returns null.
			if (TableManager.g_MasterLableGroup.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MasterLableGroup[nKey].Count)
				return TableManager.g_MasterLableGroup[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MasterLableGroup>> GetMasterLableGroup()
		{
			if (TableManager.g_MasterLableGroup.Count == 0)
				TableManager.InitTable_MasterLableGroup();
			return TableManager.g_MasterLableGroup;
		}
		
		/// <summary>
		/// Fetches the list of rows for nKey, loading the table the first time any of its accessors
		/// runs.
		/// </summary>
		public static List<Tab_MisBase> GetMisBaseByID(int nKey)
		{
			if (TableManager.g_MisBase.Count == 0)
				TableManager.InitTable_MisBase();
			if (TableManager.g_MisBase.ContainsKey(nKey))
				return TableManager.g_MisBase[nKey];
			return null;
		}
		
		public static Tab_MisBase GetMisBaseByID(int nKey, int nIndex)
		{
			if (TableManager.g_MisBase.Count == 0)
				TableManager.InitTable_MisBase();
			// The three conditions short-circuit in order, so a missing key never reaches the
			// indexer that would throw.
			if (TableManager.g_MisBase.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MisBase[nKey].Count)
				return TableManager.g_MisBase[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MisBase>> GetMisBase()
		{
			if (TableManager.g_MisBase.Count == 0)
				TableManager.InitTable_MisBase();
			// Returns the whole table by reference; the caller shares it with every other user of
			// these accessors.
			return TableManager.g_MisBase;
		}
		
		/// <summary>
		/// Lazy lookup of the rows for nKey; null signals an absent key.
		/// </summary>
		public static List<Tab_MisBonus> GetMisBonusByID(int nKey)
		{
			if (TableManager.g_MisBonus.Count == 0)
				TableManager.InitTable_MisBonus();
			if (TableManager.g_MisBonus.ContainsKey(nKey))
				return TableManager.g_MisBonus[nKey];
			return null;
		}
		
		public static Tab_MisBonus GetMisBonusByID(int nKey, int nIndex)
		{
			if (TableManager.g_MisBonus.Count == 0)
				TableManager.InitTable_MisBonus();
			// Example: a key with 2 rows returns index 0 and index 1, while index 2 falls through
			// to null.
			if (TableManager.g_MisBonus.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MisBonus[nKey].Count)
				return TableManager.g_MisBonus[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MisBonus>> GetMisBonus()
		{
			if (TableManager.g_MisBonus.Count == 0)
				TableManager.InitTable_MisBonus();
			return TableManager.g_MisBonus;
		}
		
		/// <summary>
		/// Returns the list for nKey after loading if the table is still empty; the list is the
		/// stored object, not a copy.
		/// </summary>
		public static List<Tab_MisChapter> GetMisChapterByID(int nKey)
		{
			if (TableManager.g_MisChapter.Count == 0)
				TableManager.InitTable_MisChapter();
			if (TableManager.g_MisChapter.ContainsKey(nKey))
				return TableManager.g_MisChapter[nKey];
			return null;
		}
		
		public static Tab_MisChapter GetMisChapterByID(int nKey, int nIndex)
		{
			if (TableManager.g_MisChapter.Count == 0)
				TableManager.InitTable_MisChapter();
			// Negative positions and positions at or past the list's Count both fall through to
			// the null return.
			if (TableManager.g_MisChapter.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MisChapter[nKey].Count)
				return TableManager.g_MisChapter[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MisChapter>> GetMisChapter()
		{
			if (TableManager.g_MisChapter.Count == 0)
				TableManager.InitTable_MisChapter();
			return TableManager.g_MisChapter;
		}
		
		/// <summary>
		/// Row-list lookup by key with the lazy load described above.
		/// </summary>
		public static List<Tab_MisChoose> GetMisChooseByID(int nKey)
		{
			if (TableManager.g_MisChoose.Count == 0)
				TableManager.InitTable_MisChoose();
			if (TableManager.g_MisChoose.ContainsKey(nKey))
				return TableManager.g_MisChoose[nKey];
			return null;
		}
		
		public static Tab_MisChoose GetMisChooseByID(int nKey, int nIndex)
		{
			if (TableManager.g_MisChoose.Count == 0)
				TableManager.InitTable_MisChoose();
			// The upper bound compares against the list under nKey, so different keys can accept
			// different index ranges.
			if (TableManager.g_MisChoose.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MisChoose[nKey].Count)
				return TableManager.g_MisChoose[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MisChoose>> GetMisChoose()
		{
			if (TableManager.g_MisChoose.Count == 0)
				TableManager.InitTable_MisChoose();
			return TableManager.g_MisChoose;
		}
		
		/// <summary>
		/// Returns the rows for nKey, or null, loading the table first when it has no entries.
		/// </summary>
		public static List<Tab_MisCollectItem> GetMisCollectItemByID(int nKey)
		{
			if (TableManager.g_MisCollectItem.Count == 0)
				TableManager.InitTable_MisCollectItem();
			if (TableManager.g_MisCollectItem.ContainsKey(nKey))
				return TableManager.g_MisCollectItem[nKey];
			return null;
		}
		
		public static Tab_MisCollectItem GetMisCollectItemByID(int nKey, int nIndex)
		{
			if (TableManager.g_MisCollectItem.Count == 0)
				TableManager.InitTable_MisCollectItem();
			// Example: if key 4 maps to an empty list, every nIndex fails because 0 is not less
			// than Count 0, so null is returned.
			if (TableManager.g_MisCollectItem.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MisCollectItem[nKey].Count)
				return TableManager.g_MisCollectItem[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MisCollectItem>> GetMisCollectItem()
		{
			if (TableManager.g_MisCollectItem.Count == 0)
				TableManager.InitTable_MisCollectItem();
			return TableManager.g_MisCollectItem;
		}
		
		/// <summary>
		/// Lazy lookup of the rows for nKey; changing the returned list changes the stored table.
		/// </summary>
		public static List<Tab_MisCopyScene> GetMisCopySceneByID(int nKey)
		{
			if (TableManager.g_MisCopyScene.Count == 0)
				TableManager.InitTable_MisCopyScene();
			if (TableManager.g_MisCopyScene.ContainsKey(nKey))
				return TableManager.g_MisCopyScene[nKey];
			return null;
		}
		
		public static Tab_MisCopyScene GetMisCopySceneByID(int nKey, int nIndex)
		{
			if (TableManager.g_MisCopyScene.Count == 0)
				TableManager.InitTable_MisCopyScene();
			// The key is checked before the position so that the indexer is only read for keys
			// that exist.
			if (TableManager.g_MisCopyScene.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MisCopyScene[nKey].Count)
				return TableManager.g_MisCopyScene[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MisCopyScene>> GetMisCopyScene()
		{
			if (TableManager.g_MisCopyScene.Count == 0)
				TableManager.InitTable_MisCopyScene();
			return TableManager.g_MisCopyScene;
		}
		
		/// <summary>
		/// Returns the row list for nKey once the table has been loaded.
		/// </summary>
		public static List<Tab_MisDelivery> GetMisDeliveryByID(int nKey)
		{
			if (TableManager.g_MisDelivery.Count == 0)
				TableManager.InitTable_MisDelivery();
			if (TableManager.g_MisDelivery.ContainsKey(nKey))
				return TableManager.g_MisDelivery[nKey];
			return null;
		}
		
		public static Tab_MisDelivery GetMisDeliveryByID(int nKey, int nIndex)
		{
			if (TableManager.g_MisDelivery.Count == 0)
				TableManager.InitTable_MisDelivery();
			// Example: nIndex -1 fails the second test even when the key exists, so null comes
			// back instead of an exception.
			if (TableManager.g_MisDelivery.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MisDelivery[nKey].Count)
				return TableManager.g_MisDelivery[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MisDelivery>> GetMisDelivery()
		{
			if (TableManager.g_MisDelivery.Count == 0)
				TableManager.InitTable_MisDelivery();
			return TableManager.g_MisDelivery;
		}
		
		/// <summary>
		/// Lookup of all rows for nKey, with InitTable_MisDictionary run only while the dictionary
		/// is empty.
		/// </summary>
		public static List<Tab_MisDictionary> GetMisDictionaryByID(int nKey)
		{
			if (TableManager.g_MisDictionary.Count == 0)
				TableManager.InitTable_MisDictionary();
			if (TableManager.g_MisDictionary.ContainsKey(nKey))
				return TableManager.g_MisDictionary[nKey];
			return null;
		}
		
		public static Tab_MisDictionary GetMisDictionaryByID(int nKey, int nIndex)
		{
			if (TableManager.g_MisDictionary.Count == 0)
				TableManager.InitTable_MisDictionary();
			if (TableManager.g_MisDictionary.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MisDictionary[nKey].Count)
				return TableManager.g_MisDictionary[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MisDictionary>> GetMisDictionary()
		{
			if (TableManager.g_MisDictionary.Count == 0)
				TableManager.InitTable_MisDictionary();
			return TableManager.g_MisDictionary;
		}
		
		/// <summary>
		/// Returns the stored rows for nKey after the lazy load, or null for an unknown key.
		/// </summary>
		public static List<Tab_MisExploration> GetMisExplorationByID(int nKey)
		{
			if (TableManager.g_MisExploration.Count == 0)
				TableManager.InitTable_MisExploration();
			if (TableManager.g_MisExploration.ContainsKey(nKey))
				return TableManager.g_MisExploration[nKey];
			return null;
		}
		
		public static Tab_MisExploration GetMisExplorationByID(int nKey, int nIndex)
		{
			if (TableManager.g_MisExploration.Count == 0)
				TableManager.InitTable_MisExploration();
			// Example: with 3 rows under the key, nIndex 1 yields the middle row.
			if (TableManager.g_MisExploration.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MisExploration[nKey].Count)
				return TableManager.g_MisExploration[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MisExploration>> GetMisExploration()
		{
			if (TableManager.g_MisExploration.Count == 0)
				TableManager.InitTable_MisExploration();
			return TableManager.g_MisExploration;
		}
		
		/// <summary>
		/// Fetches rows by key under the same load-on-empty rule as every table here.
		/// </summary>
		public static List<Tab_MisKillMonster> GetMisKillMonsterByID(int nKey)
		{
			if (TableManager.g_MisKillMonster.Count == 0)
				TableManager.InitTable_MisKillMonster();
			if (TableManager.g_MisKillMonster.ContainsKey(nKey))
				return TableManager.g_MisKillMonster[nKey];
			return null;
		}
		
		public static Tab_MisKillMonster GetMisKillMonsterByID(int nKey, int nIndex)
		{
			if (TableManager.g_MisKillMonster.Count == 0)
				TableManager.InitTable_MisKillMonster();
			// Null is returned both for an unknown key and for an out-of-range position, so
			// callers cannot tell these two cases apart from the result.
			if (TableManager.g_MisKillMonster.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MisKillMonster[nKey].Count)
				return TableManager.g_MisKillMonster[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MisKillMonster>> GetMisKillMonster()
		{
			if (TableManager.g_MisKillMonster.Count == 0)
				TableManager.InitTable_MisKillMonster();
			return TableManager.g_MisKillMonster;
		}
		
		/// <summary>
		/// Returns the list filed under nKey, loading the table first if needed.
		/// </summary>
		public static List<Tab_MisLevelUp> GetMisLevelUpByID(int nKey)
		{
			if (TableManager.g_MisLevelUp.Count == 0)
				TableManager.InitTable_MisLevelUp();
			if (TableManager.g_MisLevelUp.ContainsKey(nKey))
				return TableManager.g_MisLevelUp[nKey];
			return null;
		}
		
		public static Tab_MisLevelUp GetMisLevelUpByID(int nKey, int nIndex)
		{
			if (TableManager.g_MisLevelUp.Count == 0)
				TableManager.InitTable_MisLevelUp();
			if (TableManager.g_MisLevelUp.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MisLevelUp[nKey].Count)
				return TableManager.g_MisLevelUp[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MisLevelUp>> GetMisLevelUp()
		{
			if (TableManager.g_MisLevelUp.Count == 0)
				TableManager.InitTable_MisLevelUp();
			return TableManager.g_MisLevelUp;
		}
		
		/// <summary>
		/// Row-list lookup with lazy loading; null means the key has no entry.
		/// </summary>
		public static List<Tab_MisLimit> GetMisLimitByID(int nKey)
		{
			if (TableManager.g_MisLimit.Count == 0)
				TableManager.InitTable_MisLimit();
			if (TableManager.g_MisLimit.ContainsKey(nKey))
				return TableManager.g_MisLimit[nKey];
			return null;
		}
		
		public static Tab_MisLimit GetMisLimitByID(int nKey, int nIndex)
		{
			if (TableManager.g_MisLimit.Count == 0)
				TableManager.InitTable_MisLimit();
			// Example: a key holding 6 rows accepts positions 0 to 5; position 6 gives null.
			if (TableManager.g_MisLimit.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MisLimit[nKey].Count)
				return TableManager.g_MisLimit[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MisLimit>> GetMisLimit()
		{
			if (TableManager.g_MisLimit.Count == 0)
				TableManager.InitTable_MisLimit();
			return TableManager.g_MisLimit;
		}
		
		/// <summary>
		/// Returns rows for nKey after ensuring the table is filled.
		/// </summary>
		public static List<Tab_MisLootItem> GetMisLootItemByID(int nKey)
		{
			if (TableManager.g_MisLootItem.Count == 0)
				TableManager.InitTable_MisLootItem();
			if (TableManager.g_MisLootItem.ContainsKey(nKey))
				return TableManager.g_MisLootItem[nKey];
			return null;
		}
		
		public static Tab_MisLootItem GetMisLootItemByID(int nKey, int nIndex)
		{
			if (TableManager.g_MisLootItem.Count == 0)
				TableManager.InitTable_MisLootItem();
			if (TableManager.g_MisLootItem.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MisLootItem[nKey].Count)
				return TableManager.g_MisLootItem[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MisLootItem>> GetMisLootItem()
		{
			if (TableManager.g_MisLootItem.Count == 0)
				TableManager.InitTable_MisLootItem();
			return TableManager.g_MisLootItem;
		}
		
		/// <summary>
		/// Lazy row-list lookup by key; the list is shared with the stored table.
		/// </summary>
		public static List<Tab_MisMultiCopyScene> GetMisMultiCopySceneByID(int nKey)
		{
			if (TableManager.g_MisMultiCopyScene.Count == 0)
				TableManager.InitTable_MisMultiCopyScene();
			if (TableManager.g_MisMultiCopyScene.ContainsKey(nKey))
				return TableManager.g_MisMultiCopyScene[nKey];
			return null;
		}
		
		public static Tab_MisMultiCopyScene GetMisMultiCopySceneByID(int nKey, int nIndex)
		{
			if (TableManager.g_MisMultiCopyScene.Count == 0)
				TableManager.InitTable_MisMultiCopyScene();
			if (TableManager.g_MisMultiCopyScene.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MisMultiCopyScene[nKey].Count)
				return TableManager.g_MisMultiCopyScene[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MisMultiCopyScene>> GetMisMultiCopyScene()
		{
			if (TableManager.g_MisMultiCopyScene.Count == 0)
				TableManager.InitTable_MisMultiCopyScene();
			return TableManager.g_MisMultiCopyScene;
		}
		
		/// <summary>
		/// Returns the rows for nKey, or null when the key is absent.
		/// </summary>
		public static List<Tab_MisPickItem> GetMisPickItemByID(int nKey)
		{
			if (TableManager.g_MisPickItem.Count == 0)
				TableManager.InitTable_MisPickItem();
			if (TableManager.g_MisPickItem.ContainsKey(nKey))
				return TableManager.g_MisPickItem[nKey];
			return null;
		}
		
		public static Tab_MisPickItem GetMisPickItemByID(int nKey, int nIndex)
		{
			if (TableManager.g_MisPickItem.Count == 0)
				TableManager.InitTable_MisPickItem();
			if (TableManager.g_MisPickItem.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MisPickItem[nKey].Count)
				return TableManager.g_MisPickItem[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MisPickItem>> GetMisPickItem()
		{
			if (TableManager.g_MisPickItem.Count == 0)
				TableManager.InitTable_MisPickItem();
			return TableManager.g_MisPickItem;
		}
		
		/// <summary>
		/// Loads the table on first use and returns the row list for nKey.
		/// </summary>
		public static List<Tab_MisQA> GetMisQAByID(int nKey)
		{
			if (TableManager.g_MisQA.Count == 0)
				TableManager.InitTable_MisQA();
			if (TableManager.g_MisQA.ContainsKey(nKey))
				return TableManager.g_MisQA[nKey];
			return null;
		}
		
		public static Tab_MisQA GetMisQAByID(int nKey, int nIndex)
		{
			if (TableManager.g_MisQA.Count == 0)
				TableManager.InitTable_MisQA();
			if (TableManager.g_MisQA.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MisQA[nKey].Count)
				return TableManager.g_MisQA[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MisQA>> GetMisQA()
		{
			if (TableManager.g_MisQA.Count == 0)
				TableManager.InitTable_MisQA();
			return TableManager.g_MisQA;
		}
		
		/// <summary>
		/// Same pattern: lazy load, then the stored list for nKey or null.
		/// </summary>
		public static List<Tab_MisSurpriseInfo> GetMisSurpriseInfoByID(int nKey)
		{
			if (TableManager.g_MisSurpriseInfo.Count == 0)
				TableManager.InitTable_MisSurpriseInfo();
			if (TableManager.g_MisSurpriseInfo.ContainsKey(nKey))
				return TableManager.g_MisSurpriseInfo[nKey];
			return null;
		}
		
		public static Tab_MisSurpriseInfo GetMisSurpriseInfoByID(int nKey, int nIndex)
		{
			if (TableManager.g_MisSurpriseInfo.Count == 0)
				TableManager.InitTable_MisSurpriseInfo();
			if (TableManager.g_MisSurpriseInfo.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MisSurpriseInfo[nKey].Count)
				return TableManager.g_MisSurpriseInfo[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MisSurpriseInfo>> GetMisSurpriseInfo()
		{
			if (TableManager.g_MisSurpriseInfo.Count == 0)
				TableManager.InitTable_MisSurpriseInfo();
			return TableManager.g_MisSurpriseInfo;
		}
		
		/// <summary>
		/// Returns all rows for nKey after the load-on-empty check.
		/// </summary>
		public static List<Tab_MoShenJiangLinBoss> GetMoShenJiangLinBossByID(int nKey)
		{
			if (TableManager.g_MoShenJiangLinBoss.Count == 0)
				TableManager.InitTable_MoShenJiangLinBoss();
			if (TableManager.g_MoShenJiangLinBoss.ContainsKey(nKey))
				return TableManager.g_MoShenJiangLinBoss[nKey];
			return null;
		}
		
		public static Tab_MoShenJiangLinBoss GetMoShenJiangLinBossByID(int nKey, int nIndex)
		{
			if (TableManager.g_MoShenJiangLinBoss.Count == 0)
				TableManager.InitTable_MoShenJiangLinBoss();
			// Example: key 1 with 2 rows and nIndex 0 returns the first row; nIndex 2 returns
			// null.
			if (TableManager.g_MoShenJiangLinBoss.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MoShenJiangLinBoss[nKey].Count)
				return TableManager.g_MoShenJiangLinBoss[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MoShenJiangLinBoss>> GetMoShenJiangLinBoss()
		{
			if (TableManager.g_MoShenJiangLinBoss.Count == 0)
				TableManager.InitTable_MoShenJiangLinBoss();
			return TableManager.g_MoShenJiangLinBoss;
		}
		
		/// <summary>
		/// Lazy lookup of the rows stored under nKey, returning null for a missing key.
		/// </summary>
		public static List<Tab_MountBase> GetMountBaseByID(int nKey)
		{
			if (TableManager.g_MountBase.Count == 0)
				TableManager.InitTable_MountBase();
			if (TableManager.g_MountBase.ContainsKey(nKey))
				return TableManager.g_MountBase[nKey];
			return null;
		}
		
		public static Tab_MountBase GetMountBaseByID(int nKey, int nIndex)
		{
			if (TableManager.g_MountBase.Count == 0)
				TableManager.InitTable_MountBase();
			if (TableManager.g_MountBase.ContainsKey(nKey) && 
				nIndex >= 0 && nIndex < TableManager.g_MountBase[nKey].Count)
				return TableManager.g_MountBase[nKey][nIndex];
			return null;
		}
		
		public static Dictionary<int, List<Tab_MountBase>> GetMountBase()
		{
			if (TableManager.g_MountBase.Count == 0)
				TableManager.InitTable_MountBase();
			// Returns the shared dictionary; clearing it would cause the next accessor call to
			// reload the table.
			return TableManager.g_MountBase;
		}

		/// <summary>
		/// Returns the list of rows for nKey, loading the table on first use. This table has only
		/// the single-key lookup here, so picking a row by position is left to the caller.
		/// </summary>
		public static List<Tab_NpcAttr> GetNpcAttrByID(int nKey)
		{
			// As with every table here, an empty dictionary triggers the load, and this repeats on
			// each call while the table stays empty.
			if (TableManager.g_NpcAttr.Count == 0)
				TableManager.InitTable_NpcAttr();
			if (TableManager.g_NpcAttr.ContainsKey(nKey))
				return TableManager.g_NpcAttr[nKey];
			return null;
		}
	}
}
