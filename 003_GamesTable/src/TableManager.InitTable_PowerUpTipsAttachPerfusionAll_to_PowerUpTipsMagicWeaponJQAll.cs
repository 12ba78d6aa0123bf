/*
 * Fills static lookup caches on TableManager from loaded table rows, with one cache per row type.
 * Each of the 23 static methods follows the same path: it clears its g_ cache, lets the matching
 * Tab_ type's LoadTable fill a local Dictionary<int, List<object>>, and then copies every group
 * into a newly built typed list under the same int key. The g_ fields are shared static state, and
 * no method here reads another's cache, so they can run in any order. A method's cache holds fresh
 * data only after that method returns true.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    public partial class TableManager
    {

        /// <summary>
        /// Returns false only when LoadTable reports failure. In that case nothing is added after
        /// the clear, so g_PowerUpTipsAttachPerfusionAll is left empty rather than keeping its
        /// earlier contents.
        /// </summary>
        public static bool InitTable_PowerUpTipsAttachPerfusionAll()
        {
            // Clearing before the load makes each call replace the cache's contents instead of
            // merging new rows into it.
            g_PowerUpTipsAttachPerfusionAll.Clear();
            // The staging map is local, so every call starts LoadTable from an empty map. Rows
            // arrive boxed as object and are cast one by one below.
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsAttachPerfusionAll.LoadTable(dic))
            {
                return false;
            }

            // Example: if LoadTable stages {3: [r1, r2], 8: [r3]}, the cache ends with key 3
            // mapped to a new list [r1, r2] and key 8 mapped to [r3], with rows in the order the
            // loader stored them.
            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsAttachPerfusionAll> lst = new List<Tab_PowerUpTipsAttachPerfusionAll>();
                foreach (var obj in pair.Value)
                {
                    lst.Add((Tab_PowerUpTipsAttachPerfusionAll)obj);
                }

                g_PowerUpTipsAttachPerfusionAll.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Runs the same clear, load and copy sequence for Tab_PowerUpTipsAttachPolishAll rows. An
        /// empty staging map is not a failure: it yields an empty cache and a true result.
        /// </summary>
        public static bool InitTable_PowerUpTipsAttachPolishAll()
        {
            g_PowerUpTipsAttachPolishAll.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsAttachPolishAll.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsAttachPolishAll> lst = new List<Tab_PowerUpTipsAttachPolishAll>();
                foreach (var obj in pair.Value)
                {
                    // The explicit cast throws if the loader staged an object of another type.
                    // That aborts the copy and leaves the cache only partly filled.
                    lst.Add((Tab_PowerUpTipsAttachPolishAll)obj);
                }

                g_PowerUpTipsAttachPolishAll.Add(pair.Key, lst);
            }

            return true;
        }
        public static bool InitTable_PowerUpTipsAttachQualityAll()
        {
            g_PowerUpTipsAttachQualityAll.Clear();
            // Callers of g_PowerUpTipsAttachQualityAll read typed lists because the untyped rows
            // from this map are converted here.
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsAttachQualityAll.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                // A new list is built for each key, so the cache never holds the staging lists
                // themselves. Those lists are dropped with the local map when the method returns.
                List<Tab_PowerUpTipsAttachQualityAll> lst = new List<Tab_PowerUpTipsAttachQualityAll>();
                foreach (var obj in pair.Value)
                {
                    lst.Add((Tab_PowerUpTipsAttachQualityAll)obj);
                }

                g_PowerUpTipsAttachQualityAll.Add(pair.Key, lst);
            }

            return true;
        }
        public static bool InitTable_PowerUpTipsAttachRefineAll()
        {
            g_PowerUpTipsAttachRefineAll.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            // The loader's boolean is the only failure signal checked. On false the method returns
            // at once and skips the copy loop entirely.
            if (false == Tab_PowerUpTipsAttachRefineAll.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsAttachRefineAll> lst = new List<Tab_PowerUpTipsAttachRefineAll>();
                foreach (var obj in pair.Value)
                {
                    lst.Add((Tab_PowerUpTipsAttachRefineAll)obj);
                }

                // Keys come from a dictionary and the target was just cleared, so each key is
                // added exactly once per call.
                g_PowerUpTipsAttachRefineAll.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Rebuilds g_PowerUpTipsEquip from Tab_PowerUpTipsEquip rows grouped by int key. A group
        /// with several rows keeps all of them together in one list.
        /// </summary>
        public static bool InitTable_PowerUpTipsEquip()
        {
            g_PowerUpTipsEquip.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsEquip.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsEquip> lst = new List<Tab_PowerUpTipsEquip>();
                foreach (var obj in pair.Value)
                {
                    // Example: a staged group of three rows becomes a three-element typed list, so
                    // the copy changes neither the row count nor the row order.
                    lst.Add((Tab_PowerUpTipsEquip)obj);
                }

                g_PowerUpTipsEquip.Add(pair.Key, lst);
            }

            return true;
        }
        public static bool InitTable_PowerUpTipsEquipGem()
        {
            // The clear happens before LoadTable is called, and no lock is taken. Any code reading
            // g_PowerUpTipsEquipGem during this call can see an empty or half-built cache.
            g_PowerUpTipsEquipGem.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsEquipGem.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsEquipGem> lst = new List<Tab_PowerUpTipsEquipGem>();
                foreach (var obj in pair.Value)
                {
                    lst.Add((Tab_PowerUpTipsEquipGem)obj);
                }

                // Stores the typed list under the same key the loader used. No key is transformed,
                // filtered or merged here.
                g_PowerUpTipsEquipGem.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Loads through Tab_PowerUpTipsEquipGemAll into g_PowerUpTipsEquipGemAll, separate from
        /// InitTable_PowerUpTipsEquipGem's cache. The two can therefore succeed or fail
        /// independently.
        /// </summary>
        public static bool InitTable_PowerUpTipsEquipGemAll()
        {
            g_PowerUpTipsEquipGemAll.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsEquipGemAll.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                // If the loader staged a key with an empty object list, the inner loop adds
                // nothing, but the key is still stored with an empty list.
                List<Tab_PowerUpTipsEquipGemAll> lst = new List<Tab_PowerUpTipsEquipGemAll>();
                foreach (var obj in pair.Value)
                {
                    lst.Add((Tab_PowerUpTipsEquipGemAll)obj);
                }

                g_PowerUpTipsEquipGemAll.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Fills g_PowerUpTipsEquipPerfusionAll. A true result means every group staged by
        /// Tab_PowerUpTipsEquipPerfusionAll.LoadTable was copied.
        /// </summary>
        public static bool InitTable_PowerUpTipsEquipPerfusionAll()
        {
            g_PowerUpTipsEquipPerfusionAll.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsEquipPerfusionAll.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsEquipPerfusionAll> lst = new List<Tab_PowerUpTipsEquipPerfusionAll>();
                foreach (var obj in pair.Value)
                {
                    // A row of the wrong type shows up as an exception at this cast rather than as
                    // a false return value.
                    lst.Add((Tab_PowerUpTipsEquipPerfusionAll)obj);
                }

                g_PowerUpTipsEquipPerfusionAll.Add(pair.Key, lst);
            }

            return true;
        }
        public static bool InitTable_PowerUpTipsEquipPolishAll()
        {
            // Once cleared, g_PowerUpTipsEquipPolishAll stays empty if the following load fails.
            // Callers must check the return value before relying on it.
            g_PowerUpTipsEquipPolishAll.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsEquipPolishAll.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsEquipPolishAll> lst = new List<Tab_PowerUpTipsEquipPolishAll>();
                foreach (var obj in pair.Value)
                {
                    lst.Add((Tab_PowerUpTipsEquipPolishAll)obj);
                }

                // The number of keys in the cache equals the number of groups the loader staged.
                g_PowerUpTipsEquipPolishAll.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Follows the same steps for Tab_PowerUpTipsEquipQualityAll. The work is linear in the
        /// total number of staged rows, because each row is cast and appended once.
        /// </summary>
        public static bool InitTable_PowerUpTipsEquipQualityAll()
        {
            g_PowerUpTipsEquipQualityAll.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsEquipQualityAll.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsEquipQualityAll> lst = new List<Tab_PowerUpTipsEquipQualityAll>();
                foreach (var obj in pair.Value)
                {
                    lst.Add((Tab_PowerUpTipsEquipQualityAll)obj);
                }

                // Insertion order follows the staging map's enumeration. Lookups go by key, so
                // that order does not affect what a caller retrieves.
                g_PowerUpTipsEquipQualityAll.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Rebuilds g_PowerUpTipsEquipRefineAll. Calling it again reloads from LoadTable rather
        /// than reusing the previous result.
        /// </summary>
        public static bool InitTable_PowerUpTipsEquipRefineAll()
        {
            g_PowerUpTipsEquipRefineAll.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsEquipRefineAll.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsEquipRefineAll> lst = new List<Tab_PowerUpTipsEquipRefineAll>();
                foreach (var obj in pair.Value)
                {
                    // Each element is cast individually; the staged list is not converted or
                    // reused as a whole.
                    lst.Add((Tab_PowerUpTipsEquipRefineAll)obj);
                }

                g_PowerUpTipsEquipRefineAll.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Groups Tab_PowerUpTipsEquipSet rows by the int key the loader chose. This method assigns
        /// no keys itself.
        /// </summary>
        public static bool InitTable_PowerUpTipsEquipSet()
        {
            g_PowerUpTipsEquipSet.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsEquipSet.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsEquipSet> lst = new List<Tab_PowerUpTipsEquipSet>();
                foreach (var obj in pair.Value)
                {
                    lst.Add((Tab_PowerUpTipsEquipSet)obj);
                }

                // The freshly built list becomes owned by the static cache. Later edits made
                // through the cache do not touch the discarded staging map.
                g_PowerUpTipsEquipSet.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Loads g_PowerUpTipsFellowDisplay. This cache is independent of the other Fellow caches
        /// that follow.
        /// </summary>
        public static bool InitTable_PowerUpTipsFellowDisplay()
        {
            g_PowerUpTipsFellowDisplay.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsFellowDisplay.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsFellowDisplay> lst = new List<Tab_PowerUpTipsFellowDisplay>();
                foreach (var obj in pair.Value)
                {
                    // Rows are appended in staging order, so the position of a row within its
                    // key's list matches its position in the loader's list.
                    lst.Add((Tab_PowerUpTipsFellowDisplay)obj);
                }

                g_PowerUpTipsFellowDisplay.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Rebuilds g_PowerUpTipsFellowKiss from Tab_PowerUpTipsFellowKiss.LoadTable output. A
        /// failed load returns false with the cache empty.
        /// </summary>
        public static bool InitTable_PowerUpTipsFellowKiss()
        {
            g_PowerUpTipsFellowKiss.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsFellowKiss.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsFellowKiss> lst = new List<Tab_PowerUpTipsFellowKiss>();
                foreach (var obj in pair.Value)
                {
                    lst.Add((Tab_PowerUpTipsFellowKiss)obj);
                }

                // Example: staged key 12 with rows [k1, k2] ends as key 12 mapped to [k1, k2] in
                // the cache.
                g_PowerUpTipsFellowKiss.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Rebuilds g_PowerUpTipsFellowLevel. When LoadTable returns true but stages nothing, the
        /// result is still true with an empty cache.
        /// </summary>
        public static bool InitTable_PowerUpTipsFellowLevel()
        {
            g_PowerUpTipsFellowLevel.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsFellowLevel.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsFellowLevel> lst = new List<Tab_PowerUpTipsFellowLevel>();
                foreach (var obj in pair.Value)
                {
                    lst.Add((Tab_PowerUpTipsFellowLevel)obj);
                }

                g_PowerUpTipsFellowLevel.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Rebuilds g_PowerUpTipsFellowSkill. The cache is cleared even when the load that follows
        /// fails.
        /// </summary>
        public static bool InitTable_PowerUpTipsFellowSkill()
        {
            g_PowerUpTipsFellowSkill.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsFellowSkill.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsFellowSkill> lst = new List<Tab_PowerUpTipsFellowSkill>();
                foreach (var obj in pair.Value)
                {
                    // Casting here means an exception can stop the loop midway, leaving some keys
                    // already stored and later ones missing.
                    lst.Add((Tab_PowerUpTipsFellowSkill)obj);
                }

                g_PowerUpTipsFellowSkill.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Rebuilds g_PowerUpTipsFellowStar. Keys and group sizes come from
        /// Tab_PowerUpTipsFellowStar.LoadTable exactly as staged.
        /// </summary>
        public static bool InitTable_PowerUpTipsFellowStar()
        {
            g_PowerUpTipsFellowStar.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsFellowStar.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsFellowStar> lst = new List<Tab_PowerUpTipsFellowStar>();
                foreach (var obj in pair.Value)
                {
                    lst.Add((Tab_PowerUpTipsFellowStar)obj);
                }

                g_PowerUpTipsFellowStar.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Rebuilds g_PowerUpTipsFellowTrain. Its result depends only on
        /// Tab_PowerUpTipsFellowTrain.LoadTable and on no other cache in this class.
        /// </summary>
        public static bool InitTable_PowerUpTipsFellowTrain()
        {
            g_PowerUpTipsFellowTrain.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsFellowTrain.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsFellowTrain> lst = new List<Tab_PowerUpTipsFellowTrain>();
                foreach (var obj in pair.Value)
                {
                    lst.Add((Tab_PowerUpTipsFellowTrain)obj);
                }

                g_PowerUpTipsFellowTrain.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Rebuilds g_PowerUpTipsGem, which is separate from g_PowerUpTipsEquipGem and
        /// g_PowerUpTipsGemAll even though the row types share part of their names.
        /// </summary>
        public static bool InitTable_PowerUpTipsGem()
        {
            g_PowerUpTipsGem.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsGem.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsGem> lst = new List<Tab_PowerUpTipsGem>();
                foreach (var obj in pair.Value)
                {
                    lst.Add((Tab_PowerUpTipsGem)obj);
                }

                g_PowerUpTipsGem.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Rebuilds g_PowerUpTipsGemAll. A failure here does not affect g_PowerUpTipsGem, which its
        /// own method fills.
        /// </summary>
        public static bool InitTable_PowerUpTipsGemAll()
        {
            g_PowerUpTipsGemAll.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsGemAll.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsGemAll> lst = new List<Tab_PowerUpTipsGemAll>();
                foreach (var obj in pair.Value)
                {
                    lst.Add((Tab_PowerUpTipsGemAll)obj);
                }

                g_PowerUpTipsGemAll.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Rebuilds g_PowerUpTipsGene. On success every staged key is present in the cache.
        /// </summary>
        public static bool InitTable_PowerUpTipsGene()
        {
            g_PowerUpTipsGene.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsGene.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsGene> lst = new List<Tab_PowerUpTipsGene>();
                foreach (var obj in pair.Value)
                {
                    lst.Add((Tab_PowerUpTipsGene)obj);
                }

                // Each key maps to one list that holds all of that key's rows, so callers receive
                // a whole group at once.
                g_PowerUpTipsGene.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Rebuilds g_PowerUpTipsMagicWeapon from Tab_PowerUpTipsMagicWeapon rows, independently of
        /// g_PowerUpTipsMagicWeaponJQAll.
        /// </summary>
        public static bool InitTable_PowerUpTipsMagicWeapon()
        {
            g_PowerUpTipsMagicWeapon.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsMagicWeapon.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsMagicWeapon> lst = new List<Tab_PowerUpTipsMagicWeapon>();
                foreach (var obj in pair.Value)
                {
                    lst.Add((Tab_PowerUpTipsMagicWeapon)obj);
                }

                g_PowerUpTipsMagicWeapon.Add(pair.Key, lst);
            }

            return true;
        }
        /// <summary>
        /// Rebuilds g_PowerUpTipsMagicWeaponJQAll. Like every loader here, it clears, stages, casts
        /// and stores in that order, and returns false only on a load failure.
        /// </summary>
        public static bool InitTable_PowerUpTipsMagicWeaponJQAll()
        {
            g_PowerUpTipsMagicWeaponJQAll.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_PowerUpTipsMagicWeaponJQAll.LoadTable(dic))
            {
                return false;
            }

            foreach (var pair in dic)
            {
                List<Tab_PowerUpTipsMagicWeaponJQAll> lst = new List<Tab_PowerUpTipsMagicWeaponJQAll>();
                foreach (var obj in pair.Value)
                {
                    lst.Add((Tab_PowerUpTipsMagicWeaponJQAll)obj);
                }

                // After the last group is stored, the cache mirrors the staged map key for key,
                // with typed lists in place of object lists.
                g_PowerUpTipsMagicWeaponJQAll.Add(pair.Key, lst);
            }

            return true;
        }
    }

}
