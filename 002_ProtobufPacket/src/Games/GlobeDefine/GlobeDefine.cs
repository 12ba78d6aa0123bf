/*
 * Declares enums of ids, kinds, slots and modes, each member an integer constant that converts to
 * and from int by a cast. Many enums open with an INVALID or NONE member at -1, so 0 is the first
 * real member and also the default value. Many also close with a MAX, NUM or COUNT member equal to
 * the number of members before it. Others use explicit, gapped numbers, so a member's value cannot
 * be read from its position. Enums with similar member names keep separate numbering.
 */
using UnityEngine;

namespace Games.GlobeDefine
{
    /// <summary>
    /// Members count up from 0 with no gaps, so MAXNUM is 24. These values do not match
    /// COPYSCENE_ID: ID_SILINGZHIYUAN is 3 here but 2 there.
    /// </summary>
    public enum ACTIVENESSID
    {
        ID_SCENEMISSION,
        ID_PROFESSION,
        ID_CAOMIANCUN,
        ID_SILINGZHIYUAN,
        ID_HUANYUEMIJING,
        ID_YAOSHOULAIXI,
        ID_MENGQIHEYANG,
        ID_ZHENMOGUDONG,
        ID_TIANDIBAOKU,
        ID_XIUZHENXIANMOLU,
        ID_BANGHUIXIAOXIAO,
        ID_WORLDBOSS,
        ID_QIMAIHUIWU,
        ID_BANGHUIXIAOXIAO_DA,
        ID_GUILDWAR,
        ID_DATI,
        ID_KILLNPCMISSION,
        ID_GUILDMISSION,
        ID_FAMLIYACTIVITY,
        ID_MARRYDAILY,
        ID_SHENWUTIANJITA,
        ID_MASTER,
        ID_MOSHENJIANLIN,
        ID_BWPVP,
        MAXNUM
    }
    public enum AI_STATE_TYPE
    {
        AI_STATE_NORMAL,
        AI_STATE_COMBAT,
        AI_STATE_WALK,
        AI_STATE_DEAD
    }
    public enum AI_TYPE
    {
        /// <summary>
        /// AI_TYPE_INVALID is -1, so a zero-initialized AI_TYPE reads as AI_TYPE_PATROL, not as
        /// invalid.
        /// </summary>
        AI_TYPE_INVALID = -1,
        AI_TYPE_PATROL,
        AI_TYPE_COMBAT
    }
    public enum ASK_FOR_PICSIGN_TYPE
    {
        UPLOAD,       
        DEL,            
        DETECT      
    }
    public enum AUTOCOMBAT_PICKUP_TYPE
    {
        /// <summary>
        /// Numbering starts at 1, so PICKUP_EQUIP1 to PICKUP_EQUIP5 take 1 to 5, PICKUP_STUFF takes
        /// 6 and PICKUP_OTHER takes 7. The default value 0 has no name.
        /// </summary>
        PICKUP_EQUIP1 = 1,
        PICKUP_EQUIP2,
        PICKUP_EQUIP3,
        PICKUP_EQUIP4,
        PICKUP_EQUIP5,
        PICKUP_STUFF,
        PICKUP_OTHER
    }
    public enum AUTOSKILLDEFINE
    {
        /// <summary>
        /// These are two separate constants, not a sequence: MAXSKILLIDNUM is 6 and MAXAUTONUM is
        /// 5, both set explicitly.
        /// </summary>
        MAXSKILLIDNUM = 6,
        MAXAUTONUM = 5
    }
    public enum AddFrienType
    {
        /// <summary>
        /// Values run 0 to 8 in declaration order, so inserting a member anywhere but the end
        /// renumbers every member after it.
        /// </summary>
        RETTYPE_TRYADD,
        RETTYPE_AGREETOADD,
        RETTYPE_REFUSETOADD,
        RETTYPE_OTHERREQBEAGREEDED,
        RETTYPE_FULLFRIENDLIST,
        RETTYPE_ADDFRIENDANDGETAWARD,
        RETTYPE_NESSOWEROVERLOAD,
        RETTYPE_TARGETOPTHANDLED,
        RETTYPE_AUTOADDFRIEND,
    }
    public enum BACKGROUND_BLURTYPE
    {
        NONE = -1,
        SCENE
    }
    public enum BARRAGE_TYPE
    {
        /// <summary>
        /// LIVESHOW is 0 and MAX is 1, the count of real types after INVALID at -1.
        /// </summary>
        INVALID = -1,
        LIVESHOW,
        MAX
    }
    public enum BlessToolType
    {
        /// <summary>
        /// IVALID_TYPE takes 0, so the six tool types run 1 to 6.
        /// </summary>
        IVALID_TYPE,
        ADD_SUCC_RATE,
        DEC_FAIL_PUNISHMENT,
        JIN_JING_TIE_YU,
        LONG_LIN_TIE_YU,
        FAIL_NOT_DEC_LEVEL,
        JIXING_ADD_WANBI,
    }
    public enum CHANNEL
    {
        /// <summary>
        /// HONGBAO_CHANNEL_NONE takes 0 rather than -1. HONGBAO_CHANNEL_MAX_COUT is therefore 6,
        /// which counts NONE among channels 0 to 5.
        /// </summary>
        HONGBAO_CHANNEL_NONE,
        HONGBAO_CHANNEL_GUILD,
        HONGBAO_CHANNEL_GUILD_FIRSTCHARGE,
        HONGBAO_CHANNEL_CHATROOM,
        HONGBAO_CHANNEL_GUILD_SPRINGFESTIVAL,
        HONGBAO_CHANNEL_WORLD_SPRINGFESTIVAL,
        HONGBAO_CHANNEL_MAX_COUT
    }
    public enum CHARANIMIDDEFINE
    {
        /// <summary>
        /// Ids are sparse. Stand and Run are 0 and 1, then the numbering jumps to 18. Each explicit
        /// value restarts the count, so Attack_Run is 19, Die is 20 and Ride_Down_Speed is 31.
        /// </summary>
        Stand,
        Run,
        Attack_Stand = 18,
        Attack_Run,
        Die,
        Dead,
        Run_Hurt,
        Knockaway,
        Ride_Stand,
        Ride_Ride,
        Ride_Idle,
        Ride_Fly,
        Ride_Up,
        Ride_Up_Speed,
        Ride_Down,
        Ride_Down_Speed,
        /// <summary>
        /// Hit resets the count to 39, so Hit_NPC01 to ATTACK_NPC02 take 40 to 43, and 44 has no
        /// name.
        /// </summary>
        Hit = 39,
        Hit_NPC01,
        Hit_NPC02,
        ATTACK_NPC01,
        ATTACK_NPC02,
        /// <summary>
        /// Knockback_Up to Knockback_Hit take 45 to 48.
        /// </summary>
        Knockback_Up = 45,
        Knockback_Down,
        Knockback_Stand,
        Knockback_Hit,
        Knockaway_XP = 57,
        PUSH = 60,
        /// <summary>
        /// FELLOW_FUN follows at 91. The last three ids, 142, 319 and 320, are each written out.
        /// </summary>
        FELLOW_UI_ATTACK = 90,
        FELLOW_FUN,
        PICKUP_COLLECT = 142,
        RIDE_FB_Interact_Hug = 319,
        RIDE_FB_Interact_BeHug = 320
    }
    public enum CHAT_ROOM_TYPE
    {
        /// <summary>
        /// INVALID is 0 here, so a default CHAT_ROOM_TYPE reads as INVALID, and MAX is 3.
        /// </summary>
        INVALID,
        FLOORWEDDING,
        FLYINGWEDDING,
        MAX
    }
    public enum COMBATATTRTYPE
    {
        /// <summary>
        /// Attributes run 0 to 28 without gaps, so COMBATATTR_MAXNUM is 29.
        /// </summary>
        MAXHP,
        MAXMP,
        MAXXP,
        HPRECOVER,
        MPRECOVER,
        ATTACK,
        DEFENSE,
        HIT,
        DODGE,
        CRITICAL,
        DECRITICAL,
        CRIDAMAGEADD,
        CRIDAMAGEDEC,
        DAMAGEINCVALUE,
        DAMAGEDECVALUE,
        MOVESPEED,
        ATTACKSPEED,
        DIZZYATTACK,
        CHARMATTACK,
        LETHARGYATTACK,
        HALTATTCAK,
        WEAKATTACK,
        DIZZYDEF,
        CHARMDEF,
        LETHARGYDEF,
        HALTDEF,
        WEAKDEF,
        ALLDEBUFFATTACK,
        ALLDEBUFFDEF,
        COMBATATTR_MAXNUM,
        /// <summary>
        /// ATTR_NUM is a second name for 29. Because the value is shared, Enum.ToString on 29 may
        /// return either name.
        /// </summary>
        ATTR_NUM = COMBATATTR_MAXNUM,
    }
    public enum COMMONCOMMAND_TYPE
    {
        /// <summary>
        /// Values run 0 to 9, numbered apart from E_COMMON_COMMAND, which starts at 1.
        /// </summary>
        MISPATHSEARCH,
        TRANSFORMATION_DURATION,
        WEDDING_CAMERA,
        HONGBAO_TIP,
        FABAOFLY,
        BIGWORLDIDCOPYSCENE_SHENWU,
        MIS_REFINEFAILBOX,
        MIS_COLLECTFLYFELLOW,
        TREASURETISHI,
        MYTREASURETISHI
    }
    public enum COMMONDATA
    {
        /// <summary>
        /// Members carry explicit numbers with gaps, and each unnumbered one adds one to the member
        /// before it. For example, CD_RELIVE_YUANBAO is 4, so the next six take 5 to 10.
        /// CD_MAX_NUM_DATA is 256, above every other member.
        /// </summary>
        CD_RELIVE_YUANBAO = 4,
        CD_RELIVE_CD_TIME,
        CD_DAILYDRAW_REMAIN_FREETIME,
        CD_DAILYDRAW_LOTTERY_BONUS,
        CD_DAILYDRAW_CD,
        CD_YAOSHOUTUXI_PLAYCOUNT,
        CD_DAILYDRAW_GUARANTEEBONUSINDEX,
        CD_UPLOADSELFPIC_CD_TIME = 16,
        CD_WORLDBOSS_FIGHT_LEVEL,
        CD_LEFT_FOR_REFINE_TIEMS,
        CD_MIS_MAINMIS_MISID = 20,
        CD_GUILDMIS_DATA = 22,
        CD_QIGAI_ZHIQIANJIN_COUNT = 24,
        /// <summary>
        /// CD_AID_COUNT is 31, so the next four take 32 to 35.
        /// </summary>
        CD_AID_COUNT = 31,
        CD_SNSFASHION_BUYAWARD,
        CD_TALENTFREEWASHTIME,
        CD_MAXTALENTFREEWASHTIME,
        CD_MAXSKILLFREEWASHTIME,
        CD_MIS_SCENECIRCLE_DATA = 38,
        CD_FIRST_FASHIONID = 40,
        CD_ROSE_COUNT,
        CD_HONGBAO_GCOIN_SEND = 43,
        CD_HONGBAO_GCOIN_ROB,
        /// <summary>
        /// CD_YAOSHOUTUXI_MISSIONID is 47, so the next three take 48 to 50.
        /// </summary>
        CD_YAOSHOUTUXI_MISSIONID = 47,
        CD_DAILYCYCLE_SUPPLY,
        CD_HONGBAO_BINDYUANBAO_ROB,
        CD_DAILYDRAW_YUANBAO_CD,
        CD_SHENWUTIANJITA_TIER = 62,
        CD_SHENWUTONGBAO = 65,
        CD_GUILDBOX_TODAYSENDMONEY = 70,
        CD_GUILDBOX_TODAYOPENSUCCESS,
        CD_SHENWU_SCORE = 73,
        CD_FELLOWKISS_BUY_TIME,
        CD_ACTIVITYMIS_DATA = 80,
        CD_GUILDCHECK_STARTTIME = 83,
        CD_REVIEWBINDPHONESERIES = 85,
        CD_REFINE_LUCKY_VALUE,
        CD_LEAVE_DAY = 89,
        /// <summary>
        /// CD_BACK_LOGIN_ID is written before the members at 91 and 92 but holds 94. Those two are
        /// explicit, so the order leaves their values unchanged, but an unnumbered member placed
        /// right after this one would get 95.
        /// </summary>
        CD_BACK_LOGIN_ID = 94,
        CD_POLISH_EXP = 91,
        CD_POLISHEQUIP_GETSTATE = 92,
        CD_VALENTINE_MEILIZHI = 110,
        CD_MAX_NUM_DATA = 256
    }
    public enum COMMONDATA64
    {
        /// <summary>
        /// CD64_MOONBOX_USE is 6, so the five after it take 7 to 11. CD_MAX_NUM_DATA64 is 32, above
        /// every other member.
        /// </summary>
        CD64_UNFORBID_TIME = 4,
        CD64_MOONBOX_USE = 6,
        CD64_BACK_TIEM,
        CD64_BACK_EXP,
        CD64_BACK_ADD_EXP_TIME,
        CD64_NOTIFY_CHANGETOBIGWORLD_ENDTIME,
        CD64_RECHARGE_SCORE,
        CD64_SPIRITSPAIRED_FLAG = 25,
        CD_MAX_NUM_DATA64 = 32
    }
    public enum COMMONFLAG
    {
        /// <summary>
        /// Flags carry explicit, gapped numbers, and CF_MAX_NUM_FLAG at 160 is above all of them.
        /// CF_BACK_BONUS_GET is 78, so the next two take 79 and 80.
        /// </summary>
        CF_DAYSIGN_MONTHCARD = 21,
        CF_SUPPLY_DAYSIGN_MONTHCARD,
        CF_ISBINDPHONE = 39,
        CF_ISHAVEBINDPHONEBONUS,
        CF_IS_OPEN_FOR_REFINE = 45,
        CF_OPENSECONDSKILLBAR = 50,
        CF_DAYSIGN_CYCLEDAILY = 56,
        CF_TODAY_CYCLESUPPLY_ACTIVITY = 59,
        CF_MASTERPUPIL_ANSWERREWARD = 63,
        CF_BACK_BONUS_GET = 78,
        CF_BACK_LOGIN_GET,
        CF_BACK_RECHARGE_GET,
        CF_SOARINGPREHEAT_RED_READ = 86,
        CF_TREASURE_RESULT_SKIP = 87,
        CF_GEMSET_FIRST_CLICK = 99,
        CF_FIRST_CLICK_4SLOT_GEM = 102,
        CF_CHESSBOARD_RED_HIDE = 158,
        CF_MAX_NUM_FLAG = 160
    }
    public enum COPYSCENE_GRADE
    {
        /// <summary>
        /// GRADE1 is 0, so GRADEn has value n - 1; for example, GRADE6 is 5. MAX is 6.
        /// </summary>
        GRADE1,
        GRADE2,
        GRADE3,
        GRADE4,
        GRADE5,
        GRADE6,
        MAX
    }
    public enum COPYSCENE_ID
    {
        /// <summary>
        /// Ids below 100 are set one by one with gaps, and an unnumbered member takes the previous
        /// value plus one. For example, ID_LIANXUETANG_NIXI is 36 and ID_MONSTORNIAN is 85.
        /// </summary>
        ID_SILINGZHIYUAN = 2,
        ID_HUANYUEMIJING,
        ID_CAOMIAOCUN = 7,
        ID_XIUZHENXIANMOLU = 10,
        ID_HEPTADUEL = 20,
        ID_TIANDIBAOKU = 23,
        ID_MENGJINGHEYANG = 26,
        ID_YAOSHOUTUXI = 29,
        ID_LIANXUETANG_RUQIN = 35,
        ID_LIANXUETANG_NIXI,
        ID_WORLDBOSS = 39,
        ID_ZHENMOGUDONG = 43,
        ID_FAMILYACTIVITY,
        ID_SHENWUTIANJITA = 55,
        ID_MOSHENJIANGLIN = 77,
        ID_COUPLE_COPYSCENE = 84,
        ID_MONSTORNIAN,
        /// <summary>
        /// From here the ids form an unbroken block. ID_EXAM is 2000 and each later member adds
        /// one, ending at ID_BWDRAGON with 2014, so a member inserted mid-block renumbers every
        /// member after it.
        /// </summary>
        ID_EXAM = 2000,
        ID_CHUANGONG,
        ID_SCENECIRCLE,
        ID_GUILDMIS,
        ID_GUILDWAR,
        ID_MARRYDAILY,
        ID_ELITENPCINFO,
        ID_GUILDNEEDFIRE,
        ID_GUILDDRAGON,
        ID_PREMASTER,
        ID_MASTER,
        ID_ACTIVITYMIS,
        ID_BWPVP,
        ID_BWSCENEBOSS,
        ID_BWDRAGON
    }
    public enum COPYSCENE_MODE
    {
        SOLO,
        TEAM,
        MAX
    }
    public enum CURRENCY_TYPE
    {
        /// <summary>
        /// The four real currencies take 0 to 3 and CURRENCY_TYPE_COUNT is 4. The aliases below are
        /// set explicitly, so they do not shift COUNT.
        /// </summary>
        CURRENCY_TYPE_INVALID = -1,
        CURRENCY_TYPE_SILVERCOIN,
        CURRENCY_TYPE_GOLDCOIN,
        CURRENCY_TYPE_YUANBAO,
        CURRENCY_TYPE_YUANBAO_BIND,
        CURRENCY_TYPE_COUNT,
        // other names of the same currencies
        CURRENCY_TYPE_GOLD = CURRENCY_TYPE_GOLDCOIN,
        /// <summary>
        /// CT_SILVER is the same constant as CURRENCY_TYPE_SILVERCOIN, so one switch cannot hold
        /// case labels for both names. Enum.ToString on such a value may return either name.
        /// </summary>
        CT_SILVER = CURRENCY_TYPE_SILVERCOIN,
        CT_GOLD = CURRENCY_TYPE_GOLDCOIN,
        CT_BIND_YUANBAO = CURRENCY_TYPE_YUANBAO_BIND,
    }
    public enum DAMAGEBOARD_TYPE
    {
        /// <summary>
        /// The unnumbered members run 0 to 27, well below the explicit block that starts at 101.
        /// </summary>
        PLAYER_TYPE_INVALID = -1,
        PLAYER_HP_UP,
        PLAYER_HP_DOWN,
        PLAYER_XP_UP,
        PLAYER_XP_DOWN,
        PLAYER_MP_UP,
        PLAYER_MP_DOWN,
        TARGET_HPDOWN_PARTNER,
        TARGET_HPDOWN_PLAYER,
        PLAYER_ATTACK_MISS,
        TARGET_ATTACK_MISS,
        SKILL_NAME,
        PLAYER_ATTACK_CRITICAL,
        TARGET_ATTACK_CRITICAL,
        PLAYER_ATTACK_CRITICAL_PARTNER,
        PLAYER_ATTACK_IGNORE,
        TARGET_ATTACK_IGNORE,
        PLAYER_ATTACK_IGNORE_PARTNER,
        PLAYER_ATTACK_MISS_PARTNER,
        SKILL_NAME_NPC,
        PLAYER_ADD_EXP,
        PLAYER_MISS_DIZZYTYPE,
        PLAYER_MISS_CHARMTYPE,
        PLAYER_MISS_LETHARGYTYPE,
        PLAYER_MISS_HALTTYPE,
        TARGET_MISS_DIZZYTYPE,
        TARGET_MISS_CHARMTYPE,
        TARGET_MISS_LETHARGYTYPE,
        TARGET_MISS_HALTTYPE,
        /// <summary>
        /// ATTR_0_ADD is 101 and ATTR_49_ADD is 150, so this range holds 50 values. The values
        /// between them have no name, and casting an int such as 120 to this enum still succeeds,
        /// since C# does not range-check enum casts.
        /// </summary>
        ATTR_0_ADD = 101,
        ATTR_49_ADD = 150,
        /// <summary>
        /// The DEC range lies 100 higher, from 201 to 250.
        /// </summary>
        ATTR_0_DEC = 201,
        ATTR_49_DEC = 250,
        /// <summary>
        /// These bounds span 101 to 250, which includes the unnamed gap 151 to 200. A value inside
        /// the bounds is therefore not necessarily in either range.
        /// </summary>
        DAMAGE_ATTR_TYPE_MIN = ATTR_0_ADD,
        DAMAGE_ATTR_TYPE_MAX = ATTR_49_DEC
    }
    public enum DEVICE_CLASSIFY
    {
        /// <summary>
        /// LOW 0, MIDDLE 1 and HIGH 2, so the numeric order follows the declared order.
        /// </summary>
        LOW,
        MIDDLE,
        HIGH
    }
    public enum DIALOGID_OPT
    {
        /// <summary>
        /// Dialog ids are sparse, and after an explicit value the unnumbered members count up by
        /// one. So DIALOGID_TIANYIN_G0 is 16 and DIALOGID_GUIWANG_GO is 17, and DIALOGID_HEHUAN_GO
        /// = 18 repeats the value it would get anyway.
        /// </summary>
        DIALOGID_QINGYUN_GO = 15,
        DIALOGID_TIANYIN_G0,
        DIALOGID_GUIWANG_GO,
        DIALOGID_HEHUAN_GO = 18,
        DIALOGID_XIAOSHINIUDAO_A = 22,
        DIALOGID_XIAOSHINIUDAO_C = 24,
        DIALOGID_SHOPPINGMALL,
        DIALOGID_AiShengTanQi = 70,
        DIALOGID_SHOUWEI = 76,
        DIALOGID_GUOFU,
        DIALOGID_ZHAOJI,
        DIALOGID_WODI_A,
        DIALOGID_WODI_B,
        /// <summary>
        /// Set to 82, which leaves 81 unnamed after DIALOGID_WODI_B at 80.
        /// </summary>
        DIALOGID_WODI_C = 82,
        DIALOGID_DUEL = 86,
        DIALOGID_LAOYOU_A,
        DIALOGID_LAOYOU_B,
        DIALOGID_LAOYOU_C,
        DIALOGID_MARRYNPC = 92,
        DIALOGID_COUPLECOPYSCENE,
        DIALOGID_HUZHUNPC = 98,
        DIALOGID_ENTER_GUILDCITY,
        DIALOGID_LOVEWALL = 108,
        DIALOGID_DIVORCENPC = 119,
        DIALOGID_STALL = 138,
        DIALOGID_ZHONGDUDIZI_A = 156,
        DIALOGID_ZHONGDUDIZI_B,
        DIALOGID_ZHONGDUDIZI_C,
        DIALOGID_SHUIWA_A = 182,
        DIALOGID_SHUIWA_B,
        DIALOGID_SHUIWA_C,
        /// <summary>
        /// DIALOGID_WORLDBOSS_01 is 186, so DIALOGID_WORLDBOSS_n is 185 + n, ending with
        /// DIALOGID_WORLDBOSS_20 at 205.
        /// </summary>
        DIALOGID_WORLDBOSS_01 = 186,
        DIALOGID_WORLDBOSS_02,
        DIALOGID_WORLDBOSS_03,
        DIALOGID_WORLDBOSS_04,
        DIALOGID_WORLDBOSS_05,
        DIALOGID_WORLDBOSS_06,
        DIALOGID_WORLDBOSS_07,
        DIALOGID_WORLDBOSS_08,
        DIALOGID_WORLDBOSS_09,
        DIALOGID_WORLDBOSS_10,
        DIALOGID_WORLDBOSS_11,
        DIALOGID_WORLDBOSS_12,
        DIALOGID_WORLDBOSS_13,
        DIALOGID_WORLDBOSS_14,
        DIALOGID_WORLDBOSS_15,
        DIALOGID_WORLDBOSS_16,
        DIALOGID_WORLDBOSS_17,
        DIALOGID_WORLDBOSS_18,
        DIALOGID_WORLDBOSS_19,
        DIALOGID_WORLDBOSS_20,
        DIALOGID_SHOPPINGMALL_2 = 217,
        DIALOGID_HENGQISHUBA_A = 222,
        DIALOGID_HENGQISHUBA_B,
        DIALOGID_HENGQISHUBA_C,
        /// <summary>
        /// DIALOGID_WEDDINGNPC is 229, so DIALOGID_CIRCLEMIS_NPC is 230 and the seven GUILI ids
        /// take 231 to 237.
        /// </summary>
        DIALOGID_WEDDINGNPC = 229,
        DIALOGID_CIRCLEMIS_NPC,
        DIALOGID_MENGJINGHEYANG_GUILI1,
        DIALOGID_MENGJINGHEYANG_GUILI2,
        DIALOGID_MENGJINGHEYANG_GUILI3,
        DIALOGID_MENGJINGHEYANG_GUILI4,
        DIALOGID_MENGJINGHEYANG_GUILI5,
        DIALOGID_MENGJINGHEYANG_GUILI6,
        DIALOGID_MENGJINGHEYANG_GUILI7,
        /// <summary>
        /// From 252 the run is unbroken up to DIALOGID_ZHENMOGUDONG_CHUANSONG_BOSS at 270.
        /// Inserting a member inside it would shift every later id in the run.
        /// </summary>
        DIALOGID_MENGJINGHEYANG_BIYAO = 252,
        DIALOGID_MENGJINGHEYANG_LUXUEQI,
        DIALOGID_MENGJINGHEYANG_TIANLINGER,
        DIALOGID_MENGJINGHEYANG_LINJINGYU,
        DIALOGID_MENGJINGHEYANG_DAOXUAN,
        DIALOGID_MENGJINGHEYANG_PUZHI,
        DIALOGID_MENGJINGHEYANG_QINWUYAN,
        DIALOGID_STORAGE_PACK,
        DIALOGID_GUILD_INFALL_1,
        DIALOGID_GUILD_INFALL_2,
        DIALOGID_GUILD_RUSH_1,
        DIALOGID_GUILD_RUSH_2,
        DIALOGID_FAMILYACTIVITY_FOOD_DA,
        DIALOGID_FAMILYACTIVITY_FOOD_ZHONG,
        DIALOGID_FAMILYACTIVITY_FOOD_XIAO,
        DIALOGID_ZHENMOGUDONG_YINCANG_BOSS,
        DIALOGID_FEITIANXIANZI,
        DIALOGID_RECOVER,
        DIALOGID_ZHENMOGUDONG_CHUANSONG_BOSS,
        /// <summary>
        /// This run starts at 272, leaving 271 unnamed, and ends with DIALOGID_GUILD_BASIN at 280.
        /// </summary>
        DIALOGID_WEDDINGSCENE_AIR_XINIANG = 272,
        DIALOGID_WEDDINGSCENE_AIR_JINTONG,
        DIALOGID_WEDDINGSCENE_AIR_YUNV,
        DIALOGID_WEDDINGSCENE_GROUND_XINIANG,
        DIALOGID_WEDDINGSCENE_GROUND_JINTONG,
        DIALOGID_WEDDINGSCENE_GROUND_YUNV,
        DIALOGID_QIGAI,
        DIALOGID_WEIZHUANGZHE,
        DIALOGID_GUILD_BASIN,
        DIALOGID_MARRYNPC_SUB1 = 282,
        DIALOGID_MARRYNPC_SUB2,
        DIALOGID_SNSFASHIONMISSION_TALKNPC = 306,
        DIALOGID_EXAM = 323,
        DIALOGID_GUILDMIS,
        DIALOGID_GUILDCONTRIBUTEEXC,
        DIALOGID_BAIXIAOFAN,
        DIALOGID_BLACKMARKET = 336,
        DIALOGID_MASTER1,
        DIALOGID_MASTER2,
        DIALOGID_MASTER3,
        DIALOGID_ACTIVITYMIS,
        /// <summary>
        /// DIALOGID_MOSHENJIANGLIN_BUFFn is 353 + n, so BUFF12 is 365.
        /// </summary>
        DIALOGID_MOSHENJIANGLIN_BUFF1 = 354,
        DIALOGID_MOSHENJIANGLIN_BUFF2,
        DIALOGID_MOSHENJIANGLIN_BUFF3,
        DIALOGID_MOSHENJIANGLIN_BUFF4,
        DIALOGID_MOSHENJIANGLIN_BUFF5,
        DIALOGID_MOSHENJIANGLIN_BUFF6,
        DIALOGID_MOSHENJIANGLIN_BUFF7,
        DIALOGID_MOSHENJIANGLIN_BUFF8,
        DIALOGID_MOSHENJIANGLIN_BUFF9,
        DIALOGID_MOSHENJIANGLIN_BUFF10,
        DIALOGID_MOSHENJIANGLIN_BUFF11,
        DIALOGID_MOSHENJIANGLIN_BUFF12,
        DIALOGID_VALENTINE = 369
    }
    public enum DIALOGTYPE
    {
        /// <summary>
        /// OPTION is 0, MISSION is 1 and DIALOGTYPE_MAX is 2.
        /// </summary>
        DIALOGTYPE_NONE = -1,
        DIALOGTYPE_OPTION,
        DIALOGTYPE_MISSION,
        DIALOGTYPE_MAX
    }
    public enum DROP_TYPE
    {
        /// <summary>
        /// Numbering starts at 1, so EDROP_ITEM is 1, EDROP_SCOIN is 2 and EDROP_GCOIN is 3, and 0
        /// is unnamed.
        /// </summary>
        EDROP_ITEM = 1,
        EDROP_SCOIN,
        EDROP_GCOIN
    }
    public enum ECollectType
    {
        ECOLLECT_NONE = -1,
        ECOLLECT_MINING,
        ECOLLECT_HUNTING,
        ECOLLECT_FISHING,
        ECOLLECT_BOX,
        ECOLLECT_MAX
    }
    public enum EMakeType
    {
        EMAKETYPE_RING,
        EMAKETYPE_NECKLACE,
        EMAKETYPE_AMULET,
        EMAKETYPE_JADEPENDANT,
        EMAKETYPE_MAX
    }
    public enum EVENT_DEFINE
    {
        /// <summary>
        /// EVENT_INVALID is -1, so the events run 0 to 18, from EVENT_ENTERGAME to
        /// EVENT_VALENTINE_NPC.
        /// </summary>
        EVENT_INVALID = -1,
        EVENT_ENTERGAME,
        EVENT_CHANGESCENE,
        EVENT_CONNECT_SUCCESS,
        EVENT_CONNECT_FAIL,
        EVENT_MIS_JIUZUIHONGYAN,
        EVENT_POINTAUTOEVENT,
        EVENT_MIS_PICKITEM,
        EVENT_MIS_SYSTEMACCEPT,
        EVENT_MIS_SYSTEMCOMMIT,
        EVENT_MIS_FUZHOUNEWGUIDE,
        EVENT_MIS_CATCHFELLOWGUIDE,
        EVENT_MIS_AUTOUSEMISITEM,
        EVENT_MIS_RENGDAOSHUILI,
        EVENT_MIS_AUTOFIGHT,
        EVENT_MIS_NEWOPTIONTYPE,
        EVENT_CHEYEBUMIAN_AUTOFIGHT,
        EVENT_AUTO_COLLECT,
        EVENT_WINSDK_LOGIN,
        EVENT_VALENTINE_NPC
    }
    public enum E_COMMON_COMMAND
    {
        /// <summary>
        /// Values start at 1 and count up to 17 at E_COMMAND_MIS_GUILDHONGBAO6_RIGHT. They share no
        /// numbering with COMMONCOMMAND_TYPE.
        /// </summary>
        E_COMMAND_STALL = 1,
        E_COMMAND_MIS_ASTQ2ALLRIGHT,
        E_COMMAND_MIS_ASTQ2NOTALL,
        E_COMMAND_MIS_HEYANGZHILEFT,
        E_COMMAND_MIS_HEYANGZHIRIGHT,
        E_COMMAND_MIS_JIANNANXUANZELEFT,
        E_COMMAND_MIS_JIANNANXUANZERIGHT,
        E_COMMAND_MIS_SSPZ2ALLRIGHT,
        E_COMMAND_OPTION_XIUXIAN,
        E_COMMAND_OPTION_TRADITIONAL,
        E_COMMAND_MIS_TESHUKAOYAN_LEFT,
        E_COMMAND_MIS_TESHUKAOYAN_RIGHT,
        E_COMMAND_MIS_FXGJIANNANXUANZE_LEFT,
        E_COMMAND_MIS_FXGJIANNANXUANZE_RIGHT,
        E_COMMAND_POLISH_EQUIP_GET_STATE,
        E_COMMAND_MIS_GUILDHONGBAO6_LEFT,
        E_COMMAND_MIS_GUILDHONGBAO6_RIGHT
    }
    public enum EditorLayer
    {
        /// <summary>
        /// The first three values, 0 to 2, line up with Unity's built-in layers. Used as a layer
        /// index, a value becomes a LayerMask bit through 1 &lt;&lt; value; for example, NPC at 12
        /// gives 4096.
        /// </summary>
        DEFAULT,
        TRANSPARENTFX,
        IGNORE_RAYCAST,
        /// <summary>
        /// SCENECULL_NEAR is 8, so the next six take 9 to 14, through MAINPLAYER.
        /// </summary>
        SCENECULL_NEAR = 8,
        SCENECULL_MEDIUM,
        SCENECULL_FAR,
        MOVELAYER,
        NPC,
        PLAYER,
        MAINPLAYER,
        /// <summary>
        /// SCENEGRASS is 24, REFLECT 25 and REFRACT 26, all below Unity's limit of 32 layers.
        /// </summary>
        SCENEGRASS = 24,
        REFLECT,
        REFRACT
    }
    public enum EquipPackSlot
    {
        /// <summary>
        /// Slots run 0 to 10 and Slot_NUM is 11.
        /// </summary>
        Slot_WEAPON,
        Slot_HAT,
        Slot_ARMOR,
        Slot_PANTS,
        Slot_GLOVE,
        Slot_SHOES,
        Slot_RING,
        Slot_NECKLACE,
        Slot_AMULET,
        Slot_TALISMAN,
        Slot_JADE,
        Slot_NUM
    }
    public enum ExchangeTYPE
    {
        /// <summary>
        /// TYPE_INVALID is 0 and is counted, so TYPE_RANKTYPE_MAX_COUNT is 7 while the six real
        /// types take 1 to 6.
        /// </summary>
        TYPE_INVALID,
        TYPE_FAIRY_EXCHANGE,
        TYPE_HONOR_EXCHANGE,
        TYPE_CONTRIBUTE_EXCHANGE,
        TYPE_SHENWUTONGBAO_EXCHANGE,
        TYPE_MASTERPOINT_EXCHANGE,
        TYPE_EXP_EXCHANGE,
        TYPE_RANKTYPE_MAX_COUNT
    }
    public enum FAMILY_JOB
    {
        /// <summary>
        /// INVALID is -1, so CHIEF is 0 and is also the default value, and MAX is 6.
        /// </summary>
        INVALID = -1,
        CHIEF,
        QINGLONG,
        BAIHU,
        ZHUQUE,
        XUANWU,
        RESERVE,
        MAX
    }
    public enum FORCETYPE
    {
        /// <summary>
        /// TYPE_INVAILD is -1, and the forces run 0 to 9, from FORCE_USER to FORCE_EVE2.
        /// </summary>
        TYPE_INVAILD = -1,
        FORCE_USER,
        FORCE_FRIENDNPC,
        FORCE_NEUTRALNPC,
        FORCE_ATTACKNPC,
        FORCE_FELLOW,
        FORCE_PVP1,
        FORCE_PVP2,
        FORCE_HLEPNPC,
        FORCE_EVE1,
        FORCE_EVE2
    }
    public enum FashionPart
    {
        /// <summary>
        /// Count is 4, the number of parts before it.
        /// </summary>
        Face,
        Hair,
        Body,
        Weapon,
        Count
    }
    public enum FellowClass
    {
        /// <summary>
        /// NORMAL is 1 and SPECIAL is 2, and 0 is unnamed.
        /// </summary>
        NORMAL = 1,
        SPECIAL
    }
    public enum FellowQuality
    {
        /// <summary>
        /// INVALID takes 0, so each LEVELn has the value n; for example, LEVEL7 is 7.
        /// </summary>
        INVALID,
        LEVEL1,
        LEVEL2,
        LEVEL3,
        LEVEL4,
        LEVEL5,
        LEVEL6,
        LEVEL7
    }
    public enum ForRefineAwardType
    {
        AwardType_Silver,
        AwardType_Item
    }
    public enum GAMESTATUS
    {
        /// <summary>
        /// GAMESTATUS_NUM is 2, which counts only LOGIN and MAIN.
        /// </summary>
        GAMESTATUS_INVALID = -1,
        GAMESTATUS_LOGIN,
        GAMESTATUS_MAIN,
        GAMESTATUS_NUM
    }
    public enum GUILD_AUTHORITY
    {
        /// <summary>
        /// The six named rights take 0 to 5, RESERVE1 to RESERVE10 take 6 to 15, and MAX is 16.
        /// </summary>
        INVALID = -1,
        JOIN,
        KICK,
        CHANGE_JOB,
        LEVELUP,
        OPEN,
        CHANGE_NOTICE,
        RESERVE1,
        RESERVE2,
        RESERVE3,
        RESERVE4,
        RESERVE5,
        RESERVE6,
        RESERVE7,
        RESERVE8,
        RESERVE9,
        RESERVE10,
        MAX
    }
    public enum GUILD_JOB
    {
        /// <summary>
        /// INVALID is -1, so a default GUILD_JOB is CHIEF. Jobs run 0 to 5 and MAX is 6.
        /// </summary>
        INVALID = -1,
        CHIEF,
        VICE_CHIEF,
        TANGZHU,
        ELITE,
        MEMBER,
        RESERVE,
        MAX
    }
    public enum GUILD_LIST_OPEN_TYPE
    {
        /// <summary>
        /// Open types run 0 to 3 after INVALID at -1, and this enum has no MAX member.
        /// </summary>
        INVALID = -1,
        NORMAL,
        OTHER,
        GUILDWAR,
        NPC,
    }
    public enum GUILD_MEMBER_ONLINE_STATE
    {
        /// <summary>
        /// OFFLINE is 0, so a default state reads as offline.
        /// </summary>
        OFFLINE,
        ONLINE
    }
    public enum GUILD_MEMBER_SORT_TYPE
    {
        LEVEL,
        COMBAT,
        CONTRIBUTE,
        ONLINE
    }
    public enum GUILD_TISHI
    {
        NEW_JOIN,
        GUILDWAR_PRACTICE,
        LEVELUP,
        GUILD_ADDITION,
        MAX
    }
    public enum GUILD_WAR_GROUP
    {
        A,
        B,
        C
    }
    public enum GUILD_WAR_PHASE
    {
        /// <summary>
        /// CLOSE is 0, so a default phase reads as closed.
        /// </summary>
        CLOSE,
        PREPARE,
        FIGHT
    }
    public enum GUILD_WAR_RESULT
    {
        /// <summary>
        /// WIN is 0, DRAW 1 and LOSE 2, so the value rises as the outcome worsens.
        /// </summary>
        WIN,
        DRAW,
        LOSE
    }
}
