/*
 * Applies a GC_SYNC_GAMECONFIG packet to GlobeVar._GameConfig one setting at a time, each step
 * guarded by that field's has_ flag. No step reads a config value or depends on an earlier step,
 * and the method returns nothing. Most fields copy straight across; a few integer switches become
 * bools by a comparison with zero, and some packet fields land in config members whose names
 * differ from the field's.
 */
using ProtobufPacket;
using Games.GlobeDefine;

public class GC_SYNC_GAMECONFIG_Handler
{
    /// <summary>
    /// The server's settings go into GlobeVar._GameConfig. Only the settings the server sent are
    /// taken; the others keep their values (the defaults until a first sync). Settings stored
    /// behind a property go through it, so the interfaces tied to them are refreshed. The server
    /// also sends settings no client code reads (live show rose and egg costs, world boss,
    /// hepta duel, guild infall and rush switches, the max refine lucky value, the soar preheat
    /// red dot flag); those are not kept.
    /// </summary>
    public static void ReceivePacket(GC_SYNC_GAMECONFIG packet)
    {
        // GlobeVar._GameConfig is read once, here, and every step below writes through config; a
        // packet with no has_ flag set changes nothing.
        GameStruct_GameConfig config = GlobeVar._GameConfig;
        // The daily draw settings are spread through the packet: the switch, free time, cooldown
        // and costs here, then the yuanbao switch, pool-change switch, ten-draw switch and
        // ten-draw cost further down.
        if (packet.has_dailydraw)
            config.DailyDrawOpen = packet.dailydraw;
        if (packet.has_ddfreetime)
            config.m_nDailyDrawFreeTime = packet.ddfreetime;
        if (packet.has_ddcd)
            config.m_nDailyDrawCD = packet.ddcd;
        if (packet.has_ddcost)
            config.m_nDailyDrawCost = packet.ddcost;
        if (packet.has_ddchangepoolcost)
            config.m_nDailyDrawChangePagePoolCost = packet.ddchangepoolcost;
        // liveshowopen arrives as an integer: any nonzero value, e.g. 1 or 2, turns the switch on,
        // and 0 turns it off. The present switch below works the same way.
        if (packet.has_liveshowopen)
            config.m_bLiveShowOpen = packet.liveshowopen != 0;
        if (packet.has_liveshowpresentopen)
            config.m_bLiveShowPresentOpen = packet.liveshowpresentopen != 0;
        // Feature switches are copied as sent, so a false arriving here turns the feature off even
        // if it was on before.
        if (packet.has_openvip)
            config.m_bOpenVip = packet.openvip;
        if (packet.has_opengem)
            config.m_bOpenGem = packet.opengem;
        // The fellow switches are independent of one another; the fellow star, skill, train, kiss
        // and train tab unlock levels come separately further down.
        if (packet.has_openfellow)
            config.m_bOpenFellow = packet.openfellow;
        if (packet.has_openfellowskill)
            config.m_bOpenFellowSkill = packet.openfellowskill;
        if (packet.has_openfellowfly)
            config.m_bOpenFellowFly = packet.openfellowfly;
        if (packet.has_openfellowpoint)
            config.m_bOpenFellowPoint = packet.openfellowpoint;
        if (packet.has_openfellowtrain)
            config.m_bOpenFellowTrain = packet.openfellowtrain;
        if (packet.has_openfellowstar)
            config.m_bOpenFellowStar = packet.openfellowstar;
        if (packet.has_openfellowkiss)
            config.m_bOpenFellowKiss = packet.openfellowkiss;
        if (packet.has_openfellowpicture)
            config.m_bOpenFellowPicture = packet.openfellowpicture;
        // forrefineopenscore is stored as m_nForRefineScore, so uses of this setting are found
        // under that member name.
        if (packet.has_forrefineopenscore)
            config.m_nForRefineScore = packet.forrefineopenscore;
        if (packet.has_opensamsara)
            config.m_bOpenSamsara = packet.opensamsara;
        if (packet.has_openRefine)
            config.m_bOpenRefine = packet.openRefine;
        if (packet.has_openPerfusion)
            config.m_bOpenPerfusion = packet.openPerfusion;
        if (packet.has_openInherit)
            config.m_bOpenInherit = packet.openInherit;
        if (packet.has_openEquipLevelUp)
            config.m_bOpenEquipLevelUp = packet.openEquipLevelUp;
        // The talisman switches, for the function itself, juqi, guanmo, blood refine, collect and
        // inherit, are each guarded alone.
        if (packet.has_openTalismanFunction)
            config.m_bOpenTalismanFunction = packet.openTalismanFunction;
        if (packet.has_openTalismanJuqi)
            config.m_bOpenTalismanJuqi = packet.openTalismanJuqi;
        if (packet.has_openTalismanGuanmo)
            config.m_bOpenTalismanGuanMo = packet.openTalismanGuanmo;
        if (packet.has_openTalismanBloodRefine)
            config.m_bOpenTalismanBloodRefine = packet.openTalismanBloodRefine;
        // The packet field is openTalismanCollcet and the config member is m_bOpenTalismanCollect,
        // so each name is found only on its own side.
        if (packet.has_openTalismanCollcet)
            config.m_bOpenTalismanCollect = packet.openTalismanCollcet;
        if (packet.has_openTalismanInherit)
            config.m_bOpenTalismanInherit = packet.openTalismanInherit;
        if (packet.has_openLiveSkill)
            config.m_bOpenLiveSkill = packet.openLiveSkill;
        if (packet.has_openSelfDefinitionPhoto)
            config.m_bOpenSelfDefinitionPhoto = packet.openSelfDefinitionPhoto;
        if (packet.has_openMonthCardSign)
            config.m_bOpenMonthCardSign = packet.openMonthCardSign;
        // This is a level, not a switch; together with the fellow skill, train, kiss and train tab
        // levels further down it sets when a fellow feature unlocks.
        if (packet.has_openFellowStarLevel)
            config.m_nOpenFellowStarLevel = packet.openFellowStarLevel;
        if (packet.has_opensamsarashow)
            config.m_bOpenSamsaraShow = packet.opensamsarashow;
        if (packet.has_openbindphone)
            config.m_bOpenBindPhone = packet.openbindphone;
        // The SNS fashion switch comes with a start and an end time, each guarded alone: a packet
        // with only SNSFashionEndTime moves the end and keeps the old start.
        if (packet.has_OpenSNSFashion)
            config.m_bOpenSNSFashion = packet.OpenSNSFashion;
        if (packet.has_SNSFashionStartTime)
            config.m_nSNSFashionStartTime = packet.SNSFashionStartTime;
        if (packet.has_SNSFashionEndTime)
            config.m_nSNSFashionEndTime = packet.SNSFashionEndTime;
        if (packet.has_OpenSNSShare)
            config.m_bOpenSNSShare = packet.OpenSNSShare;
        if (packet.has_OpenCDKEY)
            config.m_bOpenCDKEY = packet.OpenCDKEY;
        if (packet.has_OpenPrayExp)
            config.m_bOpenPrayExp = packet.OpenPrayExp;
        if (packet.has_OpenOldAccountPacket)
            config.m_bOpenOldAccountPacket = packet.OpenOldAccountPacket;
        if (packet.has_OpenZhenMoGuDong)
            config.m_bOpenZhenMoGuDong = packet.OpenZhenMoGuDong;
        // The friend point milestone switch is stored as m_bOpenFriendPointReward.
        if (packet.has_OpenFriendPointMileStone)
            config.m_bOpenFriendPointReward = packet.OpenFriendPointMileStone;
        if (packet.has_openGuild)
            config.m_bOpenGuild = packet.openGuild;
        if (packet.has_openGuildCity)
            config.m_bOpenGuildCity = packet.openGuildCity;
        if (packet.has_openFamily)
            config.m_bOpenFamily = packet.openFamily;
        if (packet.has_openPAMonthAccrual)
            config.m_bOpenPAMonthAccrual = packet.openPAMonthAccrual;
        if (packet.has_openPAForeverAccrual)
            config.m_bOpenPAForeverAccrual = packet.openPAForeverAccrual;
        if (packet.has_openPAGrowUp)
            config.m_bOpenPAGrowUp = packet.openPAGrowUp;
        // HongBao limits: daily rob limits for gcoin and bind yuanbao and a weekly gcoin send
        // limit, stored as sent.
        if (packet.has_HongBaoMaxRobGcoinDaily)
            config.m_nHongBaoMaxRobGcoinDaily = packet.HongBaoMaxRobGcoinDaily;
        if (packet.has_HongBaoMaxSendGcoinWeek)
            config.m_nHongBaoMaxSendGcoinWeek = packet.HongBaoMaxSendGcoinWeek;
        if (packet.has_HongBaoMaxRobBindYuanBaoDaily)
            config.m_nHongBaoMaxRobBindYuanBaoDaily = packet.HongBaoMaxRobBindYuanBaoDaily;
        // openDailySign is stored as m_bOpenCycleDailySign.
        if (packet.has_openDailySign)
            config.m_bOpenCycleDailySign = packet.openDailySign;
        if (packet.has_openFellowSkillLevel)
            config.m_nOpenFellowSkillLevel = packet.openFellowSkillLevel;
        if (packet.has_openFellowTrainLevel)
            config.m_nOpenFellowTrainLevel = packet.openFellowTrainLevel;
        if (packet.has_openFellowKissLevel)
            config.m_nOpenFellowKissLevel = packet.openFellowKissLevel;
        if (packet.has_openFellowTrainTabPageLevel)
            config.m_nOpenFellowTrainTabPageLevel = packet.openFellowTrainTabPageLevel;
        // TeamFactorScope is copied as sent into m_fTeamFactorScope.
        if (packet.has_TeamFactorScope)
            config.m_fTeamFactorScope = packet.TeamFactorScope;
        // This and the pool-change, ten-draw and ten-draw cost settings below complete the daily
        // draw group begun at the top.
        if (packet.has_dailydrawyuanbao)
            config.DailyDrawYuanBaoOpen = packet.dailydrawyuanbao;
        if (packet.has_SpiritsCardConvCount)
            config.m_nSpiritsCardConvCount = packet.SpiritsCardConvCount;
        if (packet.has_SpiritsFragConvCount)
            config.m_nSpiritsFragConvCount = packet.SpiritsFragConvCount;
        if (packet.has_OpenShouChongWindow)
            config.m_bOpenShouChongWindow = packet.OpenShouChongWindow;
        if (packet.has_IsOpenAppScore)
            config.m_bOpenAppScore = packet.IsOpenAppScore;
        if (packet.has_openGuildAddtionLevel)
            config.m_nOpenGuildAddtionLevel = packet.openGuildAddtionLevel;
        if (packet.has_ShowTimeGoods)
            config.m_bShowTimeGoods = packet.ShowTimeGoods;
        if (packet.has_BuyStaminaNeedYuanBao)
            config.m_nBuyStaminaNeedYuanBao = packet.BuyStaminaNeedYuanBao;
        if (packet.has_OpenFamilyFriendPointFactor)
            config.m_bOpenFamilyFriendPointFactor = packet.OpenFamilyFriendPointFactor;
        if (packet.has_dailydrawchangepool)
            config.DailyDrawChangePoolOpen = packet.dailydrawchangepool;
        if (packet.has_openSNS)
            config.m_bOpenSNS = packet.openSNS;
        if (packet.has_MaxGemLevel)
            config.m_nMaxGemLevel = packet.MaxGemLevel;
        if (packet.has_openHuZhu)
            config.m_bOpenHuZhu = packet.openHuZhu;
        if (packet.has_dailydrawtentimes)
            config.DailyDrawTenTimesOpen = packet.dailydrawtentimes;
        if (packet.has_appPushNotification)
            config.m_bOpenPushNotification = packet.appPushNotification;
        if (packet.has_dailydrawtentimescost)
            config.m_nDailyDrawTenTimesCost = packet.dailydrawtentimescost;
        if (packet.has_openSwitchSkillLev)
            config.m_nOpenSwitchSkillLev = packet.openSwitchSkillLev;
        // Master and apprentice settings: these switches here, then mission caps, a leaderboard
        // flag, a per-page count, a level gap and a premaster mission cap further down.
        if (packet.has_openMaster)
            config.m_OpenMaster = packet.openMaster;
        if (packet.has_openMasterMission)
            config.m_OpenMasterMission = packet.openMasterMission;
        // Guild box settings: switch, start and end day and time, active time and money values,
        // plus a daily success cap further down; each is guarded alone, so a partial packet can
        // pair a new start with an old end.
        if (packet.has_OpenGuildBox)
            config.m_bOpenGuildBox = packet.OpenGuildBox;
        if (packet.has_GuildBoxStartDay)
            config.m_nGuildBoxStartDay = packet.GuildBoxStartDay;
        if (packet.has_GuildBoxStartTime)
            config.m_nGuildBoxStartTime = packet.GuildBoxStartTime;
        if (packet.has_GuildBoxEndDay)
            config.m_nGuildBoxEndDay = packet.GuildBoxEndDay;
        if (packet.has_GuildBoxEndTime)
            config.m_nGuildBoxEndTime = packet.GuildBoxEndTime;
        if (packet.has_GuildBoxActiveTime)
            config.m_nGuildBoxActiveTime = packet.GuildBoxActiveTime;
        if (packet.has_GuildBoxFullMoneyRefix)
            config.m_nGuildBoxFullMoneyRefix = packet.GuildBoxFullMoneyRefix;
        if (packet.has_GuildBoxSendMoneyBoxMin)
            config.m_nGuildBoxSendMoneyBoxMin = packet.GuildBoxSendMoneyBoxMin;
        if (packet.has_GuildBoxSendMoneyBoxMax)
            config.m_nGuildBoxSendMoneyBoxMax = packet.GuildBoxSendMoneyBoxMax;
        if (packet.has_MasterMissionMax)
            config.m_MasterMissionMax = packet.MasterMissionMax;
        if (packet.has_ApprenticeMissionMax)
            config.m_ApprenticeMissionMax = packet.ApprenticeMissionMax;
        // isOpenMasterAndpupilLb is an integer: any nonzero value turns the leaderboard flag on.
        if (packet.has_isOpenMasterAndpupilLb)
            config.m_IsOpenMasterAndPupilLb = packet.isOpenMasterAndpupilLb != 0;
        // MasterAndPupilPurPageCount is stored as m_MasterAndPupilPerPageCount.
        if (packet.has_MasterAndPupilPurPageCount)
            config.m_MasterAndPupilPerPageCount = packet.MasterAndPupilPurPageCount;
        if (packet.has_OrnamentRefineMinLevel)
            config.m_OrnamentRefineMinLevel = packet.OrnamentRefineMinLevel;
        if (packet.has_GuildWarWinCon)
            config.m_nGuildWarWinCon = packet.GuildWarWinCon;
        if (packet.has_GuildWarDrawCon)
            config.m_nGuildWarDrawCon = packet.GuildWarDrawCon;
        if (packet.has_GuildWarLoseCon)
            config.m_nGuildWarLoseCon = packet.GuildWarLoseCon;
        // OpenSupDrawing and IsZhuanSupDraw arrive as integers; nonzero means true, e.g. 2 becomes
        // true and 0 false.
        if (packet.has_OpenSupDrawing)
            config.m_OpenSupDrawing = packet.OpenSupDrawing != 0;
        if (packet.has_IsZhuanSupDraw)
            config.m_IsZhuanSupDraw = packet.IsZhuanSupDraw != 0;
        if (packet.has_MasterAndPrenticeDifLevel)
            config.m_MasterAndPrenticeDifLevel = packet.MasterAndPrenticeDifLevel;
        if (packet.has_PremasterMissionMax)
            config.m_PremasterMissionMax = packet.PremasterMissionMax;
        if (packet.has_OpenGemSplit)
            config.m_OpenGemSplit = packet.OpenGemSplit;
        if (packet.has_OpenTalismanCastVigour)
            config.m_OpenTalismanCastVigour = packet.OpenTalismanCastVigour;
        if (packet.has_OpenPowerUpTips)
            config.OpenPowerUpTips = packet.OpenPowerUpTips;
        if (packet.has_OpeniOSLiveShow)
            config.m_OpeniOSLiveShow = packet.OpeniOSLiveShow;
        // Activity mission settings: switch, start and end time and maximum circle count here, and
        // a low level limit further down.
        if (packet.has_OpenActivityMis)
            config.m_OpenActivityMis = packet.OpenActivityMis;
        if (packet.has_ActivityMisStartTime)
            config.m_nActivityMisStartTime = packet.ActivityMisStartTime;
        if (packet.has_ActivityMisEndTime)
            config.m_nActivityMisEndTime = packet.ActivityMisEndTime;
        if (packet.has_ActivityMaxCircleNum)
            config.m_nActivityMaxCircleNum = packet.ActivityMaxCircleNum;
        if (packet.has_OpenAutoAgreeCp)
            config.m_OpenAutoAgreecp = packet.OpenAutoAgreeCp;
        // Accrual rewards come as item ID and count pairs, one month pair and three forever pairs.
        // Each half is guarded alone, so a packet with monthaccrual_itemid but no
        // monthaccrual_itemnum gives the new item with the old count.
        if (packet.has_monthaccrual_itemid)
            config.m_MonthAccrual_ItemId = packet.monthaccrual_itemid;
        if (packet.has_monthaccrual_itemnum)
            config.m_MonthAccrual_ItemNum = packet.monthaccrual_itemnum;
        if (packet.has_foreveraccrual_itemid1)
            config.m_ForeverAccrual_ItemId1 = packet.foreveraccrual_itemid1;
        if (packet.has_foreveraccrual_itemnum1)
            config.m_ForeverAccrual_ItemNum1 = packet.foreveraccrual_itemnum1;
        if (packet.has_foreveraccrual_itemid2)
            config.m_ForeverAccrual_ItemId2 = packet.foreveraccrual_itemid2;
        if (packet.has_foreveraccrual_itemnum2)
            config.m_ForeverAccrual_ItemNum2 = packet.foreveraccrual_itemnum2;
        if (packet.has_foreveraccrual_itemid3)
            config.m_ForeverAccrual_ItemId3 = packet.foreveraccrual_itemid3;
        if (packet.has_foreveraccrual_itemnum3)
            config.m_ForeverAccrual_ItemNum3 = packet.foreveraccrual_itemnum3;
        // Day card switches one and two; day card three comes further down, and GC_SYNC_DAY_CARD
        // writes the same three members, so the later packet wins.
        if (packet.has_isopendaycard1)
            config.m_bOpenDayCard = packet.isopendaycard1;
        if (packet.has_isopendaycard2)
            config.m_bOpenDayCard2 = packet.isopendaycard2;
        // The review bind phone switch and its series go to the members OpenReviewBindPhone and
        // ReviewBindPhoneSerise.
        if (packet.has_isopenreviewbindphone)
            config.OpenReviewBindPhone = packet.isopenreviewbindphone;
        if (packet.has_reviewbindphoneseries)
            config.ReviewBindPhoneSerise = packet.reviewbindphoneseries;
        // The refine lucky switch and first tool; tools two to four, values one to three, the
        // equip and player levels and award values one to four come further down.
        if (packet.has_isopenrefinelucky)
            config.m_IsOpenRefineLucky = packet.isopenrefinelucky;
        if (packet.has_refineluckytool1)
            config.m_RefineLuckyTool1 = packet.refineluckytool1;
        // The guild box daily success cap belongs with the guild box settings above.
        if (packet.has_GuildBoxOpenSuccessDayMax)
            config.m_nGuildBoxOpenSuccessDayMax = packet.GuildBoxOpenSuccessDayMax;
        // isopenxiaojijoystick is stored as OpenXiaoJiGamePad.
        if (packet.has_isopenxiaojijoystick)
            config.OpenXiaoJiGamePad = packet.isopenxiaojijoystick;
        if (packet.has_isopensecpassword)
            config.m_IsOpenSecPassword = packet.isopensecpassword;
        if (packet.has_isopenrevertrefine)
            config.m_IsOpenRevertRefine = packet.isopenrevertrefine;
        // The revert refine cost goes with the revert refine switch just above it.
        if (packet.has_revertrefinecost)
            config.m_RevertRefineCost = packet.revertrefinecost;
        if (packet.has_moonboxusecd)
            config.m_MoonBoxUseCD = packet.moonboxusecd;
        if (packet.has_openPASamsaraGrowUp)
            config.m_bOpenPASamsaraGrowUp = packet.openPASamsaraGrowUp;
        if (packet.has_openPASamsaraGrowUp_Show)
            config.m_bOpenPASamsaraGrowUp_Show = packet.openPASamsaraGrowUp_Show;
        // The pull back switch and its active day, item and login day come first, then five
        // numbered BackLogin reward sets, each with gold, silver, bind yuanbao and a first item
        // pair; the second item pair of each set comes after the soar and polish switches.
        if (packet.has_OpenPullBack)
            config.m_IsOpenPullBack = packet.OpenPullBack;
        if (packet.has_BackActiveDay)
            config.m_BackActiveDay = packet.BackActiveDay;
        if (packet.has_BackItemId)
            config.m_BackItemId = packet.BackItemId;
        if (packet.has_BackLoginDay)
            config.m_BackLoginDay = packet.BackLoginDay;
        if (packet.has_BackLogin1_Gold)
            config.m_BackLogin1_Gold = packet.BackLogin1_Gold;
        if (packet.has_BackLogin1_Silver)
            config.m_BackLogin1_Silver = packet.BackLogin1_Silver;
        if (packet.has_BackLogin1_BindYB)
            config.m_BackLogin1_BindYB = packet.BackLogin1_BindYB;
        // An item ID and its count are guarded apart, so a packet with only BackLogin1_ItemId1
        // gives the new item with the old count.
        if (packet.has_BackLogin1_ItemId1)
            config.m_BackLogin1_ItemId1 = packet.BackLogin1_ItemId1;
        if (packet.has_BackLogin1_ItemCount1)
            config.m_BackLogin1_ItemCount1 = packet.BackLogin1_ItemCount1;
        if (packet.has_BackLogin2_Gold)
            config.m_BackLogin2_Gold = packet.BackLogin2_Gold;
        if (packet.has_BackLogin2_Silver)
            config.m_BackLogin2_Silver = packet.BackLogin2_Silver;
        if (packet.has_BackLogin2_BindYB)
            config.m_BackLogin2_BindYB = packet.BackLogin2_BindYB;
        if (packet.has_BackLogin2_ItemId1)
            config.m_BackLogin2_ItemId1 = packet.BackLogin2_ItemId1;
        if (packet.has_BackLogin2_ItemCount1)
            config.m_BackLogin2_ItemCount1 = packet.BackLogin2_ItemCount1;
        if (packet.has_BackLogin3_Gold)
            config.m_BackLogin3_Gold = packet.BackLogin3_Gold;
        if (packet.has_BackLogin3_Silver)
            config.m_BackLogin3_Silver = packet.BackLogin3_Silver;
        if (packet.has_BackLogin3_BindYB)
            config.m_BackLogin3_BindYB = packet.BackLogin3_BindYB;
        if (packet.has_BackLogin3_ItemId1)
            config.m_BackLogin3_ItemId1 = packet.BackLogin3_ItemId1;
        if (packet.has_BackLogin3_ItemCount1)
            config.m_BackLogin3_ItemCount1 = packet.BackLogin3_ItemCount1;
        if (packet.has_BackLogin4_Gold)
            config.m_BackLogin4_Gold = packet.BackLogin4_Gold;
        if (packet.has_BackLogin4_Silver)
            config.m_BackLogin4_Silver = packet.BackLogin4_Silver;
        if (packet.has_BackLogin4_BindYB)
            config.m_BackLogin4_BindYB = packet.BackLogin4_BindYB;
        if (packet.has_BackLogin4_ItemId1)
            config.m_BackLogin4_ItemId1 = packet.BackLogin4_ItemId1;
        if (packet.has_BackLogin4_ItemCount1)
            config.m_BackLogin4_ItemCount1 = packet.BackLogin4_ItemCount1;
        if (packet.has_BackLogin5_Gold)
            config.m_BackLogin5_Gold = packet.BackLogin5_Gold;
        if (packet.has_BackLogin5_Silver)
            config.m_BackLogin5_Silver = packet.BackLogin5_Silver;
        if (packet.has_BackLogin5_BindYB)
            config.m_BackLogin5_BindYB = packet.BackLogin5_BindYB;
        if (packet.has_BackLogin5_ItemId1)
            config.m_BackLogin5_ItemId1 = packet.BackLogin5_ItemId1;
        if (packet.has_BackLogin5_ItemCount1)
            config.m_BackLogin5_ItemCount1 = packet.BackLogin5_ItemCount1;
        // The manual change to big world switch goes to OpenManualChangeToBigWorld.
        if (packet.has_openmanualchangetobigworld)
            config.OpenManualChangeToBigWorld = packet.openmanualchangetobigworld;
        if (packet.has_openSoarPreheat)
            config.m_IsopenSoarPreheat = packet.openSoarPreheat;
        if (packet.has_openequippolish)
            config.m_IsOpenEquipPolish = packet.openequippolish;
        // Second item pairs for the five BackLogin sets; the same rule holds: ID and count update
        // only when each is sent.
        if (packet.has_BackLogin1_ItemId2)
            config.m_BackLogin1_ItemId2 = packet.BackLogin1_ItemId2;
        if (packet.has_BackLogin1_ItemCount2)
            config.m_BackLogin1_ItemCount2 = packet.BackLogin1_ItemCount2;
        if (packet.has_BackLogin2_ItemId2)
            config.m_BackLogin2_ItemId2 = packet.BackLogin2_ItemId2;
        if (packet.has_BackLogin2_ItemCount2)
            config.m_BackLogin2_ItemCount2 = packet.BackLogin2_ItemCount2;
        if (packet.has_BackLogin3_ItemId2)
            config.m_BackLogin3_ItemId2 = packet.BackLogin3_ItemId2;
        if (packet.has_BackLogin3_ItemCount2)
            config.m_BackLogin3_ItemCount2 = packet.BackLogin3_ItemCount2;
        if (packet.has_BackLogin4_ItemId2)
            config.m_BackLogin4_ItemId2 = packet.BackLogin4_ItemId2;
        if (packet.has_BackLogin4_ItemCount2)
            config.m_BackLogin4_ItemCount2 = packet.BackLogin4_ItemCount2;
        if (packet.has_BackLogin5_ItemId2)
            config.m_BackLogin5_ItemId2 = packet.BackLogin5_ItemId2;
        if (packet.has_BackLogin5_ItemCount2)
            config.m_BackLogin5_ItemCount2 = packet.BackLogin5_ItemCount2;
        // The sword team switch is stored as m_bOpenSwordTeam.
        if (packet.has_openswordteam)
            config.m_bOpenSwordTeam = packet.openswordteam;
        // BWPP schedule: open day, then start, prepare, verify, sign-up, match and end times, each
        // copied as sent with no ordering check, followed by the switch and a needed level.
        if (packet.has_BWPPOpenDay)
            config.BWPPOpenDay = packet.BWPPOpenDay;
        if (packet.has_BWPPStartTime)
            config.BWPPStartTime = packet.BWPPStartTime;
        if (packet.has_BWPPPrepareTime)
            config.BWPPPrepareTime = packet.BWPPPrepareTime;
        if (packet.has_BWPPVerifyTime)
            config.BWPPVerifyTime = packet.BWPPVerifyTime;
        if (packet.has_BWPPSignUpTime)
            config.BWPPSignUpTime = packet.BWPPSignUpTime;
        if (packet.has_BWPPMatchTime)
            config.BWPPMatchTime = packet.BWPPMatchTime;
        if (packet.has_BWPPEndTime)
            config.BWPPEndTime = packet.BWPPEndTime;
        if (packet.has_openBWPP)
            config.m_bOpenBWPP = packet.openBWPP;
        // BWPVPNeedLevel is stored as m_BWPVPNeedLevel.
        if (packet.has_BWPVPNeedLevel)
            config.m_BWPVPNeedLevel = packet.BWPVPNeedLevel;
        if (packet.has_OpenMoShenJiangLin)
            config.m_bOpenMoShenJiangLin = packet.OpenMoShenJiangLin;
        // The YanHua rank times are stored as the show start and end times,
        // m_YanHuaRankShowStartTime and m_YanHuaRankShowEndTime.
        if (packet.has_YanHuaRankStartTime)
            config.m_YanHuaRankShowStartTime = packet.YanHuaRankStartTime;
        if (packet.has_YanHuaRankEndTime)
            config.m_YanHuaRankShowEndTime = packet.YanHuaRankEndTime;
        // The big world copy scene switch is stored as m_IsOpenBigWorldCopyScene.
        if (packet.has_openbigworldcopyscene)
            config.m_IsOpenBigWorldCopyScene = packet.openbigworldcopyscene;
        if (packet.has_ActivityMisLowLevel)
            config.m_nActivityMisLowLevel = packet.ActivityMisLowLevel;
        // Four stall review GM times, one each for review, review fail, appeal and appeal fail.
        if (packet.has_StallReviewGMTime_Review)
            config.m_StallReviewGMTime_Review = packet.StallReviewGMTime_Review;
        if (packet.has_StallReviewGMTime_ReviewFail)
            config.m_StallReviewGMTime_ReviewFail = packet.StallReviewGMTime_ReviewFail;
        if (packet.has_StallReviewGMTime_Appeal)
            config.m_StallReviewGMTime_Appeal = packet.StallReviewGMTime_Appeal;
        if (packet.has_StallReviewGMTime_AppealFail)
            config.m_StallReviewGMTime_AppealFail = packet.StallReviewGMTime_AppealFail;
        // The rest of the refine lucky settings, which complete the group begun with the switch
        // and first tool above.
        if (packet.has_refineluckytool2)
            config.m_RefineLuckyTool2 = packet.refineluckytool2;
        if (packet.has_refineluckytool3)
            config.m_RefineLuckyTool3 = packet.refineluckytool3;
        if (packet.has_refineluckytool4)
            config.m_RefineLuckyTool4 = packet.refineluckytool4;
        if (packet.has_refineluckyval1)
            config.m_RefineLuckyVal1 = packet.refineluckyval1;
        if (packet.has_refineluckyval2)
            config.m_RefineLuckyVal2 = packet.refineluckyval2;
        if (packet.has_refineluckyval3)
            config.m_RefineLuckyVal3 = packet.refineluckyval3;
        if (packet.has_refineluckyequiplv)
            config.m_RefineLuckyEquipLv = packet.refineluckyequiplv;
        if (packet.has_refineluckyplayerlv)
            config.m_RefineLuckyPlayerLv = packet.refineluckyplayerlv;
        if (packet.has_refineluckyawardval1)
            config.m_RefineLuckyAwardVal1 = packet.refineluckyawardval1;
        if (packet.has_refineluckyawardval2)
            config.m_RefineLuckyAwardVal2 = packet.refineluckyawardval2;
        if (packet.has_refineluckyawardval3)
            config.m_RefineLuckyAwardVal3 = packet.refineluckyawardval3;
        if (packet.has_refineluckyawardval4)
            config.m_RefineLuckyAwardVal4 = packet.refineluckyawardval4;
        // The fellow receive item replace level is a number, unlike the fellow switches.
        if (packet.has_OpenFellowReceiveItemReplaceLevel)
            config.m_OpenFellowReceiveItemReplaceLevel = packet.OpenFellowReceiveItemReplaceLevel;
        // TreasureOpen is stored as m_bOpenTreasure; the treasure start and end times arrive
        // further down.
        if (packet.has_TreasureOpen)
            config.m_bOpenTreasure = packet.TreasureOpen;
        // SpiritsMatrixActiveCountMax is stored as m_SpiritsMatrixCountMax.
        if (packet.has_SpiritsMatrixActiveCountMax)
            config.m_SpiritsMatrixCountMax = packet.SpiritsMatrixActiveCountMax;
        // The big world scene boss switch and its two create times.
        if (packet.has_OpenBigWorldSceneBoss)
            config.m_bOpenBigWorldSceneBoss = packet.OpenBigWorldSceneBoss;
        if (packet.has_BigWorldSceneBossCreateTime1)
            config.m_nBigWorldSceneBossCreateTime1 = packet.BigWorldSceneBossCreateTime1;
        if (packet.has_BigWorldSceneBossCreateTime2)
            config.m_nBigWorldSceneBossCreateTime2 = packet.BigWorldSceneBossCreateTime2;
        // Master point settings: the switch, points per copy scene, points per YaoShou and YaoShou
        // times.
        if (packet.has_OpenCopySceneMasterPoint)
            config.m_bOpenCopySceneMasterPoint = packet.OpenCopySceneMasterPoint;
        if (packet.has_MasterPointPerCopyScene)
            config.m_nMasterPointPerCopyScene = packet.MasterPointPerCopyScene;
        if (packet.has_MasterPointPerYaoShou)
            config.m_nMasterPointPerYaoShou = packet.MasterPointPerYaoShou;
        if (packet.has_MasterPointYaoShouTimes)
            config.m_nMasterPointYaoShouTimes = packet.MasterPointYaoShouTimes;
        // Recharge score and recharge score shop windows; their switches, OpenRechargeScore and
        // OpenRechargeScoreShop, come further down.
        if (packet.has_RechargeScoreStartTime)
            config.m_nRechargeScoreStartTime = packet.RechargeScoreStartTime;
        if (packet.has_RechargeScoreEndTime)
            config.m_nRechargeScoreEndTime = packet.RechargeScoreEndTime;
        if (packet.has_RechargeScoreShopStartTime)
            config.m_nRechargeScoreShopStartTime = packet.RechargeScoreShopStartTime;
        if (packet.has_RechargeScoreShopEndTime)
            config.m_nRechargeScoreShopEndTime = packet.RechargeScoreShopEndTime;
        // Spring festival window and its two switches, monster Nian and the festival HongBao.
        if (packet.has_SpringFestivalStartTime)
            config.m_nSpringFestivalStartTime = packet.SpringFestivalStartTime;
        if (packet.has_SpringFestivalEndTime)
            config.m_nSpringFestivalEndTime = packet.SpringFestivalEndTime;
        if (packet.has_OpenMonsterNian)
            config.m_bOpenMonsterNian = packet.OpenMonsterNian;
        if (packet.has_OpenHongBaoSpringFestival)
            config.m_bOpenHongBaoSpringFestival = packet.OpenHongBaoSpringFestival;
        // Valentine start, end and rank end times, then OpenValentine stored as
        // m_bIsOpenValentine.
        if (packet.has_ValentineStartTime)
            config.m_nValentineStartTime = packet.ValentineStartTime;
        if (packet.has_ValentineEndTime)
            config.m_nValentineEndTime = packet.ValentineEndTime;
        if (packet.has_ValentineRankEndTime)
            config.m_nValentineRankEndTime = packet.ValentineRankEndTime;
        if (packet.has_OpenValentine)
            config.m_bIsOpenValentine = packet.OpenValentine;
        // Day card three; GC_SYNC_DAY_CARD also writes m_bOpenDayCard3, so whichever packet is
        // handled last decides.
        if (packet.has_isopendaycard3)
            config.m_bOpenDayCard3 = packet.isopendaycard3;
        // BW dragon settings: switch, open day, start and end time and minimum level.
        if (packet.has_openBWDragon)
            config.m_bOpenBWDragon = packet.openBWDragon;
        if (packet.has_BWDragonOpenDay)
            config.m_nBWDragonOpenDay = packet.BWDragonOpenDay;
        if (packet.has_BWDragonStartTime)
            config.m_nBWDragonStartTime = packet.BWDragonStartTime;
        if (packet.has_BWDragonEndTime)
            config.m_nBWDragonEndTime = packet.BWDragonEndTime;
        if (packet.has_BWDragonMinLevel)
            config.m_nBWDragonMinLevel = packet.BWDragonMinLevel;
        // The item compensate switch; its two activeness values and open level come further down.
        if (packet.has_openItemCompensate)
            config.m_bOpenItemCompensate = packet.openItemCompensate;
        // OpenGemSet is stored as m_bIsOpenGemSet.
        if (packet.has_OpenGemSet)
            config.m_bIsOpenGemSet = packet.OpenGemSet;
        // Lantern festival settings: start and end date, switch and start time, then the exam
        // answer time, refresh time and daily maximum further down.
        if (packet.has_LanternFestivalStartDate)
            config.m_nLanternFestivalStartDate = packet.LanternFestivalStartDate;
        if (packet.has_LanternFestivalEndDate)
            config.m_nLanternFestivalEndDate = packet.LanternFestivalEndDate;
        if (packet.has_OpenLanternFestival)
            config.m_bOpenLanternFestival = packet.OpenLanternFestival;
        // LanternFestivalStartTime is stored as m_nLanternFestivalStarTime, apart from the start
        // date set above.
        if (packet.has_LanternFestivalStartTime)
            config.m_nLanternFestivalStarTime = packet.LanternFestivalStartTime;
        // The gem slot open level is a number; the equip gem switch and level arrive further down.
        if (packet.has_OpenGemSlotLevel)
            config.m_OpenGemSlotLevel = packet.OpenGemSlotLevel;
        if (packet.has_ItemCompensateActiveness1)
            config.m_ItemCompensateActiveness1 = packet.ItemCompensateActiveness1;
        if (packet.has_ItemCompensateActiveness2)
            config.m_ItemCompensateActiveness2 = packet.ItemCompensateActiveness2;
        // Lantern exam timing and daily cap, kept apart from the current exam state that
        // GC_SYNC_CUR_EXAM passes to the festival window.
        if (packet.has_LanternExamAnswerTime)
            config.m_nLanternExamAnswerTime = packet.LanternExamAnswerTime;
        if (packet.has_LanternExamRefreshTime)
            config.m_nLanternExamRefreshTime = packet.LanternExamRefreshTime;
        if (packet.has_MaxLanternEaxmPerDay)
            config.m_nMaxLanternEaxmPerDay = packet.MaxLanternEaxmPerDay;
        if (packet.has_OpenForceGuildDigUpTheHatchet)
            config.m_bOpenForceGuildDigUpTheHatchet = packet.OpenForceGuildDigUpTheHatchet;
        if (packet.has_OpenGetInfo)
            config.m_OpenGetInfo = packet.OpenGetInfo;
        if (packet.has_OpenQRFunc)
            config.m_bOpenQRFunc = packet.OpenQRFunc;
        if (packet.has_OpenRechargeScore)
            config.m_bOpenRechargeScore = packet.OpenRechargeScore;
        if (packet.has_OpenRechargeScoreShop)
            config.m_bOpenRechargeScoreShop = packet.OpenRechargeScoreShop;
        // The fashion color, trans stone and couple copy scene switches are each guarded alone.
        if (packet.has_IsOpenFashionColor)
            config.m_IsOpenFashionColor = packet.IsOpenFashionColor;
        if (packet.has_IsOpenTransStone)
            config.m_IsOpenTransStone = packet.IsOpenTransStone;
        if (packet.has_IsOpenCoupleCopyScene)
            config.m_IsOpenCoupleCopyScene = packet.IsOpenCoupleCopyScene;
        // Talisman FV element: IsOpenTalismanFVElem goes to m_IsOpenTalismanFVElement, its level
        // to m_OpenTalismanFVElementLevel and its switch cost to m_TalismanFVElementSwithCost.
        if (packet.has_IsOpenTalismanFVElem)
            config.m_IsOpenTalismanFVElement = packet.IsOpenTalismanFVElem;
        if (packet.has_TalismanFVElemOpenLevel)
            config.m_OpenTalismanFVElementLevel = packet.TalismanFVElemOpenLevel;
        if (packet.has_ItemCompensateOpenLevel)
            config.m_ItemCompensateOpenLevel = packet.ItemCompensateOpenLevel;
        if (packet.has_TalismanFVESwithCost)
            config.m_TalismanFVElementSwithCost = packet.TalismanFVESwithCost;
        // The equip gem switch and its open level.
        if (packet.has_IsOpenEquipGem)
            config.m_IsOpenEquipGem = packet.IsOpenEquipGem;
        if (packet.has_OpenEquipGemLevel)
            config.m_OpenEquipGemLevel = packet.OpenEquipGemLevel;
        // The spirits multi matrix switch and its open level.
        if (packet.has_OpenSpiritsMultiMatrix)
            config.m_bOpenSpiritsMultiMatrix = packet.OpenSpiritsMultiMatrix;
        if (packet.has_SpiritsMultiMatrixOpenLevel)
            config.m_SpiritsMultiMatrixOpenLevel = packet.SpiritsMultiMatrixOpenLevel;
        // Treasure start and end times, which go with the TreasureOpen switch above.
        if (packet.has_TreasureStartTime)
            config.m_TreasureStartTime = packet.TreasureStartTime;
        if (packet.has_TreasureEndTime)
            config.m_TreasureEndTime = packet.TreasureEndTime;
        // BWWildSceneShowPet is stored as m_bShowBWWildSceneOtherPlayerPet.
        if (packet.has_BWWildSceneShowPet)
            config.m_bShowBWWildSceneOtherPlayerPet = packet.BWWildSceneShowPet;
        // Spirits paired activity: switch, start and end time and level limit.
        if (packet.has_OpenSpiritsPairedActivity)
            config.m_bIsOpenSpiritsPairedActivity = packet.OpenSpiritsPairedActivity;
        if (packet.has_SpiritsPairedActivityStartTime)
            config.m_SpiritsPairedActivityStartTime = packet.SpiritsPairedActivityStartTime;
        if (packet.has_SpiritsPairedActivityEndTime)
            config.m_SpiritsPairedActivityEndTime = packet.SpiritsPairedActivityEndTime;
        if (packet.has_SpiritsPairedActivityLevelLimit)
            config.m_SpiritsPairedActivityLevelLimit = packet.SpiritsPairedActivityLevelLimit;
        // Chess board: switch, start and end time and open level.
        if (packet.has_OpenChessBoard)
            config.m_bIsOpenChessBoard = packet.OpenChessBoard;
        if (packet.has_ChessBoardStartTime)
            config.m_nChessBoardStartTime = packet.ChessBoardStartTime;
        if (packet.has_ChessBoardEndTime)
            config.m_nChessBoardEndTime = packet.ChessBoardEndTime;
        if (packet.has_ChessBoardOpenLevel)
            config.m_nChessBoardOpenLevel = packet.ChessBoardOpenLevel;
        // The justice or evil activity switch and its level limit.
        if (packet.has_OpenJusticeOrEvilActivity)
            config.m_bOpenJusticeOrEvilActivity = packet.OpenJusticeOrEvilActivity;
        if (packet.has_JusticeOrEvilActivityLevelLimit)
            config.m_nJusticeOrEvilActivityLevelLimit = packet.JusticeOrEvilActivityLevelLimit;
        // Money tree activity: switch, level limit and times limit, the last settings applied.
        if (packet.has_IsOpenMoneyTreeActivity)
            config.m_bIsOpenMoneyTreeActivity = packet.IsOpenMoneyTreeActivity;
        if (packet.has_MoneyTreeActivityLevelLimit)
            config.m_nMoneyTreeActivityLevelLimit = packet.MoneyTreeActivityLevelLimit;
        if (packet.has_MoneyTreeActivityTimesLimit)
            config.m_nMoneyTreeActivityTimesLimit = packet.MoneyTreeActivityTimesLimit;
    }
}
