/*
 * Rebuilds a set of static lookup tables on TableManager, one method per table type, each
 * following the same three steps. Each method empties its g_ collection, asks the matching Tab_
 * type's LoadTable to fill a scratch dictionary of int keys to untyped row lists, then copies
 * every list into the g_ collection as a typed list under the same key. A method returns false
 * only when LoadTable reports failure, which leaves that g_ collection empty. The methods share no
 * state with one another, so they can run in any order and each can be called again to reload.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    public partial class TableManager
    {
        /// <summary>
        /// For example, if LoadTable puts key 5 with rows a and b into the scratch dictionary,
        /// g_RefineLose ends up mapping 5 to a new List&lt;Tab_RefineLose&gt; holding a then b, in
        /// the order LoadTable stored them.
        /// </summary>
        public static bool InitTable_RefineLose()
        {
            // Clearing comes before loading, so a failed load leaves the collection empty rather
            // than holding rows from an earlier call.
            g_RefineLose.Clear();
            // The scratch dictionary is local, so rows LoadTable added before it failed are
            // dropped along with it and never reach g_RefineLose.
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (!Tab_RefineLose.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_RefineLose> value = new List<Tab_RefineLose>();
                foreach (object keyValue in item.Value)
                {

                    // The cast throws InvalidCastException if LoadTable stored an object of
                    // another type under this table. The exception leaves the method, and
                    // g_RefineLose keeps only the keys added before that point.
                    value.Add((Tab_RefineLose)keyValue);
                }
                // Add cannot meet an existing key here: the scratch dictionary's keys are unique
                // and the collection was just cleared.
                g_RefineLose.Add(item.Key, value);
            }
            // If LoadTable succeeded but added no keys, this still returns true and g_RefineLose
            // stays empty.
            return true;
        }
        public static bool InitTable_RefineScore()
        {
            // Same pattern as InitTable_RefineLose: clear, load into a scratch dictionary, then
            // copy typed lists under the same keys.
            g_RefineScore.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (!Tab_RefineScore.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                // Each key gets its own fresh list, so no two keys in g_RefineScore share a list
                // instance.
                List<Tab_RefineScore> value = new List<Tab_RefineScore>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_RefineScore)keyValue);
                }
                g_RefineScore.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_Relation()
        {
            // Reset first so that calling this again rebuilds g_Relation from scratch instead of
            // appending to it.
            g_Relation.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (!Tab_Relation.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_Relation> value = new List<Tab_Relation>();
                foreach (object keyValue in item.Value)
                {

                    // The loop keeps LoadTable's row order within each key, so code that reads
                    // these lists by index sees rows in load order.
                    value.Add((Tab_Relation)keyValue);
                }
                g_Relation.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_ReliveMoney()
        {
            g_ReliveMoney.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            // A false result here returns before any entry is copied, so g_ReliveMoney stays empty
            // after the Clear above.
            if (!Tab_ReliveMoney.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_ReliveMoney> value = new List<Tab_ReliveMoney>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_ReliveMoney)keyValue);
                }
                g_ReliveMoney.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_RoleBaseAttr()
        {
            // Emptied before the load so that stale rows cannot survive a reload of
            // g_RoleBaseAttr.
            g_RoleBaseAttr.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (!Tab_RoleBaseAttr.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_RoleBaseAttr> value = new List<Tab_RoleBaseAttr>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_RoleBaseAttr)keyValue);
                }
                // One entry per key in the scratch dictionary, so g_RoleBaseAttr ends up with
                // exactly as many keys as LoadTable produced.
                g_RoleBaseAttr.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_SIResult()
        {
            // Clear, load, copy: the same three steps as the methods above, for g_SIResult.
            g_SIResult.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (!Tab_SIResult.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_SIResult> value = new List<Tab_SIResult>();
                foreach (object keyValue in item.Value)
                {

                    // A row of the wrong type stops the copy with an exception partway through,
                    // leaving only earlier keys in g_SIResult.
                    value.Add((Tab_SIResult)keyValue);
                }
                g_SIResult.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_SITrigger()
        {
            g_SITrigger.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            // On failure nothing past this point runs, and g_SITrigger is left empty.
            if (!Tab_SITrigger.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_SITrigger> value = new List<Tab_SITrigger>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_SITrigger)keyValue);
                }
                g_SITrigger.Add(item.Key, value);
            }
            // True is reached only after every key and every row has been copied.
            return true;
        }
        public static bool InitTable_SNSAward()
        {
            g_SNSAward.Clear();
            // The raw rows are kept untyped until the loop below casts them to Tab_SNSAward.
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (!Tab_SNSAward.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_SNSAward> value = new List<Tab_SNSAward>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_SNSAward)keyValue);
                }
                g_SNSAward.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_SceneArea()
        {
            // Reset before loading so that g_SceneArea never mixes rows from two loads.
            g_SceneArea.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (!Tab_SceneArea.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_SceneArea> value = new List<Tab_SceneArea>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_SceneArea)keyValue);
                }
                // Keys come straight from the scratch dictionary, with no renumbering or
                // filtering.
                g_SceneArea.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_SceneBlockInfo()
        {
            g_SceneBlockInfo.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            // The bool from LoadTable is the only failure signal checked; a successful but empty
            // table is not treated as an error.
            if (!Tab_SceneBlockInfo.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_SceneBlockInfo> value = new List<Tab_SceneBlockInfo>();
                foreach (object keyValue in item.Value)
                {

                    // Every row is copied; none are skipped or deduplicated, so repeated rows
                    // under one key all appear in the list.
                    value.Add((Tab_SceneBlockInfo)keyValue);
                }
                g_SceneBlockInfo.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_SceneCircleMis()
        {
            g_SceneCircleMis.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            // Same clear, load and copy sequence, filling g_SceneCircleMis.
            if (!Tab_SceneCircleMis.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_SceneCircleMis> value = new List<Tab_SceneCircleMis>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_SceneCircleMis)keyValue);
                }
                g_SceneCircleMis.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_SceneCircleMisBonus()
        {
            g_SceneCircleMisBonus.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            // A false result leaves g_SceneCircleMisBonus empty because it was cleared on the line
            // above.
            if (!Tab_SceneCircleMisBonus.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_SceneCircleMisBonus> value = new List<Tab_SceneCircleMisBonus>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_SceneCircleMisBonus)keyValue);
                }
                g_SceneCircleMisBonus.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_SceneCircleMisID()
        {
            g_SceneCircleMisID.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (!Tab_SceneCircleMisID.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                // A new list for each key, typed as Tab_SceneCircleMisID, replaces the untyped
                // list from the scratch dictionary.
                List<Tab_SceneCircleMisID> value = new List<Tab_SceneCircleMisID>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_SceneCircleMisID)keyValue);
                }
                g_SceneCircleMisID.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_SceneClass()
        {
            g_SceneClass.Clear();
            // The scratch dictionary is dropped when the method returns; only the typed copies in
            // g_SceneClass remain.
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (!Tab_SceneClass.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_SceneClass> value = new List<Tab_SceneClass>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_SceneClass)keyValue);
                }
                g_SceneClass.Add(item.Key, value);
            }
            return true;
        }

        public static bool InitTable_SceneNpc()
        {
            // Clearing first makes a repeated call a full rebuild of g_SceneNpc.
            g_SceneNpc.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (!Tab_SceneNpc.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_SceneNpc> value = new List<Tab_SceneNpc>();
                foreach (object keyValue in item.Value)
                {

                    // The cast needs every stored object to be a Tab_SceneNpc; any other type
                    // throws here.
                    value.Add((Tab_SceneNpc)keyValue);
                }
                g_SceneNpc.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_SceneResource()
        {
            g_SceneResource.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            // The load fills the local dictionary, not g_SceneResource directly, so the global
            // only ever holds typed lists.
            if (!Tab_SceneResource.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_SceneResource> value = new List<Tab_SceneResource>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_SceneResource)keyValue);
                }
                g_SceneResource.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_SceneRule()
        {
            g_SceneRule.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            // Returns false straight after a failed load, with g_SceneRule already emptied.
            if (!Tab_SceneRule.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_SceneRule> value = new List<Tab_SceneRule>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_SceneRule)keyValue);
                }
                g_SceneRule.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_ShenWuTianJiTa()
        {
            // Same pattern, filling g_ShenWuTianJiTa.
            g_ShenWuTianJiTa.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (!Tab_ShenWuTianJiTa.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_ShenWuTianJiTa> value = new List<Tab_ShenWuTianJiTa>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_ShenWuTianJiTa)keyValue);
                }
                // Duplicate keys are impossible here for the same reason as in the methods above:
                // unique source keys and an emptied target.
                g_ShenWuTianJiTa.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_SkillBase()
        {
            g_SkillBase.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            // On success the scratch dictionary holds every row, grouped under its int key.
            if (!Tab_SkillBase.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_SkillBase> value = new List<Tab_SkillBase>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_SkillBase)keyValue);
                }
                // g_SkillBase gets exactly one typed list for each key LoadTable produced.
                g_SkillBase.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_SkillEx()
        {
            g_SkillEx.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            // g_SkillEx was cleared above, so a failed load here leaves it empty.
            if (!Tab_SkillEx.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_SkillEx> value = new List<Tab_SkillEx>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_SkillEx)keyValue);
                }
                g_SkillEx.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_SkillLevelUp()
        {
            // Reset first so that a reload of g_SkillLevelUp starts from nothing.
            g_SkillLevelUp.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (!Tab_SkillLevelUp.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_SkillLevelUp> value = new List<Tab_SkillLevelUp>();
                foreach (object keyValue in item.Value)
                {

                    // Row order from LoadTable is kept within each key's list.
                    value.Add((Tab_SkillLevelUp)keyValue);
                }
                g_SkillLevelUp.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_SnareObjInfo()
        {
            g_SnareObjInfo.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (!Tab_SnareObjInfo.LoadTable(dic))
            {
                // Returns before copying, so g_SnareObjInfo stays empty after a failed load.
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_SnareObjInfo> value = new List<Tab_SnareObjInfo>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_SnareObjInfo)keyValue);
                }
                g_SnareObjInfo.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_SoraingPreheatReward()
        {
            g_SoraingPreheatReward.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            // Same clear, load and copy sequence, filling g_SoraingPreheatReward.
            if (!Tab_SoraingPreheatReward.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_SoraingPreheatReward> value = new List<Tab_SoraingPreheatReward>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_SoraingPreheatReward)keyValue);
                }
                g_SoraingPreheatReward.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_Sounds()
        {
            // Clearing first means g_Sounds reflects only the latest successful load.
            g_Sounds.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (!Tab_Sounds.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_Sounds> value = new List<Tab_Sounds>();
                foreach (object keyValue in item.Value)
                {

                    // A stored object of the wrong type throws here, and g_Sounds keeps only the
                    // keys copied so far.
                    value.Add((Tab_Sounds)keyValue);
                }
                g_Sounds.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_Spirits()
        {
            g_Spirits.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            // The result of LoadTable decides the return value; on success the method goes on to
            // copy every key.
            if (!Tab_Spirits.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_Spirits> value = new List<Tab_Spirits>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_Spirits)keyValue);
                }
                g_Spirits.Add(item.Key, value);
            }
            return true;
        }
        public static bool InitTable_SpiritsAttrLevelup()
        {
            // The last table in this group follows the same clear, load and copy sequence as every
            // method above.
            g_SpiritsAttrLevelup.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (!Tab_SpiritsAttrLevelup.LoadTable(dic))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> item in dic)
            {
                List<Tab_SpiritsAttrLevelup> value = new List<Tab_SpiritsAttrLevelup>();
                foreach (object keyValue in item.Value)
                {

                    value.Add((Tab_SpiritsAttrLevelup)keyValue);
                }
                g_SpiritsAttrLevelup.Add(item.Key, value);
            }
            // True means g_SpiritsAttrLevelup now mirrors every key and row that LoadTable
            // produced.
            return true;
        }
    };
}
