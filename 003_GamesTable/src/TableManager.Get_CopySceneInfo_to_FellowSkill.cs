/*
 * Gives static, lazily loaded read access to a run of game data tables held by TableManager, from
 * CopySceneInfo through FellowSkillReplace. Each table is a static dictionary that maps an integer
 * key to a list of row objects, so one key can carry several rows. Every table but
 * FellowSkillReplace has three accessors: a by-key lookup that returns the row list, a
 * by-key-and-index lookup that returns one row, and a getter that returns the whole dictionary.
 * FellowSkillReplace has only the by-key lookup. Every accessor first calls the table's InitTable_
 * method when the dictionary is empty, so callers need no separate load step, and a missing key or
 * bad index gives null rather than an exception.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    public partial class TableManager
    {
		/// <summary>
		/// Returns the list stored under nKey, or null when the key is absent. The list is the one
		/// held in the static dictionary, so rows added or removed through it change what every
		/// later caller sees.
		/// </summary>
		public static List<Tab_CopySceneInfo> GetCopySceneInfoByID(int nKey)
        {
            // An empty dictionary is the only sign that the table has not been loaded. If
            // InitTable_CopySceneInfo leaves it with zero keys, every later call runs the
            // initializer again.
            if (g_CopySceneInfo.Count == 0)
            {
                InitTable_CopySceneInfo();
            }
            // Checking the key first makes an unknown key return null instead of the
            // KeyNotFoundException the Dictionary indexer throws. The cost is a second hash lookup
            // whenever the key is present.
            if (g_CopySceneInfo.ContainsKey(nKey))
            {
                return g_CopySceneInfo[nKey];
            }
            return null;
        }
        /// <summary>
        /// Picks one row from the rows that share nKey. A null result covers both an unknown key
        /// and an out-of-range index, so the return value cannot tell those two cases apart.
        /// </summary>
        public static Tab_CopySceneInfo GetCopySceneInfoByID(int nKey, int nIndex)
        {
            if (g_CopySceneInfo.Count == 0)
            {
                InitTable_CopySceneInfo();
            }
            if (g_CopySceneInfo.ContainsKey(nKey))
            {
				// Turns away indexes that List would reject with ArgumentOutOfRangeException. With
				// three rows under a key, nIndex 0, 1 and 2 return rows, while -1 or 3 return
				// null.
				if (nIndex < 0 || nIndex >= g_CopySceneInfo[nKey].Count)
				{
					return null;
				}
                return g_CopySceneInfo[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the cached dictionary itself, loading it first if it is empty. Because this is
        /// the live static instance, calling Clear on it empties the cache, and the next
        /// CopySceneInfo accessor call loads the table again.
        /// </summary>
        public static Dictionary<int, List<Tab_CopySceneInfo>> GetCopySceneInfo()
        {
            if (g_CopySceneInfo.Count == 0)
            {
                InitTable_CopySceneInfo();
            }
            return g_CopySceneInfo;
        }

		/// <summary>
		/// An unknown key gives null, not an empty list, so a foreach over the result needs a null
		/// check first. For example, if key 5 holds two rows, GetCopySceneOpenByID(5) returns a
		/// list with Count 2, and GetCopySceneOpenByID(6) returns null when 6 is absent.
		/// </summary>
		public static List<Tab_CopySceneOpen> GetCopySceneOpenByID(int nKey)
        {
            if (g_CopySceneOpen.Count == 0)
            {
                InitTable_CopySceneOpen();
            }
            if (g_CopySceneOpen.ContainsKey(nKey))
            {
                return g_CopySceneOpen[nKey];
            }
            return null;
        }
        /// <summary>
        /// Index 0 gives the first row stored for nKey. Callers that expect one row per key can
        /// pass 0 and still get null for an unknown key.
        /// </summary>
        public static Tab_CopySceneOpen GetCopySceneOpenByID(int nKey, int nIndex)
        {
            if (g_CopySceneOpen.Count == 0)
            {
                InitTable_CopySceneOpen();
            }
            if (g_CopySceneOpen.ContainsKey(nKey))
            {
				// Both bounds are needed because nIndex is a signed int. If a key holds an empty
				// list, every index fails this test, including 0, and the call returns null.
				if (nIndex < 0 || nIndex >= g_CopySceneOpen[nKey].Count)
				{
					return null;
				}
                return g_CopySceneOpen[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whichever of the three CopySceneOpen accessors runs first does the load. Once the
        /// dictionary holds any key, the other two skip InitTable_CopySceneOpen and read the same
        /// cached data.
        /// </summary>
        public static Dictionary<int, List<Tab_CopySceneOpen>> GetCopySceneOpen()
        {
            if (g_CopySceneOpen.Count == 0)
            {
                InitTable_CopySceneOpen();
            }
            return g_CopySceneOpen;
        }

		/// <summary>
		/// Two calls with the same key return the same List instance. Comparing the results by
		/// reference therefore succeeds, and rows one caller appends show up for the other.
		/// </summary>
		public static List<Tab_CopySceneReset> GetCopySceneResetByID(int nKey)
        {
            if (g_CopySceneReset.Count == 0)
            {
                InitTable_CopySceneReset();
            }
            if (g_CopySceneReset.ContainsKey(nKey))
            {
                return g_CopySceneReset[nKey];
            }
            return null;
        }
        public static Tab_CopySceneReset GetCopySceneResetByID(int nKey, int nIndex)
        {
            if (g_CopySceneReset.Count == 0)
            {
                InitTable_CopySceneReset();
            }
            // The key check runs before the bounds check, so g_CopySceneReset[nKey] is read only
            // for a key known to be present.
            if (g_CopySceneReset.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_CopySceneReset[nKey].Count)
				{
					return null;
				}
                return g_CopySceneReset[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Callers get g_CopySceneReset itself. If keys are added while another caller is
        /// enumerating it, that enumeration throws InvalidOperationException, as with any
        /// Dictionary changed during enumeration.
        /// </summary>
        public static Dictionary<int, List<Tab_CopySceneReset>> GetCopySceneReset()
        {
            if (g_CopySceneReset.Count == 0)
            {
                InitTable_CopySceneReset();
            }
            return g_CopySceneReset;
        }

		/// <summary>
		/// Keys get no range check, so zero and negative keys are looked up like any other and
		/// return null unless the table holds them.
		/// </summary>
		public static List<Tab_CopySceneRule> GetCopySceneRuleByID(int nKey)
        {
            if (g_CopySceneRule.Count == 0)
            {
                InitTable_CopySceneRule();
            }
            if (g_CopySceneRule.ContainsKey(nKey))
            {
                return g_CopySceneRule[nKey];
            }
            return null;
        }
        /// <summary>
        /// Worked example: if key 10 maps to rows [A, B], GetCopySceneRuleByID(10, 1) returns B and
        /// GetCopySceneRuleByID(10, 2) returns null. GetCopySceneRuleByID(11, 0) returns null when
        /// 11 is absent.
        /// </summary>
        public static Tab_CopySceneRule GetCopySceneRuleByID(int nKey, int nIndex)
        {
            if (g_CopySceneRule.Count == 0)
            {
                InitTable_CopySceneRule();
            }
            if (g_CopySceneRule.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_CopySceneRule[nKey].Count)
				{
					return null;
				}
                return g_CopySceneRule[nKey][nIndex];
            }
            return null;
        }
        public static Dictionary<int, List<Tab_CopySceneRule>> GetCopySceneRule()
        {
            if (g_CopySceneRule.Count == 0)
            {
                InitTable_CopySceneRule();
            }
            return g_CopySceneRule;
        }

		/// <summary>
		/// The first Cutscene lookup pays for InitTable_Cutscene. After that, while the dictionary
		/// holds any key, lookups are plain dictionary reads.
		/// </summary>
		public static List<Tab_Cutscene> GetCutsceneByID(int nKey)
        {
            if (g_Cutscene.Count == 0)
            {
                InitTable_Cutscene();
            }
            if (g_Cutscene.ContainsKey(nKey))
            {
                return g_Cutscene[nKey];
            }
            return null;
        }
        /// <summary>
        /// Loading is per table. Calling this method loads only g_Cutscene and leaves
        /// g_CutsceneDialog untouched until one of its own accessors runs.
        /// </summary>
        public static Tab_Cutscene GetCutsceneByID(int nKey, int nIndex)
        {
            if (g_Cutscene.Count == 0)
            {
                InitTable_Cutscene();
            }
            if (g_Cutscene.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_Cutscene[nKey].Count)
				{
					return null;
				}
                return g_Cutscene[nKey][nIndex];
            }
            return null;
        }
        public static Dictionary<int, List<Tab_Cutscene>> GetCutscene()
        {
            if (g_Cutscene.Count == 0)
            {
                InitTable_Cutscene();
            }
            return g_Cutscene;
        }

		/// <summary>
		/// The method is static, so lookups need no TableManager instance. The cache it fills lives
		/// for as long as the static field holds it.
		/// </summary>
		public static List<Tab_CutsceneDialog> GetCutsceneDialogByID(int nKey)
        {
            if (g_CutsceneDialog.Count == 0)
            {
                InitTable_CutsceneDialog();
            }
            if (g_CutsceneDialog.ContainsKey(nKey))
            {
                return g_CutsceneDialog[nKey];
            }
            return null;
        }
        public static Tab_CutsceneDialog GetCutsceneDialogByID(int nKey, int nIndex)
        {
            if (g_CutsceneDialog.Count == 0)
            {
                InitTable_CutsceneDialog();
            }
            if (g_CutsceneDialog.ContainsKey(nKey))
            {
				// nIndex is the position within the list for nKey, not a second key. Rows are
				// addressed by the order they sit in that list.
				if (nIndex < 0 || nIndex >= g_CutsceneDialog[nKey].Count)
				{
					return null;
				}
                return g_CutsceneDialog[nKey][nIndex];
            }
            return null;
        }
        public static Dictionary<int, List<Tab_CutsceneDialog>> GetCutsceneDialog()
        {
            if (g_CutsceneDialog.Count == 0)
            {
                InitTable_CutsceneDialog();
            }
            return g_CutsceneDialog;
        }

		/// <summary>
		/// To count the rows under a key, read Count on the returned list after a null check. An
		/// absent key gives null here, not a list with Count 0.
		/// </summary>
		public static List<Tab_DailyDrawBonus> GetDailyDrawBonusByID(int nKey)
        {
            if (g_DailyDrawBonus.Count == 0)
            {
                InitTable_DailyDrawBonus();
            }
            if (g_DailyDrawBonus.ContainsKey(nKey))
            {
                return g_DailyDrawBonus[nKey];
            }
            return null;
        }
        /// <summary>
        /// Walking all rows of a key by calling this overload with 0, 1, 2 and so on repeats the
        /// empty check, the key lookup and the bounds check on each call. Fetching the list once
        /// with the single-key overload avoids that repeated work.
        /// </summary>
        public static Tab_DailyDrawBonus GetDailyDrawBonusByID(int nKey, int nIndex)
        {
            if (g_DailyDrawBonus.Count == 0)
            {
                InitTable_DailyDrawBonus();
            }
            if (g_DailyDrawBonus.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_DailyDrawBonus[nKey].Count)
				{
					return null;
				}
                return g_DailyDrawBonus[nKey][nIndex];
            }
            return null;
        }
        public static Dictionary<int, List<Tab_DailyDrawBonus>> GetDailyDrawBonus()
        {
            if (g_DailyDrawBonus.Count == 0)
            {
                InitTable_DailyDrawBonus();
            }
            return g_DailyDrawBonus;
        }

		/// <summary>
		/// A key whose list is empty still counts as present. This overload returns that empty list
		/// rather than null, so an empty list and null mean different things.
		/// </summary>
		public static List<Tab_DailyDrawBonusPool> GetDailyDrawBonusPoolByID(int nKey)
        {
            if (g_DailyDrawBonusPool.Count == 0)
            {
                InitTable_DailyDrawBonusPool();
            }
            if (g_DailyDrawBonusPool.ContainsKey(nKey))
            {
                return g_DailyDrawBonusPool[nKey];
            }
            return null;
        }
        public static Tab_DailyDrawBonusPool GetDailyDrawBonusPoolByID(int nKey, int nIndex)
        {
            if (g_DailyDrawBonusPool.Count == 0)
            {
                InitTable_DailyDrawBonusPool();
            }
            if (g_DailyDrawBonusPool.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_DailyDrawBonusPool[nKey].Count)
				{
					return null;
				}
                return g_DailyDrawBonusPool[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// To list every key in the DailyDrawBonusPool table, enumerate the Keys of the returned
        /// dictionary. Rows under each key are then reached through its list.
        /// </summary>
        public static Dictionary<int, List<Tab_DailyDrawBonusPool>> GetDailyDrawBonusPool()
        {
            if (g_DailyDrawBonusPool.Count == 0)
            {
                InitTable_DailyDrawBonusPool();
            }
            return g_DailyDrawBonusPool;
        }

		/// <summary>
		/// Returning null compiles only because Tab_DamageBoardType is a reference type. The rows
		/// inside the returned list are therefore the cached objects themselves.
		/// </summary>
		public static List<Tab_DamageBoardType> GetDamageBoardTypeByID(int nKey)
        {
            if (g_DamageBoardType.Count == 0)
            {
                InitTable_DamageBoardType();
            }
            if (g_DamageBoardType.ContainsKey(nKey))
            {
                return g_DamageBoardType[nKey];
            }
            return null;
        }
        /// <summary>
        /// Since each row is a reference type, the row returned here is the cached instance.
        /// Changing its fields changes the data every other lookup of this key and index returns.
        /// </summary>
        public static Tab_DamageBoardType GetDamageBoardTypeByID(int nKey, int nIndex)
        {
            if (g_DamageBoardType.Count == 0)
            {
                InitTable_DamageBoardType();
            }
            if (g_DamageBoardType.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_DamageBoardType[nKey].Count)
				{
					return null;
				}
                return g_DamageBoardType[nKey][nIndex];
            }
            return null;
        }
        public static Dictionary<int, List<Tab_DamageBoardType>> GetDamageBoardType()
        {
            if (g_DamageBoardType.Count == 0)
            {
                InitTable_DamageBoardType();
            }
            return g_DamageBoardType;
        }

		/// <summary>
		/// The return type is a plain List, not a read-only view. Nothing in this accessor stops a
		/// caller from sorting or trimming the cached rows for this key.
		/// </summary>
		public static List<Tab_DayCardAward> GetDayCardAwardByID(int nKey)
        {
            if (g_DayCardAward.Count == 0)
            {
                InitTable_DayCardAward();
            }
            if (g_DayCardAward.ContainsKey(nKey))
            {
                return g_DayCardAward[nKey];
            }
            return null;
        }
        public static Tab_DayCardAward GetDayCardAwardByID(int nKey, int nIndex)
        {
            if (g_DayCardAward.Count == 0)
            {
                InitTable_DayCardAward();
            }
            if (g_DayCardAward.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_DayCardAward[nKey].Count)
				{
					return null;
				}
                return g_DayCardAward[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Like the other whole-table getters, this triggers InitTable_DayCardAward when the
        /// dictionary is empty. That makes it a way to force the load ahead of the first keyed
        /// lookup.
        /// </summary>
        public static Dictionary<int, List<Tab_DayCardAward>> GetDayCardAward()
        {
            if (g_DayCardAward.Count == 0)
            {
                InitTable_DayCardAward();
            }
            return g_DayCardAward;
        }

		/// <summary>
		/// Example: with keys 1 and 2 loaded, GetDynamicAreaByID(2) returns key 2's list.
		/// GetDynamicAreaByID(3) returns null without running the initializer again, because the
		/// dictionary is not empty.
		/// </summary>
		public static List<Tab_DynamicArea> GetDynamicAreaByID(int nKey)
        {
            if (g_DynamicArea.Count == 0)
            {
                InitTable_DynamicArea();
            }
            if (g_DynamicArea.ContainsKey(nKey))
            {
                return g_DynamicArea[nKey];
            }
            return null;
        }
        public static Tab_DynamicArea GetDynamicAreaByID(int nKey, int nIndex)
        {
            if (g_DynamicArea.Count == 0)
            {
                InitTable_DynamicArea();
            }
            if (g_DynamicArea.ContainsKey(nKey))
            {
				// Extreme values need no special handling. int.MinValue fails the first test and
				// int.MaxValue fails the second, so both return null.
				if (nIndex < 0 || nIndex >= g_DynamicArea[nKey].Count)
				{
					return null;
				}
                return g_DynamicArea[nKey][nIndex];
            }
            return null;
        }
        public static Dictionary<int, List<Tab_DynamicArea>> GetDynamicArea()
        {
            if (g_DynamicArea.Count == 0)
            {
                InitTable_DynamicArea();
            }
            return g_DynamicArea;
        }

		/// <summary>
		/// This lookup loads and reads only g_Effect. Visual rows come from g_EffectVisual through
		/// its own accessors, which load separately.
		/// </summary>
		public static List<Tab_Effect> GetEffectByID(int nKey)
        {
            if (g_Effect.Count == 0)
            {
                InitTable_Effect();
            }
            if (g_Effect.ContainsKey(nKey))
            {
                return g_Effect[nKey];
            }
            return null;
        }
        public static Tab_Effect GetEffectByID(int nKey, int nIndex)
        {
            if (g_Effect.Count == 0)
            {
                InitTable_Effect();
            }
            if (g_Effect.ContainsKey(nKey))
            {
				// If the key holds one row, only nIndex 0 passes. Any other value returns null.
				if (nIndex < 0 || nIndex >= g_Effect[nKey].Count)
				{
					return null;
				}
                return g_Effect[nKey][nIndex];
            }
            return null;
        }
        public static Dictionary<int, List<Tab_Effect>> GetEffect()
        {
            if (g_Effect.Count == 0)
            {
                InitTable_Effect();
            }
            return g_Effect;
        }

		/// <summary>
		/// A call that finds the key does no work beyond the empty check, ContainsKey and the
		/// indexer read.
		/// </summary>
		public static List<Tab_EffectVisual> GetEffectVisualByID(int nKey)
        {
            if (g_EffectVisual.Count == 0)
            {
                InitTable_EffectVisual();
            }
            if (g_EffectVisual.ContainsKey(nKey))
            {
                return g_EffectVisual[nKey];
            }
            return null;
        }
        public static Tab_EffectVisual GetEffectVisualByID(int nKey, int nIndex)
        {
            if (g_EffectVisual.Count == 0)
            {
                InitTable_EffectVisual();
            }
            if (g_EffectVisual.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_EffectVisual[nKey].Count)
				{
					return null;
				}
                return g_EffectVisual[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Code that holds the dictionary returned here sees rows for new keys added by any caller,
        /// because the object is shared and not a snapshot.
        /// </summary>
        public static Dictionary<int, List<Tab_EffectVisual>> GetEffectVisual()
        {
            if (g_EffectVisual.Count == 0)
            {
                InitTable_EffectVisual();
            }
            return g_EffectVisual;
        }

		/// <summary>
		/// Null comes back for unknown keys, so a chained member access such as .Count needs a null
		/// check or the null-conditional operator first.
		/// </summary>
		public static List<Tab_EliteNpcInfo> GetEliteNpcInfoByID(int nKey)
        {
            if (g_EliteNpcInfo.Count == 0)
            {
                InitTable_EliteNpcInfo();
            }
            if (g_EliteNpcInfo.ContainsKey(nKey))
            {
                return g_EliteNpcInfo[nKey];
            }
            return null;
        }
        /// <summary>
        /// Example: key 7 with rows [R0, R1, R2]. nIndex 2 returns R2, and nIndex 3 equals Count
        /// and returns null.
        /// </summary>
        public static Tab_EliteNpcInfo GetEliteNpcInfoByID(int nKey, int nIndex)
        {
            if (g_EliteNpcInfo.Count == 0)
            {
                InitTable_EliteNpcInfo();
            }
            if (g_EliteNpcInfo.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_EliteNpcInfo[nKey].Count)
				{
					return null;
				}
                return g_EliteNpcInfo[nKey][nIndex];
            }
            return null;
        }
        public static Dictionary<int, List<Tab_EliteNpcInfo>> GetEliteNpcInfo()
        {
            if (g_EliteNpcInfo.Count == 0)
            {
                InitTable_EliteNpcInfo();
            }
            return g_EliteNpcInfo;
        }

		/// <summary>
		/// Every EquipAttr accessor goes through the same empty-dictionary test, so any of them can
		/// be the first call after startup.
		/// </summary>
		public static List<Tab_EquipAttr> GetEquipAttrByID(int nKey)
        {
            if (g_EquipAttr.Count == 0)
            {
                InitTable_EquipAttr();
            }
            if (g_EquipAttr.ContainsKey(nKey))
            {
                return g_EquipAttr[nKey];
            }
            return null;
        }
        /// <summary>
        /// The bounds check reads g_EquipAttr[nKey] once for Count and once more to fetch the row.
        /// Each read is a separate hash lookup on the same key.
        /// </summary>
        public static Tab_EquipAttr GetEquipAttrByID(int nKey, int nIndex)
        {
            if (g_EquipAttr.Count == 0)
            {
                InitTable_EquipAttr();
            }
            if (g_EquipAttr.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_EquipAttr[nKey].Count)
				{
					return null;
				}
                return g_EquipAttr[nKey][nIndex];
            }
            return null;
        }
        public static Dictionary<int, List<Tab_EquipAttr>> GetEquipAttr()
        {
            if (g_EquipAttr.Count == 0)
            {
                InitTable_EquipAttr();
            }
            return g_EquipAttr;
        }

		/// <summary>
		/// Rows that share a key stay together in one list. Callers that need a specific row must
		/// pick it by position or by inspecting the rows.
		/// </summary>
		public static List<Tab_EquipInheritUp> GetEquipInheritUpByID(int nKey)
        {
            if (g_EquipInheritUp.Count == 0)
            {
                InitTable_EquipInheritUp();
            }
            if (g_EquipInheritUp.ContainsKey(nKey))
            {
                return g_EquipInheritUp[nKey];
            }
            return null;
        }
        public static Tab_EquipInheritUp GetEquipInheritUpByID(int nKey, int nIndex)
        {
            if (g_EquipInheritUp.Count == 0)
            {
                InitTable_EquipInheritUp();
            }
            if (g_EquipInheritUp.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_EquipInheritUp[nKey].Count)
				{
					return null;
				}
                return g_EquipInheritUp[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Loads EquipInheritUp on first use when empty, then returns the shared dictionary for
        /// callers that scan every key.
        /// </summary>
        public static Dictionary<int, List<Tab_EquipInheritUp>> GetEquipInheritUp()
        {
            if (g_EquipInheritUp.Count == 0)
            {
                InitTable_EquipInheritUp();
            }
            return g_EquipInheritUp;
        }

		/// <summary>
		/// Example: if key 300 holds four rows, the result has Count 4 and its indexes run from 0
		/// to 3.
		/// </summary>
		public static List<Tab_EquipSet> GetEquipSetByID(int nKey)
        {
            if (g_EquipSet.Count == 0)
            {
                InitTable_EquipSet();
            }
            if (g_EquipSet.ContainsKey(nKey))
            {
                return g_EquipSet[nKey];
            }
            return null;
        }
        public static Tab_EquipSet GetEquipSetByID(int nKey, int nIndex)
        {
            if (g_EquipSet.Count == 0)
            {
                InitTable_EquipSet();
            }
            // Without this guard, reading g_EquipSet[nKey].Count for an unknown key would throw
            // before the bounds check could return null.
            if (g_EquipSet.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_EquipSet[nKey].Count)
				{
					return null;
				}
                return g_EquipSet[nKey][nIndex];
            }
            return null;
        }
        public static Dictionary<int, List<Tab_EquipSet>> GetEquipSet()
        {
            if (g_EquipSet.Count == 0)
            {
                InitTable_EquipSet();
            }
            return g_EquipSet;
        }

		/// <summary>
		/// A caller that gets null cannot tell whether the Exchange table loaded with this key
		/// missing or loaded empty. Both cases return null here.
		/// </summary>
		public static List<Tab_Exchange> GetExchangeByID(int nKey)
        {
            if (g_Exchange.Count == 0)
            {
                InitTable_Exchange();
            }
            if (g_Exchange.ContainsKey(nKey))
            {
                return g_Exchange[nKey];
            }
            return null;
        }
        public static Tab_Exchange GetExchangeByID(int nKey, int nIndex)
        {
            if (g_Exchange.Count == 0)
            {
                InitTable_Exchange();
            }
            if (g_Exchange.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_Exchange[nKey].Count)
				{
					return null;
				}
                return g_Exchange[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Keys removed from the returned dictionary by a caller stay gone for all later lookups.
        /// The initializer runs again only once the dictionary is fully empty.
        /// </summary>
        public static Dictionary<int, List<Tab_Exchange>> GetExchange()
        {
            if (g_Exchange.Count == 0)
            {
                InitTable_Exchange();
            }
            return g_Exchange;
        }

		/// <summary>
		/// Example: key 0 is an ordinary key here. GetExchangeShopByID(0) returns its list if the
		/// table holds key 0, and null otherwise.
		/// </summary>
		public static List<Tab_ExchangeShop> GetExchangeShopByID(int nKey)
        {
            if (g_ExchangeShop.Count == 0)
            {
                InitTable_ExchangeShop();
            }
            if (g_ExchangeShop.ContainsKey(nKey))
            {
                return g_ExchangeShop[nKey];
            }
            return null;
        }
        /// <summary>
        /// Negative indexes such as -2 fail the first test and return null. The List indexer is
        /// never reached with them.
        /// </summary>
        public static Tab_ExchangeShop GetExchangeShopByID(int nKey, int nIndex)
        {
            if (g_ExchangeShop.Count == 0)
            {
                InitTable_ExchangeShop();
            }
            if (g_ExchangeShop.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_ExchangeShop[nKey].Count)
				{
					return null;
				}
                return g_ExchangeShop[nKey][nIndex];
            }
            return null;
        }
        public static Dictionary<int, List<Tab_ExchangeShop>> GetExchangeShop()
        {
            if (g_ExchangeShop.Count == 0)
            {
                InitTable_ExchangeShop();
            }
            return g_ExchangeShop;
        }

		/// <summary>
		/// The list returned is owned by g_ExchangeValentine. Keep a reference only if later
		/// changes to the cache should be visible through it.
		/// </summary>
		public static List<Tab_ExchangeValentine> GetExchangeValentineByID(int nKey)
        {
            if (g_ExchangeValentine.Count == 0)
            {
                InitTable_ExchangeValentine();
            }
            if (g_ExchangeValentine.ContainsKey(nKey))
            {
                return g_ExchangeValentine[nKey];
            }
            return null;
        }
        public static Tab_ExchangeValentine GetExchangeValentineByID(int nKey, int nIndex)
        {
            if (g_ExchangeValentine.Count == 0)
            {
                InitTable_ExchangeValentine();
            }
            if (g_ExchangeValentine.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_ExchangeValentine[nKey].Count)
				{
					return null;
				}
                return g_ExchangeValentine[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns g_ExchangeValentine after any needed load. Use it for membership tests with
        /// ContainsKey, or to walk all entries.
        /// </summary>
        public static Dictionary<int, List<Tab_ExchangeValentine>> GetExchangeValentine()
        {
            if (g_ExchangeValentine.Count == 0)
            {
                InitTable_ExchangeValentine();
            }
            return g_ExchangeValentine;
        }

		/// <summary>
		/// Row lists come back as stored. Sorting or filtering a result should be done on a new
		/// list so the shared one keeps its order for other callers.
		/// </summary>
		public static List<Tab_FakeObject> GetFakeObjectByID(int nKey)
        {
            if (g_FakeObject.Count == 0)
            {
                InitTable_FakeObject();
            }
            if (g_FakeObject.ContainsKey(nKey))
            {
                return g_FakeObject[nKey];
            }
            return null;
        }
        /// <summary>
        /// Example: key 12 holding [X] gives X for nIndex 0. nIndex 1 returns null because 1 is not
        /// less than Count 1.
        /// </summary>
        public static Tab_FakeObject GetFakeObjectByID(int nKey, int nIndex)
        {
            if (g_FakeObject.Count == 0)
            {
                InitTable_FakeObject();
            }
            if (g_FakeObject.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_FakeObject[nKey].Count)
				{
					return null;
				}
                return g_FakeObject[nKey][nIndex];
            }
            return null;
        }
        public static Dictionary<int, List<Tab_FakeObject>> GetFakeObject()
        {
            if (g_FakeObject.Count == 0)
            {
                InitTable_FakeObject();
            }
            return g_FakeObject;
        }

		/// <summary>
		/// The key is matched exactly with the dictionary's default integer comparison, so nearby
		/// keys return nothing unless they are stored too.
		/// </summary>
		public static List<Tab_FamilyFriendPointFactor> GetFamilyFriendPointFactorByID(int nKey)
        {
            if (g_FamilyFriendPointFactor.Count == 0)
            {
                InitTable_FamilyFriendPointFactor();
            }
            if (g_FamilyFriendPointFactor.ContainsKey(nKey))
            {
                return g_FamilyFriendPointFactor[nKey];
            }
            return null;
        }
        public static Tab_FamilyFriendPointFactor GetFamilyFriendPointFactorByID(int nKey, int nIndex)
        {
            if (g_FamilyFriendPointFactor.Count == 0)
            {
                InitTable_FamilyFriendPointFactor();
            }
            if (g_FamilyFriendPointFactor.ContainsKey(nKey))
            {
				// Count is read fresh on each call. Rows added to this key's list after loading
				// are reachable by index at once.
				if (nIndex < 0 || nIndex >= g_FamilyFriendPointFactor[nKey].Count)
				{
					return null;
				}
                return g_FamilyFriendPointFactor[nKey][nIndex];
            }
            return null;
        }
        public static Dictionary<int, List<Tab_FamilyFriendPointFactor>> GetFamilyFriendPointFactor()
        {
            if (g_FamilyFriendPointFactor.Count == 0)
            {
                InitTable_FamilyFriendPointFactor();
            }
            return g_FamilyFriendPointFactor;
        }

		/// <summary>
		/// Keys are looked up as given. A key missing from g_FamilyFuli returns null even right
		/// after the table loads.
		/// </summary>
		public static List<Tab_FamilyFuli> GetFamilyFuliByID(int nKey)
        {
            if (g_FamilyFuli.Count == 0)
            {
                InitTable_FamilyFuli();
            }
            if (g_FamilyFuli.ContainsKey(nKey))
            {
                return g_FamilyFuli[nKey];
            }
            return null;
        }
        public static Tab_FamilyFuli GetFamilyFuliByID(int nKey, int nIndex)
        {
            if (g_FamilyFuli.Count == 0)
            {
                InitTable_FamilyFuli();
            }
            if (g_FamilyFuli.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_FamilyFuli[nKey].Count)
				{
					return null;
				}
                return g_FamilyFuli[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// After the first successful load, later calls skip InitTable_FamilyFuli and return the
        /// same dictionary instance each time.
        /// </summary>
        public static Dictionary<int, List<Tab_FamilyFuli>> GetFamilyFuli()
        {
            if (g_FamilyFuli.Count == 0)
            {
                InitTable_FamilyFuli();
            }
            return g_FamilyFuli;
        }

		/// <summary>
		/// A null check on the result is the way to test whether a FashionColor key exists without
		/// pulling the whole dictionary.
		/// </summary>
		public static List<Tab_FashionColor> GetFashionColorByID(int nKey)
        {
            if (g_FashionColor.Count == 0)
            {
                InitTable_FashionColor();
            }
            if (g_FashionColor.ContainsKey(nKey))
            {
                return g_FashionColor[nKey];
            }
            return null;
        }
        /// <summary>
        /// Out-of-range indexes and unknown keys both take the null path, so this method never
        /// throws for any int pair once the table is loaded.
        /// </summary>
        public static Tab_FashionColor GetFashionColorByID(int nKey, int nIndex)
        {
            if (g_FashionColor.Count == 0)
            {
                InitTable_FashionColor();
            }
            if (g_FashionColor.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_FashionColor[nKey].Count)
				{
					return null;
				}
                return g_FashionColor[nKey][nIndex];
            }
            return null;
        }
        public static Dictionary<int, List<Tab_FashionColor>> GetFashionColor()
        {
            if (g_FashionColor.Count == 0)
            {
                InitTable_FashionColor();
            }
            return g_FashionColor;
        }

		/// <summary>
		/// Returns every FashionData row grouped under nKey, in list order.
		/// </summary>
		public static List<Tab_FashionData> GetFashionDataByID(int nKey)
        {
            if (g_FashionData.Count == 0)
            {
                InitTable_FashionData();
            }
            if (g_FashionData.ContainsKey(nKey))
            {
                return g_FashionData[nKey];
            }
            return null;
        }
        public static Tab_FashionData GetFashionDataByID(int nKey, int nIndex)
        {
            if (g_FashionData.Count == 0)
            {
                InitTable_FashionData();
            }
            if (g_FashionData.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_FashionData[nKey].Count)
				{
					return null;
				}
                return g_FashionData[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// The initializer is called only from these guards. Each FashionData accessor can trigger
        /// it, and no accessor reloads a table that still holds any key.
        /// </summary>
        public static Dictionary<int, List<Tab_FashionData>> GetFashionData()
        {
            if (g_FashionData.Count == 0)
            {
                InitTable_FashionData();
            }
            return g_FashionData;
        }

		/// <summary>
		/// Example: with key 4 holding two rows, GetFellowAstrologyByID(4) returns both, and
		/// GetFellowAstrologyByID(4, 1) returns the second of them.
		/// </summary>
		public static List<Tab_FellowAstrology> GetFellowAstrologyByID(int nKey)
        {
            if (g_FellowAstrology.Count == 0)
            {
                InitTable_FellowAstrology();
            }
            if (g_FellowAstrology.ContainsKey(nKey))
            {
                return g_FellowAstrology[nKey];
            }
            return null;
        }
        /// <summary>
        /// Use this overload when only one row is needed. It avoids handing the whole shared list
        /// to code that might change it.
        /// </summary>
        public static Tab_FellowAstrology GetFellowAstrologyByID(int nKey, int nIndex)
        {
            if (g_FellowAstrology.Count == 0)
            {
                InitTable_FellowAstrology();
            }
            if (g_FellowAstrology.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_FellowAstrology[nKey].Count)
				{
					return null;
				}
                return g_FellowAstrology[nKey][nIndex];
            }
            return null;
        }
        public static Dictionary<int, List<Tab_FellowAstrology>> GetFellowAstrology()
        {
            if (g_FellowAstrology.Count == 0)
            {
                InitTable_FellowAstrology();
            }
            return g_FellowAstrology;
        }

		/// <summary>
		/// An empty list stored under a key is returned as is. Callers should check Count as well
		/// as null before reading element 0.
		/// </summary>
		public static List<Tab_FellowAttr> GetFellowAttrByID(int nKey)
        {
            if (g_FellowAttr.Count == 0)
            {
                InitTable_FellowAttr();
            }
            if (g_FellowAttr.ContainsKey(nKey))
            {
                return g_FellowAttr[nKey];
            }
            return null;
        }
        public static Tab_FellowAttr GetFellowAttrByID(int nKey, int nIndex)
        {
            if (g_FellowAttr.Count == 0)
            {
                InitTable_FellowAttr();
            }
            if (g_FellowAttr.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_FellowAttr[nKey].Count)
				{
					return null;
				}
                return g_FellowAttr[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns g_FellowAttr itself, so its Count shows how many distinct keys were loaded, not
        /// how many rows there are in total.
        /// </summary>
        public static Dictionary<int, List<Tab_FellowAttr>> GetFellowAttr()
        {
            if (g_FellowAttr.Count == 0)
            {
                InitTable_FellowAttr();
            }
            return g_FellowAttr;
        }

		/// <summary>
		/// Null for an unknown key and a list otherwise. The list is never copied before it is
		/// returned.
		/// </summary>
		public static List<Tab_FellowCloseLevel> GetFellowCloseLevelByID(int nKey)
        {
            if (g_FellowCloseLevel.Count == 0)
            {
                InitTable_FellowCloseLevel();
            }
            if (g_FellowCloseLevel.ContainsKey(nKey))
            {
                return g_FellowCloseLevel[nKey];
            }
            return null;
        }
        /// <summary>
        /// Example: for key 2 with rows [L0, L1], nIndex 1 returns L1. nIndex 2 returns null, and
        /// so does any index for a key that is not stored.
        /// </summary>
        public static Tab_FellowCloseLevel GetFellowCloseLevelByID(int nKey, int nIndex)
        {
            if (g_FellowCloseLevel.Count == 0)
            {
                InitTable_FellowCloseLevel();
            }
            if (g_FellowCloseLevel.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_FellowCloseLevel[nKey].Count)
				{
					return null;
				}
                return g_FellowCloseLevel[nKey][nIndex];
            }
            return null;
        }
        public static Dictionary<int, List<Tab_FellowCloseLevel>> GetFellowCloseLevel()
        {
            if (g_FellowCloseLevel.Count == 0)
            {
                InitTable_FellowCloseLevel();
            }
            return g_FellowCloseLevel;
        }

		/// <summary>
		/// Keys are ints and FellowPaoPao is named as it stands. The method does nothing beyond the
		/// cached lookup.
		/// </summary>
		public static List<Tab_FellowPaoPao> GetFellowPaoPaoByID(int nKey)
        {
            if (g_FellowPaoPao.Count == 0)
            {
                InitTable_FellowPaoPao();
            }
            if (g_FellowPaoPao.ContainsKey(nKey))
            {
                return g_FellowPaoPao[nKey];
            }
            return null;
        }
        public static Tab_FellowPaoPao GetFellowPaoPaoByID(int nKey, int nIndex)
        {
            if (g_FellowPaoPao.Count == 0)
            {
                InitTable_FellowPaoPao();
            }
            if (g_FellowPaoPao.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_FellowPaoPao[nKey].Count)
				{
					return null;
				}
                return g_FellowPaoPao[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Use this getter to scan all FellowPaoPao keys. Entries that callers add to the returned
        /// dictionary become visible to later keyed lookups.
        /// </summary>
        public static Dictionary<int, List<Tab_FellowPaoPao>> GetFellowPaoPao()
        {
            if (g_FellowPaoPao.Count == 0)
            {
                InitTable_FellowPaoPao();
            }
            return g_FellowPaoPao;
        }

		/// <summary>
		/// Before returning, this makes sure g_FellowPoint holds data, so the first call may do the
		/// load work.
		/// </summary>
		public static List<Tab_FellowPoint> GetFellowPointByID(int nKey)
        {
            if (g_FellowPoint.Count == 0)
            {
                InitTable_FellowPoint();
            }
            if (g_FellowPoint.ContainsKey(nKey))
            {
                return g_FellowPoint[nKey];
            }
            return null;
        }
        /// <summary>
        /// The index is checked against the list's current Count, so rows added to the key's list
        /// after loading are also reachable.
        /// </summary>
        public static Tab_FellowPoint GetFellowPointByID(int nKey, int nIndex)
        {
            if (g_FellowPoint.Count == 0)
            {
                InitTable_FellowPoint();
            }
            if (g_FellowPoint.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_FellowPoint[nKey].Count)
				{
					return null;
				}
                return g_FellowPoint[nKey][nIndex];
            }
            return null;
        }
        public static Dictionary<int, List<Tab_FellowPoint>> GetFellowPoint()
        {
            if (g_FellowPoint.Count == 0)
            {
                InitTable_FellowPoint();
            }
            return g_FellowPoint;
        }

		/// <summary>
		/// Example: if key 9 holds three rows, the result has Count 3. If key 9 is absent, the
		/// result is null, not an empty list.
		/// </summary>
		public static List<Tab_FellowSkill> GetFellowSkillByID(int nKey)
        {
            if (g_FellowSkill.Count == 0)
            {
                InitTable_FellowSkill();
            }
            if (g_FellowSkill.ContainsKey(nKey))
            {
                return g_FellowSkill[nKey];
            }
            return null;
        }
        /// <summary>
        /// Checks run in this order: empty table, then unknown key, then bad index. Only when all
        /// three pass is a row returned.
        /// </summary>
        public static Tab_FellowSkill GetFellowSkillByID(int nKey, int nIndex)
        {
            if (g_FellowSkill.Count == 0)
            {
                InitTable_FellowSkill();
            }
            if (g_FellowSkill.ContainsKey(nKey))
            {
				if (nIndex < 0 || nIndex >= g_FellowSkill[nKey].Count)
				{
					return null;
				}
                return g_FellowSkill[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the whole g_FellowSkill dictionary after any needed load. Iterating its values
        /// gives every row list in the table.
        /// </summary>
        public static Dictionary<int, List<Tab_FellowSkill>> GetFellowSkill()
        {
            if (g_FellowSkill.Count == 0)
            {
                InitTable_FellowSkill();
            }
            return g_FellowSkill;
        }

		/// <summary>
		/// FellowSkillReplace has only this by-key lookup. Callers that want one row index into the
		/// returned list after checking it for null.
		/// </summary>
		public static List<Tab_FellowSkillReplace> GetFellowSkillReplaceByID(int nKey)
        {
            if (g_FellowSkillReplace.Count == 0)
            {
                // As with every other table, an empty g_FellowSkillReplace is loaded here. If the
                // load adds no keys, the initializer runs again on every call.
                InitTable_FellowSkillReplace();
            }
            if (g_FellowSkillReplace.ContainsKey(nKey))
            {
                return g_FellowSkillReplace[nKey];
            }
            return null;
        }
	}
}
