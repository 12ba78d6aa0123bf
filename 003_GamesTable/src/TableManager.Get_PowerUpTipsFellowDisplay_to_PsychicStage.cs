/*
 * Lazily loaded, read-only lookups into a set of static game-data tables. Each table is a static
 * dictionary that maps an int key to a list of rows, since one key can hold several rows. Each
 * table has up to three accessors: the row list for a key, one row by key and position, and the
 * whole dictionary. Every accessor first checks whether its own dictionary is empty and, if so,
 * calls that table's init method, so callers need no explicit load step or load order. An unknown
 * key or an out-of-range position gives null rather than an exception.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Games.Table
{
	public partial class TableManager
	{
		/// <summary>
		/// Returns every row stored under nKey in the Display table. The result is the list object
		/// held in the shared dictionary, not a copy, so adding to or removing from it changes what
		/// every later lookup sees. An unknown key gives null, not an empty list.
		/// </summary>
		public static List<Tab_PowerUpTipsFellowDisplay> GetPowerUpTipsFellowDisplayByID(int nKey)
		{
			// An empty dictionary is taken to mean the table has not been loaded yet. This check
			// runs on every call, so if the load leaves the dictionary empty, each later call
			// tries the load again.
			if(g_PowerUpTipsFellowDisplay.Count == 0)
			{
				InitTable_PowerUpTipsFellowDisplay();
			}
			
			// ContainsKey guards the dictionary indexer, which would throw KeyNotFoundException
			// for an absent key. Callers get null instead and must check for it.
			if(g_PowerUpTipsFellowDisplay.ContainsKey(nKey))
				return g_PowerUpTipsFellowDisplay[nKey];
			else
				return null;
		}
		
		/// <summary>
		/// This overload picks one row out of the key's list by position. For example, if key 5
		/// holds three rows, nIndex 0, 1 or 2 returns that row, while 3 or -1 returns null.
		/// </summary>
		public static Tab_PowerUpTipsFellowDisplay GetPowerUpTipsFellowDisplayByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsFellowDisplay.Count == 0)
			{
				InitTable_PowerUpTipsFellowDisplay();
			}
			
			// The && chain short-circuits from left to right. The list is only touched after the
			// key is known to exist, and the list indexer is only reached once nIndex lies in
			// 0..Count-1, so no out-of-range exception escapes.
			if(g_PowerUpTipsFellowDisplay.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsFellowDisplay[nKey].Count)
				return g_PowerUpTipsFellowDisplay[nKey][nIndex];
			else
				return null;
		}
		
		/// <summary>
		/// Gives the whole table as the live static dictionary, which is useful for iterating all
		/// keys. Any change a caller makes to it reaches every other accessor of this table.
		/// </summary>
		public static Dictionary<int,List<Tab_PowerUpTipsFellowDisplay>> GetPowerUpTipsFellowDisplay()
		{
			if(g_PowerUpTipsFellowDisplay.Count == 0)
			{
				InitTable_PowerUpTipsFellowDisplay();
			}
			
			// This can still be empty if the load produced no rows, in which case a caller
			// iterating it sees no entries.
			return g_PowerUpTipsFellowDisplay;
		}

		/// <summary>
		/// Uses the same load-then-lookup scheme as the Display accessors, applied to the Kiss
		/// table's own dictionary and init method. A Kiss call never loads any other table.
		/// </summary>
		public static List<Tab_PowerUpTipsFellowKiss> GetPowerUpTipsFellowKissByID(int nKey)
		{
			if(g_PowerUpTipsFellowKiss.Count == 0)
			{
				InitTable_PowerUpTipsFellowKiss();
			}
			
			if(g_PowerUpTipsFellowKiss.ContainsKey(nKey))
				return g_PowerUpTipsFellowKiss[nKey];
			else
				return null;
		}
		
		/// <summary>
		/// The index bounds come from the list stored under nKey, so the valid range can differ
		/// from key to key.
		/// </summary>
		public static Tab_PowerUpTipsFellowKiss GetPowerUpTipsFellowKissByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsFellowKiss.Count == 0)
			{
				InitTable_PowerUpTipsFellowKiss();
			}
			
			if(g_PowerUpTipsFellowKiss.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsFellowKiss[nKey].Count)
				return g_PowerUpTipsFellowKiss[nKey][nIndex];
			else
				return null;
		}
		
		/// <summary>
		/// A first call here fills the cache, and the two ByID accessors then reuse it without
		/// loading again.
		/// </summary>
		public static Dictionary<int,List<Tab_PowerUpTipsFellowKiss>> GetPowerUpTipsFellowKiss()
		{
			if(g_PowerUpTipsFellowKiss.Count == 0)
			{
				InitTable_PowerUpTipsFellowKiss();
			}
			
			return g_PowerUpTipsFellowKiss;
		}

		/// <summary>
		/// Returns null when the Level table has no rows under nKey. Otherwise it returns that
		/// key's shared list.
		/// </summary>
		public static List<Tab_PowerUpTipsFellowLevel> GetPowerUpTipsFellowLevelByID(int nKey)
		{
			if(g_PowerUpTipsFellowLevel.Count == 0)
			{
				InitTable_PowerUpTipsFellowLevel();
			}
			
			if(g_PowerUpTipsFellowLevel.ContainsKey(nKey))
				return g_PowerUpTipsFellowLevel[nKey];
			else
				return null;
		}
		
		/// <summary>
		/// A negative nIndex fails the second test, so null is returned before Count is read.
		/// </summary>
		public static Tab_PowerUpTipsFellowLevel GetPowerUpTipsFellowLevelByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsFellowLevel.Count == 0)
			{
				InitTable_PowerUpTipsFellowLevel();
			}
			
			if(g_PowerUpTipsFellowLevel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsFellowLevel[nKey].Count)
				return g_PowerUpTipsFellowLevel[nKey][nIndex];
			else
				return null;
		}
		
		/// <summary>
		/// The load is attempted before the return, so the caller never receives the dictionary in
		/// its pre-load state unless the load itself adds nothing.
		/// </summary>
		public static Dictionary<int,List<Tab_PowerUpTipsFellowLevel>> GetPowerUpTipsFellowLevel()
		{
			if(g_PowerUpTipsFellowLevel.Count == 0)
			{
				InitTable_PowerUpTipsFellowLevel();
			}
			
			return g_PowerUpTipsFellowLevel;
		}

		/// <summary>
		/// Each table has its own emptiness check, so loading Skill rows does not depend on any
		/// other table having been read first.
		/// </summary>
		public static List<Tab_PowerUpTipsFellowSkill> GetPowerUpTipsFellowSkillByID(int nKey)
		{
			if(g_PowerUpTipsFellowSkill.Count == 0)
			{
				InitTable_PowerUpTipsFellowSkill();
			}
			
			if(g_PowerUpTipsFellowSkill.ContainsKey(nKey))
				return g_PowerUpTipsFellowSkill[nKey];
			else
				return null;
		}
		
		/// <summary>
		/// For example, key 7 with one Skill row accepts only nIndex 0. An nIndex of 1 fails the
		/// upper bound and gives null.
		/// </summary>
		public static Tab_PowerUpTipsFellowSkill GetPowerUpTipsFellowSkillByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsFellowSkill.Count == 0)
			{
				InitTable_PowerUpTipsFellowSkill();
			}
			
			if(g_PowerUpTipsFellowSkill.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsFellowSkill[nKey].Count)
				return g_PowerUpTipsFellowSkill[nKey][nIndex];
			else
				return null;
		}
		
		/// <summary>
		/// Returns the same dictionary instance on every call, so references taken earlier stay
		/// current with it.
		/// </summary>
		public static Dictionary<int,List<Tab_PowerUpTipsFellowSkill>> GetPowerUpTipsFellowSkill()
		{
			if(g_PowerUpTipsFellowSkill.Count == 0)
			{
				InitTable_PowerUpTipsFellowSkill();
			}
			
			return g_PowerUpTipsFellowSkill;
		}

		public static List<Tab_PowerUpTipsFellowStar> GetPowerUpTipsFellowStarByID(int nKey)
		{
			if(g_PowerUpTipsFellowStar.Count == 0)
			{
				InitTable_PowerUpTipsFellowStar();
			}
			
			// The key lookup must come after the init call. With the two steps reversed, the first
			// call would report null for every key.
			if(g_PowerUpTipsFellowStar.ContainsKey(nKey))
				return g_PowerUpTipsFellowStar[nKey];
			else
				return null;
		}
		
		/// <summary>
		/// Returns null for both a missing key and a bad position, so a null result alone does not
		/// tell the caller which one failed.
		/// </summary>
		public static Tab_PowerUpTipsFellowStar GetPowerUpTipsFellowStarByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsFellowStar.Count == 0)
			{
				InitTable_PowerUpTipsFellowStar();
			}
			
			if(g_PowerUpTipsFellowStar.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsFellowStar[nKey].Count)
				return g_PowerUpTipsFellowStar[nKey][nIndex];
			else
				return null;
		}
		
		/// <summary>
		/// Iterating the returned dictionary while another call adds or removes entries through it
		/// would make the enumerator throw, because it is the shared instance.
		/// </summary>
		public static Dictionary<int,List<Tab_PowerUpTipsFellowStar>> GetPowerUpTipsFellowStar()
		{
			if(g_PowerUpTipsFellowStar.Count == 0)
			{
				InitTable_PowerUpTipsFellowStar();
			}
			
			return g_PowerUpTipsFellowStar;
		}

		/// <summary>
		/// The Train table is loaded on first use through whichever of its three accessors runs
		/// first.
		/// </summary>
		public static List<Tab_PowerUpTipsFellowTrain> GetPowerUpTipsFellowTrainByID(int nKey)
		{
			if(g_PowerUpTipsFellowTrain.Count == 0)
			{
				InitTable_PowerUpTipsFellowTrain();
			}
			
			// ContainsKey is followed by a second lookup through the indexer, so an existing key
			// is hashed twice per call.
			if(g_PowerUpTipsFellowTrain.ContainsKey(nKey))
				return g_PowerUpTipsFellowTrain[nKey];
			else
				return null;
		}
		
		/// <summary>
		/// A valid nIndex always returns the row at that position in the key's list, in the order
		/// the list holds.
		/// </summary>
		public static Tab_PowerUpTipsFellowTrain GetPowerUpTipsFellowTrainByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsFellowTrain.Count == 0)
			{
				InitTable_PowerUpTipsFellowTrain();
			}
			
			if(g_PowerUpTipsFellowTrain.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsFellowTrain[nKey].Count)
				return g_PowerUpTipsFellowTrain[nKey][nIndex];
			else
				return null;
		}
		
		public static Dictionary<int,List<Tab_PowerUpTipsFellowTrain>> GetPowerUpTipsFellowTrain()
		{
			if(g_PowerUpTipsFellowTrain.Count == 0)
			{
				InitTable_PowerUpTipsFellowTrain();
			}
			
			return g_PowerUpTipsFellowTrain;
		}

		/// <summary>
		/// Gem and GemAll are separate dictionaries with separate init methods. Filling one leaves
		/// the other empty until its own accessor runs.
		/// </summary>
		public static List<Tab_PowerUpTipsGem> GetPowerUpTipsGemByID(int nKey)
		{
			if(g_PowerUpTipsGem.Count == 0)
			{
				InitTable_PowerUpTipsGem();
			}
			
			if(g_PowerUpTipsGem.ContainsKey(nKey))
				return g_PowerUpTipsGem[nKey];
			else
				return null;
		}
		
		/// <summary>
		/// Position is zero-based. Asking for the first Gem row under a key means passing nIndex 0.
		/// </summary>
		public static Tab_PowerUpTipsGem GetPowerUpTipsGemByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsGem.Count == 0)
			{
				InitTable_PowerUpTipsGem();
			}
			
			if(g_PowerUpTipsGem.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsGem[nKey].Count)
				return g_PowerUpTipsGem[nKey][nIndex];
			else
				return null;
		}
		
		public static Dictionary<int,List<Tab_PowerUpTipsGem>> GetPowerUpTipsGem()
		{
			if(g_PowerUpTipsGem.Count == 0)
			{
				InitTable_PowerUpTipsGem();
			}
			
			return g_PowerUpTipsGem;
		}

		/// <summary>
		/// Reads only the GemAll dictionary, which is loaded by InitTable_PowerUpTipsGemAll and
		/// never by the Gem init.
		/// </summary>
		public static List<Tab_PowerUpTipsGemAll> GetPowerUpTipsGemAllByID(int nKey)
		{
			if(g_PowerUpTipsGemAll.Count == 0)
			{
				InitTable_PowerUpTipsGemAll();
			}
			
			if(g_PowerUpTipsGemAll.ContainsKey(nKey))
				return g_PowerUpTipsGemAll[nKey];
			else
				return null;
		}
		
		public static Tab_PowerUpTipsGemAll GetPowerUpTipsGemAllByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsGemAll.Count == 0)
			{
				InitTable_PowerUpTipsGemAll();
			}
			
			if(g_PowerUpTipsGemAll.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsGemAll[nKey].Count)
				return g_PowerUpTipsGemAll[nKey][nIndex];
			else
				return null;
		}
		
		/// <summary>
		/// Returns the whole GemAll table once its emptiness check has triggered the load.
		/// </summary>
		public static Dictionary<int,List<Tab_PowerUpTipsGemAll>> GetPowerUpTipsGemAll()
		{
			if(g_PowerUpTipsGemAll.Count == 0)
			{
				InitTable_PowerUpTipsGemAll();
			}
			
			return g_PowerUpTipsGemAll;
		}

		/// <summary>
		/// Looks up Gene rows by key and returns null when that key has no entry.
		/// </summary>
		public static List<Tab_PowerUpTipsGene> GetPowerUpTipsGeneByID(int nKey)
		{
			if(g_PowerUpTipsGene.Count == 0)
			{
				InitTable_PowerUpTipsGene();
			}
			
			if(g_PowerUpTipsGene.ContainsKey(nKey))
				return g_PowerUpTipsGene[nKey];
			else
				return null;
		}
		
		public static Tab_PowerUpTipsGene GetPowerUpTipsGeneByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsGene.Count == 0)
			{
				InitTable_PowerUpTipsGene();
			}
			
			// The bounds test uses the list that belongs to this key, not any global row count.
			if(g_PowerUpTipsGene.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsGene[nKey].Count)
				return g_PowerUpTipsGene[nKey][nIndex];
			else
				return null;
		}
		
		public static Dictionary<int,List<Tab_PowerUpTipsGene>> GetPowerUpTipsGene()
		{
			if(g_PowerUpTipsGene.Count == 0)
			{
				InitTable_PowerUpTipsGene();
			}
			
			return g_PowerUpTipsGene;
		}

		/// <summary>
		/// The three MagicWeapon tables, plain, JQAll and XLAll, each keep their own dictionary and
		/// init call.
		/// </summary>
		public static List<Tab_PowerUpTipsMagicWeapon> GetPowerUpTipsMagicWeaponByID(int nKey)
		{
			if(g_PowerUpTipsMagicWeapon.Count == 0)
			{
				InitTable_PowerUpTipsMagicWeapon();
			}
			
			if(g_PowerUpTipsMagicWeapon.ContainsKey(nKey))
				return g_PowerUpTipsMagicWeapon[nKey];
			else
				return null;
		}
		
		public static Tab_PowerUpTipsMagicWeapon GetPowerUpTipsMagicWeaponByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsMagicWeapon.Count == 0)
			{
				InitTable_PowerUpTipsMagicWeapon();
			}
			
			// The range check uses the list under nKey, so nIndex equal to that list's Count is
			// already out of range and gives null.
			if(g_PowerUpTipsMagicWeapon.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsMagicWeapon[nKey].Count)
				return g_PowerUpTipsMagicWeapon[nKey][nIndex];
			else
				return null;
		}
		
		public static Dictionary<int,List<Tab_PowerUpTipsMagicWeapon>> GetPowerUpTipsMagicWeapon()
		{
			if(g_PowerUpTipsMagicWeapon.Count == 0)
			{
				InitTable_PowerUpTipsMagicWeapon();
			}
			
			return g_PowerUpTipsMagicWeapon;
		}

		/// <summary>
		/// The MagicWeaponJQAll dictionary stays empty until one of its own accessors runs, even if
		/// the other MagicWeapon tables are already loaded.
		/// </summary>
		public static List<Tab_PowerUpTipsMagicWeaponJQAll> GetPowerUpTipsMagicWeaponJQAllByID(int nKey)
		{
			if(g_PowerUpTipsMagicWeaponJQAll.Count == 0)
			{
				InitTable_PowerUpTipsMagicWeaponJQAll();
			}
			
			if(g_PowerUpTipsMagicWeaponJQAll.ContainsKey(nKey))
				return g_PowerUpTipsMagicWeaponJQAll[nKey];
			else
				return null;
		}
		
		public static Tab_PowerUpTipsMagicWeaponJQAll GetPowerUpTipsMagicWeaponJQAllByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsMagicWeaponJQAll.Count == 0)
			{
				InitTable_PowerUpTipsMagicWeaponJQAll();
			}
			
			if(g_PowerUpTipsMagicWeaponJQAll.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsMagicWeaponJQAll[nKey].Count)
				return g_PowerUpTipsMagicWeaponJQAll[nKey][nIndex];
			else
				return null;
		}
		
		public static Dictionary<int,List<Tab_PowerUpTipsMagicWeaponJQAll>> GetPowerUpTipsMagicWeaponJQAll()
		{
			if(g_PowerUpTipsMagicWeaponJQAll.Count == 0)
			{
				InitTable_PowerUpTipsMagicWeaponJQAll();
			}
			
			return g_PowerUpTipsMagicWeaponJQAll;
		}

		/// <summary>
		/// Checks that XLAll is loaded before the key lookup, just as the other accessors do for
		/// their own tables.
		/// </summary>
		public static List<Tab_PowerUpTipsMagicWeaponXLAll> GetPowerUpTipsMagicWeaponXLAllByID(int nKey)
		{
			if(g_PowerUpTipsMagicWeaponXLAll.Count == 0)
			{
				InitTable_PowerUpTipsMagicWeaponXLAll();
			}
			
			if(g_PowerUpTipsMagicWeaponXLAll.ContainsKey(nKey))
				return g_PowerUpTipsMagicWeaponXLAll[nKey];
			else
				return null;
		}
		
		public static Tab_PowerUpTipsMagicWeaponXLAll GetPowerUpTipsMagicWeaponXLAllByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsMagicWeaponXLAll.Count == 0)
			{
				InitTable_PowerUpTipsMagicWeaponXLAll();
			}
			
			if(g_PowerUpTipsMagicWeaponXLAll.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsMagicWeaponXLAll[nKey].Count)
				return g_PowerUpTipsMagicWeaponXLAll[nKey][nIndex];
			else
				return null;
		}
		
		public static Dictionary<int,List<Tab_PowerUpTipsMagicWeaponXLAll>> GetPowerUpTipsMagicWeaponXLAll()
		{
			if(g_PowerUpTipsMagicWeaponXLAll.Count == 0)
			{
				InitTable_PowerUpTipsMagicWeaponXLAll();
			}
			
			return g_PowerUpTipsMagicWeaponXLAll;
		}

		/// <summary>
		/// Looks up PeiYuan rows by key and returns the shared list or null.
		/// </summary>
		public static List<Tab_PowerUpTipsPeiYuan> GetPowerUpTipsPeiYuanByID(int nKey)
		{
			if(g_PowerUpTipsPeiYuan.Count == 0)
			{
				InitTable_PowerUpTipsPeiYuan();
			}
			
			if(g_PowerUpTipsPeiYuan.ContainsKey(nKey))
				return g_PowerUpTipsPeiYuan[nKey];
			else
				return null;
		}
		
		public static Tab_PowerUpTipsPeiYuan GetPowerUpTipsPeiYuanByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsPeiYuan.Count == 0)
			{
				InitTable_PowerUpTipsPeiYuan();
			}
			
			if(g_PowerUpTipsPeiYuan.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsPeiYuan[nKey].Count)
				return g_PowerUpTipsPeiYuan[nKey][nIndex];
			else
				return null;
		}
		
		/// <summary>
		/// Because loading is driven by Count, an empty result here also means the next call will
		/// try loading again.
		/// </summary>
		public static Dictionary<int,List<Tab_PowerUpTipsPeiYuan>> GetPowerUpTipsPeiYuan()
		{
			if(g_PowerUpTipsPeiYuan.Count == 0)
			{
				InitTable_PowerUpTipsPeiYuan();
			}
			
			return g_PowerUpTipsPeiYuan;
		}

		/// <summary>
		/// Psychic and PsychicDisplay are distinct dictionaries. Reading one does not fill the
		/// other.
		/// </summary>
		public static List<Tab_PowerUpTipsPsychic> GetPowerUpTipsPsychicByID(int nKey)
		{
			if(g_PowerUpTipsPsychic.Count == 0)
			{
				InitTable_PowerUpTipsPsychic();
			}
			
			if(g_PowerUpTipsPsychic.ContainsKey(nKey))
				return g_PowerUpTipsPsychic[nKey];
			else
				return null;
		}
		
		public static Tab_PowerUpTipsPsychic GetPowerUpTipsPsychicByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsPsychic.Count == 0)
			{
				InitTable_PowerUpTipsPsychic();
			}
			
			if(g_PowerUpTipsPsychic.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsPsychic[nKey].Count)
				return g_PowerUpTipsPsychic[nKey][nIndex];
			else
				return null;
		}
		
		public static Dictionary<int,List<Tab_PowerUpTipsPsychic>> GetPowerUpTipsPsychic()
		{
			if(g_PowerUpTipsPsychic.Count == 0)
			{
				InitTable_PowerUpTipsPsychic();
			}
			
			return g_PowerUpTipsPsychic;
		}

		/// <summary>
		/// Returns all PsychicDisplay rows for nKey, or null when none are stored.
		/// </summary>
		public static List<Tab_PowerUpTipsPsychicDisplay> GetPowerUpTipsPsychicDisplayByID(int nKey)
		{
			if(g_PowerUpTipsPsychicDisplay.Count == 0)
			{
				InitTable_PowerUpTipsPsychicDisplay();
			}
			
			if(g_PowerUpTipsPsychicDisplay.ContainsKey(nKey))
				return g_PowerUpTipsPsychicDisplay[nKey];
			else
				return null;
		}
		
		public static Tab_PowerUpTipsPsychicDisplay GetPowerUpTipsPsychicDisplayByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsPsychicDisplay.Count == 0)
			{
				InitTable_PowerUpTipsPsychicDisplay();
			}
			
			if(g_PowerUpTipsPsychicDisplay.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsPsychicDisplay[nKey].Count)
				return g_PowerUpTipsPsychicDisplay[nKey][nIndex];
			else
				return null;
		}
		
		public static Dictionary<int,List<Tab_PowerUpTipsPsychicDisplay>> GetPowerUpTipsPsychicDisplay()
		{
			if(g_PowerUpTipsPsychicDisplay.Count == 0)
			{
				InitTable_PowerUpTipsPsychicDisplay();
			}
			
			return g_PowerUpTipsPsychicDisplay;
		}

		/// <summary>
		/// Looks up RecommendCombat rows by key, with a load on first use.
		/// </summary>
		public static List<Tab_PowerUpTipsRecommendCombat> GetPowerUpTipsRecommendCombatByID(int nKey)
		{
			if(g_PowerUpTipsRecommendCombat.Count == 0)
			{
				InitTable_PowerUpTipsRecommendCombat();
			}
			
			if(g_PowerUpTipsRecommendCombat.ContainsKey(nKey))
				return g_PowerUpTipsRecommendCombat[nKey];
			else
				return null;
		}
		
		public static Tab_PowerUpTipsRecommendCombat GetPowerUpTipsRecommendCombatByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsRecommendCombat.Count == 0)
			{
				InitTable_PowerUpTipsRecommendCombat();
			}
			
			// For example, a key with two rows returns them at nIndex 0 and 1. An nIndex of 2
			// fails the bounds test and gives null.
			if(g_PowerUpTipsRecommendCombat.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsRecommendCombat[nKey].Count)
				return g_PowerUpTipsRecommendCombat[nKey][nIndex];
			else
				return null;
		}
		
		public static Dictionary<int,List<Tab_PowerUpTipsRecommendCombat>> GetPowerUpTipsRecommendCombat()
		{
			if(g_PowerUpTipsRecommendCombat.Count == 0)
			{
				InitTable_PowerUpTipsRecommendCombat();
			}
			
			return g_PowerUpTipsRecommendCombat;
		}

		/// <summary>
		/// Spirit, SpiritLNAll, SpiritZFAll and SpiritsMatrixLevelUp each use their own dictionary,
		/// so each is loaded independently.
		/// </summary>
		public static List<Tab_PowerUpTipsSpirit> GetPowerUpTipsSpiritByID(int nKey)
		{
			if(g_PowerUpTipsSpirit.Count == 0)
			{
				InitTable_PowerUpTipsSpirit();
			}
			
			if(g_PowerUpTipsSpirit.ContainsKey(nKey))
				return g_PowerUpTipsSpirit[nKey];
			else
				return null;
		}
		
		public static Tab_PowerUpTipsSpirit GetPowerUpTipsSpiritByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsSpirit.Count == 0)
			{
				InitTable_PowerUpTipsSpirit();
			}
			
			if(g_PowerUpTipsSpirit.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsSpirit[nKey].Count)
				return g_PowerUpTipsSpirit[nKey][nIndex];
			else
				return null;
		}
		
		public static Dictionary<int,List<Tab_PowerUpTipsSpirit>> GetPowerUpTipsSpirit()
		{
			if(g_PowerUpTipsSpirit.Count == 0)
			{
				InitTable_PowerUpTipsSpirit();
			}
			
			return g_PowerUpTipsSpirit;
		}

		/// <summary>
		/// Loads SpiritLNAll on first use and then looks the key up.
		/// </summary>
		public static List<Tab_PowerUpTipsSpiritLNAll> GetPowerUpTipsSpiritLNAllByID(int nKey)
		{
			if(g_PowerUpTipsSpiritLNAll.Count == 0)
			{
				InitTable_PowerUpTipsSpiritLNAll();
			}
			
			if(g_PowerUpTipsSpiritLNAll.ContainsKey(nKey))
				return g_PowerUpTipsSpiritLNAll[nKey];
			else
				return null;
		}
		
		public static Tab_PowerUpTipsSpiritLNAll GetPowerUpTipsSpiritLNAllByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsSpiritLNAll.Count == 0)
			{
				InitTable_PowerUpTipsSpiritLNAll();
			}
			
			if(g_PowerUpTipsSpiritLNAll.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsSpiritLNAll[nKey].Count)
				return g_PowerUpTipsSpiritLNAll[nKey][nIndex];
			else
				return null;
		}
		
		public static Dictionary<int,List<Tab_PowerUpTipsSpiritLNAll>> GetPowerUpTipsSpiritLNAll()
		{
			if(g_PowerUpTipsSpiritLNAll.Count == 0)
			{
				InitTable_PowerUpTipsSpiritLNAll();
			}
			
			return g_PowerUpTipsSpiritLNAll;
		}

		/// <summary>
		/// Loads SpiritZFAll on first use and then looks the key up.
		/// </summary>
		public static List<Tab_PowerUpTipsSpiritZFAll> GetPowerUpTipsSpiritZFAllByID(int nKey)
		{
			if(g_PowerUpTipsSpiritZFAll.Count == 0)
			{
				InitTable_PowerUpTipsSpiritZFAll();
			}
			
			if(g_PowerUpTipsSpiritZFAll.ContainsKey(nKey))
				return g_PowerUpTipsSpiritZFAll[nKey];
			else
				return null;
		}
		
		public static Tab_PowerUpTipsSpiritZFAll GetPowerUpTipsSpiritZFAllByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsSpiritZFAll.Count == 0)
			{
				InitTable_PowerUpTipsSpiritZFAll();
			}
			
			if(g_PowerUpTipsSpiritZFAll.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsSpiritZFAll[nKey].Count)
				return g_PowerUpTipsSpiritZFAll[nKey][nIndex];
			else
				return null;
		}
		
		public static Dictionary<int,List<Tab_PowerUpTipsSpiritZFAll>> GetPowerUpTipsSpiritZFAll()
		{
			if(g_PowerUpTipsSpiritZFAll.Count == 0)
			{
				InitTable_PowerUpTipsSpiritZFAll();
			}
			
			return g_PowerUpTipsSpiritZFAll;
		}

		/// <summary>
		/// Returns the SpiritsMatrixLevelUp rows under nKey, or null if there are none.
		/// </summary>
		public static List<Tab_PowerUpTipsSpiritsMatrixLevelUp> GetPowerUpTipsSpiritsMatrixLevelUpByID(int nKey)
		{
			if(g_PowerUpTipsSpiritsMatrixLevelUp.Count == 0)
			{
				InitTable_PowerUpTipsSpiritsMatrixLevelUp();
			}
			
			if(g_PowerUpTipsSpiritsMatrixLevelUp.ContainsKey(nKey))
				return g_PowerUpTipsSpiritsMatrixLevelUp[nKey];
			else
				return null;
		}
		
		public static Tab_PowerUpTipsSpiritsMatrixLevelUp GetPowerUpTipsSpiritsMatrixLevelUpByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsSpiritsMatrixLevelUp.Count == 0)
			{
				InitTable_PowerUpTipsSpiritsMatrixLevelUp();
			}
			
			if(g_PowerUpTipsSpiritsMatrixLevelUp.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsSpiritsMatrixLevelUp[nKey].Count)
				return g_PowerUpTipsSpiritsMatrixLevelUp[nKey][nIndex];
			else
				return null;
		}
		
		/// <summary>
		/// Returns the live SpiritsMatrixLevelUp dictionary itself.
		/// </summary>
		public static Dictionary<int,List<Tab_PowerUpTipsSpiritsMatrixLevelUp>> GetPowerUpTipsSpiritsMatrixLevelUp()
		{
			if(g_PowerUpTipsSpiritsMatrixLevelUp.Count == 0)
			{
				InitTable_PowerUpTipsSpiritsMatrixLevelUp();
			}
			
			return g_PowerUpTipsSpiritsMatrixLevelUp;
		}

		/// <summary>
		/// Looks up TalismanZY rows by key, loading that table the first time it is found empty.
		/// </summary>
		public static List<Tab_PowerUpTipsTalismanZY> GetPowerUpTipsTalismanZYByID(int nKey)
		{
			if(g_PowerUpTipsTalismanZY.Count == 0)
			{
				InitTable_PowerUpTipsTalismanZY();
			}
			
			if(g_PowerUpTipsTalismanZY.ContainsKey(nKey))
				return g_PowerUpTipsTalismanZY[nKey];
			else
				return null;
		}
		
		public static Tab_PowerUpTipsTalismanZY GetPowerUpTipsTalismanZYByID(int nKey,int nIndex)
		{
			if(g_PowerUpTipsTalismanZY.Count == 0)
			{
				InitTable_PowerUpTipsTalismanZY();
			}
			
			if(g_PowerUpTipsTalismanZY.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PowerUpTipsTalismanZY[nKey].Count)
				return g_PowerUpTipsTalismanZY[nKey][nIndex];
			else
				return null;
		}
		
		public static Dictionary<int,List<Tab_PowerUpTipsTalismanZY>> GetPowerUpTipsTalismanZY()
		{
			if(g_PowerUpTipsTalismanZY.Count == 0)
			{
				InitTable_PowerUpTipsTalismanZY();
			}
			
			return g_PowerUpTipsTalismanZY;
		}

		/// <summary>
		/// PsychicAttr keys map to row lists in the same way as every other table in this class.
		/// </summary>
		public static List<Tab_PsychicAttr> GetPsychicAttrByID(int nKey)
		{
			if(g_PsychicAttr.Count == 0)
			{
				InitTable_PsychicAttr();
			}
			
			if(g_PsychicAttr.ContainsKey(nKey))
				return g_PsychicAttr[nKey];
			else
				return null;
		}
		
		public static Tab_PsychicAttr GetPsychicAttrByID(int nKey,int nIndex)
		{
			if(g_PsychicAttr.Count == 0)
			{
				InitTable_PsychicAttr();
			}
			
			// A missing key or an out-of-range nIndex gives null here too.
			if(g_PsychicAttr.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PsychicAttr[nKey].Count)
				return g_PsychicAttr[nKey][nIndex];
			else
				return null;
		}
		
		public static Dictionary<int,List<Tab_PsychicAttr>> GetPsychicAttr()
		{
			if(g_PsychicAttr.Count == 0)
			{
				InitTable_PsychicAttr();
			}
			
			return g_PsychicAttr;
		}

		/// <summary>
		/// Looks up PsychicSlot rows by key, with the same null convention.
		/// </summary>
		public static List<Tab_PsychicSlot> GetPsychicSlotByID(int nKey)
		{
			if(g_PsychicSlot.Count == 0)
			{
				InitTable_PsychicSlot();
			}
			
			if(g_PsychicSlot.ContainsKey(nKey))
				return g_PsychicSlot[nKey];
			else
				return null;
		}
		
		public static Tab_PsychicSlot GetPsychicSlotByID(int nKey,int nIndex)
		{
			if(g_PsychicSlot.Count == 0)
			{
				InitTable_PsychicSlot();
			}
			
			if(g_PsychicSlot.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PsychicSlot[nKey].Count)
				return g_PsychicSlot[nKey][nIndex];
			else
				return null;
		}
		
		public static Dictionary<int,List<Tab_PsychicSlot>> GetPsychicSlot()
		{
			if(g_PsychicSlot.Count == 0)
			{
				InitTable_PsychicSlot();
			}
			
			return g_PsychicSlot;
		}

		/// <summary>
		/// PsychicStage and PsychicStageAttr are separate tables, and the Attr accessor below loads
		/// only its own dictionary.
		/// </summary>
		public static List<Tab_PsychicStage> GetPsychicStageByID(int nKey)
		{
			if(g_PsychicStage.Count == 0)
			{
				InitTable_PsychicStage();
			}
			
			if(g_PsychicStage.ContainsKey(nKey))
				return g_PsychicStage[nKey];
			else
				return null;
		}
		
		public static Tab_PsychicStage GetPsychicStageByID(int nKey,int nIndex)
		{
			if(g_PsychicStage.Count == 0)
			{
				InitTable_PsychicStage();
			}
			
			if(g_PsychicStage.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_PsychicStage[nKey].Count)
				return g_PsychicStage[nKey][nIndex];
			else
				return null;
		}
		
		/// <summary>
		/// Returns the whole PsychicStage table after making sure a load has been attempted.
		/// </summary>
		public static Dictionary<int,List<Tab_PsychicStage>> GetPsychicStage()
		{
			if(g_PsychicStage.Count == 0)
			{
				InitTable_PsychicStage();
			}
			
			return g_PsychicStage;
		}

		/// <summary>
		/// Returns the PsychicStageAttr rows under nKey, loading the table first if its dictionary
		/// is empty. An absent key yields null.
		/// </summary>
		public static List<Tab_PsychicStageAttr> GetPsychicStageAttrByID(int nKey)
		{
			if(g_PsychicStageAttr.Count == 0)
			{
				InitTable_PsychicStageAttr();
			}
			
			if(g_PsychicStageAttr.ContainsKey(nKey))
				return g_PsychicStageAttr[nKey];
			else
				return null;
		}
	}
}
