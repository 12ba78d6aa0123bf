/*
 * Loads data tables into static typed collections on TableManager, with one method per table. Each
 * method empties its collection and asks the matching Tab_ type to fill a fresh Dictionary<int,
 * List<object>> through LoadTable. It then copies each key's rows into a new list of the concrete
 * row type and stores that list under the same key. A false from LoadTable goes straight back to
 * the caller and leaves that table's collection empty. The methods share no state with one
 * another, so they can run in any order, and rerunning one replaces what it loaded before.
 */
namespace Games.Table
{
    using System.Collections.Generic;
    using UnityEngine;

    public partial class TableManager
    {
        /// <summary>
        /// Builds g_MisKillMonster under the same int keys that LoadTable produced. For example,
        /// results {5: [a, b], 9: [c]} ends as 5 → [a, b] and 9 → [c], with the rows kept in their
        /// loaded order.
        /// </summary>
        public static bool InitTable_MisKillMonster()
        {
            // Cleared before loading, so a failed load leaves no stale rows from an earlier call,
            // and a repeat call never meets a key it added last time.
            g_MisKillMonster.Clear();
            // A fresh local map is made on each call; LoadTable only fills it, and nothing outside
            // this method keeps it afterwards.
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_MisKillMonster.LoadTable(results))
            {
                // Returns false with g_MisKillMonster already emptied, so an empty collection
                // alone cannot tell a failed load from a table with no rows; the return value is
                // the signal.
                return false;
            }
            // The keys come from a dictionary, so each is distinct, and each Add below meets a new
            // key in the freshly cleared collection.
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                // A new typed list is made for each key; the object list from results is not
                // stored, only its elements are copied across.
                List<Tab_MisKillMonster> list = new List<Tab_MisKillMonster>();
                foreach (object obj2 in pair.Value)
                {
                    // The explicit cast throws InvalidCastException for an element of another
                    // type. Keys added before that point stay in place, and the rest are missing.
                    list.Add((Tab_MisKillMonster) obj2);
                }
                g_MisKillMonster.Add(pair.Key, list);
            }
            // Reached only after every key is copied. A successful LoadTable that produced no keys
            // also ends here and returns true with an empty collection.
            return true;
        }

        /// <summary>
        /// Same steps for Tab_MisLevelUp into g_MisLevelUp. A key whose object list is empty still
        /// gets an entry, holding an empty typed list, because the inner loop simply adds nothing.
        /// </summary>
        public static bool InitTable_MisLevelUp()
        {
            g_MisLevelUp.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_MisLevelUp.LoadTable(results))
            {
                // Returning here skips the copy loop entirely, so g_MisLevelUp stays exactly as
                // the Clear above left it.
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_MisLevelUp> list = new List<Tab_MisLevelUp>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_MisLevelUp) obj2);
                }
                g_MisLevelUp.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Fills g_MisLimit from Tab_MisLimit. Calling it again rebuilds the whole collection from
        /// a new LoadTable rather than merging with the earlier contents.
        /// </summary>
        public static bool InitTable_MisLimit()
        {
            g_MisLimit.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_MisLimit.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_MisLimit> list = new List<Tab_MisLimit>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_MisLimit) obj2);
                }
                g_MisLimit.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Copies Tab_MisLootItem rows into g_MisLootItem. After a success, the number of keys in
        /// g_MisLootItem equals the number LoadTable put into results.
        /// </summary>
        public static bool InitTable_MisLootItem()
        {
            g_MisLootItem.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_MisLootItem.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_MisLootItem> list = new List<Tab_MisLootItem>();
                foreach (object obj2 in pair.Value)
                {
                    // Rows are appended in the order pair.Value yields them, so the first row
                    // LoadTable gave for a key stays first in the typed list.
                    list.Add((Tab_MisLootItem) obj2);
                }
                g_MisLootItem.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds g_MisMultiCopyScene from Tab_MisMultiCopyScene. The lists it stores are new
        /// objects, separate from the object lists held in results.
        /// </summary>
        public static bool InitTable_MisMultiCopyScene()
        {
            g_MisMultiCopyScene.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_MisMultiCopyScene.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_MisMultiCopyScene> list = new List<Tab_MisMultiCopyScene>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_MisMultiCopyScene) obj2);
                }
                g_MisMultiCopyScene.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Loads Tab_MisPickItem into g_MisPickItem. This collection and the one filled by
        /// InitTable_PickItems come from separate tables, and neither method reads the other's
        /// data.
        /// </summary>
        public static bool InitTable_MisPickItem()
        {
            g_MisPickItem.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_MisPickItem.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_MisPickItem> list = new List<Tab_MisPickItem>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_MisPickItem) obj2);
                }
                g_MisPickItem.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Fills g_MisQA from Tab_MisQA. If LoadTable gives key 3 with three rows, g_MisQA then
        /// holds key 3 with a three-element list of Tab_MisQA.
        /// </summary>
        public static bool InitTable_MisQA()
        {
            g_MisQA.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_MisQA.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_MisQA> list = new List<Tab_MisQA>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_MisQA) obj2);
                }
                g_MisQA.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds g_MisSurpriseInfo. A cast failure part way through leaves it holding only the
        /// keys handled before the failing one, since nothing here rolls the collection back.
        /// </summary>
        public static bool InitTable_MisSurpriseInfo()
        {
            g_MisSurpriseInfo.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_MisSurpriseInfo.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_MisSurpriseInfo> list = new List<Tab_MisSurpriseInfo>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_MisSurpriseInfo) obj2);
                }
                g_MisSurpriseInfo.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Same pattern for Tab_MoShenJiangLinBoss into g_MoShenJiangLinBoss. The false return
        /// below happens after the clear, so a failed call empties any earlier contents.
        /// </summary>
        public static bool InitTable_MoShenJiangLinBoss()
        {
            g_MoShenJiangLinBoss.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_MoShenJiangLinBoss.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_MoShenJiangLinBoss> list = new List<Tab_MoShenJiangLinBoss>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_MoShenJiangLinBoss) obj2);
                }
                g_MoShenJiangLinBoss.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Loads Tab_MountBase into g_MountBase. The int keys are passed through unchanged, so
        /// lookups use whatever key LoadTable assigned to each group of rows.
        /// </summary>
        public static bool InitTable_MountBase()
        {
            g_MountBase.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_MountBase.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_MountBase> list = new List<Tab_MountBase>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_MountBase) obj2);
                }
                g_MountBase.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Fills g_NpcAttr from Tab_NpcAttr. It is independent of InitTable_NpcAttrMount, so
        /// reloading one leaves the other's collection as it was.
        /// </summary>
        public static bool InitTable_NpcAttr()
        {
            g_NpcAttr.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_NpcAttr.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_NpcAttr> list = new List<Tab_NpcAttr>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_NpcAttr) obj2);
                }
                g_NpcAttr.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Fills g_NpcAttrMount from Tab_NpcAttrMount. It starts from an empty collection on every
        /// call, whatever an earlier call stored.
        /// </summary>
        public static bool InitTable_NpcAttrMount()
        {
            g_NpcAttrMount.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_NpcAttrMount.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_NpcAttrMount> list = new List<Tab_NpcAttrMount>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_NpcAttrMount) obj2);
                }
                g_NpcAttrMount.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Loads Tab_NpcDialog into g_NpcDialog. Several rows returned under one key end up
        /// together in that key's list, rather than one overwriting another.
        /// </summary>
        public static bool InitTable_NpcDialog()
        {
            g_NpcDialog.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_NpcDialog.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_NpcDialog> list = new List<Tab_NpcDialog>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_NpcDialog) obj2);
                }
                g_NpcDialog.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds g_NpcPaoPao from Tab_NpcPaoPao. It returns true even when results is empty,
        /// leaving g_NpcPaoPao empty as well.
        /// </summary>
        public static bool InitTable_NpcPaoPao()
        {
            g_NpcPaoPao.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_NpcPaoPao.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_NpcPaoPao> list = new List<Tab_NpcPaoPao>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_NpcPaoPao) obj2);
                }
                g_NpcPaoPao.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Same load for Tab_OldAccountPlayerPacket into g_OldAccountPlayerPacket. Each element
        /// must already be a Tab_OldAccountPlayerPacket, because the cast converts nothing.
        /// </summary>
        public static bool InitTable_OldAccountPlayerPacket()
        {
            g_OldAccountPlayerPacket.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_OldAccountPlayerPacket.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_OldAccountPlayerPacket> list = new List<Tab_OldAccountPlayerPacket>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_OldAccountPlayerPacket) obj2);
                }
                g_OldAccountPlayerPacket.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Fills g_PerfusionAttr from Tab_PerfusionAttr. It is loaded separately from
        /// g_PerfusionLevelAttr, and nothing here cross-checks keys between the two.
        /// </summary>
        public static bool InitTable_PerfusionAttr()
        {
            g_PerfusionAttr.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_PerfusionAttr.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_PerfusionAttr> list = new List<Tab_PerfusionAttr>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_PerfusionAttr) obj2);
                }
                g_PerfusionAttr.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Fills g_PerfusionLevelAttr from Tab_PerfusionLevelAttr. A key with two rows, for
        /// example, yields a two-element list in loaded order.
        /// </summary>
        public static bool InitTable_PerfusionLevelAttr()
        {
            g_PerfusionLevelAttr.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_PerfusionLevelAttr.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_PerfusionLevelAttr> list = new List<Tab_PerfusionLevelAttr>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_PerfusionLevelAttr) obj2);
                }
                g_PerfusionLevelAttr.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Loads Tab_PickItems into g_PickItems. The collection is cleared first, so the contents
        /// after a success reflect only this load.
        /// </summary>
        public static bool InitTable_PickItems()
        {
            g_PickItems.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_PickItems.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_PickItems> list = new List<Tab_PickItems>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_PickItems) obj2);
                }
                g_PickItems.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds g_PkPunish from Tab_PkPunish. On a false return, the caller gets no rows from
        /// this table at all, not partial ones.
        /// </summary>
        public static bool InitTable_PkPunish()
        {
            g_PkPunish.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_PkPunish.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_PkPunish> list = new List<Tab_PkPunish>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_PkPunish) obj2);
                }
                g_PkPunish.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Fills g_PolishBless from Tab_PolishBless. It is the first of four Polish tables, each
        /// loaded into its own collection by its own method.
        /// </summary>
        public static bool InitTable_PolishBless()
        {
            g_PolishBless.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_PolishBless.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_PolishBless> list = new List<Tab_PolishBless>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_PolishBless) obj2);
                }
                g_PolishBless.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Fills g_PolishCost from Tab_PolishCost. It does not depend on the other Polish tables
        /// being loaded first.
        /// </summary>
        public static bool InitTable_PolishCost()
        {
            g_PolishCost.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_PolishCost.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_PolishCost> list = new List<Tab_PolishCost>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_PolishCost) obj2);
                }
                g_PolishCost.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Fills g_PolishGain from Tab_PolishGain. A call that returns true and one that returns
        /// false both begin by emptying g_PolishGain.
        /// </summary>
        public static bool InitTable_PolishGain()
        {
            g_PolishGain.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_PolishGain.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_PolishGain> list = new List<Tab_PolishGain>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_PolishGain) obj2);
                }
                g_PolishGain.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Fills g_PolishLose from Tab_PolishLose. Keys and row order are carried over unchanged
        /// from LoadTable's results.
        /// </summary>
        public static bool InitTable_PolishLose()
        {
            g_PolishLose.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_PolishLose.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_PolishLose> list = new List<Tab_PolishLose>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_PolishLose) obj2);
                }
                g_PolishLose.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Loads Tab_PowerUpTipsAll into g_PowerUpTipsAll. Its rows are kept apart from
        /// g_PowerUpTipsAttach, which the next method fills from its own table.
        /// </summary>
        public static bool InitTable_PowerUpTipsAll()
        {
            g_PowerUpTipsAll.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_PowerUpTipsAll.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_PowerUpTipsAll> list = new List<Tab_PowerUpTipsAll>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_PowerUpTipsAll) obj2);
                }
                g_PowerUpTipsAll.Add(pair.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Loads Tab_PowerUpTipsAttach into g_PowerUpTipsAttach. As with every method here, only
        /// the returned bool tells the caller whether the load succeeded.
        /// </summary>
        public static bool InitTable_PowerUpTipsAttach()
        {
            g_PowerUpTipsAttach.Clear();
            Dictionary<int, List<object>> results = new Dictionary<int, List<object>>();
            if (!Tab_PowerUpTipsAttach.LoadTable(results))
            {
                return false;
            }
            foreach (KeyValuePair<int, List<object>> pair in results)
            {
                List<Tab_PowerUpTipsAttach> list = new List<Tab_PowerUpTipsAttach>();
                foreach (object obj2 in pair.Value)
                {
                    list.Add((Tab_PowerUpTipsAttach) obj2);
                }
                g_PowerUpTipsAttach.Add(pair.Key, list);
            }
            // True means every key from results now has its typed list in g_PowerUpTipsAttach.
            return true;
        }
    }
}
