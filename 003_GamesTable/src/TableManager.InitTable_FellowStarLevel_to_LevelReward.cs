/*
 * Fills TableManager's static per-table caches, with one method per table and the same steps in
 * each. A method first empties its g_ cache. It then asks the matching Tab_ type to load rows into
 * a scratch dictionary that maps int keys to untyped object lists. Finally it copies each list
 * into a new list of the row type and stores it in the cache under the same key. Each method
 * returns false only when LoadTable reports failure, and true otherwise, even when no rows load.
 * Because clearing comes first, a failed or throwing load leaves the cache empty or partly filled,
 * not holding the earlier data.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Security.Cryptography;

namespace Games.Table{
public partial class TableManager{
        /// <summary>
        /// Rebuilds g_FellowStarLevel from Tab_FellowStarLevel.LoadTable. For example, a loaded map
        /// {5: [a, b], 9: [c]} ends as key 5 with two typed rows and key 9 with one.
        /// </summary>
        public static bool InitTable_FellowStarLevel(){
                // Clearing before loading makes a second call replace earlier rows instead of
                // merging with them, and a later load failure leaves this cache empty.
                g_FellowStarLevel.Clear();

                // Scratch map that LoadTable fills; it is local to this call and is dropped when
                // the method returns.
                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                // On failure the method returns at once, with the cache already cleared and
                // nothing copied.
                if(!Tab_FellowStarLevel.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        // A new typed list for each key, so cache entries are separate list
                        // objects from the scratch lists.
                        List<Tab_FellowStarLevel> storeChildList = new List<Tab_FellowStarLevel>();
                        foreach(object o in pair.Value){
                                // The explicit cast throws InvalidCastException if the list holds
                                // an object of another type; the exception escapes with the cache
                                // holding only the keys copied so far.
                                storeChildList.Add((Tab_FellowStarLevel)o);
                        }
                        // Keys come from a dictionary and the cache was just cleared, so each key
                        // is added here once.
                        g_FellowStarLevel.Add(pair.Key, storeChildList);
                }
                // An empty load also reaches this point and reports success with an empty cache.
                return true;
        }

        /// <summary>
        /// Same clear, load and copy steps for g_FellowUnLockPack, with each row cast to
        /// Tab_FellowUnLockPack.
        /// </summary>
        public static bool InitTable_FellowUnLockPack(){
                g_FellowUnLockPack.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                // A false result here leaves g_FellowUnLockPack empty, since it was cleared on the
                // line above.
                if(!Tab_FellowUnLockPack.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_FellowUnLockPack> storeChildList = new List<Tab_FellowUnLockPack>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_FellowUnLockPack)o);
                        }
                        // Keys keep the values LoadTable used, and rows under a key keep their
                        // loaded order.
                        g_FellowUnLockPack.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_FestivalRichAward. A loaded key with an empty list still gets an entry,
        /// holding an empty typed list.
        /// </summary>
        public static bool InitTable_FestivalRichAward(){
                g_FestivalRichAward.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                // Returns false without touching the cache again if Tab_FestivalRichAward cannot
                // load.
                if(!Tab_FestivalRichAward.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_FestivalRichAward> storeChildList = new List<Tab_FestivalRichAward>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_FestivalRichAward)o);
                        }
                        g_FestivalRichAward.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_FrdPointValueMileStoneReward by the same clear, load and copy pattern.
        /// </summary>
        public static bool InitTable_FrdPointValueMileStoneReward(){
                g_FrdPointValueMileStoneReward.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_FrdPointValueMileStoneReward.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_FrdPointValueMileStoneReward> storeChildList = new List<Tab_FrdPointValueMileStoneReward>();
                        foreach(object o in pair.Value){
                                // A row of another type makes this cast throw and stops the copy
                                // partway.
                                storeChildList.Add((Tab_FrdPointValueMileStoneReward)o);
                        }
                        g_FrdPointValueMileStoneReward.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_GemAttr; callers can treat a false return as "table not loaded" because the
        /// cache is then empty.
        /// </summary>
        public static bool InitTable_GemAttr(){
                g_GemAttr.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_GemAttr.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_GemAttr> storeChildList = new List<Tab_GemAttr>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_GemAttr)o);
                        }
                        // Each key maps to all rows loaded under it, not just one, so lookups get
                        // a list.
                        g_GemAttr.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_GemCompound from Tab_GemCompound rows grouped by int key.
        /// </summary>
        public static bool InitTable_GemCompound(){
                g_GemCompound.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                // Load failure ends the method here with g_GemCompound left empty.
                if(!Tab_GemCompound.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_GemCompound> storeChildList = new List<Tab_GemCompound>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_GemCompound)o);
                        }
                        g_GemCompound.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_GemOpConsume; calling it twice yields the same contents as calling it once,
        /// given the same loaded data.
        /// </summary>
        public static bool InitTable_GemOpConsume(){
                g_GemOpConsume.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_GemOpConsume.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_GemOpConsume> storeChildList = new List<Tab_GemOpConsume>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_GemOpConsume)o);
                        }
                        // Stores the typed copy, so later changes to the scratch map cannot reach
                        // the cache.
                        g_GemOpConsume.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_GemOpenLimit by clearing it, loading Tab_GemOpenLimit and copying the rows by
        /// key.
        /// </summary>
        public static bool InitTable_GemOpenLimit(){
                g_GemOpenLimit.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_GemOpenLimit.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_GemOpenLimit> storeChildList = new List<Tab_GemOpenLimit>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_GemOpenLimit)o);
                        }
                        g_GemOpenLimit.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_GemOpenSlot. The result is true for any successful load, however many keys it
        /// gives.
        /// </summary>
        public static bool InitTable_GemOpenSlot(){
                g_GemOpenSlot.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_GemOpenSlot.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_GemOpenSlot> storeChildList = new List<Tab_GemOpenSlot>();
                        foreach(object o in pair.Value){
                                // Cast to Tab_GemOpenSlot; a mismatched object throws instead of
                                // being skipped.
                                storeChildList.Add((Tab_GemOpenSlot)o);
                        }
                        g_GemOpenSlot.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_GemSetAttr; a load of three keys, for example, gives exactly three cache
        /// entries.
        /// </summary>
        public static bool InitTable_GemSetAttr(){
                g_GemSetAttr.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_GemSetAttr.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_GemSetAttr> storeChildList = new List<Tab_GemSetAttr>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_GemSetAttr)o);
                        }
                        g_GemSetAttr.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_GenePoint from Tab_GenePoint rows, keeping the grouping by key that LoadTable
        /// produced.
        /// </summary>
        public static bool InitTable_GenePoint(){
                g_GenePoint.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                // On failure g_GenePoint stays empty and false is returned.
                if(!Tab_GenePoint.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_GenePoint> storeChildList = new List<Tab_GenePoint>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_GenePoint)o);
                        }
                        g_GenePoint.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_GeneStage with the shared clear, load and copy steps.
        /// </summary>
        public static bool InitTable_GeneStage(){
                g_GeneStage.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_GeneStage.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_GeneStage> storeChildList = new List<Tab_GeneStage>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_GeneStage)o);
                        }
                        g_GeneStage.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_GuildAttrAddition; no entry is added for a key that LoadTable did not return.
        /// </summary>
        public static bool InitTable_GuildAttrAddition(){
                g_GuildAttrAddition.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_GuildAttrAddition.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_GuildAttrAddition> storeChildList = new List<Tab_GuildAttrAddition>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_GuildAttrAddition)o);
                        }
                        g_GuildAttrAddition.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_GuildLevelAttr from Tab_GuildLevelAttr.
        /// </summary>
        public static bool InitTable_GuildLevelAttr(){
                g_GuildLevelAttr.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_GuildLevelAttr.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_GuildLevelAttr> storeChildList = new List<Tab_GuildLevelAttr>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_GuildLevelAttr)o);
                        }
                        // Each key is added once, because storeList keys are unique and the cache
                        // was cleared first.
                        g_GuildLevelAttr.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_GuildMisBonus; a throwing cast leaves it partly filled and no bool is
        /// returned.
        /// </summary>
        public static bool InitTable_GuildMisBonus(){
                g_GuildMisBonus.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_GuildMisBonus.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_GuildMisBonus> storeChildList = new List<Tab_GuildMisBonus>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_GuildMisBonus)o);
                        }
                        g_GuildMisBonus.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_GuildMisID from Tab_GuildMisID rows grouped by int key.
        /// </summary>
        public static bool InitTable_GuildMisID(){
                g_GuildMisID.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_GuildMisID.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_GuildMisID> storeChildList = new List<Tab_GuildMisID>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_GuildMisID)o);
                        }
                        g_GuildMisID.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_GuildWarBattleReward by the same pattern; failure of its LoadTable returns
        /// false.
        /// </summary>
        public static bool InitTable_GuildWarBattleReward(){
                g_GuildWarBattleReward.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_GuildWarBattleReward.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_GuildWarBattleReward> storeChildList = new List<Tab_GuildWarBattleReward>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_GuildWarBattleReward)o);
                        }
                        g_GuildWarBattleReward.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_GuildWarWeekReward. An empty load still returns true and leaves the cache
        /// with no keys.
        /// </summary>
        public static bool InitTable_GuildWarWeekReward(){
                g_GuildWarWeekReward.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_GuildWarWeekReward.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_GuildWarWeekReward> storeChildList = new List<Tab_GuildWarWeekReward>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_GuildWarWeekReward)o);
                        }
                        g_GuildWarWeekReward.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_HeptaReward, copying each key's rows into a typed list.
        /// </summary>
        public static bool InitTable_HeptaReward(){
                g_HeptaReward.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_HeptaReward.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_HeptaReward> storeChildList = new List<Tab_HeptaReward>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_HeptaReward)o);
                        }
                        g_HeptaReward.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_HongBaoFestival from Tab_HongBaoFestival rows.
        /// </summary>
        public static bool InitTable_HongBaoFestival(){
                g_HongBaoFestival.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                // Returns false here, after the cache was cleared, when the load fails.
                if(!Tab_HongBaoFestival.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_HongBaoFestival> storeChildList = new List<Tab_HongBaoFestival>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_HongBaoFestival)o);
                        }
                        g_HongBaoFestival.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_Impact; for a key with rows [x, y], the cache entry is a two-element list in
        /// that order.
        /// </summary>
        public static bool InitTable_Impact(){
                g_Impact.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_Impact.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_Impact> storeChildList = new List<Tab_Impact>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_Impact)o);
                        }
                        g_Impact.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_ItemVisual from Tab_ItemVisual.LoadTable output.
        /// </summary>
        public static bool InitTable_ItemVisual(){
                g_ItemVisual.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_ItemVisual.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_ItemVisual> storeChildList = new List<Tab_ItemVisual>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_ItemVisual)o);
                        }
                        g_ItemVisual.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_LanternFestivalExam with the shared clear, load and copy steps.
        /// </summary>
        public static bool InitTable_LanternFestivalExam(){
                g_LanternFestivalExam.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_LanternFestivalExam.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_LanternFestivalExam> storeChildList = new List<Tab_LanternFestivalExam>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_LanternFestivalExam)o);
                        }
                        g_LanternFestivalExam.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_LevelBonusBase; a false return means nothing was copied.
        /// </summary>
        public static bool InitTable_LevelBonusBase(){
                g_LevelBonusBase.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_LevelBonusBase.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_LevelBonusBase> storeChildList = new List<Tab_LevelBonusBase>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_LevelBonusBase)o);
                        }
                        g_LevelBonusBase.Add(pair.Key, storeChildList);
                }
                return true;
        }

        /// <summary>
        /// Rebuilds g_LevelReward; as in every method here, true only means LoadTable succeeded and
        /// every row cast without error.
        /// </summary>
        public static bool InitTable_LevelReward(){
                g_LevelReward.Clear();

                Dictionary<int, List<object>> storeList = new Dictionary<int, List<object>>();
                if(!Tab_LevelReward.LoadTable(storeList)) return false;

                //分配从表数据
                foreach(KeyValuePair<int, List<object>> pair in storeList){
                        List<Tab_LevelReward> storeChildList = new List<Tab_LevelReward>();
                        foreach(object o in pair.Value){
                                storeChildList.Add((Tab_LevelReward)o);
                        }
                        // Keeps LoadTable's key for the typed list so later lookups by key find
                        // these rows.
                        g_LevelReward.Add(pair.Key, storeChildList);
                }
                return true;
        }
}




}
