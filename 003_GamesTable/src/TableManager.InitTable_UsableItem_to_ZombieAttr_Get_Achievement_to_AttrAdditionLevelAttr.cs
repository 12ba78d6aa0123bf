/*
 * Reads each table's rows through its Tab_ loader and groups them by integer key in static
 * dictionaries, then serves lookups over those dictionaries. Each InitTable_ method clears its
 * dictionary, has LoadTable fill a temporary Dictionary<int, List<object>>, then casts every row
 * to its concrete type and copies each key's group across. InitTable calls a long list of these
 * loaders in one pass and reports whether all of them succeeded. The Get methods use the same
 * static dictionaries: when one is empty they call its loader first, then return a key's group, a
 * single row by key and index, or the whole dictionary. Emptiness is the only sign of "not
 * loaded", so a table that failed, or loaded with no keys, is loaded again on the next getter
 * call.
 */
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// 表格注册管理器
    /// </summary>
    public partial class TableManager
    {
        /// <summary>
        /// Fills g_UsableItem with rows grouped by key and returns false if
        /// Tab_UsableItem.LoadTable reports failure; the six loaders after it follow exactly the
        /// same steps for their own tables.
        /// </summary>
        public static bool InitTable_UsableItem()
        {
            // Clearing first makes a reload replace the old contents instead of merging with them,
            // and it ensures the Add calls below never meet a key left over from an earlier load.
            g_UsableItem.Clear();
            // Temporary holder for the untyped rows; one key can map to several rows, which is why
            // every table is stored as a list per key.
            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            // Returning here, after the Clear, leaves g_UsableItem empty, and the lazy getters
            // read that empty state as "not loaded" and try the load again.
            if (false == Tab_UsableItem.LoadTable(table))
                return false;
            // The keys come from a Dictionary, so they are unique within one load and the Add
            // below cannot throw on a duplicate.
            foreach (var item in table)
            {
                // A new typed list is built for each key; rows keep the order they had in the
                // loaded list, and the index-based getters count against that order.
                List<Tab_UsableItem> vList = new List<Tab_UsableItem>();
                foreach (var v in item.Value)
                {
                    // The explicit cast throws InvalidCastException if an element is not a
                    // Tab_UsableItem; when that happens, g_UsableItem keeps only the keys already
                    // added before the throw.
                    vList.Add((Tab_UsableItem)v);
                }
                // The typed list becomes the stored value itself, so the getters later hand out
                // this exact list object.
                g_UsableItem.Add(item.Key, vList);
            }
            // Also returns true when the loaded table had no keys; Count then stays 0 and every
            // getter call for this table loads it again.
            return true;
        }

        /// <summary>
        /// Builds g_ValentineRankAward in the same way: clear, load untyped groups, cast each row,
        /// and copy one typed list per key.
        /// </summary>
        public static bool InitTable_ValentineRankAward()
        {
            g_ValentineRankAward.Clear();
            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            // On failure nothing is copied, so the table stays empty until the next load attempt.
            if (false == Tab_ValentineRankAward.LoadTable(table))
                return false;
            foreach (var item in table)
            {
                List<Tab_ValentineRankAward> vList = new List<Tab_ValentineRankAward>();
                foreach (var v in item.Value)
                {
                    // The same cast rule applies: any row that is not a Tab_ValentineRankAward
                    // throws and stops the copy partway.
                    vList.Add((Tab_ValentineRankAward)v);
                }
                g_ValentineRankAward.Add(item.Key, vList);
            }
            return true;
        }

        /// <summary>
        /// Builds g_VipLevel from Tab_VipLevel.LoadTable using the same clear, load and copy steps.
        /// </summary>
        public static bool InitTable_VipLevel()
        {
            g_VipLevel.Clear();
            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            // A false result here becomes one false term in InitTable's combined result; the
            // loaders after it still run.
            if (false == Tab_VipLevel.LoadTable(table))
                return false;
            foreach (var item in table)
            {
                List<Tab_VipLevel> vList = new List<Tab_VipLevel>();
                foreach (var v in item.Value)
                {
                    vList.Add((Tab_VipLevel)v);
                }
                // Each key is added once per load; the Clear at the start removes the keys of any
                // previous load.
                g_VipLevel.Add(item.Key, vList);
            }
            return true;
        }

        /// <summary>
        /// Builds g_WorldBossNpc from the rows that Tab_WorldBossNpc.LoadTable returns.
        /// </summary>
        public static bool InitTable_WorldBossNpc()
        {
            g_WorldBossNpc.Clear();
            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (false == Tab_WorldBossNpc.LoadTable(table))
                return false;
            foreach (var item in table)
            {
                List<Tab_WorldBossNpc> vList = new List<Tab_WorldBossNpc>();
                foreach (var v in item.Value)
                {
                    vList.Add((Tab_WorldBossNpc)v);
                }
                // The groups keep their load order, so index 0 is the first row the loader
                // produced for that key.
                g_WorldBossNpc.Add(item.Key, vList);
            }
            return true;
        }

        /// <summary>
        /// Builds g_YaoShouTuXiInfo in the same way; the dictionary is empty during the load and is
        /// only complete once the outer loop finishes.
        /// </summary>
        public static bool InitTable_YaoShouTuXiInfo()
        {
            g_YaoShouTuXiInfo.Clear();
            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            // If loading fails, the dictionary stays empty rather than keeping its earlier
            // contents, because the Clear has already run.
            if (false == Tab_YaoShouTuXiInfo.LoadTable(table))
                return false;
            foreach (var item in table)
            {
                List<Tab_YaoShouTuXiInfo> vList = new List<Tab_YaoShouTuXiInfo>();
                foreach (var v in item.Value)
                {
                    vList.Add((Tab_YaoShouTuXiInfo)v);
                }
                g_YaoShouTuXiInfo.Add(item.Key, vList);
            }
            return true;
        }

        /// <summary>
        /// Builds g_YuanBaoShop with one typed list for each key that Tab_YuanBaoShop.LoadTable
        /// produces.
        /// </summary>
        public static bool InitTable_YuanBaoShop()
        {
            g_YuanBaoShop.Clear();
            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (false == Tab_YuanBaoShop.LoadTable(table))
                return false;
            foreach (var item in table)
            {
                List<Tab_YuanBaoShop> vList = new List<Tab_YuanBaoShop>();
                foreach (var v in item.Value)
                {
                    // A row of the wrong runtime type throws here instead of being skipped.
                    vList.Add((Tab_YuanBaoShop)v);
                }
                g_YuanBaoShop.Add(item.Key, vList);
            }
            return true;
        }

        /// <summary>
        /// Builds g_ZombieAttr; this is the last loader that InitTable calls.
        /// </summary>
        public static bool InitTable_ZombieAttr()
        {
            g_ZombieAttr.Clear();
            Dictionary<int, List<object>> table = new Dictionary<int, List<object>>();
            if (false == Tab_ZombieAttr.LoadTable(table))
                return false;
            foreach (var item in table)
            {
                List<Tab_ZombieAttr> vList = new List<Tab_ZombieAttr>();
                foreach (var v in item.Value)
                {
                    vList.Add((Tab_ZombieAttr)v);
                }
                // When this completes, every key from the loaded table is in g_ZombieAttr with all
                // of its rows.
                g_ZombieAttr.Add(item.Key, vList);
            }
            return true;
        }

        /// <summary>
        /// Instance entry point that runs every loader in the list below and returns true only if
        /// each one returned true.
        /// </summary>
        public bool InitTable()
        {
            // Starts at true so that a single false from any loader makes the whole result false.
            // Example: if only InitTable_VipLevel fails, r goes from true to false at that call
            // and stays false to the end.
            bool r = true;
            // The compound &= uses the non-short-circuit & operator, so each InitTable_ call runs
            // even after an earlier one has failed; one failing table does not stop the others
            // from loading.
            r &= InitTable_Achievement();
            r &= InitTable_ActivenessInfo();
            r &= InitTable_ActivenessShop();
            r &= InitTable_ActivityInfo();
            r &= InitTable_ActivityMisBonus();
            r &= InitTable_ActivityMisID();
            r &= InitTable_Animation();
            r &= InitTable_AnimationCurve();
            r &= InitTable_AttrAdditionCost();
            // The getters at the end of this file can also load this table on demand; whichever
            // runs first fills g_AttrAdditionLevelAttr, and a second load clears it and builds it
            // again.
            r &= InitTable_AttrAdditionLevelAttr();
            r &= InitTable_AttrAdditionLimit();
            r &= InitTable_AutoSearch();
            r &= InitTable_AvatarModel();
            r &= InitTable_BePowerFunction();
            r &= InitTable_BePowerLevel();
            r &= InitTable_BePowerRecommend();
            r &= InitTable_BigWoldPvPFinalHelpBuffInfo();
            r &= InitTable_BigWorldPvPFinalAward();
            r &= InitTable_BigWorldPvPPreAward();
            r &= InitTable_BigWorldSceneBoss();
            r &= InitTable_CameraRock();
            r &= InitTable_CharInteract();
            r &= InitTable_CharModel();
            r &= InitTable_CharModelPoint();
            r &= InitTable_CharMount();
            r &= InitTable_ChatEffect();
            r &= InitTable_ChatLinkPath();
            r &= InitTable_ChatRoomGift();
            r &= InitTable_ChatRoomInfo();
            r &= InitTable_ChinaProvinceAndCity();
            r &= InitTable_ChuanGong();
            r &= InitTable_ClientHitInfo();
            r &= InitTable_Collect();
            r &= InitTable_CollectBox();
            r &= InitTable_CollectSkill();
            r &= InitTable_CommonItem();
            r &= InitTable_CoolDownTimeInfo();
            r &= InitTable_CopyScene();
            r &= InitTable_CopySceneBonus();
            r &= InitTable_CopySceneCombat();
            r &= InitTable_CopySceneInfo();
            r &= InitTable_CopySceneOpen();
            r &= InitTable_CopySceneReset();
            r &= InitTable_CopySceneRule();
            r &= InitTable_Cutscene();
            r &= InitTable_CutsceneDialog();
            r &= InitTable_DailyDrawBonus();
            r &= InitTable_DailyDrawBonusPool();
            r &= InitTable_DamageBoardType();
            r &= InitTable_DayCardAward();
            r &= InitTable_DynamicArea();
            r &= InitTable_Effect();
            r &= InitTable_EffectVisual();
            r &= InitTable_EliteNpcInfo();
            r &= InitTable_EquipAttr();
            r &= InitTable_EquipInheritUp();
            r &= InitTable_EquipSet();
            r &= InitTable_Exchange();
            r &= InitTable_ExchangeShop();
            r &= InitTable_ExchangeValentine();
            r &= InitTable_FakeObject();
            r &= InitTable_FamilyFriendPointFactor();
            r &= InitTable_FamilyFuli();
            r &= InitTable_FashionColor();
            r &= InitTable_FashionData();
            r &= InitTable_FellowAstrology();
            r &= InitTable_FellowAttr();
            r &= InitTable_FellowCloseLevel();
            r &= InitTable_FellowPaoPao();
            r &= InitTable_FellowPoint();
            r &= InitTable_FellowSkill();
            r &= InitTable_FellowSkillReplace();
            r &= InitTable_FellowStarLevel();
            r &= InitTable_FellowUnLockPack();
            r &= InitTable_FestivalRichAward();
            r &= InitTable_FrdPointValueMileStoneReward();
            r &= InitTable_GemAttr();
            r &= InitTable_GemCompound();
            r &= InitTable_GemOpConsume();
            r &= InitTable_GemOpenLimit();
            r &= InitTable_GemOpenSlot();
            r &= InitTable_GemSetAttr();
            r &= InitTable_GenePoint();
            r &= InitTable_GeneStage();
            r &= InitTable_GuildAttrAddition();
            r &= InitTable_GuildLevelAttr();
            r &= InitTable_GuildMisBonus();
            r &= InitTable_GuildMisID();
            r &= InitTable_GuildWarBattleReward();
            r &= InitTable_GuildWarWeekReward();
            r &= InitTable_HeptaReward();
            r &= InitTable_HongBaoFestival();
            r &= InitTable_Impact();
            r &= InitTable_ItemVisual();
            r &= InitTable_LanternFestivalExam();
            r &= InitTable_LevelBonusBase();
            r &= InitTable_LevelReward();
            r &= InitTable_LevelUp();
            r &= InitTable_LiveMake();
            r &= InitTable_LiveMakeSkill();
            r &= InitTable_LiveShowPresent();
            r &= InitTable_LoadingTips();
            r &= InitTable_LoginModelOffset();
            r &= InitTable_MagicWeaponItem();
            r &= InitTable_MapConnection();
            r &= InitTable_MarriageAdvancedMission();
            r &= InitTable_MarriageCommonMission();
            r &= InitTable_MarriageCommonMissionBonus();
            r &= InitTable_MasterAndPupilAnswer();
            r &= InitTable_MasterAndPupilLable();
            r &= InitTable_MasterAndPupilQuestion();
            r &= InitTable_MasterAnswerReward();
            r &= InitTable_MasterLableGroup();
            r &= InitTable_MisBase();
            r &= InitTable_MisBonus();
            r &= InitTable_MisChapter();
            r &= InitTable_MisChoose();
            r &= InitTable_MisCollectItem();
            r &= InitTable_MisCopyScene();
            r &= InitTable_MisDelivery();
            r &= InitTable_MisDictionary();
            r &= InitTable_MisExploration();
            r &= InitTable_MisKillMonster();
            r &= InitTable_MisLevelUp();
            r &= InitTable_MisLimit();
            r &= InitTable_MisLootItem();
            r &= InitTable_MisMultiCopyScene();
            r &= InitTable_MisPickItem();
            r &= InitTable_MisQA();
            r &= InitTable_MisSurpriseInfo();
            r &= InitTable_MoShenJiangLinBoss();
            r &= InitTable_MountBase();
            r &= InitTable_NpcAttr();
            r &= InitTable_NpcAttrMount();
            r &= InitTable_NpcDialog();
            r &= InitTable_NpcPaoPao();
            r &= InitTable_OldAccountPlayerPacket();
            r &= InitTable_PerfusionAttr();
            r &= InitTable_PerfusionLevelAttr();
            r &= InitTable_PickItems();
            r &= InitTable_PkPunish();
            r &= InitTable_PolishBless();
            r &= InitTable_PolishCost();
            r &= InitTable_PolishGain();
            r &= InitTable_PolishLose();
            r &= InitTable_PowerUpTipsAll();
            r &= InitTable_PowerUpTipsAttach();
            r &= InitTable_PowerUpTipsAttachPerfusionAll();
            r &= InitTable_PowerUpTipsAttachPolishAll();
            r &= InitTable_PowerUpTipsAttachQualityAll();
            r &= InitTable_PowerUpTipsAttachRefineAll();
            r &= InitTable_PowerUpTipsEquip();
            r &= InitTable_PowerUpTipsEquipGem();
            r &= InitTable_PowerUpTipsEquipGemAll();
            r &= InitTable_PowerUpTipsEquipPerfusionAll();
            r &= InitTable_PowerUpTipsEquipPolishAll();
            r &= InitTable_PowerUpTipsEquipQualityAll();
            r &= InitTable_PowerUpTipsEquipRefineAll();
            r &= InitTable_PowerUpTipsEquipSet();
            r &= InitTable_PowerUpTipsFellowDisplay();
            r &= InitTable_PowerUpTipsFellowKiss();
            r &= InitTable_PowerUpTipsFellowLevel();
            r &= InitTable_PowerUpTipsFellowSkill();
            r &= InitTable_PowerUpTipsFellowStar();
            r &= InitTable_PowerUpTipsFellowTrain();
            r &= InitTable_PowerUpTipsGem();
            r &= InitTable_PowerUpTipsGemAll();
            r &= InitTable_PowerUpTipsGene();
            r &= InitTable_PowerUpTipsMagicWeapon();
            r &= InitTable_PowerUpTipsMagicWeaponJQAll();
            r &= InitTable_PowerUpTipsMagicWeaponXLAll();
            r &= InitTable_PowerUpTipsPeiYuan();
            r &= InitTable_PowerUpTipsPsychic();
            r &= InitTable_PowerUpTipsPsychicDisplay();
            r &= InitTable_PowerUpTipsRecommendCombat();
            r &= InitTable_PowerUpTipsSpirit();
            r &= InitTable_PowerUpTipsSpiritLNAll();
            r &= InitTable_PowerUpTipsSpiritZFAll();
            r &= InitTable_PowerUpTipsSpiritsMatrixLevelUp();
            r &= InitTable_PowerUpTipsTalismanZY();
            r &= InitTable_PsychicAttr();
            r &= InitTable_PsychicSlot();
            r &= InitTable_PsychicStage();
            r &= InitTable_PsychicStageAttr();
            r &= InitTable_PushNotification();
            r &= InitTable_PushNotificationSetGroup();
            r &= InitTable_QianKunDaiFormula();
            r &= InitTable_RandomNames();
            r &= InitTable_Rank();
            r &= InitTable_RealSound();
            r &= InitTable_Recharge();
            r &= InitTable_RefineBlessTool();
            r &= InitTable_RefineCoinCost();
            r &= InitTable_RefineLevel();
            r &= InitTable_RefineLose();
            r &= InitTable_RefineScore();
            r &= InitTable_Relation();
            r &= InitTable_ReliveMoney();
            r &= InitTable_RoleBaseAttr();
            r &= InitTable_SIResult();
            r &= InitTable_SITrigger();
            r &= InitTable_SNSAward();
            r &= InitTable_SceneArea();
            r &= InitTable_SceneBlockInfo();
            r &= InitTable_SceneCircleMis();
            r &= InitTable_SceneCircleMisBonus();
            r &= InitTable_SceneCircleMisID();
            r &= InitTable_SceneClass();
            r &= InitTable_SceneNpc();
            r &= InitTable_SceneResource();
            r &= InitTable_SceneRule();
            r &= InitTable_ShenWuTianJiTa();
            r &= InitTable_SkillBase();
            r &= InitTable_SkillEx();
            r &= InitTable_SkillLevelUp();
            r &= InitTable_SnareObjInfo();
            r &= InitTable_SoraingPreheatReward();
            r &= InitTable_Sounds();
            r &= InitTable_Spirits();
            r &= InitTable_SpiritsAttrLevelup();
            r &= InitTable_SpiritsFragmentCost();
            r &= InitTable_SpiritsLevelupCost();
            r &= InitTable_SpiritsMatrix();
            r &= InitTable_SpiritsMatrixAttrLevel();
            r &= InitTable_SpiritsMatrixUnlockMulti();
            r &= InitTable_SpiritsPairedActivityGroup();
            r &= InitTable_SpiritsPairedActivityRecord();
            r &= InitTable_SpiritsTrainAttr();
            r &= InitTable_SpiritsTrainCount();
            r &= InitTable_SpiritsTrainLove();
            r &= InitTable_StallFilter();
            r &= InitTable_StallView();
            r &= InitTable_StaticSystemshop();
            r &= InitTable_StoryContent();
            r &= InitTable_StoryPlay();
            r &= InitTable_StrDictionary();
            r &= InitTable_StrFilter();
            r &= InitTable_TalentBase();
            r &= InitTable_TalentEx();
            r &= InitTable_TalentLevelUp();
            r &= InitTable_TalismanBloodAttrRefix();
            r &= InitTable_TalismanBloodRefineLevelInfo();
            r &= InitTable_TalismanBloodRefineRand();
            r &= InitTable_TalismanCastAttrLevel();
            r &= InitTable_TalismanCastLevelConfine();
            r &= InitTable_TalismanCastResonanceAttrLevel();
            r &= InitTable_TalismanCastVigour();
            r &= InitTable_TalismanCastVigourLevel();
            r &= InitTable_TalismanCollectAttr();
            r &= InitTable_TalismanGuanMoGainValue();
            r &= InitTable_TalismanLevelAttr();
            r &= InitTable_TalismanLevelUp();
            r &= InitTable_TalismanPassiveSkillLevelInfo();
            r &= InitTable_TalismanSkillLevelUp();
            r &= InitTable_TalismanWuXing();
            r &= InitTable_TalismanWuXingCumulation();
            r &= InitTable_TalismanWuXingLevel();
            r &= InitTable_TeamPlatform();
            r &= InitTable_Teleport();
            r &= InitTable_TeleportFeiTian();
            r &= InitTable_TeleportInScene();
            r &= InitTable_TianDiBaoKuInfo();
            r &= InitTable_TimeZone();
            r &= InitTable_TitleAttr();
            r &= InitTable_TitleData();
            r &= InitTable_TitleType();
            r &= InitTable_TransStoneData();
            r &= InitTable_Transformation();
            r &= InitTable_UnlockBackPack();
            r &= InitTable_UnlockStorage();
            // The seven loaders defined in this file run here, in the same order as their
            // definitions above.
            r &= InitTable_UsableItem();
            r &= InitTable_ValentineRankAward();
            r &= InitTable_VipLevel();
            r &= InitTable_WorldBossNpc();
            r &= InitTable_YaoShouTuXiInfo();
            r &= InitTable_YuanBaoShop();
            r &= InitTable_ZombieAttr();
            // A false result does not undo the tables that loaded; they stay filled, and any
            // failed table stays empty until a getter retries its loader.
            return r;
        }



        /// <summary>
        /// 取成就数据
        /// </summary>
        public static List<Tab_Achievement> GetAchievementByID(int nKey)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_Achievement.Count)
                InitTable_Achievement();
            // 返回数据
            if (g_Achievement.ContainsKey(nKey))
                return g_Achievement[nKey]; 
            // An unknown key returns null rather than an empty list, so callers must check for
            // null before they iterate. A found key returns the stored list itself, so changing
            // that list changes what every later lookup sees.
            return null;
        }

        /// <summary>
        /// Returns a single row from the group under nKey, counting from 0 in load order, or null
        /// when the key is missing or the index is out of range. Example: if key 5 holds 3 rows,
        /// nIndex 0 to 2 return rows, while 3 or -1 return null.
        /// </summary>
        public static Tab_Achievement GetAchievementByID(int nKey, int nIndex)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_Achievement.Count)
                InitTable_Achievement();
            // 返回数据
            if (g_Achievement.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Achievement[nKey].Count)
                return g_Achievement[nKey][nIndex]; 
            // Covers both a missing key and a bad index, so a null here does not tell the caller
            // which of the two happened.
            return null;
        }

        /// <summary>
        /// 获取成就列表
        /// </summary>
        public static Dictionary<int, List<Tab_Achievement>> GetAchievement()
        {
            // 检测内部是否需要进行初始化
            if (0 == g_Achievement.Count)
                InitTable_Achievement();
            // 返回数据
            return g_Achievement;
        }

        /// <summary>
        /// Returns the ActivenessInfo group for nKey, loading g_ActivenessInfo first if it is
        /// empty; the same applies to each ByID pair below for its own table.
        /// </summary>
        public static List<Tab_ActivenessInfo> GetActivenessInfoByID(int nKey)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_ActivenessInfo.Count)
                InitTable_ActivenessInfo();
            // 返回数据
            if (g_ActivenessInfo.ContainsKey(nKey))
                return g_ActivenessInfo[nKey]; 
            // Looking up a missing key gives null; if the table failed to load, every key is
            // missing and the next call tries the load again.
            return null;
        }

        /// <summary>
        /// The nIndex &gt;= 0 check runs before the indexer, so a negative index gives null and
        /// cannot raise an out-of-range exception.
        /// </summary>
        public static Tab_ActivenessInfo GetActivenessInfoByID(int nKey, int nIndex)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_ActivenessInfo.Count)
                InitTable_ActivenessInfo();
            // 返回数据
            if (g_ActivenessInfo.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ActivenessInfo[nKey].Count)
                return g_ActivenessInfo[nKey][nIndex]; 
            // Returned when the key is absent or nIndex is outside 0 to Count - 1 of that key's
            // list.
            return null;
        }

        /// <summary>
        /// Returns the static dictionary itself, not a copy, so adding to it or removing from it
        /// changes the data behind every ActivenessInfo getter.
        /// </summary>
        public static Dictionary<int, List<Tab_ActivenessInfo>> GetActivenessInfo()
        {
            // 检测内部是否需要进行初始化
            if (0 == g_ActivenessInfo.Count)
                InitTable_ActivenessInfo();
            // 返回数据
            return g_ActivenessInfo;
        }

        /// <summary>
        /// Key lookup for ActivenessShop; it performs two dictionary lookups, ContainsKey and then
        /// the indexer, and both see the same shared dictionary.
        /// </summary>
        public static List<Tab_ActivenessShop> GetActivenessShopByID(int nKey)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_ActivenessShop.Count)
                InitTable_ActivenessShop();
            // 返回数据
            if (g_ActivenessShop.ContainsKey(nKey))
                return g_ActivenessShop[nKey]; 
            // Null stands for "no rows for this key", because a present key always holds the list
            // that the loader built for it.
            return null;
        }

        /// <summary>
        /// The bounds check uses the Count of the same stored list that is then indexed. Example: a
        /// two-row group accepts nIndex 0 or 1 only.
        /// </summary>
        public static Tab_ActivenessShop GetActivenessShopByID(int nKey, int nIndex)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_ActivenessShop.Count)
                InitTable_ActivenessShop();
            // 返回数据
            if (g_ActivenessShop.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ActivenessShop[nKey].Count)
                return g_ActivenessShop[nKey][nIndex]; 
            // Also reached when the lazy load failed and the dictionary is still empty.
            return null;
        }

        /// <summary>
        /// If the load returns nothing, the caller receives the empty dictionary instead of null.
        /// </summary>
        public static Dictionary<int, List<Tab_ActivenessShop>> GetActivenessShop()
        {
            // 检测内部是否需要进行初始化
            if (0 == g_ActivenessShop.Count)
                InitTable_ActivenessShop();
            // 返回数据
            return g_ActivenessShop;
        }

        /// <summary>
        /// ActivityInfo lookup by key; an empty g_ActivityInfo triggers InitTable_ActivityInfo
        /// before the search, and its bool result is not checked here.
        /// </summary>
        public static List<Tab_ActivityInfo> GetActivityInfoByID(int nKey)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_ActivityInfo.Count)
                InitTable_ActivityInfo();
            // 返回数据
            if (g_ActivityInfo.ContainsKey(nKey))
                return g_ActivityInfo[nKey]; 
            // Null for an unknown key; callers that need a row should use the two-argument
            // overload instead of indexing this list themselves.
            return null;
        }

        /// <summary>
        /// Single-row lookup for ActivityInfo. Example: nKey 10 holding 1 row returns it for nIndex
        /// 0 and returns null for nIndex 1.
        /// </summary>
        public static Tab_ActivityInfo GetActivityInfoByID(int nKey, int nIndex)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_ActivityInfo.Count)
                InitTable_ActivityInfo();
            // 返回数据
            if (g_ActivityInfo.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ActivityInfo[nKey].Count)
                return g_ActivityInfo[nKey][nIndex]; 
            // Returned for an absent key or an index past either end of the list.
            return null;
        }

        /// <summary>
        /// The dictionary returned here is the same object that InitTable_ActivityInfo later clears
        /// and refills, so a held reference sees any reload.
        /// </summary>
        public static Dictionary<int, List<Tab_ActivityInfo>> GetActivityInfo()
        {
            // 检测内部是否需要进行初始化
            if (0 == g_ActivityInfo.Count)
                InitTable_ActivityInfo();
            // 返回数据
            return g_ActivityInfo;
        }

        /// <summary>
        /// ActivityMisBonus group by key, loading the table on first use when the dictionary is
        /// empty.
        /// </summary>
        public static List<Tab_ActivityMisBonus> GetActivityMisBonusByID(int nKey)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_ActivityMisBonus.Count)
                InitTable_ActivityMisBonus();
            // 返回数据
            if (g_ActivityMisBonus.ContainsKey(nKey))
                return g_ActivityMisBonus[nKey]; 
            // Null when the key has no group.
            return null;
        }

        /// <summary>
        /// Row by key and index; the short-circuit &amp;&amp; stops at the first failed check, so
        /// the indexer is never reached for a missing key.
        /// </summary>
        public static Tab_ActivityMisBonus GetActivityMisBonusByID(int nKey, int nIndex)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_ActivityMisBonus.Count)
                InitTable_ActivityMisBonus();
            // 返回数据
            if (g_ActivityMisBonus.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ActivityMisBonus[nKey].Count)
                return g_ActivityMisBonus[nKey][nIndex]; 
            // Out-of-range or missing input gives null rather than an exception.
            return null;
        }

        /// <summary>
        /// Whole ActivityMisBonus dictionary, loaded first if it is empty.
        /// </summary>
        public static Dictionary<int, List<Tab_ActivityMisBonus>> GetActivityMisBonus()
        {
            // 检测内部是否需要进行初始化
            if (0 == g_ActivityMisBonus.Count)
                InitTable_ActivityMisBonus();
            // 返回数据
            return g_ActivityMisBonus;
        }

        /// <summary>
        /// ActivityMisID group for nKey; if the loaded table has no keys, each call runs the loader
        /// again because Count stays 0.
        /// </summary>
        public static List<Tab_ActivityMisID> GetActivityMisIDByID(int nKey)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_ActivityMisID.Count)
                InitTable_ActivityMisID();
            // 返回数据
            if (g_ActivityMisID.ContainsKey(nKey))
                return g_ActivityMisID[nKey]; 
            // Null for a key that the load did not produce.
            return null;
        }

        /// <summary>
        /// Row lookup in ActivityMisID, with the index counted within the key's group and not
        /// across the whole table.
        /// </summary>
        public static Tab_ActivityMisID GetActivityMisIDByID(int nKey, int nIndex)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_ActivityMisID.Count)
                InitTable_ActivityMisID();
            // 返回数据
            if (g_ActivityMisID.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ActivityMisID[nKey].Count)
                return g_ActivityMisID[nKey][nIndex]; 
            // Null for a bad key or an index outside the group.
            return null;
        }

        /// <summary>
        /// Returns the live ActivityMisID dictionary with its lists, not a copy.
        /// </summary>
        public static Dictionary<int, List<Tab_ActivityMisID>> GetActivityMisID()
        {
            // 检测内部是否需要进行初始化
            if (0 == g_ActivityMisID.Count)
                InitTable_ActivityMisID();
            // 返回数据
            return g_ActivityMisID;
        }

        /// <summary>
        /// Animation rows under nKey, loading g_Animation on first use.
        /// </summary>
        public static List<Tab_Animation> GetAnimationByID(int nKey)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_Animation.Count)
                InitTable_Animation();
            // 返回数据
            if (g_Animation.ContainsKey(nKey))
                return g_Animation[nKey]; 
            // A missing key yields null.
            return null;
        }

        /// <summary>
        /// One Animation row: nIndex must be at least 0 and less than the group's Count.
        /// </summary>
        public static Tab_Animation GetAnimationByID(int nKey, int nIndex)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_Animation.Count)
                InitTable_Animation();
            // 返回数据
            if (g_Animation.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Animation[nKey].Count)
                return g_Animation[nKey][nIndex]; 
            // Null when either the key or the index check fails.
            return null;
        }

        /// <summary>
        /// The full Animation table, shared with the other Animation getters and the loader.
        /// </summary>
        public static Dictionary<int, List<Tab_Animation>> GetAnimation()
        {
            // 检测内部是否需要进行初始化
            if (0 == g_Animation.Count)
                InitTable_Animation();
            // 返回数据
            return g_Animation;
        }

        /// <summary>
        /// AnimationCurve group by key, using the same lazy load that is triggered when the
        /// dictionary is empty.
        /// </summary>
        public static List<Tab_AnimationCurve> GetAnimationCurveByID(int nKey)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_AnimationCurve.Count)
                InitTable_AnimationCurve();
            // 返回数据
            if (g_AnimationCurve.ContainsKey(nKey))
                return g_AnimationCurve[nKey]; 
            // Unknown key gives null.
            return null;
        }

        /// <summary>
        /// AnimationCurve row by key and index. Example: a group of 4 rows accepts nIndex 0 to 3.
        /// </summary>
        public static Tab_AnimationCurve GetAnimationCurveByID(int nKey, int nIndex)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_AnimationCurve.Count)
                InitTable_AnimationCurve();
            // 返回数据
            if (g_AnimationCurve.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_AnimationCurve[nKey].Count)
                return g_AnimationCurve[nKey][nIndex]; 
            // Null for a missing key or an index outside the group.
            return null;
        }

        /// <summary>
        /// Returns the shared AnimationCurve dictionary after making sure a load was attempted.
        /// </summary>
        public static Dictionary<int, List<Tab_AnimationCurve>> GetAnimationCurve()
        {
            // 检测内部是否需要进行初始化
            if (0 == g_AnimationCurve.Count)
                InitTable_AnimationCurve();
            // 返回数据
            return g_AnimationCurve;
        }

        /// <summary>
        /// AttrAdditionCost rows for nKey; the load runs only while the dictionary is empty.
        /// </summary>
        public static List<Tab_AttrAdditionCost> GetAttrAdditionCostByID(int nKey)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_AttrAdditionCost.Count)
                InitTable_AttrAdditionCost();
            // 返回数据
            if (g_AttrAdditionCost.ContainsKey(nKey))
                return g_AttrAdditionCost[nKey]; 
            // Null when there is no such key.
            return null;
        }

        /// <summary>
        /// Single AttrAdditionCost row, bounds-checked against that key's list.
        /// </summary>
        public static Tab_AttrAdditionCost GetAttrAdditionCostByID(int nKey, int nIndex)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_AttrAdditionCost.Count)
                InitTable_AttrAdditionCost();
            // 返回数据
            if (g_AttrAdditionCost.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_AttrAdditionCost[nKey].Count)
                return g_AttrAdditionCost[nKey][nIndex]; 
            // Returned for a missing key or an out-of-range index.
            return null;
        }

        /// <summary>
        /// The whole AttrAdditionCost dictionary, the same instance the loader fills.
        /// </summary>
        public static Dictionary<int, List<Tab_AttrAdditionCost>> GetAttrAdditionCost()
        {
            // 检测内部是否需要进行初始化
            if (0 == g_AttrAdditionCost.Count)
                InitTable_AttrAdditionCost();
            // 返回数据
            return g_AttrAdditionCost;
        }

        /// <summary>
        /// AttrAdditionLevelAttr group for nKey; this lazy load and the call in InitTable both
        /// rebuild the same static dictionary.
        /// </summary>
        public static List<Tab_AttrAdditionLevelAttr> GetAttrAdditionLevelAttrByID(int nKey)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_AttrAdditionLevelAttr.Count)
                InitTable_AttrAdditionLevelAttr();
            // 返回数据
            if (g_AttrAdditionLevelAttr.ContainsKey(nKey))
                return g_AttrAdditionLevelAttr[nKey]; 
            // Null for an unknown key, including the case where loading failed and the dictionary
            // is still empty.
            return null;
        }

        /// <summary>
        /// AttrAdditionLevelAttr row by key and zero-based index within the group.
        /// </summary>
        public static Tab_AttrAdditionLevelAttr GetAttrAdditionLevelAttrByID(int nKey, int nIndex)
        {
            // 检测内部是否需要进行初始化
            if (0 == g_AttrAdditionLevelAttr.Count)
                InitTable_AttrAdditionLevelAttr();
            // 返回数据
            if (g_AttrAdditionLevelAttr.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_AttrAdditionLevelAttr[nKey].Count)
                return g_AttrAdditionLevelAttr[nKey][nIndex]; 
            // Null when the key is absent or nIndex falls outside 0 to Count - 1.
            return null;
        }
    }
}
