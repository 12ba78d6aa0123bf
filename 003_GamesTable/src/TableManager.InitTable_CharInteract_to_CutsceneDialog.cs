/*
 * Builds static lookup tables from loaded row data, one method per row type, each keyed by an int.
 * Each method empties its target field, has that row type's LoadTable fill a new Dictionary<int,
 * List<object>>, then copies each key's untyped rows into a typed list stored under the same key.
 * A false from LoadTable is returned straight away with the target left empty. A true result means
 * every loaded key was copied, even if there were none. Each method writes only its own g_ field,
 * so running one again replaces that table without touching the others.
 */
using System.Collections.Generic;
using Games.GlobeDefine;


namespace Games.Table
{
    public partial class TableManager
    {
        /// <summary>
        /// Rebuilds g_CharInteract. The result is false only when Tab_CharInteract.LoadTable
        /// returns false. It is true in every other case, including when the load yields no keys
        /// and g_CharInteract stays empty.
        /// </summary>
        public static bool InitTable_CharInteract()
        {
            // Clearing first makes a second call replace the earlier rows rather than merge with
            // them. It also means the Add below never meets a key left over from a previous load.
            g_CharInteract.Clear();
            // LoadTable fills a dictionary supplied by the caller, so each call makes a new empty
            // one and drops it after the copy.
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            // Returning here skips the copy loop. After a failed load g_CharInteract is empty; it
            // does not keep the previous data.
            if (!Tab_CharInteract.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                // Each key gets its own new list. For example, if key 7 maps to three objects, the
                // list stored under 7 holds those three items in the same order.
                List<Tab_CharInteract> list = new List<Tab_CharInteract>();
                foreach(var objItem in pair.Value)
                {
                    // The explicit cast throws InvalidCastException if LoadTable put an object of
                    // another type in the list. That stops the method, and the keys copied so far
                    // stay in g_CharInteract.
                    list.Add((Tab_CharInteract)objItem);
                }
                // Each key appears once in tempDic and the target was just cleared, so every Add
                // here receives a key that is not yet present.
                g_CharInteract.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// Runs the same load-and-copy for Tab_CharModel rows into g_CharModel. Code that reads
        /// g_CharModel therefore gets Tab_CharModel items without casting each row.
        /// </summary>
        public static bool InitTable_CharModel()
        {
            g_CharModel.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_CharModel.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_CharModel> list = new List<Tab_CharModel>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_CharModel)objItem);
                }
                g_CharModel.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// A key that LoadTable maps to an empty object list still gets an entry in
        /// g_CharModelPoint, holding an empty typed list. The outer loop adds every key, whatever
        /// its row count.
        /// </summary>
        public static bool InitTable_CharModelPoint()
        {
            g_CharModelPoint.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_CharModelPoint.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_CharModelPoint> list = new List<Tab_CharModelPoint>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_CharModelPoint)objItem);
                }
                g_CharModelPoint.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// Clear runs before LoadTable, so g_CharMount is empty while loading is under way and
        /// after a false return.
        /// </summary>
        public static bool InitTable_CharMount()
        {
            g_CharMount.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_CharMount.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_CharMount> list = new List<Tab_CharMount>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_CharMount)objItem);
                }
                g_CharMount.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// The copy is a single pass over every loaded row, so the work grows with the total row
        /// count. g_ChatEffect ends with exactly the keys that tempDic held.
        /// </summary>
        public static bool InitTable_ChatEffect()
        {
            g_ChatEffect.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_ChatEffect.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_ChatEffect> list = new List<Tab_ChatEffect>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_ChatEffect)objItem);
                }
                g_ChatEffect.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// Keeps the key-to-rows grouping exactly as Tab_ChatLinkPath.LoadTable produced it. Rows
        /// within a key are not reordered, filtered or merged.
        /// </summary>
        public static bool InitTable_ChatLinkPath()
        {
            g_ChatLinkPath.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_ChatLinkPath.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_ChatLinkPath> list = new List<Tab_ChatLinkPath>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_ChatLinkPath)objItem);
                }
                g_ChatLinkPath.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// A static method writing the static g_ChatRoomGift, so one call changes the table for
        /// every reader of that field.
        /// </summary>
        public static bool InitTable_ChatRoomGift()
        {
            g_ChatRoomGift.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_ChatRoomGift.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_ChatRoomGift> list = new List<Tab_ChatRoomGift>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_ChatRoomGift)objItem);
                }
                g_ChatRoomGift.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// Example: if LoadTable yields key 1 with one row and key 2 with four rows, g_ChatRoomInfo
        /// ends with two entries whose lists hold one and four Tab_ChatRoomInfo items.
        /// </summary>
        public static bool InitTable_ChatRoomInfo()
        {
            g_ChatRoomInfo.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_ChatRoomInfo.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_ChatRoomInfo> list = new List<Tab_ChatRoomInfo>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_ChatRoomInfo)objItem);
                }
                g_ChatRoomInfo.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// The int key is whatever Tab_ChinaProvinceAndCity.LoadTable groups rows by. This method
        /// passes it through unchanged.
        /// </summary>
        public static bool InitTable_ChinaProvinceAndCity()
        {
            g_ChinaProvinceAndCity.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_ChinaProvinceAndCity.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_ChinaProvinceAndCity> list = new List<Tab_ChinaProvinceAndCity>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_ChinaProvinceAndCity)objItem);
                }
                g_ChinaProvinceAndCity.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// A true result does not mean rows were found. An empty load returns true and leaves
        /// g_ChuanGong empty.
        /// </summary>
        public static bool InitTable_ChuanGong()
        {
            g_ChuanGong.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_ChuanGong.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_ChuanGong> list = new List<Tab_ChuanGong>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_ChuanGong)objItem);
                }
                g_ChuanGong.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// If a cast fails partway, g_ClientHitInfo keeps the keys added before the failing one.
        /// Entries are added key by key rather than swapped in together at the end.
        /// </summary>
        public static bool InitTable_ClientHitInfo()
        {
            g_ClientHitInfo.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_ClientHitInfo.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_ClientHitInfo> list = new List<Tab_ClientHitInfo>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_ClientHitInfo)objItem);
                }
                g_ClientHitInfo.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// Fills g_Collect from Tab_Collect.LoadTable. The CollectBox and CollectSkill loaders
        /// below each read their own row type into their own field.
        /// </summary>
        public static bool InitTable_Collect()
        {
            g_Collect.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_Collect.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_Collect> list = new List<Tab_Collect>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_Collect)objItem);
                }
                g_Collect.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// The outer foreach follows the enumeration order of tempDic, which Dictionary does not
        /// guarantee. The order in which keys enter g_CollectBox therefore carries no meaning.
        /// </summary>
        public static bool InitTable_CollectBox()
        {
            g_CollectBox.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_CollectBox.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_CollectBox> list = new List<Tab_CollectBox>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_CollectBox)objItem);
                }
                g_CollectBox.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// No exception from Tab_CollectSkill.LoadTable is caught here. It reaches the caller after
        /// g_CollectSkill has already been cleared.
        /// </summary>
        public static bool InitTable_CollectSkill()
        {
            g_CollectSkill.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_CollectSkill.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_CollectSkill> list = new List<Tab_CollectSkill>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_CollectSkill)objItem);
                }
                g_CollectSkill.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// A key whose rows include an object of a different type ends this method with an
        /// exception rather than a false result.
        /// </summary>
        public static bool InitTable_CommonItem()
        {
            g_CommonItem.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_CommonItem.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_CommonItem> list = new List<Tab_CommonItem>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_CommonItem)objItem);
                }
                g_CommonItem.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// On a true result g_CoolDownTimeInfo holds exactly the loaded keys. On a false result it
        /// holds none.
        /// </summary>
        public static bool InitTable_CoolDownTimeInfo()
        {
            g_CoolDownTimeInfo.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_CoolDownTimeInfo.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_CoolDownTimeInfo> list = new List<Tab_CoolDownTimeInfo>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_CoolDownTimeInfo)objItem);
                }
                g_CoolDownTimeInfo.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// Repeats the copy logic inline for Tab_CopyScene into g_CopyScene instead of calling a
        /// shared helper, so a change to that logic has to be made in each loader.
        /// </summary>
        public static bool InitTable_CopyScene()
        {
            g_CopyScene.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_CopyScene.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_CopyScene> list = new List<Tab_CopyScene>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_CopyScene)objItem);
                }
                g_CopyScene.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// Every call stores a new list object per key in g_CopySceneBonus. Lists taken from an
        /// earlier load are not modified by a reload.
        /// </summary>
        public static bool InitTable_CopySceneBonus()
        {
            g_CopySceneBonus.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_CopySceneBonus.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_CopySceneBonus> list = new List<Tab_CopySceneBonus>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_CopySceneBonus)objItem);
                }
                g_CopySceneBonus.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// No state survives between calls except g_CopySceneCombat itself, since tempDic and the
        /// per-key lists are locals.
        /// </summary>
        public static bool InitTable_CopySceneCombat()
        {
            g_CopySceneCombat.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_CopySceneCombat.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_CopySceneCombat> list = new List<Tab_CopySceneCombat>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_CopySceneCombat)objItem);
                }
                g_CopySceneCombat.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// A false from LoadTable returns before any Add, so g_CopySceneInfo never mixes rows from
        /// two loads.
        /// </summary>
        public static bool InitTable_CopySceneInfo()
        {
            g_CopySceneInfo.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_CopySceneInfo.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_CopySceneInfo> list = new List<Tab_CopySceneInfo>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_CopySceneInfo)objItem);
                }
                g_CopySceneInfo.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// Succeeds for any number of keys, including zero. Only LoadTable's result or a failing
        /// cast changes the outcome for g_CopySceneOpen.
        /// </summary>
        public static bool InitTable_CopySceneOpen()
        {
            g_CopySceneOpen.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_CopySceneOpen.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_CopySceneOpen> list = new List<Tab_CopySceneOpen>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_CopySceneOpen)objItem);
                }
                g_CopySceneOpen.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// Calling this twice in a row leaves g_CopySceneReset with the same contents as calling it
        /// once, as long as LoadTable returns the same rows.
        /// </summary>
        public static bool InitTable_CopySceneReset()
        {
            g_CopySceneReset.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_CopySceneReset.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_CopySceneReset> list = new List<Tab_CopySceneReset>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_CopySceneReset)objItem);
                }
                g_CopySceneReset.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// Rows under each key of g_CopySceneRule stay in the order LoadTable appended them to that
        /// key's object list.
        /// </summary>
        public static bool InitTable_CopySceneRule()
        {
            g_CopySceneRule.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_CopySceneRule.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_CopySceneRule> list = new List<Tab_CopySceneRule>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_CopySceneRule)objItem);
                }
                g_CopySceneRule.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// Builds g_Cutscene only. The CutsceneDialog loader fills a separate field, so loading one
        /// of the two leaves the other untouched.
        /// </summary>
        public static bool InitTable_Cutscene()
        {
            g_Cutscene.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_Cutscene.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_Cutscene> list = new List<Tab_Cutscene>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_Cutscene)objItem);
                }
                g_Cutscene.Add(pair.Key, list);
            }
            return true;
        }
        /// <summary>
        /// Reports only whether LoadTable succeeded. A true result with g_CutsceneDialog empty
        /// means the load produced no keys.
        /// </summary>
        public static bool InitTable_CutsceneDialog()
        {
            g_CutsceneDialog.Clear();
            Dictionary<int, List<object>> tempDic = new Dictionary<int, List<object>>();
            if (!Tab_CutsceneDialog.LoadTable(tempDic))
                return false;
            foreach (KeyValuePair<int, List<object>> pair in tempDic)
            {
                List<Tab_CutsceneDialog> list = new List<Tab_CutsceneDialog>();
                foreach(var objItem in pair.Value)
                {
                    list.Add((Tab_CutsceneDialog)objItem);
                }
                g_CutsceneDialog.Add(pair.Key, list);
            }
            return true;
        }
    }
}
