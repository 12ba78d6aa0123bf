/*
 * Fills the static per-table lookups of TableManager, one method per table. Every method follows
 * the same steps: empty its own target field, let that table's LoadTable fill a fresh dictionary
 * that maps int keys to lists of untyped rows, then cast each row and store the typed list under
 * the same key. Each method returns false when LoadTable fails and true otherwise. Because the
 * clear runs before loading and nothing is copied after a failed load, a false return leaves that
 * table empty. The methods touch only their own field, so they can run in any order, and calling
 * one again rebuilds its table from scratch.
 */
using System.Collections.Generic;
namespace Games.Table
{
    public partial class TableManager
    {
        /// <summary>
        /// Example: if LoadTable yields key 5 with three rows, g_TalismanCastResonanceAttrLevel
        /// ends with key 5 mapped to a new list holding those three rows in the same order. A key
        /// whose source list is empty still gets an entry, holding an empty list.
        /// </summary>
        public static bool InitTable_TalismanCastResonanceAttrLevel()
        {
            // Clearing first lets the method be rerun for a reload without Add meeting keys from
            // the previous load. It also means a later failure leaves the table empty rather than
            // holding old rows.
            g_TalismanCastResonanceAttrLevel.Clear();
            // Each call builds a new local dictionary, so rows from a failed load never reach the
            // shared field.
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            // On false the method stops before copying, so any rows LoadTable had already put into
            // data are dropped together with the local.
            if (!Tab_TalismanCastResonanceAttrLevel.LoadTable(data)) return false;
            // Keys in data are unique and the target was just cleared, so each Add below receives
            // a key not yet present.
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                // A new typed list is built for every key, and the source list of objects is not
                // reused.
                List<Tab_TalismanCastResonanceAttrLevel> list = new List<Tab_TalismanCastResonanceAttrLevel>();
                foreach(var obj in it.Value)
                {
                    // This is an explicit cast, so a row of another type throws
                    // InvalidCastException. The exception leaves the method without a return
                    // value, with the keys copied so far already stored in the field.
                    list.Add((Tab_TalismanCastResonanceAttrLevel) obj);
                }
                g_TalismanCastResonanceAttrLevel.Add(it.Key,list);
            }
            // The method also returns true when data comes back empty, which leaves an empty
            // table.
            return true;
        }
        /// <summary>
        /// Performs the same clear, load, cast and store steps for the TalismanCastVigour table and
        /// its own g_ field.
        /// </summary>
        public static bool InitTable_TalismanCastVigour()
        {
            // A second call replaces the previous contents rather than merging with them, because
            // the clear comes first.
            g_TalismanCastVigour.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            if (!Tab_TalismanCastVigour.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TalismanCastVigour> list = new List<Tab_TalismanCastVigour>();
                foreach(var obj in it.Value)
                {
                    // Rows are appended one at a time, so their order within each key matches the
                    // order LoadTable produced.
                    list.Add((Tab_TalismanCastVigour) obj);
                }
                g_TalismanCastVigour.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Follows the same pattern for TalismanCastVigourLevel.
        /// </summary>
        public static bool InitTable_TalismanCastVigourLevel()
        {
            g_TalismanCastVigourLevel.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            // The caller learns only that loading failed, not which row or key caused it.
            if (!Tab_TalismanCastVigourLevel.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TalismanCastVigourLevel> list = new List<Tab_TalismanCastVigourLevel>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_TalismanCastVigourLevel) obj);
                }
                g_TalismanCastVigourLevel.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TalismanCollectAttr.
        /// </summary>
        public static bool InitTable_TalismanCollectAttr()
        {
            g_TalismanCollectAttr.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            // A failed load returns before the loop, so g_TalismanCollectAttr stays empty after
            // the clear above.
            if (!Tab_TalismanCollectAttr.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TalismanCollectAttr> list = new List<Tab_TalismanCollectAttr>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_TalismanCollectAttr) obj);
                }
                g_TalismanCollectAttr.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TalismanGuanMoGainValue.
        /// </summary>
        public static bool InitTable_TalismanGuanMoGainValue()
        {
            g_TalismanGuanMoGainValue.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            if (!Tab_TalismanGuanMoGainValue.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TalismanGuanMoGainValue> list = new List<Tab_TalismanGuanMoGainValue>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_TalismanGuanMoGainValue) obj);
                }
                // The list is stored only after every row for this key has been cast, so a key is
                // never added with a partial list.
                g_TalismanGuanMoGainValue.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TalismanLevelAttr.
        /// </summary>
        public static bool InitTable_TalismanLevelAttr()
        {
            g_TalismanLevelAttr.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            // Loading goes into the local dictionary, never straight into the field.
            if (!Tab_TalismanLevelAttr.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TalismanLevelAttr> list = new List<Tab_TalismanLevelAttr>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_TalismanLevelAttr) obj);
                }
                g_TalismanLevelAttr.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TalismanLevelUp.
        /// </summary>
        public static bool InitTable_TalismanLevelUp()
        {
            g_TalismanLevelUp.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            if (!Tab_TalismanLevelUp.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TalismanLevelUp> list = new List<Tab_TalismanLevelUp>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_TalismanLevelUp) obj);
                }
                // One entry per source key; two keys are never merged into one list.
                g_TalismanLevelUp.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TalismanPassiveSkillLevelInfo.
        /// </summary>
        public static bool InitTable_TalismanPassiveSkillLevelInfo()
        {
            g_TalismanPassiveSkillLevelInfo.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            if (!Tab_TalismanPassiveSkillLevelInfo.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TalismanPassiveSkillLevelInfo> list = new List<Tab_TalismanPassiveSkillLevelInfo>();
                foreach(var obj in it.Value)
                {
                    // Each cast row is the same object LoadTable returned; the cast converts the
                    // reference type and does not build a new row.
                    list.Add((Tab_TalismanPassiveSkillLevelInfo) obj);
                }
                g_TalismanPassiveSkillLevelInfo.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TalismanSkillLevelUp.
        /// </summary>
        public static bool InitTable_TalismanSkillLevelUp()
        {
            g_TalismanSkillLevelUp.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            // False here leaves g_TalismanSkillLevelUp cleared and empty.
            if (!Tab_TalismanSkillLevelUp.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TalismanSkillLevelUp> list = new List<Tab_TalismanSkillLevelUp>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_TalismanSkillLevelUp) obj);
                }
                g_TalismanSkillLevelUp.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TalismanWuXing.
        /// </summary>
        public static bool InitTable_TalismanWuXing()
        {
            g_TalismanWuXing.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            if (!Tab_TalismanWuXing.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                // One typed list is built per source key, sized by growth as rows are added.
                List<Tab_TalismanWuXing> list = new List<Tab_TalismanWuXing>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_TalismanWuXing) obj);
                }
                g_TalismanWuXing.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TalismanWuXingCumulation.
        /// </summary>
        public static bool InitTable_TalismanWuXingCumulation()
        {
            g_TalismanWuXingCumulation.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            if (!Tab_TalismanWuXingCumulation.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TalismanWuXingCumulation> list = new List<Tab_TalismanWuXingCumulation>();
                foreach(var obj in it.Value)
                {
                    // A row of any other type throws here and ends the load partway through.
                    list.Add((Tab_TalismanWuXingCumulation) obj);
                }
                g_TalismanWuXingCumulation.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TalismanWuXingLevel.
        /// </summary>
        public static bool InitTable_TalismanWuXingLevel()
        {
            g_TalismanWuXingLevel.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            if (!Tab_TalismanWuXingLevel.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TalismanWuXingLevel> list = new List<Tab_TalismanWuXingLevel>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_TalismanWuXingLevel) obj);
                }
                // The key is copied unchanged from the loaded data, so lookups use the same int
                // that LoadTable produced.
                g_TalismanWuXingLevel.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TeamPlatform.
        /// </summary>
        public static bool InitTable_TeamPlatform()
        {
            g_TeamPlatform.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            // The result of LoadTable decides the return value; the loop itself has no failure
            // path other than a throwing cast.
            if (!Tab_TeamPlatform.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TeamPlatform> list = new List<Tab_TeamPlatform>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_TeamPlatform) obj);
                }
                g_TeamPlatform.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_Teleport.
        /// </summary>
        public static bool InitTable_Teleport()
        {
            g_Teleport.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            if (!Tab_Teleport.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_Teleport> list = new List<Tab_Teleport>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_Teleport) obj);
                }
                // Because the field was cleared at the start, Add receives only keys from this
                // load.
                g_Teleport.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TeleportFeiTian.
        /// </summary>
        public static bool InitTable_TeleportFeiTian()
        {
            g_TeleportFeiTian.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            // Each table's LoadTable fills data in the same shape, an int key to a list of rows,
            // which lets every method share this loop.
            if (!Tab_TeleportFeiTian.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TeleportFeiTian> list = new List<Tab_TeleportFeiTian>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_TeleportFeiTian) obj);
                }
                g_TeleportFeiTian.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TeleportInScene.
        /// </summary>
        public static bool InitTable_TeleportInScene()
        {
            g_TeleportInScene.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            if (!Tab_TeleportInScene.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TeleportInScene> list = new List<Tab_TeleportInScene>();
                foreach(var obj in it.Value)
                {
                    // Rows keep their order within each key.
                    list.Add((Tab_TeleportInScene) obj);
                }
                g_TeleportInScene.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TianDiBaoKuInfo.
        /// </summary>
        public static bool InitTable_TianDiBaoKuInfo()
        {
            g_TianDiBaoKuInfo.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            // A failure leaves g_TianDiBaoKuInfo empty and returns false at once.
            if (!Tab_TianDiBaoKuInfo.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TianDiBaoKuInfo> list = new List<Tab_TianDiBaoKuInfo>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_TianDiBaoKuInfo) obj);
                }
                g_TianDiBaoKuInfo.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TimeZone.
        /// </summary>
        public static bool InitTable_TimeZone()
        {
            g_TimeZone.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            if (!Tab_TimeZone.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TimeZone> list = new List<Tab_TimeZone>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_TimeZone) obj);
                }
                // Empty source lists still produce a key with an empty list.
                g_TimeZone.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TitleAttr.
        /// </summary>
        public static bool InitTable_TitleAttr()
        {
            g_TitleAttr.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            // The local data dictionary is not kept after the method returns; only the typed lists
            // survive in g_TitleAttr.
            if (!Tab_TitleAttr.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TitleAttr> list = new List<Tab_TitleAttr>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_TitleAttr) obj);
                }
                g_TitleAttr.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TitleData.
        /// </summary>
        public static bool InitTable_TitleData()
        {
            g_TitleData.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            if (!Tab_TitleData.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TitleData> list = new List<Tab_TitleData>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_TitleData) obj);
                }
                // Each key is stored once, after all of its rows are cast.
                g_TitleData.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TitleType.
        /// </summary>
        public static bool InitTable_TitleType()
        {
            g_TitleType.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            // Rerunning after a failed load retries from an empty table, not from a half-filled
            // one.
            if (!Tab_TitleType.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TitleType> list = new List<Tab_TitleType>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_TitleType) obj);
                }
                g_TitleType.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_TransStoneData.
        /// </summary>
        public static bool InitTable_TransStoneData()
        {
            g_TransStoneData.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            if (!Tab_TransStoneData.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_TransStoneData> list = new List<Tab_TransStoneData>();
                foreach(var obj in it.Value)
                {
                    // A row that is not a Tab_TransStoneData throws here.
                    list.Add((Tab_TransStoneData) obj);
                }
                g_TransStoneData.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_Transformation.
        /// </summary>
        public static bool InitTable_Transformation()
        {
            g_Transformation.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            if (!Tab_Transformation.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_Transformation> list = new List<Tab_Transformation>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_Transformation) obj);
                }
                // The key is copied unchanged from the loaded data.
                g_Transformation.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_UnlockBackPack.
        /// </summary>
        public static bool InitTable_UnlockBackPack()
        {
            g_UnlockBackPack.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            // False leaves g_UnlockBackPack empty because the clear already ran.
            if (!Tab_UnlockBackPack.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_UnlockBackPack> list = new List<Tab_UnlockBackPack>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_UnlockBackPack) obj);
                }
                g_UnlockBackPack.Add(it.Key,list);
            }
            return true;
        }
        /// <summary>
        /// Same steps, filling g_UnlockStorage, the last table handled here.
        /// </summary>
        public static bool InitTable_UnlockStorage()
        {
            g_UnlockStorage.Clear();
            Dictionary<int, List<object>> data = new Dictionary<int, List<object>>();
            if (!Tab_UnlockStorage.LoadTable(data)) return false;
            foreach(KeyValuePair<int, List<object>> it in data)
            {
                List<Tab_UnlockStorage> list = new List<Tab_UnlockStorage>();
                foreach(var obj in it.Value)
                {
                    list.Add((Tab_UnlockStorage) obj);
                }
                // Once the loop completes, g_UnlockStorage holds exactly the keys that LoadTable
                // returned.
                g_UnlockStorage.Add(it.Key,list);
            }
            // Reaching this return means every row of every key was cast and stored.
            return true;
        }
    }
}
