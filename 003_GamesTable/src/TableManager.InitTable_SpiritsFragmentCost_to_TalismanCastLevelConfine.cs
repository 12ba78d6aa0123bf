/*
 * Rebuilds static, int-keyed row lookups on TableManager, with one method per table. Each method
 * empties its own g_ collection and asks the matching Tab_ type's LoadTable to fill a fresh
 * dictionary that maps each key to a list of untyped rows. It then copies every key's rows into a
 * typed list stored under the same key, keeping the row order LoadTable produced. Each method uses
 * only its own g_ field and Tab_ type, and returns false only when LoadTable reports failure.
 */
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// 表格管理器
    /// </summary>
    public partial class TableManager
    {
        /// <summary>
        /// Rebuilds g_SpiritsFragmentCost from Tab_SpiritsFragmentCost. A row that is not a
        /// Tab_SpiritsFragmentCost makes the cast throw InvalidCastException instead of returning
        /// false, which leaves the keys copied before it in place.
        /// </summary>
        public static bool InitTable_SpiritsFragmentCost()
        {
            // Clearing happens before loading, so a failed load leaves the global empty rather
            // than holding the previous contents. A repeat call also rebuilds from nothing instead
            // of merging into old keys.
            g_SpiritsFragmentCost.Clear();

            // A new local dictionary is made on each call, and LoadTable fills it with
            // key-to-row-list entries whose rows are typed only as object.
            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            // On failure the method exits at once, so no key is copied and the already cleared
            // global stays empty.
            if (!Tab_SpiritsFragmentCost.LoadTable(table))
                return false;

            // Example: if LoadTable yields key 7 with two rows, the global gets key 7 mapped to a
            // two-element typed list in the same order. An empty table adds nothing and still
            // returns true.
            foreach(KeyValuePair<int, List<object>> v in table)
            {
                // Each key gets its own new list, so no two keys share a list instance.
                List<Tab_SpiritsFragmentCost> list = new List<Tab_SpiritsFragmentCost>();
                foreach(object o in v.Value)
                {
                    // The explicit cast turns each untyped row into the table's row type; a key
                    // whose row list is empty ends up mapped to an empty typed list.
                    list.Add((Tab_SpiritsFragmentCost)o);
                };
                // Keys come from a Dictionary, so they are distinct within one load, and the
                // global was cleared above, so each key added here is new to it.
                g_SpiritsFragmentCost.Add(v.Key, list);
            }

            // Reached only after every key has been copied, including when the table had no keys
            // at all.
            return true;
        }
        /// <summary>
        /// Runs the same clear, load and copy sequence as InitTable_SpiritsFragmentCost, filling
        /// g_SpiritsLevelupCost with Tab_SpiritsLevelupCost rows.
        /// </summary>
        public static bool InitTable_SpiritsLevelupCost()
        {
            g_SpiritsLevelupCost.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            // If loading fails, g_SpiritsLevelupCost stays empty because it was cleared just
            // before.
            if (!Tab_SpiritsLevelupCost.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_SpiritsLevelupCost> list = new List<Tab_SpiritsLevelupCost>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_SpiritsLevelupCost)o);
                };
                g_SpiritsLevelupCost.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_SpiritsMatrix from Tab_SpiritsMatrix, grouping rows under their load key in load
        /// order.
        /// </summary>
        public static bool InitTable_SpiritsMatrix()
        {
            g_SpiritsMatrix.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_SpiritsMatrix.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_SpiritsMatrix> list = new List<Tab_SpiritsMatrix>();
                foreach(object o in v.Value)
                {
                    // A row of any other type throws here, partway through the outer loop.
                    list.Add((Tab_SpiritsMatrix)o);
                };
                g_SpiritsMatrix.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_SpiritsMatrixAttrLevel from Tab_SpiritsMatrixAttrLevel by the shared clear, load
        /// and copy steps.
        /// </summary>
        public static bool InitTable_SpiritsMatrixAttrLevel()
        {
            g_SpiritsMatrixAttrLevel.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_SpiritsMatrixAttrLevel.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_SpiritsMatrixAttrLevel> list = new List<Tab_SpiritsMatrixAttrLevel>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_SpiritsMatrixAttrLevel)o);
                };
                g_SpiritsMatrixAttrLevel.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_SpiritsMatrixUnlockMulti from Tab_SpiritsMatrixUnlockMulti, so one key can hold
        /// several rows.
        /// </summary>
        public static bool InitTable_SpiritsMatrixUnlockMulti()
        {
            g_SpiritsMatrixUnlockMulti.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_SpiritsMatrixUnlockMulti.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_SpiritsMatrixUnlockMulti> list = new List<Tab_SpiritsMatrixUnlockMulti>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_SpiritsMatrixUnlockMulti)o);
                };
                // Row order within the list matches the order LoadTable stored them for this key.
                g_SpiritsMatrixUnlockMulti.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_SpiritsPairedActivityGroup from Tab_SpiritsPairedActivityGroup.
        /// </summary>
        public static bool InitTable_SpiritsPairedActivityGroup()
        {
            g_SpiritsPairedActivityGroup.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_SpiritsPairedActivityGroup.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_SpiritsPairedActivityGroup> list = new List<Tab_SpiritsPairedActivityGroup>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_SpiritsPairedActivityGroup)o);
                };
                g_SpiritsPairedActivityGroup.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_SpiritsPairedActivityRecord from Tab_SpiritsPairedActivityRecord; a false result
        /// means the global holds no keys.
        /// </summary>
        public static bool InitTable_SpiritsPairedActivityRecord()
        {
            g_SpiritsPairedActivityRecord.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_SpiritsPairedActivityRecord.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_SpiritsPairedActivityRecord> list = new List<Tab_SpiritsPairedActivityRecord>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_SpiritsPairedActivityRecord)o);
                };
                g_SpiritsPairedActivityRecord.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_SpiritsTrainAttr from Tab_SpiritsTrainAttr with the same per-key typed lists.
        /// </summary>
        public static bool InitTable_SpiritsTrainAttr()
        {
            g_SpiritsTrainAttr.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_SpiritsTrainAttr.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_SpiritsTrainAttr> list = new List<Tab_SpiritsTrainAttr>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_SpiritsTrainAttr)o);
                };
                g_SpiritsTrainAttr.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_SpiritsTrainCount from Tab_SpiritsTrainCount.
        /// </summary>
        public static bool InitTable_SpiritsTrainCount()
        {
            g_SpiritsTrainCount.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_SpiritsTrainCount.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_SpiritsTrainCount> list = new List<Tab_SpiritsTrainCount>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_SpiritsTrainCount)o);
                };
                g_SpiritsTrainCount.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_SpiritsTrainLove from Tab_SpiritsTrainLove.
        /// </summary>
        public static bool InitTable_SpiritsTrainLove()
        {
            g_SpiritsTrainLove.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_SpiritsTrainLove.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_SpiritsTrainLove> list = new List<Tab_SpiritsTrainLove>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_SpiritsTrainLove)o);
                };
                g_SpiritsTrainLove.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_StallFilter from Tab_StallFilter, so each key maps to every row LoadTable
        /// grouped under it.
        /// </summary>
        public static bool InitTable_StallFilter()
        {
            g_StallFilter.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_StallFilter.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_StallFilter> list = new List<Tab_StallFilter>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_StallFilter)o);
                };
                g_StallFilter.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_StallView from Tab_StallView.
        /// </summary>
        public static bool InitTable_StallView()
        {
            g_StallView.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_StallView.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_StallView> list = new List<Tab_StallView>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_StallView)o);
                };
                g_StallView.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_StaticSystemshop from Tab_StaticSystemshop.
        /// </summary>
        public static bool InitTable_StaticSystemshop()
        {
            g_StaticSystemshop.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_StaticSystemshop.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_StaticSystemshop> list = new List<Tab_StaticSystemshop>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_StaticSystemshop)o);
                };
                // Adding happens after the inner loop finishes, so a key appears in the global
                // only once all its rows have been cast.
                g_StaticSystemshop.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_StoryContent from Tab_StoryContent.
        /// </summary>
        public static bool InitTable_StoryContent()
        {
            g_StoryContent.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_StoryContent.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_StoryContent> list = new List<Tab_StoryContent>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_StoryContent)o);
                };
                g_StoryContent.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_StoryPlay from Tab_StoryPlay.
        /// </summary>
        public static bool InitTable_StoryPlay()
        {
            g_StoryPlay.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_StoryPlay.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_StoryPlay> list = new List<Tab_StoryPlay>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_StoryPlay)o);
                };
                g_StoryPlay.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_StrDictionary from Tab_StrDictionary using the shared clear, load and copy
        /// sequence.
        /// </summary>
        public static bool InitTable_StrDictionary()
        {
            g_StrDictionary.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_StrDictionary.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_StrDictionary> list = new List<Tab_StrDictionary>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_StrDictionary)o);
                };
                g_StrDictionary.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_StrFilter from Tab_StrFilter.
        /// </summary>
        public static bool InitTable_StrFilter()
        {
            g_StrFilter.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_StrFilter.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_StrFilter> list = new List<Tab_StrFilter>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_StrFilter)o);
                };
                g_StrFilter.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_TalentBase from Tab_TalentBase.
        /// </summary>
        public static bool InitTable_TalentBase()
        {
            g_TalentBase.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_TalentBase.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_TalentBase> list = new List<Tab_TalentBase>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_TalentBase)o);
                };
                g_TalentBase.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_TalentEx from Tab_TalentEx.
        /// </summary>
        public static bool InitTable_TalentEx()
        {
            g_TalentEx.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_TalentEx.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_TalentEx> list = new List<Tab_TalentEx>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_TalentEx)o);
                };
                g_TalentEx.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_TalentLevelUp from Tab_TalentLevelUp.
        /// </summary>
        public static bool InitTable_TalentLevelUp()
        {
            g_TalentLevelUp.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_TalentLevelUp.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_TalentLevelUp> list = new List<Tab_TalentLevelUp>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_TalentLevelUp)o);
                };
                g_TalentLevelUp.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_TalismanBloodAttrRefix from Tab_TalismanBloodAttrRefix.
        /// </summary>
        public static bool InitTable_TalismanBloodAttrRefix()
        {
            g_TalismanBloodAttrRefix.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_TalismanBloodAttrRefix.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_TalismanBloodAttrRefix> list = new List<Tab_TalismanBloodAttrRefix>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_TalismanBloodAttrRefix)o);
                };
                g_TalismanBloodAttrRefix.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_TalismanBloodRefineLevelInfo from Tab_TalismanBloodRefineLevelInfo.
        /// </summary>
        public static bool InitTable_TalismanBloodRefineLevelInfo()
        {
            g_TalismanBloodRefineLevelInfo.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_TalismanBloodRefineLevelInfo.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_TalismanBloodRefineLevelInfo> list = new List<Tab_TalismanBloodRefineLevelInfo>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_TalismanBloodRefineLevelInfo)o);
                };
                g_TalismanBloodRefineLevelInfo.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_TalismanBloodRefineRand from Tab_TalismanBloodRefineRand.
        /// </summary>
        public static bool InitTable_TalismanBloodRefineRand()
        {
            g_TalismanBloodRefineRand.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_TalismanBloodRefineRand.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_TalismanBloodRefineRand> list = new List<Tab_TalismanBloodRefineRand>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_TalismanBloodRefineRand)o);
                };
                g_TalismanBloodRefineRand.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_TalismanCastAttrLevel from Tab_TalismanCastAttrLevel.
        /// </summary>
        public static bool InitTable_TalismanCastAttrLevel()
        {
            g_TalismanCastAttrLevel.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_TalismanCastAttrLevel.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_TalismanCastAttrLevel> list = new List<Tab_TalismanCastAttrLevel>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_TalismanCastAttrLevel)o);
                };
                g_TalismanCastAttrLevel.Add(v.Key, list);
            }

            return true;
        }
        /// <summary>
        /// Fills g_TalismanCastLevelConfine from Tab_TalismanCastLevelConfine, clearing it first so
        /// a failed load leaves it empty.
        /// </summary>
        public static bool InitTable_TalismanCastLevelConfine()
        {
            g_TalismanCastLevelConfine.Clear();

            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (!Tab_TalismanCastLevelConfine.LoadTable(table))
                return false;

            foreach(KeyValuePair<int, List<object>> v in table)
            {
                List<Tab_TalismanCastLevelConfine> list = new List<Tab_TalismanCastLevelConfine>();
                foreach(object o in v.Value)
                {
                    list.Add((Tab_TalismanCastLevelConfine)o);
                };
                g_TalismanCastLevelConfine.Add(v.Key, list);
            }

            // True here means every loaded key now maps to a typed list in
            // g_TalismanCastLevelConfine.
            return true;
        }
    }
}
