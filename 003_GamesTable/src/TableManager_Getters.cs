/*
 * Each getter reads one static g_ dictionary and first calls that table's InitTable_ method
 * whenever the dictionary holds no keys, so the first caller triggers the load and later callers
 * read the filled dictionary. Three shapes repeat: the whole dictionary, the row list under a key,
 * and one row picked by key and position in that list. Every shape hands back the stored objects
 * themselves, not copies, so a caller that edits a returned dictionary or list changes what every
 * other caller sees. Each keyed lookup tests ContainsKey before indexing, so an unknown key yields
 * null instead of a KeyNotFoundException.
 */
using System.Collections.Generic;

namespace Games.Table
{
	/// <summary>
	/// The getters of the tables from PsychicStageAttr to SkillLevelUp, which no first-commit piece holds,
	/// in the pattern of the other pieces: load the table on first use (an empty table counts as
	/// not loaded), then give the rows under a key (null for an unknown key), one row by key and
	/// index (null for an unknown key or an index outside the rows), or the whole table.
	/// Only the forms that callers use are here.
	/// </summary>
	public partial class TableManager
	{
		public static Dictionary<int, List<Tab_PsychicStageAttr>> GetPsychicStageAttr()
		{
			// Count here is the number of keys, so once any key exists the table counts as loaded
			// and InitTable_PsychicStageAttr is skipped on later calls.
			if (g_PsychicStageAttr.Count == 0)
			{
				InitTable_PsychicStageAttr();
			}
			return g_PsychicStageAttr;
		}

		/// <summary>
		/// Same lazy load as GetPsychicStageAttr; callers may use either getter first, since both
		/// test the same dictionary.
		/// </summary>
		public static Tab_PsychicStageAttr GetPsychicStageAttrByID(int nKey, int nIndex)
		{
			if (g_PsychicStageAttr.Count == 0)
			{
				InitTable_PsychicStageAttr();
			}
			if (g_PsychicStageAttr.ContainsKey(nKey))
			{
				// With two rows under nKey, nIndex 0 and 1 return them, while 2 or -1 fail the
				// range test and give null instead of an ArgumentOutOfRangeException.
				return (nIndex >= 0 && nIndex < g_PsychicStageAttr[nKey].Count) ? g_PsychicStageAttr[nKey][nIndex] : null;
			}
			return null;
		}

		public static Dictionary<int, List<Tab_PushNotificationSetGroup>> GetPushNotificationSetGroup()
		{
			if (g_PushNotificationSetGroup.Count == 0)
			{
				InitTable_PushNotificationSetGroup();
			}
			return g_PushNotificationSetGroup;
		}

		public static Dictionary<int, List<Tab_QianKunDaiFormula>> GetQianKunDaiFormula()
		{
			if (g_QianKunDaiFormula.Count == 0)
			{
				InitTable_QianKunDaiFormula();
			}
			return g_QianKunDaiFormula;
		}

		/// <summary>
		/// A key with no rows gives null, not an empty list, so check for null before taking Count
		/// or picking an entry.
		/// </summary>
		public static List<Tab_RandomNames> GetRandomNamesByID(int nKey)
		{
			if (g_RandomNames.Count == 0)
			{
				InitTable_RandomNames();
			}
			if (g_RandomNames.ContainsKey(nKey))
			{
				// This is the list stored in the table, so adding or removing names through it
				// changes later lookups too.
				return g_RandomNames[nKey];
			}
			return null;
		}

		public static Dictionary<int, List<Tab_Rank>> GetRank()
		{
			if (g_Rank.Count == 0)
			{
				InitTable_Rank();
			}
			return g_Rank;
		}

		/// <summary>
		/// Returns every Tab_Rank row under nKey in list order; use GetRank when all keys are
		/// needed.
		/// </summary>
		public static List<Tab_Rank> GetRankByID(int nKey)
		{
			if (g_Rank.Count == 0)
			{
				InitTable_Rank();
			}
			if (g_Rank.ContainsKey(nKey))
			{
				return g_Rank[nKey];
			}
			return null;
		}

		public static Dictionary<int, List<Tab_Recharge>> GetRecharge()
		{
			if (g_Recharge.Count == 0)
			{
				InitTable_Recharge();
			}
			return g_Recharge;
		}

		/// <summary>
		/// For example, if key 1 holds a single row, GetRechargeByID(1, 0) returns it and
		/// GetRechargeByID(1, 1) returns null.
		/// </summary>
		public static Tab_Recharge GetRechargeByID(int nKey, int nIndex)
		{
			if (g_Recharge.Count == 0)
			{
				InitTable_Recharge();
			}
			if (g_Recharge.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_Recharge[nKey].Count) ? g_Recharge[nKey][nIndex] : null;
			}
			return null;
		}

		public static Tab_RefineBlessTool GetRefineBlessToolByID(int nKey, int nIndex)
		{
			if (g_RefineBlessTool.Count == 0)
			{
				InitTable_RefineBlessTool();
			}
			if (g_RefineBlessTool.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_RefineBlessTool[nKey].Count) ? g_RefineBlessTool[nKey][nIndex] : null;
			}
			return null;
		}

		public static Tab_RefineCoinCost GetRefineCoinCostByID(int nKey, int nIndex)
		{
			if (g_RefineCoinCost.Count == 0)
			{
				InitTable_RefineCoinCost();
			}
			if (g_RefineCoinCost.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_RefineCoinCost[nKey].Count) ? g_RefineCoinCost[nKey][nIndex] : null;
			}
			return null;
		}

		public static Tab_RefineLevel GetRefineLevelByID(int nKey, int nIndex)
		{
			if (g_RefineLevel.Count == 0)
			{
				InitTable_RefineLevel();
			}
			if (g_RefineLevel.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_RefineLevel[nKey].Count) ? g_RefineLevel[nKey][nIndex] : null;
			}
			return null;
		}

		/// <summary>
		/// GetRefineLoseByID is overloaded by argument count: one int gives the whole row list
		/// under the key, two ints give a single row.
		/// </summary>
		public static List<Tab_RefineLose> GetRefineLoseByID(int nKey)
		{
			if (g_RefineLose.Count == 0)
			{
				InitTable_RefineLose();
			}
			if (g_RefineLose.ContainsKey(nKey))
			{
				return g_RefineLose[nKey];
			}
			return null;
		}

		/// <summary>
		/// The list overload above and this one share g_RefineLose, so whichever runs first
		/// performs the load.
		/// </summary>
		public static Tab_RefineLose GetRefineLoseByID(int nKey, int nIndex)
		{
			if (g_RefineLose.Count == 0)
			{
				InitTable_RefineLose();
			}
			if (g_RefineLose.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_RefineLose[nKey].Count) ? g_RefineLose[nKey][nIndex] : null;
			}
			return null;
		}

		/// <summary>
		/// Two different failure values meet here: this getter gives null for an unknown key or row
		/// index, while GetRelationbyIndex on a returned row gives -1 for a force index outside 0
		/// to 9.
		/// </summary>
		public static Tab_Relation GetRelationByID(int nKey, int nIndex)
		{
			if (g_Relation.Count == 0)
			{
				InitTable_Relation();
			}
			if (g_Relation.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_Relation[nKey].Count) ? g_Relation[nKey][nIndex] : null;
			}
			return null;
		}

		public static Tab_ReliveMoney GetReliveMoneyByID(int nKey, int nIndex)
		{
			if (g_ReliveMoney.Count == 0)
			{
				InitTable_ReliveMoney();
			}
			if (g_ReliveMoney.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_ReliveMoney[nKey].Count) ? g_ReliveMoney[nKey][nIndex] : null;
			}
			return null;
		}

		/// <summary>
		/// Returns the stored list for nKey, or null when the key is absent.
		/// </summary>
		public static List<Tab_RoleBaseAttr> GetRoleBaseAttrByID(int nKey)
		{
			if (g_RoleBaseAttr.Count == 0)
			{
				InitTable_RoleBaseAttr();
			}
			if (g_RoleBaseAttr.ContainsKey(nKey))
			{
				return g_RoleBaseAttr[nKey];
			}
			return null;
		}

		/// <summary>
		/// Equivalent to indexing the list from the overload above, but returns null instead of
		/// throwing for an out-of-range nIndex.
		/// </summary>
		public static Tab_RoleBaseAttr GetRoleBaseAttrByID(int nKey, int nIndex)
		{
			if (g_RoleBaseAttr.Count == 0)
			{
				InitTable_RoleBaseAttr();
			}
			if (g_RoleBaseAttr.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_RoleBaseAttr[nKey].Count) ? g_RoleBaseAttr[nKey][nIndex] : null;
			}
			return null;
		}

		/// <summary>
		/// The returned dictionary is the live table; iterating it while another call could trigger
		/// InitTable_SIResult would see it change.
		/// </summary>
		public static Dictionary<int, List<Tab_SIResult>> GetSIResult()
		{
			if (g_SIResult.Count == 0)
			{
				InitTable_SIResult();
			}
			return g_SIResult;
		}

		public static Tab_SIResult GetSIResultByID(int nKey, int nIndex)
		{
			if (g_SIResult.Count == 0)
			{
				InitTable_SIResult();
			}
			if (g_SIResult.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_SIResult[nKey].Count) ? g_SIResult[nKey][nIndex] : null;
			}
			return null;
		}

		/// <summary>
		/// The whole table and the row getter below both load g_SITrigger on first use; neither
		/// reloads once any key exists.
		/// </summary>
		public static Dictionary<int, List<Tab_SITrigger>> GetSITrigger()
		{
			if (g_SITrigger.Count == 0)
			{
				InitTable_SITrigger();
			}
			return g_SITrigger;
		}

		public static Tab_SITrigger GetSITriggerByID(int nKey, int nIndex)
		{
			if (g_SITrigger.Count == 0)
			{
				InitTable_SITrigger();
			}
			if (g_SITrigger.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_SITrigger[nKey].Count) ? g_SITrigger[nKey][nIndex] : null;
			}
			return null;
		}

		public static Tab_SNSAward GetSNSAwardByID(int nKey, int nIndex)
		{
			if (g_SNSAward.Count == 0)
			{
				InitTable_SNSAward();
			}
			if (g_SNSAward.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_SNSAward[nKey].Count) ? g_SNSAward[nKey][nIndex] : null;
			}
			return null;
		}

		/// <summary>
		/// Callers that scan every area per key use this; a single area comes from
		/// GetSceneAreaByID.
		/// </summary>
		public static Dictionary<int, List<Tab_SceneArea>> GetSceneArea()
		{
			if (g_SceneArea.Count == 0)
			{
				InitTable_SceneArea();
			}
			return g_SceneArea;
		}

		public static Tab_SceneArea GetSceneAreaByID(int nKey, int nIndex)
		{
			if (g_SceneArea.Count == 0)
			{
				InitTable_SceneArea();
			}
			if (g_SceneArea.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_SceneArea[nKey].Count) ? g_SceneArea[nKey][nIndex] : null;
			}
			return null;
		}

		/// <summary>
		/// Only the key-and-index form exists for SceneBlockInfo, so callers that know a key but
		/// not a row index use index 0 for its first row.
		/// </summary>
		public static Tab_SceneBlockInfo GetSceneBlockInfoByID(int nKey, int nIndex)
		{
			if (g_SceneBlockInfo.Count == 0)
			{
				InitTable_SceneBlockInfo();
			}
			if (g_SceneBlockInfo.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_SceneBlockInfo[nKey].Count) ? g_SceneBlockInfo[nKey][nIndex] : null;
			}
			return null;
		}

		/// <summary>
		/// Gives the whole mission dictionary for callers that walk all keys.
		/// </summary>
		public static Dictionary<int, List<Tab_SceneCircleMis>> GetSceneCircleMis()
		{
			if (g_SceneCircleMis.Count == 0)
			{
				InitTable_SceneCircleMis();
			}
			return g_SceneCircleMis;
		}

		public static Tab_SceneCircleMis GetSceneCircleMisByID(int nKey, int nIndex)
		{
			if (g_SceneCircleMis.Count == 0)
			{
				InitTable_SceneCircleMis();
			}
			if (g_SceneCircleMis.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_SceneCircleMis[nKey].Count) ? g_SceneCircleMis[nKey][nIndex] : null;
			}
			return null;
		}

		/// <summary>
		/// Returns null both for an unknown key and for an index past the rows under it; the two
		/// cases are not told apart.
		/// </summary>
		public static Tab_SceneCircleMisBonus GetSceneCircleMisBonusByID(int nKey, int nIndex)
		{
			if (g_SceneCircleMisBonus.Count == 0)
			{
				InitTable_SceneCircleMisBonus();
			}
			if (g_SceneCircleMisBonus.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_SceneCircleMisBonus[nKey].Count) ? g_SceneCircleMisBonus[nKey][nIndex] : null;
			}
			return null;
		}

		public static Dictionary<int, List<Tab_SceneClass>> GetSceneClass()
		{
			if (g_SceneClass.Count == 0)
			{
				InitTable_SceneClass();
			}
			return g_SceneClass;
		}

		/// <summary>
		/// SceneClass offers all three shapes: whole table above, the row list here, and a single
		/// row below.
		/// </summary>
		public static List<Tab_SceneClass> GetSceneClassByID(int nKey)
		{
			if (g_SceneClass.Count == 0)
			{
				InitTable_SceneClass();
			}
			if (g_SceneClass.ContainsKey(nKey))
			{
				return g_SceneClass[nKey];
			}
			return null;
		}

		/// <summary>
		/// Range test runs against the list under nKey, so valid indexes differ from key to key.
		/// </summary>
		public static Tab_SceneClass GetSceneClassByID(int nKey, int nIndex)
		{
			if (g_SceneClass.Count == 0)
			{
				InitTable_SceneClass();
			}
			if (g_SceneClass.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_SceneClass[nKey].Count) ? g_SceneClass[nKey][nIndex] : null;
			}
			return null;
		}

		/// <summary>
		/// SceneNpc has only the whole-table form; callers filter rows by key themselves.
		/// </summary>
		public static Dictionary<int, List<Tab_SceneNpc>> GetSceneNpc()
		{
			if (g_SceneNpc.Count == 0)
			{
				InitTable_SceneNpc();
			}
			return g_SceneNpc;
		}

		/// <summary>
		/// For an index beyond the rows under a known key this returns null, the same as for an
		/// unknown key.
		/// </summary>
		public static Tab_SceneResource GetSceneResourceByID(int nKey, int nIndex)
		{
			if (g_SceneResource.Count == 0)
			{
				InitTable_SceneResource();
			}
			if (g_SceneResource.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_SceneResource[nKey].Count) ? g_SceneResource[nKey][nIndex] : null;
			}
			return null;
		}

		public static Tab_SceneRule GetSceneRuleByID(int nKey, int nIndex)
		{
			if (g_SceneRule.Count == 0)
			{
				InitTable_SceneRule();
			}
			if (g_SceneRule.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_SceneRule[nKey].Count) ? g_SceneRule[nKey][nIndex] : null;
			}
			return null;
		}

		public static Tab_ShenWuTianJiTa GetShenWuTianJiTaByID(int nKey, int nIndex)
		{
			if (g_ShenWuTianJiTa.Count == 0)
			{
				InitTable_ShenWuTianJiTa();
			}
			if (g_ShenWuTianJiTa.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_ShenWuTianJiTa[nKey].Count) ? g_ShenWuTianJiTa[nKey][nIndex] : null;
			}
			return null;
		}

		/// <summary>
		/// The returned list is the one stored under nKey, not a copy; callers that sort or filter
		/// it should copy it first.
		/// </summary>
		public static List<Tab_SkillBase> GetSkillBaseByID(int nKey)
		{
			if (g_SkillBase.Count == 0)
			{
				InitTable_SkillBase();
			}
			if (g_SkillBase.ContainsKey(nKey))
			{
				return g_SkillBase[nKey];
			}
			return null;
		}

		public static Tab_SkillBase GetSkillBaseByID(int nKey, int nIndex)
		{
			if (g_SkillBase.Count == 0)
			{
				InitTable_SkillBase();
			}
			if (g_SkillBase.ContainsKey(nKey))
			{
				return (nIndex >= 0 && nIndex < g_SkillBase[nKey].Count) ? g_SkillBase[nKey][nIndex] : null;
			}
			return null;
		}

		public static Dictionary<int, List<Tab_SkillEx>> GetSkillEx()
		{
			if (g_SkillEx.Count == 0)
			{
				InitTable_SkillEx();
			}
			return g_SkillEx;
		}

		/// <summary>
		/// Returns the stored Tab_SkillEx list for nKey, or null when no row was stored under that
		/// key.
		/// </summary>
		public static List<Tab_SkillEx> GetSkillExByID(int nKey)
		{
			if (g_SkillEx.Count == 0)
			{
				InitTable_SkillEx();
			}
			if (g_SkillEx.ContainsKey(nKey))
			{
				return g_SkillEx[nKey];
			}
			return null;
		}

		public static Tab_SkillEx GetSkillExByID(int nKey, int nIndex)
		{
			if (g_SkillEx.Count == 0)
			{
				InitTable_SkillEx();
			}
			if (g_SkillEx.ContainsKey(nKey))
			{
				// nIndex counts within the rows under nKey, starting at 0.
				return (nIndex >= 0 && nIndex < g_SkillEx[nKey].Count) ? g_SkillEx[nKey][nIndex] : null;
			}
			return null;
		}

		/// <summary>
		/// Last of the whole-table getters; like the others, an empty dictionary triggers
		/// InitTable_SkillLevelUp before returning.
		/// </summary>
		public static Dictionary<int, List<Tab_SkillLevelUp>> GetSkillLevelUp()
		{
			if (g_SkillLevelUp.Count == 0)
			{
				InitTable_SkillLevelUp();
			}
			return g_SkillLevelUp;
		}

		public static Tab_SkillLevelUp GetSkillLevelUpByID(int nKey, int nIndex)
		{
			if (g_SkillLevelUp.Count == 0)
			{
				InitTable_SkillLevelUp();
			}
			if (g_SkillLevelUp.ContainsKey(nKey))
			{
				// With three rows under nKey, indexes 0 to 2 return rows and 3 returns null.
				return (nIndex >= 0 && nIndex < g_SkillLevelUp[nKey].Count) ? g_SkillLevelUp[nKey][nIndex] : null;
			}
			return null;
		}
	}
}
