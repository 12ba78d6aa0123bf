/*
 * Holds the static storage behind TableManager's data tables. For each table there is one
 * dictionary that maps an int key to a list of rows of that table's Tab_ type. Two further static
 * fields, m_Key and m_Value, are shared by row-reading code. Field initializers create every
 * dictionary empty, so each one exists, though holding nothing, before any code fills it. The
 * fields are private and static on a partial class, so every part of TableManager works on the
 * same instances, and nothing outside the class reaches them directly.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    public partial class TableManager
    {
        /// <summary>
        /// Being static, one m_Key value is shared by every call into TableManager rather than kept
        /// per table or per call. Whatever is stored here stays until the next assignment. It
        /// starts as string.Empty rather than null, so reading it before any assignment yields a
        /// non-null string and calling string members on it does not throw.
        /// </summary>
        private static string m_Key = string.Empty;
        // The last value seen in each column, carried into continuation rows by ReaderPList.
        private static string[] m_Value = null;
        /// <summary>
        /// Each table field maps an int key to a List rather than to a single row, so one key can
        /// carry several rows. If two rows both carry key 5, both can be kept as elements of
        /// g_Achievement[5]. With a plain Dictionary&lt;int, T&gt;, the second would either replace
        /// the first through the indexer or make Add throw ArgumentException.
        /// </summary>
        private static Dictionary<int, List<Tab_Achievement>> g_Achievement = new Dictionary<int, List<Tab_Achievement>>();
        /// <summary>
        /// The type alone does not promise that a list stored under a key has any elements. A key
        /// can map to an empty list, or to a null one, since List is a reference type. Code that
        /// reads element 0 of a looked-up list has to check it for null and check Count first, or
        /// it risks ArgumentOutOfRangeException.
        /// </summary>
        private static Dictionary<int, List<Tab_ActivenessInfo>> g_ActivenessInfo = new Dictionary<int, List<Tab_ActivenessInfo>>();
        /// <summary>
        /// Reading a missing key through the dictionary indexer throws KeyNotFoundException.
        /// TryGetValue instead returns false and sets its out list to null. A table that has never
        /// been filled therefore fails lookups until rows are added, because every key is missing
        /// at that point.
        /// </summary>
        private static Dictionary<int, List<Tab_ActivenessShop>> g_ActivenessShop = new Dictionary<int, List<Tab_ActivenessShop>>();
        /// <summary>
        /// Keys are plain int values, so zero and negative numbers are valid keys. Nothing in this
        /// declaration limits their range. The default comparer for int compares by value without
        /// boxing, so lookups cost one hash and equality check per probe.
        /// </summary>
        private static Dictionary<int, List<Tab_ActivityInfo>> g_ActivityInfo = new Dictionary<int, List<Tab_ActivityInfo>>();
        /// <summary>
        /// The fields are not readonly, so code inside TableManager can assign a whole new
        /// dictionary, or null, to any of them. A caller that kept a reference to the earlier
        /// dictionary would go on seeing the old contents after such a reassignment. Calling Clear
        /// on the existing instance would empty it for every holder of the reference.
        /// </summary>
        private static Dictionary<int, List<Tab_ActivityMisBonus>> g_ActivityMisBonus = new Dictionary<int, List<Tab_ActivityMisBonus>>();
        private static Dictionary<int, List<Tab_ActivityMisID>> g_ActivityMisID = new Dictionary<int, List<Tab_ActivityMisID>>();
        /// <summary>
        /// Generic types here are invariant: a Dictionary&lt;int, List&lt;Tab_Animation&gt;&gt;
        /// cannot be used where a Dictionary&lt;int, List&lt;object&gt;&gt; is expected. For that
        /// reason each row type needs its own typed field, and code written for one table cannot be
        /// handed another table's dictionary without its own generic or type-specific path.
        /// </summary>
        private static Dictionary<int, List<Tab_Animation>> g_Animation = new Dictionary<int, List<Tab_Animation>>();
        private static Dictionary<int, List<Tab_AnimationCurve>> g_AnimationCurve = new Dictionary<int, List<Tab_AnimationCurve>>();
        private static Dictionary<int, List<Tab_AttrAdditionCost>> g_AttrAdditionCost = new Dictionary<int, List<Tab_AttrAdditionCost>>();
        private static Dictionary<int, List<Tab_AttrAdditionLevelAttr>> g_AttrAdditionLevelAttr = new Dictionary<int, List<Tab_AttrAdditionLevelAttr>>();
        private static Dictionary<int, List<Tab_AttrAdditionLimit>> g_AttrAdditionLimit = new Dictionary<int, List<Tab_AttrAdditionLimit>>();
        private static Dictionary<int, List<Tab_AutoSearch>> g_AutoSearch = new Dictionary<int, List<Tab_AutoSearch>>();
        private static Dictionary<int, List<Tab_AvatarModel>> g_AvatarModel = new Dictionary<int, List<Tab_AvatarModel>>();
        private static Dictionary<int, List<Tab_BePowerFunction>> g_BePowerFunction = new Dictionary<int, List<Tab_BePowerFunction>>();
        private static Dictionary<int, List<Tab_BePowerLevel>> g_BePowerLevel = new Dictionary<int, List<Tab_BePowerLevel>>();
        private static Dictionary<int, List<Tab_BePowerRecommend>> g_BePowerRecommend = new Dictionary<int, List<Tab_BePowerRecommend>>();
        private static Dictionary<int, List<Tab_BigWoldPvPFinalHelpBuffInfo>> g_BigWoldPvPFinalHelpBuffInfo = new Dictionary<int, List<Tab_BigWoldPvPFinalHelpBuffInfo>>();
        /// <summary>
        /// Within this file the declarations follow ordinal order of their names, which places
        /// g_BigWoldPvPFinalHelpBuffInfo ahead of g_BigWorldPvPFinalAward because 'l' sorts before
        /// 'r'. Static field initializers run in textual order within one file. Each one here only
        /// calls new, though, so reordering them changes nothing at run time.
        /// </summary>
        private static Dictionary<int, List<Tab_BigWorldPvPFinalAward>> g_BigWorldPvPFinalAward = new Dictionary<int, List<Tab_BigWorldPvPFinalAward>>();
        private static Dictionary<int, List<Tab_BigWorldPvPPreAward>> g_BigWorldPvPPreAward = new Dictionary<int, List<Tab_BigWorldPvPPreAward>>();
        private static Dictionary<int, List<Tab_BigWorldSceneBoss>> g_BigWorldSceneBoss = new Dictionary<int, List<Tab_BigWorldSceneBoss>>();
        private static Dictionary<int, List<Tab_CameraRock>> g_CameraRock = new Dictionary<int, List<Tab_CameraRock>>();
        private static Dictionary<int, List<Tab_CharInteract>> g_CharInteract = new Dictionary<int, List<Tab_CharInteract>>();
        private static Dictionary<int, List<Tab_CharModel>> g_CharModel = new Dictionary<int, List<Tab_CharModel>>();
        private static Dictionary<int, List<Tab_CharModelPoint>> g_CharModelPoint = new Dictionary<int, List<Tab_CharModelPoint>>();
        private static Dictionary<int, List<Tab_CharMount>> g_CharMount = new Dictionary<int, List<Tab_CharMount>>();
        private static Dictionary<int, List<Tab_ChatEffect>> g_ChatEffect = new Dictionary<int, List<Tab_ChatEffect>>();
        private static Dictionary<int, List<Tab_ChatLinkPath>> g_ChatLinkPath = new Dictionary<int, List<Tab_ChatLinkPath>>();
        private static Dictionary<int, List<Tab_ChatRoomGift>> g_ChatRoomGift = new Dictionary<int, List<Tab_ChatRoomGift>>();
        private static Dictionary<int, List<Tab_ChatRoomInfo>> g_ChatRoomInfo = new Dictionary<int, List<Tab_ChatRoomInfo>>();
        private static Dictionary<int, List<Tab_ChinaProvinceAndCity>> g_ChinaProvinceAndCity = new Dictionary<int, List<Tab_ChinaProvinceAndCity>>();
        private static Dictionary<int, List<Tab_ChuanGong>> g_ChuanGong = new Dictionary<int, List<Tab_ChuanGong>>();
        private static Dictionary<int, List<Tab_ClientHitInfo>> g_ClientHitInfo = new Dictionary<int, List<Tab_ClientHitInfo>>();
        private static Dictionary<int, List<Tab_Collect>> g_Collect = new Dictionary<int, List<Tab_Collect>>();
        private static Dictionary<int, List<Tab_CollectBox>> g_CollectBox = new Dictionary<int, List<Tab_CollectBox>>();
        private static Dictionary<int, List<Tab_CollectSkill>> g_CollectSkill = new Dictionary<int, List<Tab_CollectSkill>>();
        /// <summary>
        /// Dictionary.Count counts keys, not rows. If keys 1 and 2 hold lists of 3 and 1 rows,
        /// Count is 2 while the table holds 4 rows. A total row count has to add up the Count of
        /// each list.
        /// </summary>
        private static Dictionary<int, List<Tab_CommonItem>> g_CommonItem = new Dictionary<int, List<Tab_CommonItem>>();
        private static Dictionary<int, List<Tab_CoolDownTimeInfo>> g_CoolDownTimeInfo = new Dictionary<int, List<Tab_CoolDownTimeInfo>>();
        private static Dictionary<int, List<Tab_CopyScene>> g_CopyScene = new Dictionary<int, List<Tab_CopyScene>>();
        private static Dictionary<int, List<Tab_CopySceneBonus>> g_CopySceneBonus = new Dictionary<int, List<Tab_CopySceneBonus>>();
        private static Dictionary<int, List<Tab_CopySceneCombat>> g_CopySceneCombat = new Dictionary<int, List<Tab_CopySceneCombat>>();
        private static Dictionary<int, List<Tab_CopySceneInfo>> g_CopySceneInfo = new Dictionary<int, List<Tab_CopySceneInfo>>();
        private static Dictionary<int, List<Tab_CopySceneOpen>> g_CopySceneOpen = new Dictionary<int, List<Tab_CopySceneOpen>>();
        private static Dictionary<int, List<Tab_CopySceneReset>> g_CopySceneReset = new Dictionary<int, List<Tab_CopySceneReset>>();
        private static Dictionary<int, List<Tab_CopySceneRule>> g_CopySceneRule = new Dictionary<int, List<Tab_CopySceneRule>>();
        private static Dictionary<int, List<Tab_Cutscene>> g_Cutscene = new Dictionary<int, List<Tab_Cutscene>>();
        private static Dictionary<int, List<Tab_CutsceneDialog>> g_CutsceneDialog = new Dictionary<int, List<Tab_CutsceneDialog>>();
        private static Dictionary<int, List<Tab_DailyDrawBonus>> g_DailyDrawBonus = new Dictionary<int, List<Tab_DailyDrawBonus>>();
        private static Dictionary<int, List<Tab_DailyDrawBonusPool>> g_DailyDrawBonusPool = new Dictionary<int, List<Tab_DailyDrawBonusPool>>();
        private static Dictionary<int, List<Tab_DamageBoardType>> g_DamageBoardType = new Dictionary<int, List<Tab_DamageBoardType>>();
        private static Dictionary<int, List<Tab_DayCardAward>> g_DayCardAward = new Dictionary<int, List<Tab_DayCardAward>>();
        private static Dictionary<int, List<Tab_DynamicArea>> g_DynamicArea = new Dictionary<int, List<Tab_DynamicArea>>();
        private static Dictionary<int, List<Tab_Effect>> g_Effect = new Dictionary<int, List<Tab_Effect>>();
        private static Dictionary<int, List<Tab_EffectVisual>> g_EffectVisual = new Dictionary<int, List<Tab_EffectVisual>>();
        private static Dictionary<int, List<Tab_EliteNpcInfo>> g_EliteNpcInfo = new Dictionary<int, List<Tab_EliteNpcInfo>>();
        private static Dictionary<int, List<Tab_EquipAttr>> g_EquipAttr = new Dictionary<int, List<Tab_EquipAttr>>();
        private static Dictionary<int, List<Tab_EquipInheritUp>> g_EquipInheritUp = new Dictionary<int, List<Tab_EquipInheritUp>>();
        private static Dictionary<int, List<Tab_EquipSet>> g_EquipSet = new Dictionary<int, List<Tab_EquipSet>>();
        private static Dictionary<int, List<Tab_Exchange>> g_Exchange = new Dictionary<int, List<Tab_Exchange>>();
        /// <summary>
        /// Within one key's list, rows keep the order in which they were added, so index 0 is the
        /// earliest row added for that key. The order in which the dictionary itself enumerates its
        /// keys is not part of Dictionary's contract. Code that needs keys in ascending order has
        /// to sort them itself.
        /// </summary>
        private static Dictionary<int, List<Tab_ExchangeShop>> g_ExchangeShop = new Dictionary<int, List<Tab_ExchangeShop>>();
        private static Dictionary<int, List<Tab_ExchangeValentine>> g_ExchangeValentine = new Dictionary<int, List<Tab_ExchangeValentine>>();
        private static Dictionary<int, List<Tab_FakeObject>> g_FakeObject = new Dictionary<int, List<Tab_FakeObject>>();
        private static Dictionary<int, List<Tab_FamilyFriendPointFactor>> g_FamilyFriendPointFactor = new Dictionary<int, List<Tab_FamilyFriendPointFactor>>();
        private static Dictionary<int, List<Tab_FamilyFuli>> g_FamilyFuli = new Dictionary<int, List<Tab_FamilyFuli>>();
        private static Dictionary<int, List<Tab_FashionColor>> g_FashionColor = new Dictionary<int, List<Tab_FashionColor>>();
        private static Dictionary<int, List<Tab_FashionData>> g_FashionData = new Dictionary<int, List<Tab_FashionData>>();
        private static Dictionary<int, List<Tab_FellowAstrology>> g_FellowAstrology = new Dictionary<int, List<Tab_FellowAstrology>>();
        private static Dictionary<int, List<Tab_FellowAttr>> g_FellowAttr = new Dictionary<int, List<Tab_FellowAttr>>();
        private static Dictionary<int, List<Tab_FellowCloseLevel>> g_FellowCloseLevel = new Dictionary<int, List<Tab_FellowCloseLevel>>();
        private static Dictionary<int, List<Tab_FellowPaoPao>> g_FellowPaoPao = new Dictionary<int, List<Tab_FellowPaoPao>>();
        private static Dictionary<int, List<Tab_FellowPoint>> g_FellowPoint = new Dictionary<int, List<Tab_FellowPoint>>();
        private static Dictionary<int, List<Tab_FellowSkill>> g_FellowSkill = new Dictionary<int, List<Tab_FellowSkill>>();
        private static Dictionary<int, List<Tab_FellowSkillReplace>> g_FellowSkillReplace = new Dictionary<int, List<Tab_FellowSkillReplace>>();
        private static Dictionary<int, List<Tab_FellowStarLevel>> g_FellowStarLevel = new Dictionary<int, List<Tab_FellowStarLevel>>();
        private static Dictionary<int, List<Tab_FellowUnLockPack>> g_FellowUnLockPack = new Dictionary<int, List<Tab_FellowUnLockPack>>();
        private static Dictionary<int, List<Tab_FestivalRichAward>> g_FestivalRichAward = new Dictionary<int, List<Tab_FestivalRichAward>>();
        private static Dictionary<int, List<Tab_FrdPointValueMileStoneReward>> g_FrdPointValueMileStoneReward = new Dictionary<int, List<Tab_FrdPointValueMileStoneReward>>();
        private static Dictionary<int, List<Tab_GemAttr>> g_GemAttr = new Dictionary<int, List<Tab_GemAttr>>();
        private static Dictionary<int, List<Tab_GemCompound>> g_GemCompound = new Dictionary<int, List<Tab_GemCompound>>();
        private static Dictionary<int, List<Tab_GemOpConsume>> g_GemOpConsume = new Dictionary<int, List<Tab_GemOpConsume>>();
        private static Dictionary<int, List<Tab_GemOpenLimit>> g_GemOpenLimit = new Dictionary<int, List<Tab_GemOpenLimit>>();
        private static Dictionary<int, List<Tab_GemOpenSlot>> g_GemOpenSlot = new Dictionary<int, List<Tab_GemOpenSlot>>();
        private static Dictionary<int, List<Tab_GemSetAttr>> g_GemSetAttr = new Dictionary<int, List<Tab_GemSetAttr>>();
        private static Dictionary<int, List<Tab_GenePoint>> g_GenePoint = new Dictionary<int, List<Tab_GenePoint>>();
        private static Dictionary<int, List<Tab_GeneStage>> g_GeneStage = new Dictionary<int, List<Tab_GeneStage>>();
        private static Dictionary<int, List<Tab_GuildAttrAddition>> g_GuildAttrAddition = new Dictionary<int, List<Tab_GuildAttrAddition>>();
        private static Dictionary<int, List<Tab_GuildLevelAttr>> g_GuildLevelAttr = new Dictionary<int, List<Tab_GuildLevelAttr>>();
        private static Dictionary<int, List<Tab_GuildMisBonus>> g_GuildMisBonus = new Dictionary<int, List<Tab_GuildMisBonus>>();
        private static Dictionary<int, List<Tab_GuildMisID>> g_GuildMisID = new Dictionary<int, List<Tab_GuildMisID>>();
        /// <summary>
        /// All 277 table dictionaries on this part of the class are allocated during type
        /// initialization, before first use of any of these fields. That happens whether or not a
        /// given table is ever filled, so a table that is never loaded still costs one empty
        /// dictionary object.
        /// </summary>
        private static Dictionary<int, List<Tab_GuildWarBattleReward>> g_GuildWarBattleReward = new Dictionary<int, List<Tab_GuildWarBattleReward>>();
        private static Dictionary<int, List<Tab_GuildWarWeekReward>> g_GuildWarWeekReward = new Dictionary<int, List<Tab_GuildWarWeekReward>>();
        private static Dictionary<int, List<Tab_HeptaReward>> g_HeptaReward = new Dictionary<int, List<Tab_HeptaReward>>();
        private static Dictionary<int, List<Tab_HongBaoFestival>> g_HongBaoFestival = new Dictionary<int, List<Tab_HongBaoFestival>>();
        private static Dictionary<int, List<Tab_Impact>> g_Impact = new Dictionary<int, List<Tab_Impact>>();
        private static Dictionary<int, List<Tab_ItemVisual>> g_ItemVisual = new Dictionary<int, List<Tab_ItemVisual>>();
        private static Dictionary<int, List<Tab_LanternFestivalExam>> g_LanternFestivalExam = new Dictionary<int, List<Tab_LanternFestivalExam>>();
        private static Dictionary<int, List<Tab_LevelBonusBase>> g_LevelBonusBase = new Dictionary<int, List<Tab_LevelBonusBase>>();
        private static Dictionary<int, List<Tab_LevelReward>> g_LevelReward = new Dictionary<int, List<Tab_LevelReward>>();
        private static Dictionary<int, List<Tab_LevelUp>> g_LevelUp = new Dictionary<int, List<Tab_LevelUp>>();
        private static Dictionary<int, List<Tab_LiveMake>> g_LiveMake = new Dictionary<int, List<Tab_LiveMake>>();
        private static Dictionary<int, List<Tab_LiveMakeSkill>> g_LiveMakeSkill = new Dictionary<int, List<Tab_LiveMakeSkill>>();
        private static Dictionary<int, List<Tab_LiveShowPresent>> g_LiveShowPresent = new Dictionary<int, List<Tab_LiveShowPresent>>();
        private static Dictionary<int, List<Tab_LoadingTips>> g_LoadingTips = new Dictionary<int, List<Tab_LoadingTips>>();
        private static Dictionary<int, List<Tab_LoginModelOffset>> g_LoginModelOffset = new Dictionary<int, List<Tab_LoginModelOffset>>();
        private static Dictionary<int, List<Tab_MagicWeaponItem>> g_MagicWeaponItem = new Dictionary<int, List<Tab_MagicWeaponItem>>();
        private static Dictionary<int, List<Tab_MapConnection>> g_MapConnection = new Dictionary<int, List<Tab_MapConnection>>();
        private static Dictionary<int, List<Tab_MarriageAdvancedMission>> g_MarriageAdvancedMission = new Dictionary<int, List<Tab_MarriageAdvancedMission>>();
        private static Dictionary<int, List<Tab_MarriageCommonMission>> g_MarriageCommonMission = new Dictionary<int, List<Tab_MarriageCommonMission>>();
        private static Dictionary<int, List<Tab_MarriageCommonMissionBonus>> g_MarriageCommonMissionBonus = new Dictionary<int, List<Tab_MarriageCommonMissionBonus>>();
        private static Dictionary<int, List<Tab_MasterAndPupilAnswer>> g_MasterAndPupilAnswer = new Dictionary<int, List<Tab_MasterAndPupilAnswer>>();
        private static Dictionary<int, List<Tab_MasterAndPupilLable>> g_MasterAndPupilLable = new Dictionary<int, List<Tab_MasterAndPupilLable>>();
        private static Dictionary<int, List<Tab_MasterAndPupilQuestion>> g_MasterAndPupilQuestion = new Dictionary<int, List<Tab_MasterAndPupilQuestion>>();
        private static Dictionary<int, List<Tab_MasterAnswerReward>> g_MasterAnswerReward = new Dictionary<int, List<Tab_MasterAnswerReward>>();
        private static Dictionary<int, List<Tab_MasterLableGroup>> g_MasterLableGroup = new Dictionary<int, List<Tab_MasterLableGroup>>();
        /// <summary>
        /// Each dictionary is created with the parameterless constructor, so it starts with no
        /// preset capacity. As keys are added it grows, and each growth step rehashes the existing
        /// entries into a larger bucket array. Adding rows to an existing key's list leaves the
        /// dictionary untouched and only grows that list.
        /// </summary>
        private static Dictionary<int, List<Tab_MisBase>> g_MisBase = new Dictionary<int, List<Tab_MisBase>>();
        private static Dictionary<int, List<Tab_MisBonus>> g_MisBonus = new Dictionary<int, List<Tab_MisBonus>>();
        private static Dictionary<int, List<Tab_MisChapter>> g_MisChapter = new Dictionary<int, List<Tab_MisChapter>>();
        private static Dictionary<int, List<Tab_MisChoose>> g_MisChoose = new Dictionary<int, List<Tab_MisChoose>>();
        private static Dictionary<int, List<Tab_MisCollectItem>> g_MisCollectItem = new Dictionary<int, List<Tab_MisCollectItem>>();
        private static Dictionary<int, List<Tab_MisCopyScene>> g_MisCopyScene = new Dictionary<int, List<Tab_MisCopyScene>>();
        private static Dictionary<int, List<Tab_MisDelivery>> g_MisDelivery = new Dictionary<int, List<Tab_MisDelivery>>();
        private static Dictionary<int, List<Tab_MisDictionary>> g_MisDictionary = new Dictionary<int, List<Tab_MisDictionary>>();
        private static Dictionary<int, List<Tab_MisExploration>> g_MisExploration = new Dictionary<int, List<Tab_MisExploration>>();
        private static Dictionary<int, List<Tab_MisKillMonster>> g_MisKillMonster = new Dictionary<int, List<Tab_MisKillMonster>>();
        private static Dictionary<int, List<Tab_MisLevelUp>> g_MisLevelUp = new Dictionary<int, List<Tab_MisLevelUp>>();
        private static Dictionary<int, List<Tab_MisLimit>> g_MisLimit = new Dictionary<int, List<Tab_MisLimit>>();
        private static Dictionary<int, List<Tab_MisLootItem>> g_MisLootItem = new Dictionary<int, List<Tab_MisLootItem>>();
        private static Dictionary<int, List<Tab_MisMultiCopyScene>> g_MisMultiCopyScene = new Dictionary<int, List<Tab_MisMultiCopyScene>>();
        private static Dictionary<int, List<Tab_MisPickItem>> g_MisPickItem = new Dictionary<int, List<Tab_MisPickItem>>();
        private static Dictionary<int, List<Tab_MisQA>> g_MisQA = new Dictionary<int, List<Tab_MisQA>>();
        private static Dictionary<int, List<Tab_MisSurpriseInfo>> g_MisSurpriseInfo = new Dictionary<int, List<Tab_MisSurpriseInfo>>();
        private static Dictionary<int, List<Tab_MoShenJiangLinBoss>> g_MoShenJiangLinBoss = new Dictionary<int, List<Tab_MoShenJiangLinBoss>>();
        private static Dictionary<int, List<Tab_MountBase>> g_MountBase = new Dictionary<int, List<Tab_MountBase>>();
        private static Dictionary<int, List<Tab_NpcAttr>> g_NpcAttr = new Dictionary<int, List<Tab_NpcAttr>>();
        private static Dictionary<int, List<Tab_NpcAttrMount>> g_NpcAttrMount = new Dictionary<int, List<Tab_NpcAttrMount>>();
        private static Dictionary<int, List<Tab_NpcDialog>> g_NpcDialog = new Dictionary<int, List<Tab_NpcDialog>>();
        private static Dictionary<int, List<Tab_NpcPaoPao>> g_NpcPaoPao = new Dictionary<int, List<Tab_NpcPaoPao>>();
        private static Dictionary<int, List<Tab_OldAccountPlayerPacket>> g_OldAccountPlayerPacket = new Dictionary<int, List<Tab_OldAccountPlayerPacket>>();
        private static Dictionary<int, List<Tab_PerfusionAttr>> g_PerfusionAttr = new Dictionary<int, List<Tab_PerfusionAttr>>();
        /// <summary>
        /// Looking a key up with ContainsKey and then reading it with the indexer hashes the key
        /// twice. A single TryGetValue call returns the same list in one lookup, and it also covers
        /// the missing-key case without catching an exception.
        /// </summary>
        private static Dictionary<int, List<Tab_PerfusionLevelAttr>> g_PerfusionLevelAttr = new Dictionary<int, List<Tab_PerfusionLevelAttr>>();
        private static Dictionary<int, List<Tab_PickItems>> g_PickItems = new Dictionary<int, List<Tab_PickItems>>();
        private static Dictionary<int, List<Tab_PkPunish>> g_PkPunish = new Dictionary<int, List<Tab_PkPunish>>();
        private static Dictionary<int, List<Tab_PolishBless>> g_PolishBless = new Dictionary<int, List<Tab_PolishBless>>();
        private static Dictionary<int, List<Tab_PolishCost>> g_PolishCost = new Dictionary<int, List<Tab_PolishCost>>();
        private static Dictionary<int, List<Tab_PolishGain>> g_PolishGain = new Dictionary<int, List<Tab_PolishGain>>();
        private static Dictionary<int, List<Tab_PolishLose>> g_PolishLose = new Dictionary<int, List<Tab_PolishLose>>();
        private static Dictionary<int, List<Tab_PowerUpTipsAll>> g_PowerUpTipsAll = new Dictionary<int, List<Tab_PowerUpTipsAll>>();
        private static Dictionary<int, List<Tab_PowerUpTipsAttach>> g_PowerUpTipsAttach = new Dictionary<int, List<Tab_PowerUpTipsAttach>>();
        private static Dictionary<int, List<Tab_PowerUpTipsAttachPerfusionAll>> g_PowerUpTipsAttachPerfusionAll = new Dictionary<int, List<Tab_PowerUpTipsAttachPerfusionAll>>();
        private static Dictionary<int, List<Tab_PowerUpTipsAttachPolishAll>> g_PowerUpTipsAttachPolishAll = new Dictionary<int, List<Tab_PowerUpTipsAttachPolishAll>>();
        private static Dictionary<int, List<Tab_PowerUpTipsAttachQualityAll>> g_PowerUpTipsAttachQualityAll = new Dictionary<int, List<Tab_PowerUpTipsAttachQualityAll>>();
        private static Dictionary<int, List<Tab_PowerUpTipsAttachRefineAll>> g_PowerUpTipsAttachRefineAll = new Dictionary<int, List<Tab_PowerUpTipsAttachRefineAll>>();
        private static Dictionary<int, List<Tab_PowerUpTipsEquip>> g_PowerUpTipsEquip = new Dictionary<int, List<Tab_PowerUpTipsEquip>>();
        private static Dictionary<int, List<Tab_PowerUpTipsEquipGem>> g_PowerUpTipsEquipGem = new Dictionary<int, List<Tab_PowerUpTipsEquipGem>>();
        private static Dictionary<int, List<Tab_PowerUpTipsEquipGemAll>> g_PowerUpTipsEquipGemAll = new Dictionary<int, List<Tab_PowerUpTipsEquipGemAll>>();
        private static Dictionary<int, List<Tab_PowerUpTipsEquipPerfusionAll>> g_PowerUpTipsEquipPerfusionAll = new Dictionary<int, List<Tab_PowerUpTipsEquipPerfusionAll>>();
        private static Dictionary<int, List<Tab_PowerUpTipsEquipPolishAll>> g_PowerUpTipsEquipPolishAll = new Dictionary<int, List<Tab_PowerUpTipsEquipPolishAll>>();
        private static Dictionary<int, List<Tab_PowerUpTipsEquipQualityAll>> g_PowerUpTipsEquipQualityAll = new Dictionary<int, List<Tab_PowerUpTipsEquipQualityAll>>();
        private static Dictionary<int, List<Tab_PowerUpTipsEquipRefineAll>> g_PowerUpTipsEquipRefineAll = new Dictionary<int, List<Tab_PowerUpTipsEquipRefineAll>>();
        private static Dictionary<int, List<Tab_PowerUpTipsEquipSet>> g_PowerUpTipsEquipSet = new Dictionary<int, List<Tab_PowerUpTipsEquipSet>>();
        private static Dictionary<int, List<Tab_PowerUpTipsFellowDisplay>> g_PowerUpTipsFellowDisplay = new Dictionary<int, List<Tab_PowerUpTipsFellowDisplay>>();
        private static Dictionary<int, List<Tab_PowerUpTipsFellowKiss>> g_PowerUpTipsFellowKiss = new Dictionary<int, List<Tab_PowerUpTipsFellowKiss>>();
        private static Dictionary<int, List<Tab_PowerUpTipsFellowLevel>> g_PowerUpTipsFellowLevel = new Dictionary<int, List<Tab_PowerUpTipsFellowLevel>>();
        private static Dictionary<int, List<Tab_PowerUpTipsFellowSkill>> g_PowerUpTipsFellowSkill = new Dictionary<int, List<Tab_PowerUpTipsFellowSkill>>();
        private static Dictionary<int, List<Tab_PowerUpTipsFellowStar>> g_PowerUpTipsFellowStar = new Dictionary<int, List<Tab_PowerUpTipsFellowStar>>();
        private static Dictionary<int, List<Tab_PowerUpTipsFellowTrain>> g_PowerUpTipsFellowTrain = new Dictionary<int, List<Tab_PowerUpTipsFellowTrain>>();
        private static Dictionary<int, List<Tab_PowerUpTipsGem>> g_PowerUpTipsGem = new Dictionary<int, List<Tab_PowerUpTipsGem>>();
        private static Dictionary<int, List<Tab_PowerUpTipsGemAll>> g_PowerUpTipsGemAll = new Dictionary<int, List<Tab_PowerUpTipsGemAll>>();
        private static Dictionary<int, List<Tab_PowerUpTipsGene>> g_PowerUpTipsGene = new Dictionary<int, List<Tab_PowerUpTipsGene>>();
        /// <summary>
        /// Because every table dictionary is static, anything added to one is visible to every
        /// later call through TableManager for as long as the type stays loaded. Rows are not
        /// scoped to one caller. Loading the same rows a second time without clearing first would
        /// append them to the lists already there.
        /// </summary>
        private static Dictionary<int, List<Tab_PowerUpTipsMagicWeapon>> g_PowerUpTipsMagicWeapon = new Dictionary<int, List<Tab_PowerUpTipsMagicWeapon>>();
        private static Dictionary<int, List<Tab_PowerUpTipsMagicWeaponJQAll>> g_PowerUpTipsMagicWeaponJQAll = new Dictionary<int, List<Tab_PowerUpTipsMagicWeaponJQAll>>();
        private static Dictionary<int, List<Tab_PowerUpTipsMagicWeaponXLAll>> g_PowerUpTipsMagicWeaponXLAll = new Dictionary<int, List<Tab_PowerUpTipsMagicWeaponXLAll>>();
        private static Dictionary<int, List<Tab_PowerUpTipsPeiYuan>> g_PowerUpTipsPeiYuan = new Dictionary<int, List<Tab_PowerUpTipsPeiYuan>>();
        private static Dictionary<int, List<Tab_PowerUpTipsPsychic>> g_PowerUpTipsPsychic = new Dictionary<int, List<Tab_PowerUpTipsPsychic>>();
        private static Dictionary<int, List<Tab_PowerUpTipsPsychicDisplay>> g_PowerUpTipsPsychicDisplay = new Dictionary<int, List<Tab_PowerUpTipsPsychicDisplay>>();
        private static Dictionary<int, List<Tab_PowerUpTipsRecommendCombat>> g_PowerUpTipsRecommendCombat = new Dictionary<int, List<Tab_PowerUpTipsRecommendCombat>>();
        private static Dictionary<int, List<Tab_PowerUpTipsSpirit>> g_PowerUpTipsSpirit = new Dictionary<int, List<Tab_PowerUpTipsSpirit>>();
        private static Dictionary<int, List<Tab_PowerUpTipsSpiritLNAll>> g_PowerUpTipsSpiritLNAll = new Dictionary<int, List<Tab_PowerUpTipsSpiritLNAll>>();
        private static Dictionary<int, List<Tab_PowerUpTipsSpiritZFAll>> g_PowerUpTipsSpiritZFAll = new Dictionary<int, List<Tab_PowerUpTipsSpiritZFAll>>();
        private static Dictionary<int, List<Tab_PowerUpTipsSpiritsMatrixLevelUp>> g_PowerUpTipsSpiritsMatrixLevelUp = new Dictionary<int, List<Tab_PowerUpTipsSpiritsMatrixLevelUp>>();
        private static Dictionary<int, List<Tab_PowerUpTipsTalismanZY>> g_PowerUpTipsTalismanZY = new Dictionary<int, List<Tab_PowerUpTipsTalismanZY>>();
        private static Dictionary<int, List<Tab_PsychicAttr>> g_PsychicAttr = new Dictionary<int, List<Tab_PsychicAttr>>();
        private static Dictionary<int, List<Tab_PsychicSlot>> g_PsychicSlot = new Dictionary<int, List<Tab_PsychicSlot>>();
        private static Dictionary<int, List<Tab_PsychicStage>> g_PsychicStage = new Dictionary<int, List<Tab_PsychicStage>>();
        private static Dictionary<int, List<Tab_PsychicStageAttr>> g_PsychicStageAttr = new Dictionary<int, List<Tab_PsychicStageAttr>>();
        private static Dictionary<int, List<Tab_PushNotification>> g_PushNotification = new Dictionary<int, List<Tab_PushNotification>>();
        private static Dictionary<int, List<Tab_PushNotificationSetGroup>> g_PushNotificationSetGroup = new Dictionary<int, List<Tab_PushNotificationSetGroup>>();
        private static Dictionary<int, List<Tab_QianKunDaiFormula>> g_QianKunDaiFormula = new Dictionary<int, List<Tab_QianKunDaiFormula>>();
        private static Dictionary<int, List<Tab_RandomNames>> g_RandomNames = new Dictionary<int, List<Tab_RandomNames>>();
        private static Dictionary<int, List<Tab_Rank>> g_Rank = new Dictionary<int, List<Tab_Rank>>();
        private static Dictionary<int, List<Tab_RealSound>> g_RealSound = new Dictionary<int, List<Tab_RealSound>>();
        private static Dictionary<int, List<Tab_Recharge>> g_Recharge = new Dictionary<int, List<Tab_Recharge>>();
        private static Dictionary<int, List<Tab_RefineBlessTool>> g_RefineBlessTool = new Dictionary<int, List<Tab_RefineBlessTool>>();
        private static Dictionary<int, List<Tab_RefineCoinCost>> g_RefineCoinCost = new Dictionary<int, List<Tab_RefineCoinCost>>();
        private static Dictionary<int, List<Tab_RefineLevel>> g_RefineLevel = new Dictionary<int, List<Tab_RefineLevel>>();
        private static Dictionary<int, List<Tab_RefineLose>> g_RefineLose = new Dictionary<int, List<Tab_RefineLose>>();
        private static Dictionary<int, List<Tab_RefineScore>> g_RefineScore = new Dictionary<int, List<Tab_RefineScore>>();
        private static Dictionary<int, List<Tab_Relation>> g_Relation = new Dictionary<int, List<Tab_Relation>>();
        private static Dictionary<int, List<Tab_ReliveMoney>> g_ReliveMoney = new Dictionary<int, List<Tab_ReliveMoney>>();
        private static Dictionary<int, List<Tab_RoleBaseAttr>> g_RoleBaseAttr = new Dictionary<int, List<Tab_RoleBaseAttr>>();
        /// <summary>
        /// The ordinal ordering puts g_SIResult, g_SITrigger and g_SNSAward before g_SceneArea,
        /// because upper-case letters sort before lower-case ones in ordinal comparison. A new
        /// table field placed by the same rule keeps the list searchable by name.
        /// </summary>
        private static Dictionary<int, List<Tab_SIResult>> g_SIResult = new Dictionary<int, List<Tab_SIResult>>();
        private static Dictionary<int, List<Tab_SITrigger>> g_SITrigger = new Dictionary<int, List<Tab_SITrigger>>();
        private static Dictionary<int, List<Tab_SNSAward>> g_SNSAward = new Dictionary<int, List<Tab_SNSAward>>();
        private static Dictionary<int, List<Tab_SceneArea>> g_SceneArea = new Dictionary<int, List<Tab_SceneArea>>();
        private static Dictionary<int, List<Tab_SceneBlockInfo>> g_SceneBlockInfo = new Dictionary<int, List<Tab_SceneBlockInfo>>();
        private static Dictionary<int, List<Tab_SceneCircleMis>> g_SceneCircleMis = new Dictionary<int, List<Tab_SceneCircleMis>>();
        private static Dictionary<int, List<Tab_SceneCircleMisBonus>> g_SceneCircleMisBonus = new Dictionary<int, List<Tab_SceneCircleMisBonus>>();
        private static Dictionary<int, List<Tab_SceneCircleMisID>> g_SceneCircleMisID = new Dictionary<int, List<Tab_SceneCircleMisID>>();
        private static Dictionary<int, List<Tab_SceneClass>> g_SceneClass = new Dictionary<int, List<Tab_SceneClass>>();
        private static Dictionary<int, List<Tab_SceneNpc>> g_SceneNpc = new Dictionary<int, List<Tab_SceneNpc>>();
        private static Dictionary<int, List<Tab_SceneResource>> g_SceneResource = new Dictionary<int, List<Tab_SceneResource>>();
        private static Dictionary<int, List<Tab_SceneRule>> g_SceneRule = new Dictionary<int, List<Tab_SceneRule>>();
        private static Dictionary<int, List<Tab_ShenWuTianJiTa>> g_ShenWuTianJiTa = new Dictionary<int, List<Tab_ShenWuTianJiTa>>();
        private static Dictionary<int, List<Tab_SkillBase>> g_SkillBase = new Dictionary<int, List<Tab_SkillBase>>();
        private static Dictionary<int, List<Tab_SkillEx>> g_SkillEx = new Dictionary<int, List<Tab_SkillEx>>();
        private static Dictionary<int, List<Tab_SkillLevelUp>> g_SkillLevelUp = new Dictionary<int, List<Tab_SkillLevelUp>>();
        private static Dictionary<int, List<Tab_SnareObjInfo>> g_SnareObjInfo = new Dictionary<int, List<Tab_SnareObjInfo>>();
        private static Dictionary<int, List<Tab_SoraingPreheatReward>> g_SoraingPreheatReward = new Dictionary<int, List<Tab_SoraingPreheatReward>>();
        private static Dictionary<int, List<Tab_Sounds>> g_Sounds = new Dictionary<int, List<Tab_Sounds>>();
        /// <summary>
        /// Access is private, so only code inside TableManager touches these dictionaries directly.
        /// It can do so from any part of the partial class, since all parts compile into one type
        /// and share one set of static fields. Any access from outside has to go through
        /// TableManager members.
        /// </summary>
        private static Dictionary<int, List<Tab_Spirits>> g_Spirits = new Dictionary<int, List<Tab_Spirits>>();
        private static Dictionary<int, List<Tab_SpiritsAttrLevelup>> g_SpiritsAttrLevelup = new Dictionary<int, List<Tab_SpiritsAttrLevelup>>();
        private static Dictionary<int, List<Tab_SpiritsFragmentCost>> g_SpiritsFragmentCost = new Dictionary<int, List<Tab_SpiritsFragmentCost>>();
        private static Dictionary<int, List<Tab_SpiritsLevelupCost>> g_SpiritsLevelupCost = new Dictionary<int, List<Tab_SpiritsLevelupCost>>();
        private static Dictionary<int, List<Tab_SpiritsMatrix>> g_SpiritsMatrix = new Dictionary<int, List<Tab_SpiritsMatrix>>();
        private static Dictionary<int, List<Tab_SpiritsMatrixAttrLevel>> g_SpiritsMatrixAttrLevel = new Dictionary<int, List<Tab_SpiritsMatrixAttrLevel>>();
        private static Dictionary<int, List<Tab_SpiritsMatrixUnlockMulti>> g_SpiritsMatrixUnlockMulti = new Dictionary<int, List<Tab_SpiritsMatrixUnlockMulti>>();
        private static Dictionary<int, List<Tab_SpiritsPairedActivityGroup>> g_SpiritsPairedActivityGroup = new Dictionary<int, List<Tab_SpiritsPairedActivityGroup>>();
        private static Dictionary<int, List<Tab_SpiritsPairedActivityRecord>> g_SpiritsPairedActivityRecord = new Dictionary<int, List<Tab_SpiritsPairedActivityRecord>>();
        private static Dictionary<int, List<Tab_SpiritsTrainAttr>> g_SpiritsTrainAttr = new Dictionary<int, List<Tab_SpiritsTrainAttr>>();
        private static Dictionary<int, List<Tab_SpiritsTrainCount>> g_SpiritsTrainCount = new Dictionary<int, List<Tab_SpiritsTrainCount>>();
        private static Dictionary<int, List<Tab_SpiritsTrainLove>> g_SpiritsTrainLove = new Dictionary<int, List<Tab_SpiritsTrainLove>>();
        private static Dictionary<int, List<Tab_StallFilter>> g_StallFilter = new Dictionary<int, List<Tab_StallFilter>>();
        private static Dictionary<int, List<Tab_StallView>> g_StallView = new Dictionary<int, List<Tab_StallView>>();
        private static Dictionary<int, List<Tab_StaticSystemshop>> g_StaticSystemshop = new Dictionary<int, List<Tab_StaticSystemshop>>();
        private static Dictionary<int, List<Tab_StoryContent>> g_StoryContent = new Dictionary<int, List<Tab_StoryContent>>();
        private static Dictionary<int, List<Tab_StoryPlay>> g_StoryPlay = new Dictionary<int, List<Tab_StoryPlay>>();
        private static Dictionary<int, List<Tab_StrDictionary>> g_StrDictionary = new Dictionary<int, List<Tab_StrDictionary>>();
        private static Dictionary<int, List<Tab_StrFilter>> g_StrFilter = new Dictionary<int, List<Tab_StrFilter>>();
        private static Dictionary<int, List<Tab_TalentBase>> g_TalentBase = new Dictionary<int, List<Tab_TalentBase>>();
        private static Dictionary<int, List<Tab_TalentEx>> g_TalentEx = new Dictionary<int, List<Tab_TalentEx>>();
        private static Dictionary<int, List<Tab_TalentLevelUp>> g_TalentLevelUp = new Dictionary<int, List<Tab_TalentLevelUp>>();
        private static Dictionary<int, List<Tab_TalismanBloodAttrRefix>> g_TalismanBloodAttrRefix = new Dictionary<int, List<Tab_TalismanBloodAttrRefix>>();
        private static Dictionary<int, List<Tab_TalismanBloodRefineLevelInfo>> g_TalismanBloodRefineLevelInfo = new Dictionary<int, List<Tab_TalismanBloodRefineLevelInfo>>();
        private static Dictionary<int, List<Tab_TalismanBloodRefineRand>> g_TalismanBloodRefineRand = new Dictionary<int, List<Tab_TalismanBloodRefineRand>>();
        private static Dictionary<int, List<Tab_TalismanCastAttrLevel>> g_TalismanCastAttrLevel = new Dictionary<int, List<Tab_TalismanCastAttrLevel>>();
        private static Dictionary<int, List<Tab_TalismanCastLevelConfine>> g_TalismanCastLevelConfine = new Dictionary<int, List<Tab_TalismanCastLevelConfine>>();
        private static Dictionary<int, List<Tab_TalismanCastResonanceAttrLevel>> g_TalismanCastResonanceAttrLevel = new Dictionary<int, List<Tab_TalismanCastResonanceAttrLevel>>();
        private static Dictionary<int, List<Tab_TalismanCastVigour>> g_TalismanCastVigour = new Dictionary<int, List<Tab_TalismanCastVigour>>();
        private static Dictionary<int, List<Tab_TalismanCastVigourLevel>> g_TalismanCastVigourLevel = new Dictionary<int, List<Tab_TalismanCastVigourLevel>>();
        /// <summary>
        /// A dictionary here holds references to its lists, and each list holds its rows. A list
        /// obtained by a lookup is the same instance the table keeps. Adding to it, removing from
        /// it or sorting it changes what every later lookup for that key returns.
        /// </summary>
        private static Dictionary<int, List<Tab_TalismanCollectAttr>> g_TalismanCollectAttr = new Dictionary<int, List<Tab_TalismanCollectAttr>>();
        private static Dictionary<int, List<Tab_TalismanGuanMoGainValue>> g_TalismanGuanMoGainValue = new Dictionary<int, List<Tab_TalismanGuanMoGainValue>>();
        private static Dictionary<int, List<Tab_TalismanLevelAttr>> g_TalismanLevelAttr = new Dictionary<int, List<Tab_TalismanLevelAttr>>();
        private static Dictionary<int, List<Tab_TalismanLevelUp>> g_TalismanLevelUp = new Dictionary<int, List<Tab_TalismanLevelUp>>();
        private static Dictionary<int, List<Tab_TalismanPassiveSkillLevelInfo>> g_TalismanPassiveSkillLevelInfo = new Dictionary<int, List<Tab_TalismanPassiveSkillLevelInfo>>();
        private static Dictionary<int, List<Tab_TalismanSkillLevelUp>> g_TalismanSkillLevelUp = new Dictionary<int, List<Tab_TalismanSkillLevelUp>>();
        private static Dictionary<int, List<Tab_TalismanWuXing>> g_TalismanWuXing = new Dictionary<int, List<Tab_TalismanWuXing>>();
        private static Dictionary<int, List<Tab_TalismanWuXingCumulation>> g_TalismanWuXingCumulation = new Dictionary<int, List<Tab_TalismanWuXingCumulation>>();
        private static Dictionary<int, List<Tab_TalismanWuXingLevel>> g_TalismanWuXingLevel = new Dictionary<int, List<Tab_TalismanWuXingLevel>>();
        private static Dictionary<int, List<Tab_TeamPlatform>> g_TeamPlatform = new Dictionary<int, List<Tab_TeamPlatform>>();
        private static Dictionary<int, List<Tab_Teleport>> g_Teleport = new Dictionary<int, List<Tab_Teleport>>();
        private static Dictionary<int, List<Tab_TeleportFeiTian>> g_TeleportFeiTian = new Dictionary<int, List<Tab_TeleportFeiTian>>();
        private static Dictionary<int, List<Tab_TeleportInScene>> g_TeleportInScene = new Dictionary<int, List<Tab_TeleportInScene>>();
        private static Dictionary<int, List<Tab_TianDiBaoKuInfo>> g_TianDiBaoKuInfo = new Dictionary<int, List<Tab_TianDiBaoKuInfo>>();
        private static Dictionary<int, List<Tab_TimeZone>> g_TimeZone = new Dictionary<int, List<Tab_TimeZone>>();
        private static Dictionary<int, List<Tab_TitleAttr>> g_TitleAttr = new Dictionary<int, List<Tab_TitleAttr>>();
        private static Dictionary<int, List<Tab_TitleData>> g_TitleData = new Dictionary<int, List<Tab_TitleData>>();
        private static Dictionary<int, List<Tab_TitleType>> g_TitleType = new Dictionary<int, List<Tab_TitleType>>();
        private static Dictionary<int, List<Tab_TransStoneData>> g_TransStoneData = new Dictionary<int, List<Tab_TransStoneData>>();
        private static Dictionary<int, List<Tab_Transformation>> g_Transformation = new Dictionary<int, List<Tab_Transformation>>();
        private static Dictionary<int, List<Tab_UnlockBackPack>> g_UnlockBackPack = new Dictionary<int, List<Tab_UnlockBackPack>>();
        private static Dictionary<int, List<Tab_UnlockStorage>> g_UnlockStorage = new Dictionary<int, List<Tab_UnlockStorage>>();
        private static Dictionary<int, List<Tab_UsableItem>> g_UsableItem = new Dictionary<int, List<Tab_UsableItem>>();
        private static Dictionary<int, List<Tab_ValentineRankAward>> g_ValentineRankAward = new Dictionary<int, List<Tab_ValentineRankAward>>();
        private static Dictionary<int, List<Tab_VipLevel>> g_VipLevel = new Dictionary<int, List<Tab_VipLevel>>();
        private static Dictionary<int, List<Tab_WorldBossNpc>> g_WorldBossNpc = new Dictionary<int, List<Tab_WorldBossNpc>>();
        private static Dictionary<int, List<Tab_YaoShouTuXiInfo>> g_YaoShouTuXiInfo = new Dictionary<int, List<Tab_YaoShouTuXiInfo>>();
        private static Dictionary<int, List<Tab_YuanBaoShop>> g_YuanBaoShop = new Dictionary<int, List<Tab_YuanBaoShop>>();
        /// <summary>
        /// This is the last table field in this file. The file declares no methods, so every
        /// dictionary above stays empty until code in TableManager adds to it.
        /// </summary>
        private static Dictionary<int, List<Tab_ZombieAttr>> g_ZombieAttr = new Dictionary<int, List<Tab_ZombieAttr>>();
    }
}
