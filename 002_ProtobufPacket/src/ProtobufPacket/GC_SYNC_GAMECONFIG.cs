/*
 * Holds one game-configuration sync message as a flat set of optional settings, and builds
 * instances from a Stream or a byte array. Every setting is stored as a pair: a bool flag that
 * starts at false, and a value field of type bool, int, long or float that starts at its type
 * default. Each static factory creates a fresh instance through the empty constructor, passes it
 * to the same-named overload that takes an instance, and returns that instance. The byte-array
 * factories first wrap the buffer in a MemoryStream that is disposed once the read ends. Because
 * the class is partial, these fields and factories merge with every other declaration of the same
 * class into one type.
 */
using System;
using System.IO;
namespace ProtobufPacket
{
    [Serializable]
    public partial class GC_SYNC_GAMECONFIG
    {
    
        /// <summary>
        /// Every field below follows the pattern of this pair: an m_isHave_ flag, then the value it
        /// goes with. A value left at its default (0, false or 0.0f) looks the same as one set to
        /// that default, so the flag is the only state in this class that can tell the two apart. A
        /// new setting keeps the pattern only if both halves are added together.
        /// </summary>
        private bool m_isHave_dailydraw = false;
        /// <summary>
        /// The class carries [Serializable], so runtime serialization copies private fields too.
        /// The flags therefore travel with the values, and an object comes back from that route
        /// with its set and unset markers intact.
        /// </summary>
        private bool m_dailydraw;
        private bool m_isHave_ddfreetime = false;
        /// <summary>
        /// The dd-prefixed ints that follow sit next to the dailydraw switch, but each has its own
        /// flag. Any of them can therefore be marked present while m_dailydraw is not, and the
        /// reverse is also possible.
        /// </summary>
        private int m_ddfreetime;
        private bool m_isHave_ddcd = false;
        private int m_ddcd;
        private bool m_isHave_ddcost = false;
        private int m_ddcost;
        private bool m_isHave_ddchangepoolcost = false;
        private int m_ddchangepoolcost;
        private bool m_isHave_liveshowopen = false;
        /// <summary>
        /// Unlike most of the open switches further down, this one and m_liveshowpresentopen are
        /// ints rather than bools. A reader has to test them numerically, and values other than 0
        /// and 1 fit in them.
        /// </summary>
        private int m_liveshowopen;
        private bool m_isHave_liveshowpresentopen = false;
        private int m_liveshowpresentopen;
        private bool m_isHave_liveshowrosecost = false;
        private int m_liveshowrosecost;
        private bool m_isHave_liveshoweggcost = false;
        private int m_liveshoweggcost;
        /// <summary>
        /// A long run of bool switches starts here. For each one the flag says whether the value
        /// was set, and the value says whether the switch is on. Absent and false are two different
        /// states.
        /// </summary>
        private bool m_isHave_openvip = false;
        private bool m_openvip;
        private bool m_isHave_opengem = false;
        private bool m_opengem;
        private bool m_isHave_openfellow = false;
        private bool m_openfellow;
        private bool m_isHave_openfellowskill = false;
        private bool m_openfellowskill;
        private bool m_isHave_openfellowfly = false;
        private bool m_openfellowfly;
        private bool m_isHave_openfellowpoint = false;
        private bool m_openfellowpoint;
        private bool m_isHave_openfellowtrain = false;
        private bool m_openfellowtrain;
        private bool m_isHave_openfellowstar = false;
        private bool m_openfellowstar;
        private bool m_isHave_openfellowkiss = false;
        private bool m_openfellowkiss;
        private bool m_isHave_openfellowpicture = false;
        private bool m_openfellowpicture;
        /// <summary>
        /// This int sits in the middle of a run of bool switches. Its flag works the same way as
        /// theirs, but the value is a number rather than on/off.
        /// </summary>
        private bool m_isHave_forrefineopenscore = false;
        private int m_forrefineopenscore;
        private bool m_isHave_opensamsara = false;
        private bool m_opensamsara;
        private bool m_isHave_openRefine = false;
        private bool m_openRefine;
        private bool m_isHave_openPerfusion = false;
        private bool m_openPerfusion;
        private bool m_isHave_openInherit = false;
        private bool m_openInherit;
        private bool m_isHave_openEquipLevelUp = false;
        private bool m_openEquipLevelUp;
        private bool m_isHave_openTalismanFunction = false;
        private bool m_openTalismanFunction;
        private bool m_isHave_openTalismanJuqi = false;
        private bool m_openTalismanJuqi;
        private bool m_isHave_openTalismanGuanmo = false;
        private bool m_openTalismanGuanmo;
        private bool m_isHave_openTalismanBloodRefine = false;
        private bool m_openTalismanBloodRefine;
        private bool m_isHave_openTalismanCollcet = false;
        private bool m_openTalismanCollcet;
        private bool m_isHave_openTalismanInherit = false;
        private bool m_openTalismanInherit;
        private bool m_isHave_openLiveSkill = false;
        private bool m_openLiveSkill;
        private bool m_isHave_openSelfDefinitionPhoto = false;
        private bool m_openSelfDefinitionPhoto;
        private bool m_isHave_openMonthCardSign = false;
        private bool m_openMonthCardSign;
        private bool m_isHave_openFellowStarLevel = false;
        /// <summary>
        /// This is one of several int level settings, together with m_openFellowSkillLevel,
        /// m_openFellowTrainLevel and m_openFellowKissLevel further down. Each one is independent
        /// of the bool switch with the matching prefix, so a level can be present while its switch
        /// is unset.
        /// </summary>
        private int m_openFellowStarLevel;
        private bool m_isHave_opensamsarashow = false;
        private bool m_opensamsarashow;
        private bool m_isHave_openbindphone = false;
        private bool m_openbindphone;
        private bool m_isHave_openworldboss = false;
        private bool m_openworldboss;
        private bool m_isHave_openheptaduel = false;
        private bool m_openheptaduel;
        private bool m_isHave_openguildinfall = false;
        private bool m_openguildinfall;
        private bool m_isHave_openguildrush = false;
        private bool m_openguildrush;
        private bool m_isHave_OpenSNSFashion = false;
        private bool m_OpenSNSFashion;
        private bool m_isHave_SNSFashionStartTime = false;
        /// <summary>
        /// This time value, and the other long time fields, can hold up to
        /// 9,223,372,036,854,775,807. The int time fields such as m_GuildBoxStartTime stop at
        /// 2,147,483,647. Moving a long value such as 3,000,000,000 into one of the int fields
        /// overflows, and in C#'s default unchecked context it wraps to a negative number.
        /// </summary>
        private long m_SNSFashionStartTime;
        private bool m_isHave_SNSFashionEndTime = false;
        private long m_SNSFashionEndTime;
        private bool m_isHave_OpenSNSShare = false;
        private bool m_OpenSNSShare;
        private bool m_isHave_OpenCDKEY = false;
        private bool m_OpenCDKEY;
        private bool m_isHave_OpenPrayExp = false;
        private bool m_OpenPrayExp;
        private bool m_isHave_OpenOldAccountPacket = false;
        private bool m_OpenOldAccountPacket;
        private bool m_isHave_OpenZhenMoGuDong = false;
        private bool m_OpenZhenMoGuDong;
        private bool m_isHave_OpenFriendPointMileStone = false;
        private bool m_OpenFriendPointMileStone;
        private bool m_isHave_openGuild = false;
        private bool m_openGuild;
        private bool m_isHave_openGuildCity = false;
        private bool m_openGuildCity;
        private bool m_isHave_openFamily = false;
        private bool m_openFamily;
        private bool m_isHave_openPAMonthAccrual = false;
        private bool m_openPAMonthAccrual;
        private bool m_isHave_openPAForeverAccrual = false;
        private bool m_openPAForeverAccrual;
        private bool m_isHave_openPAGrowUp = false;
        private bool m_openPAGrowUp;
        private bool m_isHave_HongBaoMaxRobGcoinDaily = false;
        /// <summary>
        /// The three HongBao caps are plain ints with separate flags. Nothing in this class ties
        /// the daily caps to the weekly one, so each is present or absent on its own.
        /// </summary>
        private int m_HongBaoMaxRobGcoinDaily;
        private bool m_isHave_HongBaoMaxSendGcoinWeek = false;
        private int m_HongBaoMaxSendGcoinWeek;
        private bool m_isHave_HongBaoMaxRobBindYuanBaoDaily = false;
        private int m_HongBaoMaxRobBindYuanBaoDaily;
        private bool m_isHave_openDailySign = false;
        private bool m_openDailySign;
        private bool m_isHave_openFellowSkillLevel = false;
        private int m_openFellowSkillLevel;
        private bool m_isHave_openFellowTrainLevel = false;
        private int m_openFellowTrainLevel;
        private bool m_isHave_openFellowKissLevel = false;
        private int m_openFellowKissLevel;
        private bool m_isHave_openFellowTrainTabPageLevel = false;
        private int m_openFellowTrainTabPageLevel;
        private bool m_isHave_TeamFactorScope = false;
        /// <summary>
        /// As a float this factor keeps about seven significant digits. A value such as 0.1 is held
        /// as roughly 0.100000001, so an exact equality test against a literal can fail even when
        /// the intended value is the same.
        /// </summary>
        private float m_TeamFactorScope;
        private bool m_isHave_dailydrawyuanbao = false;
        private bool m_dailydrawyuanbao;
        private bool m_isHave_SpiritsCardConvCount = false;
        private int m_SpiritsCardConvCount;
        private bool m_isHave_SpiritsFragConvCount = false;
        private int m_SpiritsFragConvCount;
        private bool m_isHave_OpenShouChongWindow = false;
        private bool m_OpenShouChongWindow;
        private bool m_isHave_IsOpenAppScore = false;
        private bool m_IsOpenAppScore;
        private bool m_isHave_openGuildAddtionLevel = false;
        private int m_openGuildAddtionLevel;
        private bool m_isHave_ShowTimeGoods = false;
        private bool m_ShowTimeGoods;
        private bool m_isHave_BuyStaminaNeedYuanBao = false;
        private int m_BuyStaminaNeedYuanBao;
        private bool m_isHave_OpenFamilyFriendPointFactor = false;
        private bool m_OpenFamilyFriendPointFactor;
        private bool m_isHave_dailydrawchangepool = false;
        private bool m_dailydrawchangepool;
        private bool m_isHave_openSNS = false;
        private bool m_openSNS;
        private bool m_isHave_MaxGemLevel = false;
        /// <summary>
        /// Like the other bounds in this class, this int has no range check here. Any int,
        /// including 0 or a negative number, can be stored, and its flag can be set.
        /// </summary>
        private int m_MaxGemLevel;
        private bool m_isHave_openHuZhu = false;
        private bool m_openHuZhu;
        private bool m_isHave_dailydrawtentimes = false;
        private bool m_dailydrawtentimes;
        private bool m_isHave_appPushNotification = false;
        private bool m_appPushNotification;
        private bool m_isHave_dailydrawtentimescost = false;
        private int m_dailydrawtentimescost;
        private bool m_isHave_openSwitchSkillLev = false;
        private int m_openSwitchSkillLev;
        private bool m_isHave_openMaster = false;
        private int m_openMaster;
        private bool m_isHave_openMasterMission = false;
        private int m_openMasterMission;
        private bool m_isHave_OpenGuildBox = false;
        private bool m_OpenGuildBox;
        private bool m_isHave_GuildBoxStartDay = false;
        /// <summary>
        /// The guild box schedule is split into separate day and time ints, each with its own flag.
        /// A start day can be present without its start time, and the same holds for the end day
        /// and end time.
        /// </summary>
        private int m_GuildBoxStartDay;
        private bool m_isHave_GuildBoxStartTime = false;
        private int m_GuildBoxStartTime;
        private bool m_isHave_GuildBoxEndDay = false;
        private int m_GuildBoxEndDay;
        private bool m_isHave_GuildBoxEndTime = false;
        private int m_GuildBoxEndTime;
        private bool m_isHave_GuildBoxActiveTime = false;
        private int m_GuildBoxActiveTime;
        private bool m_isHave_GuildBoxFullMoneyRefix = false;
        /// <summary>
        /// This is the second float in the class, next to m_TeamFactorScope, and it has the same
        /// single-precision limits.
        /// </summary>
        private float m_GuildBoxFullMoneyRefix;
        private bool m_isHave_GuildBoxSendMoneyBoxMin = false;
        /// <summary>
        /// The Min and Max bounds are independent fields. No member here relates them, so a Min
        /// greater than Max is not rejected by anything in this class.
        /// </summary>
        private int m_GuildBoxSendMoneyBoxMin;
        private bool m_isHave_GuildBoxSendMoneyBoxMax = false;
        private int m_GuildBoxSendMoneyBoxMax;
        private bool m_isHave_MasterMissionMax = false;
        private int m_MasterMissionMax;
        private bool m_isHave_ApprenticeMissionMax = false;
        private int m_ApprenticeMissionMax;
        private bool m_isHave_isOpenMasterAndpupilLb = false;
        /// <summary>
        /// Despite the is-prefix, this value is an int rather than a bool. The same is true of
        /// m_OpenSupDrawing and m_IsZhuanSupDraw below, so code reading any of them compares
        /// numbers, not true and false.
        /// </summary>
        private int m_isOpenMasterAndpupilLb;
        private bool m_isHave_MasterAndPupilPurPageCount = false;
        private int m_MasterAndPupilPurPageCount;
        private bool m_isHave_OrnamentRefineMinLevel = false;
        private int m_OrnamentRefineMinLevel;
        private bool m_isHave_GuildWarWinCon = false;
        private int m_GuildWarWinCon;
        private bool m_isHave_GuildWarDrawCon = false;
        private int m_GuildWarDrawCon;
        private bool m_isHave_GuildWarLoseCon = false;
        private int m_GuildWarLoseCon;
        private bool m_isHave_OpenSupDrawing = false;
        private int m_OpenSupDrawing;
        private bool m_isHave_IsZhuanSupDraw = false;
        private int m_IsZhuanSupDraw;
        private bool m_isHave_MasterAndPrenticeDifLevel = false;
        private int m_MasterAndPrenticeDifLevel;
        private bool m_isHave_PremasterMissionMax = false;
        private int m_PremasterMissionMax;
        private bool m_isHave_OpenGemSplit = false;
        private bool m_OpenGemSplit;
        private bool m_isHave_OpenTalismanCastVigour = false;
        private bool m_OpenTalismanCastVigour;
        private bool m_isHave_OpenPowerUpTips = false;
        private bool m_OpenPowerUpTips;
        private bool m_isHave_OpeniOSLiveShow = false;
        private bool m_OpeniOSLiveShow;
        private bool m_isHave_OpenActivityMis = false;
        private bool m_OpenActivityMis;
        private bool m_isHave_ActivityMisStartTime = false;
        /// <summary>
        /// This start time and the end time below are ints, while the recharge-score and festival
        /// time fields further down are longs. They share the same name pattern but not the same
        /// range.
        /// </summary>
        private int m_ActivityMisStartTime;
        private bool m_isHave_ActivityMisEndTime = false;
        private int m_ActivityMisEndTime;
        private bool m_isHave_ActivityMaxCircleNum = false;
        private int m_ActivityMaxCircleNum;
        private bool m_isHave_OpenAutoAgreeCp = false;
        private bool m_OpenAutoAgreeCp;
        private bool m_isHave_monthaccrual_itemid = false;
        /// <summary>
        /// The item ids and item counts for month and forever accrual are separate fields with
        /// separate flags. Id k and count k belong together only by name, so either one can be
        /// marked present alone.
        /// </summary>
        private int m_monthaccrual_itemid;
        private bool m_isHave_monthaccrual_itemnum = false;
        private int m_monthaccrual_itemnum;
        private bool m_isHave_foreveraccrual_itemid1 = false;
        private int m_foreveraccrual_itemid1;
        private bool m_isHave_foreveraccrual_itemnum1 = false;
        private int m_foreveraccrual_itemnum1;
        private bool m_isHave_foreveraccrual_itemid2 = false;
        private int m_foreveraccrual_itemid2;
        private bool m_isHave_foreveraccrual_itemnum2 = false;
        private int m_foreveraccrual_itemnum2;
        private bool m_isHave_foreveraccrual_itemid3 = false;
        private int m_foreveraccrual_itemid3;
        private bool m_isHave_foreveraccrual_itemnum3 = false;
        private int m_foreveraccrual_itemnum3;
        private bool m_isHave_isopendaycard1 = false;
        /// <summary>
        /// Day cards 1 and 2 are declared here, and m_isopendaycard3 is declared much further down.
        /// Each card has its own flag, so any combination of cards can be present.
        /// </summary>
        private bool m_isopendaycard1;
        private bool m_isHave_isopendaycard2 = false;
        private bool m_isopendaycard2;
        private bool m_isHave_isopenreviewbindphone = false;
        private bool m_isopenreviewbindphone;
        private bool m_isHave_reviewbindphoneseries = false;
        private int m_reviewbindphoneseries;
        private bool m_isHave_isopenrefinelucky = false;
        private bool m_isopenrefinelucky;
        private bool m_isHave_refineluckytool1 = false;
        /// <summary>
        /// Refine-luck tool 1 is declared here, while tools 2 to 4 come after the stall review
        /// fields. The value cap m_maxrefineluckyval, declared next, is likewise an int with no
        /// link to the per-tool fields.
        /// </summary>
        private int m_refineluckytool1;
        private bool m_isHave_maxrefineluckyval = false;
        private int m_maxrefineluckyval;
        private bool m_isHave_GuildBoxOpenSuccessDayMax = false;
        private int m_GuildBoxOpenSuccessDayMax;
        private bool m_isHave_isopenxiaojijoystick = false;
        private bool m_isopenxiaojijoystick;
        private bool m_isHave_isopensecpassword = false;
        private bool m_isopensecpassword;
        private bool m_isHave_isopenrevertrefine = false;
        private bool m_isopenrevertrefine;
        private bool m_isHave_revertrefinecost = false;
        private int m_revertrefinecost;
        private bool m_isHave_moonboxusecd = false;
        private int m_moonboxusecd;
        private bool m_isHave_openPASamsaraGrowUp = false;
        private bool m_openPASamsaraGrowUp;
        private bool m_isHave_openPASamsaraGrowUp_Show = false;
        private bool m_openPASamsaraGrowUp_Show;
        private bool m_isHave_OpenPullBack = false;
        private bool m_OpenPullBack;
        private bool m_isHave_BackActiveDay = false;
        /// <summary>
        /// The Back-prefixed group sets up five reward days, BackLogin1 to BackLogin5. Here each
        /// day gets Gold, Silver, BindYB, ItemId1 and ItemCount1, which is 25 value fields with 25
        /// flags.
        /// </summary>
        private int m_BackActiveDay;
        private bool m_isHave_BackItemId = false;
        private int m_BackItemId;
        private bool m_isHave_BackLoginDay = false;
        private int m_BackLoginDay;
        private bool m_isHave_BackLogin1_Gold = false;
        /// <summary>
        /// Each currency and item field for a day is flagged on its own. A day can therefore carry,
        /// for example, only Gold with every other part of its reward unset.
        /// </summary>
        private int m_BackLogin1_Gold;
        private bool m_isHave_BackLogin1_Silver = false;
        private int m_BackLogin1_Silver;
        private bool m_isHave_BackLogin1_BindYB = false;
        private int m_BackLogin1_BindYB;
        private bool m_isHave_BackLogin1_ItemId1 = false;
        private int m_BackLogin1_ItemId1;
        private bool m_isHave_BackLogin1_ItemCount1 = false;
        private int m_BackLogin1_ItemCount1;
        private bool m_isHave_BackLogin2_Gold = false;
        private int m_BackLogin2_Gold;
        private bool m_isHave_BackLogin2_Silver = false;
        private int m_BackLogin2_Silver;
        private bool m_isHave_BackLogin2_BindYB = false;
        private int m_BackLogin2_BindYB;
        private bool m_isHave_BackLogin2_ItemId1 = false;
        private int m_BackLogin2_ItemId1;
        private bool m_isHave_BackLogin2_ItemCount1 = false;
        private int m_BackLogin2_ItemCount1;
        private bool m_isHave_BackLogin3_Gold = false;
        private int m_BackLogin3_Gold;
        private bool m_isHave_BackLogin3_Silver = false;
        private int m_BackLogin3_Silver;
        private bool m_isHave_BackLogin3_BindYB = false;
        private int m_BackLogin3_BindYB;
        private bool m_isHave_BackLogin3_ItemId1 = false;
        private int m_BackLogin3_ItemId1;
        private bool m_isHave_BackLogin3_ItemCount1 = false;
        private int m_BackLogin3_ItemCount1;
        private bool m_isHave_BackLogin4_Gold = false;
        private int m_BackLogin4_Gold;
        private bool m_isHave_BackLogin4_Silver = false;
        private int m_BackLogin4_Silver;
        private bool m_isHave_BackLogin4_BindYB = false;
        private int m_BackLogin4_BindYB;
        private bool m_isHave_BackLogin4_ItemId1 = false;
        private int m_BackLogin4_ItemId1;
        private bool m_isHave_BackLogin4_ItemCount1 = false;
        private int m_BackLogin4_ItemCount1;
        private bool m_isHave_BackLogin5_Gold = false;
        private int m_BackLogin5_Gold;
        private bool m_isHave_BackLogin5_Silver = false;
        private int m_BackLogin5_Silver;
        private bool m_isHave_BackLogin5_BindYB = false;
        private int m_BackLogin5_BindYB;
        private bool m_isHave_BackLogin5_ItemId1 = false;
        private int m_BackLogin5_ItemId1;
        private bool m_isHave_BackLogin5_ItemCount1 = false;
        private int m_BackLogin5_ItemCount1;
        private bool m_isHave_openmanualchangetobigworld = false;
        private bool m_openmanualchangetobigworld;
        private bool m_isHave_openSoarPreheat = false;
        private bool m_openSoarPreheat;
        private bool m_isHave_openequippolish = false;
        private bool m_openequippolish;
        private bool m_isHave_BackLogin1_ItemId2 = false;
        /// <summary>
        /// These are the second item slots for the same five days, ItemId2 and ItemCount2, declared
        /// after m_openequippolish. One day's reward is thus spread over two runs of fields: 7
        /// values per day, 35 in all.
        /// </summary>
        private int m_BackLogin1_ItemId2;
        private bool m_isHave_BackLogin1_ItemCount2 = false;
        private int m_BackLogin1_ItemCount2;
        private bool m_isHave_BackLogin2_ItemId2 = false;
        private int m_BackLogin2_ItemId2;
        private bool m_isHave_BackLogin2_ItemCount2 = false;
        private int m_BackLogin2_ItemCount2;
        private bool m_isHave_BackLogin3_ItemId2 = false;
        private int m_BackLogin3_ItemId2;
        private bool m_isHave_BackLogin3_ItemCount2 = false;
        private int m_BackLogin3_ItemCount2;
        private bool m_isHave_BackLogin4_ItemId2 = false;
        private int m_BackLogin4_ItemId2;
        private bool m_isHave_BackLogin4_ItemCount2 = false;
        private int m_BackLogin4_ItemCount2;
        private bool m_isHave_BackLogin5_ItemId2 = false;
        private int m_BackLogin5_ItemId2;
        private bool m_isHave_BackLogin5_ItemCount2 = false;
        private int m_BackLogin5_ItemCount2;
        private bool m_isHave_openswordteam = false;
        private bool m_openswordteam;
        private bool m_isHave_BWPPOpenDay = false;
        /// <summary>
        /// The BWPP schedule uses seven int fields, from OpenDay through EndTime, each with its own
        /// flag. No member here checks their order, so an end time earlier than a start time can be
        /// stored.
        /// </summary>
        private int m_BWPPOpenDay;
        private bool m_isHave_BWPPStartTime = false;
        private int m_BWPPStartTime;
        private bool m_isHave_BWPPPrepareTime = false;
        private int m_BWPPPrepareTime;
        private bool m_isHave_BWPPVerifyTime = false;
        private int m_BWPPVerifyTime;
        private bool m_isHave_BWPPSignUpTime = false;
        private int m_BWPPSignUpTime;
        private bool m_isHave_BWPPMatchTime = false;
        private int m_BWPPMatchTime;
        private bool m_isHave_BWPPEndTime = false;
        private int m_BWPPEndTime;
        private bool m_isHave_openBWPP = false;
        private bool m_openBWPP;
        private bool m_isHave_BWPVPNeedLevel = false;
        private int m_BWPVPNeedLevel;
        private bool m_isHave_OpenMoShenJiangLin = false;
        private bool m_OpenMoShenJiangLin;
        private bool m_isHave_YanHuaRankStartTime = false;
        /// <summary>
        /// The YanHuaRank window uses longs, unlike the int BWPP times just above. Code that copies
        /// between the two groups has to respect the narrower int range.
        /// </summary>
        private long m_YanHuaRankStartTime;
        private bool m_isHave_YanHuaRankEndTime = false;
        private long m_YanHuaRankEndTime;
        private bool m_isHave_openbigworldcopyscene = false;
        private bool m_openbigworldcopyscene;
        private bool m_isHave_ActivityMisLowLevel = false;
        private int m_ActivityMisLowLevel;
        private bool m_isHave_istodayshowpreheatred = false;
        private bool m_istodayshowpreheatred;
        private bool m_isHave_StallReviewGMTime_Review = false;
        /// <summary>
        /// The four stall review time settings are separate ints. Review, ReviewFail, Appeal and
        /// AppealFail are each present or absent on their own.
        /// </summary>
        private int m_StallReviewGMTime_Review;
        private bool m_isHave_StallReviewGMTime_ReviewFail = false;
        private int m_StallReviewGMTime_ReviewFail;
        private bool m_isHave_StallReviewGMTime_Appeal = false;
        private int m_StallReviewGMTime_Appeal;
        private bool m_isHave_StallReviewGMTime_AppealFail = false;
        private int m_StallReviewGMTime_AppealFail;
        private bool m_isHave_refineluckytool2 = false;
        /// <summary>
        /// Counting tool 1 above, there are four refine-luck tool slots and four award slots, but
        /// only three refineluckyval slots. Because the indexes do not line up one to one, the
        /// fields alone do not pair them position by position.
        /// </summary>
        private int m_refineluckytool2;
        private bool m_isHave_refineluckytool3 = false;
        private int m_refineluckytool3;
        private bool m_isHave_refineluckytool4 = false;
        private int m_refineluckytool4;
        private bool m_isHave_refineluckyval1 = false;
        private int m_refineluckyval1;
        private bool m_isHave_refineluckyval2 = false;
        private int m_refineluckyval2;
        private bool m_isHave_refineluckyval3 = false;
        private int m_refineluckyval3;
        private bool m_isHave_refineluckyequiplv = false;
        private int m_refineluckyequiplv;
        private bool m_isHave_refineluckyplayerlv = false;
        private int m_refineluckyplayerlv;
        private bool m_isHave_refineluckyawardval1 = false;
        private int m_refineluckyawardval1;
        private bool m_isHave_refineluckyawardval2 = false;
        private int m_refineluckyawardval2;
        private bool m_isHave_refineluckyawardval3 = false;
        private int m_refineluckyawardval3;
        private bool m_isHave_refineluckyawardval4 = false;
        private int m_refineluckyawardval4;
        private bool m_isHave_OpenFellowReceiveItemReplaceLevel = false;
        private int m_OpenFellowReceiveItemReplaceLevel;
        private bool m_isHave_TreasureOpen = false;
        private bool m_TreasureOpen;
        private bool m_isHave_SpiritsMatrixActiveCountMax = false;
        private int m_SpiritsMatrixActiveCountMax;
        private bool m_isHave_OpenBigWorldSceneBoss = false;
        private bool m_OpenBigWorldSceneBoss;
        private bool m_isHave_BigWorldSceneBossCreateTime1 = false;
        /// <summary>
        /// The two boss create times are distinct ints, each with its own flag. Either one can be
        /// set without the other, independently of the m_OpenBigWorldSceneBoss switch.
        /// </summary>
        private int m_BigWorldSceneBossCreateTime1;
        private bool m_isHave_BigWorldSceneBossCreateTime2 = false;
        private int m_BigWorldSceneBossCreateTime2;
        private bool m_isHave_OpenCopySceneMasterPoint = false;
        private bool m_OpenCopySceneMasterPoint;
        private bool m_isHave_MasterPointPerCopyScene = false;
        private int m_MasterPointPerCopyScene;
        private bool m_isHave_MasterPointPerYaoShou = false;
        private int m_MasterPointPerYaoShou;
        private bool m_isHave_MasterPointYaoShouTimes = false;
        private int m_MasterPointYaoShouTimes;
        private bool m_isHave_RechargeScoreStartTime = false;
        /// <summary>
        /// The recharge-score windows use longs. The scoring window and the shop window are
        /// separate start/end pairs, each controlled by the separate switches m_OpenRechargeScore
        /// and m_OpenRechargeScoreShop further down.
        /// </summary>
        private long m_RechargeScoreStartTime;
        private bool m_isHave_RechargeScoreEndTime = false;
        private long m_RechargeScoreEndTime;
        private bool m_isHave_RechargeScoreShopStartTime = false;
        private long m_RechargeScoreShopStartTime;
        private bool m_isHave_RechargeScoreShopEndTime = false;
        private long m_RechargeScoreShopEndTime;
        private bool m_isHave_SpringFestivalStartTime = false;
        private long m_SpringFestivalStartTime;
        private bool m_isHave_SpringFestivalEndTime = false;
        private long m_SpringFestivalEndTime;
        private bool m_isHave_OpenMonsterNian = false;
        private bool m_OpenMonsterNian;
        private bool m_isHave_OpenHongBaoSpringFestival = false;
        private bool m_OpenHongBaoSpringFestival;
        private bool m_isHave_ValentineStartTime = false;
        /// <summary>
        /// The Valentine group has three longs: start, end, and a separate rank end time. All three
        /// are flagged independently of m_OpenValentine.
        /// </summary>
        private long m_ValentineStartTime;
        private bool m_isHave_ValentineEndTime = false;
        private long m_ValentineEndTime;
        private bool m_isHave_ValentineRankEndTime = false;
        private long m_ValentineRankEndTime;
        private bool m_isHave_OpenValentine = false;
        private bool m_OpenValentine;
        private bool m_isHave_isopendaycard3 = false;
        private bool m_isopendaycard3;
        private bool m_isHave_openBWDragon = false;
        private bool m_openBWDragon;
        private bool m_isHave_BWDragonOpenDay = false;
        /// <summary>
        /// The BWDragon settings sit next to their switch but are all ints with their own flags, so
        /// a minimum level can be present even when the switch is absent.
        /// </summary>
        private int m_BWDragonOpenDay;
        private bool m_isHave_BWDragonStartTime = false;
        private int m_BWDragonStartTime;
        private bool m_isHave_BWDragonEndTime = false;
        private int m_BWDragonEndTime;
        private bool m_isHave_BWDragonMinLevel = false;
        private int m_BWDragonMinLevel;
        private bool m_isHave_openItemCompensate = false;
        private bool m_openItemCompensate;
        private bool m_isHave_OpenGemSet = false;
        private bool m_OpenGemSet;
        private bool m_isHave_LanternFestivalStartDate = false;
        /// <summary>
        /// The lantern festival dates are longs, but m_LanternFestivalStartTime below is an int.
        /// The date and the time are stored as separate fields of different widths, not as one
        /// combined value.
        /// </summary>
        private long m_LanternFestivalStartDate;
        private bool m_isHave_LanternFestivalEndDate = false;
        private long m_LanternFestivalEndDate;
        private bool m_isHave_OpenLanternFestival = false;
        private bool m_OpenLanternFestival;
        private bool m_isHave_LanternFestivalStartTime = false;
        private int m_LanternFestivalStartTime;
        private bool m_isHave_OpenGemSlotLevel = false;
        private int m_OpenGemSlotLevel;
        private bool m_isHave_ItemCompensateActiveness1 = false;
        /// <summary>
        /// The two activeness thresholds for item compensation are independent ints.
        /// m_ItemCompensateOpenLevel, declared later, is a third setting with its own flag.
        /// </summary>
        private int m_ItemCompensateActiveness1;
        private bool m_isHave_ItemCompensateActiveness2 = false;
        private int m_ItemCompensateActiveness2;
        private bool m_isHave_LanternExamAnswerTime = false;
        private int m_LanternExamAnswerTime;
        private bool m_isHave_LanternExamRefreshTime = false;
        private int m_LanternExamRefreshTime;
        private bool m_isHave_MaxLanternEaxmPerDay = false;
        private int m_MaxLanternEaxmPerDay;
        private bool m_isHave_OpenForceGuildDigUpTheHatchet = false;
        private bool m_OpenForceGuildDigUpTheHatchet;
        private bool m_isHave_OpenGetInfo = false;
        private bool m_OpenGetInfo;
        private bool m_isHave_OpenQRFunc = false;
        private bool m_OpenQRFunc;
        private bool m_isHave_OpenRechargeScore = false;
        private bool m_OpenRechargeScore;
        private bool m_isHave_OpenRechargeScoreShop = false;
        private bool m_OpenRechargeScoreShop;
        private bool m_isHave_IsOpenFashionColor = false;
        private bool m_IsOpenFashionColor;
        private bool m_isHave_IsOpenTransStone = false;
        private bool m_IsOpenTransStone;
        private bool m_isHave_IsOpenCoupleCopyScene = false;
        private bool m_IsOpenCoupleCopyScene;
        private bool m_isHave_IsOpenTalismanFVElem = false;
        private bool m_IsOpenTalismanFVElem;
        private bool m_isHave_TalismanFVElemOpenLevel = false;
        private int m_TalismanFVElemOpenLevel;
        private bool m_isHave_ItemCompensateOpenLevel = false;
        private int m_ItemCompensateOpenLevel;
        private bool m_isHave_TalismanFVESwithCost = false;
        private int m_TalismanFVESwithCost;
        private bool m_isHave_IsOpenEquipGem = false;
        private bool m_IsOpenEquipGem;
        private bool m_isHave_OpenEquipGemLevel = false;
        private int m_OpenEquipGemLevel;
        private bool m_isHave_OpenSpiritsMultiMatrix = false;
        private bool m_OpenSpiritsMultiMatrix;
        private bool m_isHave_SpiritsMultiMatrixOpenLevel = false;
        private int m_SpiritsMultiMatrixOpenLevel;
        private bool m_isHave_TreasureStartTime = false;
        /// <summary>
        /// The treasure window is a long start/end pair that is not next to its switch:
        /// m_TreasureOpen is declared much earlier. Keep that in mind when looking for every field
        /// of one feature.
        /// </summary>
        private long m_TreasureStartTime;
        private bool m_isHave_TreasureEndTime = false;
        private long m_TreasureEndTime;
        private bool m_isHave_BWWildSceneShowPet = false;
        private bool m_BWWildSceneShowPet;
        private bool m_isHave_OpenSpiritsPairedActivity = false;
        private bool m_OpenSpiritsPairedActivity;
        private bool m_isHave_SpiritsPairedActivityStartTime = false;
        private long m_SpiritsPairedActivityStartTime;
        private bool m_isHave_SpiritsPairedActivityEndTime = false;
        private long m_SpiritsPairedActivityEndTime;
        private bool m_isHave_SpiritsPairedActivityLevelLimit = false;
        private int m_SpiritsPairedActivityLevelLimit;
        private bool m_isHave_OpenChessBoard = false;
        private bool m_OpenChessBoard;
        private bool m_isHave_ChessBoardStartTime = false;
        /// <summary>
        /// The chess board window and its open level follow the same pattern as the spirits paired
        /// activity above: a bool switch, a long start and end, and an int level limit.
        /// </summary>
        private long m_ChessBoardStartTime;
        private bool m_isHave_ChessBoardEndTime = false;
        private long m_ChessBoardEndTime;
        private bool m_isHave_ChessBoardOpenLevel = false;
        private int m_ChessBoardOpenLevel;
        private bool m_isHave_OpenJusticeOrEvilActivity = false;
        private bool m_OpenJusticeOrEvilActivity;
        private bool m_isHave_JusticeOrEvilActivityLevelLimit = false;
        private int m_JusticeOrEvilActivityLevelLimit;
        private bool m_isHave_IsOpenMoneyTreeActivity = false;
        private bool m_IsOpenMoneyTreeActivity;
        private bool m_isHave_MoneyTreeActivityLevelLimit = false;
        private int m_MoneyTreeActivityLevelLimit;
        private bool m_isHave_MoneyTreeActivityTimesLimit = false;
        /// <summary>
        /// This is the last setting field. Like all the others, it starts unset, with its flag
        /// false and its value 0.
        /// </summary>
        private int m_MoneyTreeActivityTimesLimit;
        /// <summary>
        /// Adds no logic, so every field keeps its declared initializer and a new object has all
        /// flags false. Every factory below starts from this state before any reading happens.
        /// </summary>
        public GC_SYNC_GAMECONFIG()
        {
        }

        /// <summary>
        /// Creates a new instance and reads into it from the stream. This method neither opens nor
        /// disposes the stream, so the caller keeps ownership of it.
        /// </summary>
        public static GC_SYNC_GAMECONFIG Deserialize(Stream stream)
        {
            GC_SYNC_GAMECONFIG instance = new GC_SYNC_GAMECONFIG();
            // The new object is passed to the instance-taking overload, and then that same
            // reference, not a copy, is returned.
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Same shape as Deserialize(Stream), but it calls the DeserializeLengthDelimited overload
        /// instead. Which factory a caller picks has to match how the bytes in the stream were
        /// written.
        /// </summary>
        public static GC_SYNC_GAMECONFIG DeserializeLengthDelimited(Stream stream)
        {
            GC_SYNC_GAMECONFIG instance = new GC_SYNC_GAMECONFIG();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The length argument is passed through unchanged. This method does not check whether it
        /// is negative or compare it with the bytes left in the stream.
        /// </summary>
        public static GC_SYNC_GAMECONFIG DeserializeLength(Stream stream, int length)
        {
            GC_SYNC_GAMECONFIG instance = new GC_SYNC_GAMECONFIG();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Wraps the array in a MemoryStream without copying it. A null buffer makes the
        /// MemoryStream constructor throw ArgumentNullException before any reading, and an empty
        /// array gives a stream with 0 bytes to read.
        /// </summary>
        public static GC_SYNC_GAMECONFIG Deserialize(byte[] buffer)
        {
            GC_SYNC_GAMECONFIG instance = new GC_SYNC_GAMECONFIG();
            // The using block disposes the MemoryStream when the read returns or throws. An
            // exception still reaches the caller, and in that case no instance is returned.
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Lets the caller supply the target object and returns the same reference. This method
        /// does not reset the flags on a reused instance, so any flag already set before the call
        /// stays set unless the read changes it.
        /// </summary>
        public static GC_SYNC_GAMECONFIG Deserialize(byte[] buffer, GC_SYNC_GAMECONFIG instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            // Returns the argument itself, so a caller can use the result and the object it passed
            // in interchangeably.
            return instance;
        }
    }
}
