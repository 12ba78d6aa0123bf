/*
 * Rebuilds a set of static lookup tables from loaded row data, with one method per table and each
 * following the same three steps. A method empties its g_ field, asks the matching Tab_ type's
 * static LoadTable to fill a fresh Dictionary<int, List<object>>, and then adds every loaded key
 * to the g_ field with a newly built typed list of that key's rows. Each method returns false only
 * when its LoadTable reports failure. In that case the g_ field has already been cleared and stays
 * empty.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Games.Table
{
    public partial class TableManager
    {
        /// <summary>
        /// Returns true even when LoadTable produces no keys, because nothing in the loop runs.
        /// g_LevelUp is then left empty after the Clear.
        /// </summary>
        public static bool InitTable_LevelUp()
        {
            // Clearing first makes a repeated call rebuild the table instead of adding onto
            // earlier keys. It also means a failed load below leaves g_LevelUp empty rather than
            // holding its previous contents.
            g_LevelUp.Clear();
            // LoadTable fills this scratch map with each key and its rows as plain objects. The
            // map is local, so anything a failed load put in it is simply dropped.
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            // On false the method returns at once and does not touch g_LevelUp again, so callers
            // are left with an empty table.
            if (false == Tab_LevelUp.LoadTable(dic)) { return false; }

            // Keys come from a Dictionary, so they are unique, and the target was just cleared, so
            // each Add below meets a new key. For example, {5: [a, b], 9: [c]} yields key 5 with
            // [a, b] and key 9 with [c].
            foreach (var item in dic)
            {
                // A new typed list is built for each key, so the g_ table holds its own list
                // objects rather than the scratch map's List<object> instances.
                List<Tab_LevelUp> list = new List<Tab_LevelUp>();
                foreach (object value in item.Value)
                {
                    // The explicit cast throws InvalidCastException if any row is not a
                    // Tab_LevelUp. The method then ends by exception, with only the keys handled
                    // so far in g_LevelUp. Rows keep the order they had in the loaded list.
                    list.Add((Tab_LevelUp)value);
                }
                g_LevelUp.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Runs the same clear, load and convert sequence for g_LiveMake and Tab_LiveMake. A key
        /// whose loaded list is empty still gets an entry, holding an empty list, because the Add
        /// runs whether or not the inner loop did.
        /// </summary>
        public static bool InitTable_LiveMake()
        {
            g_LiveMake.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_LiveMake.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_LiveMake> list = new List<Tab_LiveMake>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_LiveMake)value);
                }
                g_LiveMake.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds g_LiveMakeSkill from Tab_LiveMakeSkill.LoadTable. If the load returns false,
        /// the earlier contents are already gone because Clear runs first.
        /// </summary>
        public static bool InitTable_LiveMakeSkill()
        {
            g_LiveMakeSkill.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_LiveMakeSkill.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_LiveMakeSkill> list = new List<Tab_LiveMakeSkill>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_LiveMakeSkill)value);
                }
                g_LiveMakeSkill.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Fills g_LiveShowPresent with one typed list per loaded key, with the same counts
        /// LoadTable produced. For example, three keys with 2, 0 and 4 rows give three entries with
        /// 2, 0 and 4 rows.
        /// </summary>
        public static bool InitTable_LiveShowPresent()
        {
            g_LiveShowPresent.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_LiveShowPresent.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_LiveShowPresent> list = new List<Tab_LiveShowPresent>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_LiveShowPresent)value);
                }
                g_LiveShowPresent.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Copies the rows of each key into a List&lt;Tab_LoadingTips&gt;. A row of the wrong type
        /// surfaces in the inner loop's cast as an InvalidCastException rather than as a false
        /// return.
        /// </summary>
        public static bool InitTable_LoadingTips()
        {
            g_LoadingTips.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            // Only this boolean result counts as failure. An empty but successful load still leads
            // to a true return.
            if (false == Tab_LoadingTips.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_LoadingTips> list = new List<Tab_LoadingTips>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_LoadingTips)value);
                }
                g_LoadingTips.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds g_LoginModelOffset. Calling it twice in a row gives the same result as calling
        /// it once, as long as LoadTable returns the same data, since the first step discards what
        /// is there.
        /// </summary>
        public static bool InitTable_LoginModelOffset()
        {
            g_LoginModelOffset.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_LoginModelOffset.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_LoginModelOffset> list = new List<Tab_LoginModelOffset>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_LoginModelOffset)value);
                }
                g_LoginModelOffset.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Loads Tab_MagicWeaponItem rows and groups them under the int keys that LoadTable chose.
        /// No row is filtered, merged or reordered on the way into g_MagicWeaponItem.
        /// </summary>
        public static bool InitTable_MagicWeaponItem()
        {
            g_MagicWeaponItem.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MagicWeaponItem.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MagicWeaponItem> list = new List<Tab_MagicWeaponItem>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MagicWeaponItem)value);
                }
                g_MagicWeaponItem.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds g_MapConnection. The order in which keys are added follows the scratch
        /// Dictionary's enumeration, while rows within a key keep the order LoadTable gave them.
        /// </summary>
        public static bool InitTable_MapConnection()
        {
            // Emptied before loading, so for the time LoadTable runs, and after it fails,
            // g_MapConnection has no entries.
            g_MapConnection.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MapConnection.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MapConnection> list = new List<Tab_MapConnection>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MapConnection)value);
                }
                g_MapConnection.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Same pattern for g_MarriageAdvancedMission. The result is true only after every key has
        /// been converted and added.
        /// </summary>
        public static bool InitTable_MarriageAdvancedMission()
        {
            g_MarriageAdvancedMission.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MarriageAdvancedMission.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MarriageAdvancedMission> list = new List<Tab_MarriageAdvancedMission>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MarriageAdvancedMission)value);
                }
                g_MarriageAdvancedMission.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds g_MarriageCommonMission. An exception from a bad cast leaves it holding only
        /// the keys enumerated before the failing row.
        /// </summary>
        public static bool InitTable_MarriageCommonMission()
        {
            g_MarriageCommonMission.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MarriageCommonMission.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MarriageCommonMission> list = new List<Tab_MarriageCommonMission>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MarriageCommonMission)value);
                }
                g_MarriageCommonMission.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Converts Tab_MarriageCommonMissionBonus rows. Since the local map is discarded on
        /// return, g_MarriageCommonMissionBonus ends up as the only holder of the typed lists built
        /// here.
        /// </summary>
        public static bool InitTable_MarriageCommonMissionBonus()
        {
            g_MarriageCommonMissionBonus.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MarriageCommonMissionBonus.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MarriageCommonMissionBonus> list = new List<Tab_MarriageCommonMissionBonus>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MarriageCommonMissionBonus)value);
                }
                g_MarriageCommonMissionBonus.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Fills g_MasterAndPupilAnswer. Returning false comes only from LoadTable. The copy loop
        /// itself has no false path, only the cast exception.
        /// </summary>
        public static bool InitTable_MasterAndPupilAnswer()
        {
            g_MasterAndPupilAnswer.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MasterAndPupilAnswer.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MasterAndPupilAnswer> list = new List<Tab_MasterAndPupilAnswer>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MasterAndPupilAnswer)value);
                }
                g_MasterAndPupilAnswer.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds g_MasterAndPupilLable under the same keys LoadTable produced. If LoadTable
        /// yields {1: [x]}, the table ends with key 1 holding a one-element list [x].
        /// </summary>
        public static bool InitTable_MasterAndPupilLable()
        {
            g_MasterAndPupilLable.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MasterAndPupilLable.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MasterAndPupilLable> list = new List<Tab_MasterAndPupilLable>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MasterAndPupilLable)value);
                }
                g_MasterAndPupilLable.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Same clear, load and copy sequence for g_MasterAndPupilQuestion. An empty load returns
        /// true with an empty table.
        /// </summary>
        public static bool InitTable_MasterAndPupilQuestion()
        {
            g_MasterAndPupilQuestion.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MasterAndPupilQuestion.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MasterAndPupilQuestion> list = new List<Tab_MasterAndPupilQuestion>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MasterAndPupilQuestion)value);
                }
                g_MasterAndPupilQuestion.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds g_MasterAnswerReward. The clear comes before the load, so a false return cannot
        /// leave stale rows from an earlier call mixed with nothing new.
        /// </summary>
        public static bool InitTable_MasterAnswerReward()
        {
            g_MasterAnswerReward.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MasterAnswerReward.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MasterAnswerReward> list = new List<Tab_MasterAnswerReward>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MasterAnswerReward)value);
                }
                g_MasterAnswerReward.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Fills g_MasterLableGroup with a new List&lt;Tab_MasterLableGroup&gt; per key, each sized
        /// by the rows cast into it.
        /// </summary>
        public static bool InitTable_MasterLableGroup()
        {
            g_MasterLableGroup.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MasterLableGroup.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MasterLableGroup> list = new List<Tab_MasterLableGroup>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MasterLableGroup)value);
                }
                g_MasterLableGroup.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds g_MisBase from Tab_MisBase.LoadTable. Every loaded key appears once in the
        /// result, even one with no rows.
        /// </summary>
        public static bool InitTable_MisBase()
        {
            g_MisBase.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MisBase.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MisBase> list = new List<Tab_MisBase>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MisBase)value);
                }
                g_MisBase.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Same pattern for g_MisBonus. After a true return, the set of keys in the table matches
        /// the set of keys LoadTable filled in.
        /// </summary>
        public static bool InitTable_MisBonus()
        {
            g_MisBonus.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MisBonus.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MisBonus> list = new List<Tab_MisBonus>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MisBonus)value);
                }
                g_MisBonus.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds g_MisChapter. Rows under a key stay in their loaded order, so index 0 of each
        /// list is the first row LoadTable stored for that key.
        /// </summary>
        public static bool InitTable_MisChapter()
        {
            g_MisChapter.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MisChapter.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MisChapter> list = new List<Tab_MisChapter>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MisChapter)value);
                }
                g_MisChapter.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Converts Tab_MisChoose rows into g_MisChoose. A false load leaves the table cleared, and
        /// a cast failure leaves it partly filled.
        /// </summary>
        public static bool InitTable_MisChoose()
        {
            g_MisChoose.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MisChoose.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MisChoose> list = new List<Tab_MisChoose>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MisChoose)value);
                }
                g_MisChoose.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds g_MisCollectItem. Nothing is added to it until LoadTable has returned true.
        /// </summary>
        public static bool InitTable_MisCollectItem()
        {
            g_MisCollectItem.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MisCollectItem.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MisCollectItem> list = new List<Tab_MisCollectItem>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MisCollectItem)value);
                }
                g_MisCollectItem.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Same clear, load and copy sequence for g_MisCopyScene. Two keys with one row each give
        /// two entries, each holding a one-element list.
        /// </summary>
        public static bool InitTable_MisCopyScene()
        {
            g_MisCopyScene.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MisCopyScene.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MisCopyScene> list = new List<Tab_MisCopyScene>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MisCopyScene)value);
                }
                g_MisCopyScene.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds g_MisDelivery from scratch on each call, so repeated initialisation does not
        /// accumulate entries.
        /// </summary>
        public static bool InitTable_MisDelivery()
        {
            g_MisDelivery.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MisDelivery.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MisDelivery> list = new List<Tab_MisDelivery>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MisDelivery)value);
                }
                g_MisDelivery.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Fills g_MisDictionary with typed lists under the loaded int keys. An empty result map
        /// still returns true.
        /// </summary>
        public static bool InitTable_MisDictionary()
        {
            g_MisDictionary.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            if (false == Tab_MisDictionary.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MisDictionary> list = new List<Tab_MisDictionary>();
                foreach (object value in item.Value)
                {
                    list.Add((Tab_MisDictionary)value);
                }
                g_MisDictionary.Add(item.Key, list);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds g_MisExploration in the same way as the methods above. It ends the group with
        /// the same contract: cleared first, false only on load failure, true after all keys are
        /// added.
        /// </summary>
        public static bool InitTable_MisExploration()
        {
            g_MisExploration.Clear();
            Dictionary<int, List<object>> dic = new Dictionary<int, List<object>>();
            // A false here returns before any key is added, leaving g_MisExploration empty.
            if (false == Tab_MisExploration.LoadTable(dic)) { return false; }

            foreach (var item in dic)
            {
                List<Tab_MisExploration> list = new List<Tab_MisExploration>();
                foreach (object value in item.Value)
                {
                    // The cast to Tab_MisExploration throws on a row of any other type, which
                    // stops the method partway through filling g_MisExploration.
                    list.Add((Tab_MisExploration)value);
                }
                g_MisExploration.Add(item.Key, list);
            }
            return true;
        }
    }
}
