
/*
 * Shared numeric constants as enums: scene ids and kinds, character and object kinds, animation
 * and game states, PK and PvP modes, skill and effect kinds, item classes, mission ids, ranking
 * boards, red-packet and festival settings, and UI indices. Most enums count up from their first
 * member, so where an implicit member sits decides its number. Explicit anchors, sentinels named
 * MAX, NUM or COUNT, and aliases that share a value with another member appear throughout. Several
 * enums give their members power-of-two values, so those members can be OR'd into one mask.
 */
using Games.GlobeDefine;

namespace Games.GlobeDefine
{
    /// <summary>
    /// Scene ids are not in numeric order and have gaps. Every member has an explicit value, so
    /// reordering the lines changes nothing, but a new id must not reuse a number already listed.
    /// </summary>
    public enum SCENE_DEFINE
    {
        SCENE_LAUNCH = 0,
        SCENE_LOGIN = 1,
        SCENE_LOADINGSCENE = 2,
        SCENE_XINSHOUFUBEN = 3,
        SCENE_XIAOCHI = 4,
        SCENE_HEYANG = 5,
        SCENE_QINGYUNSHAN = 6,
        SCENE_SILINGZHIYUAN = 7,
        SCENE_HUANYUEMIJING = 8,
        SCENE_HUQISHAN = 11,
        SCENE_XIANMOLU = 13,
        SCENE_CAOMIAOYIYUN = 15,
        SCENE_LEITAI = 23,
        SCENE_GUILDWAR = 26,
        SCENE_HEPTADUEL = 27,
        SCENE_WORLDBOSS = 28,
        SCENE_TDBK = 35,
        SCENE_MENGJINGHEYANG = 39,
        SCENE_DAWANGCUN = 42,
        /// <summary>
        /// SCENE_GUILDCITY_BEGIN and SCENE_GUILDCITY_END bound a block from 1000 to 1249, which is
        /// 250 ids counting both ends. Ids inside the block have no names of their own and can only
        /// be reached by casting an int, so a range test, not an equality test, picks them out.
        /// </summary>
        SCENE_GUILDCITY_BEGIN = 1000,
        SCENE_GUILDCITY_END = 1249,
        SCENE_SHENWUTIANJITA = 184,
        SCENE_ZHENMOGUDONG = 52,
        SCENE_MANHUANG = 68,
        SCENE_PANLONGFENG = 91,
        SCENE_MULPVP = 94,
        SCENE_SHANGGUYIJIE = 95,
        SCENE_MOSHENJIANGLIN = 96,
        SCENE_TAOHUADUODUO = 97,
        SCENE_HUQISHANDIGONG = 103,
        SCENE_MONSTER_NIAN = 218,
        /// <summary>
        /// The block from 700 to 705 lies below the guild city range and does not overlap it.
        /// </summary>
        SCENE_BIGWORLD_MAINCITY = 700,
        SCENE_BIGWORLD_COPYREST = 701,
        SCENE_BIGWORLD_BIWUREST = 702,
        SCENE_BIGWORLDPVP = 703,
        SCENE_BIGWORLDPVP_HELP = 704,
        SCENE_BIGWORL_JIANYU = 705,
    }
    public enum SCENE_TYPE//场景类别
    {
        SCENETYPE_CLIENT = -1,//客户端加载界面
        SCENETYPE_MAINCITY = 0,//主城
        SCENETYPE_WILDCITY = 1,//野外野怪
        SCENETYPE_COPYSCENE = 2,//副本npc怪物
        SCENETYPE_GUILD = 3,//帮派
        SCENETYPE_WEDDING = 4,//婚礼
        /// <summary>
        /// Scene_Type_NUM is 5, one past SCENETYPE_WEDDING, so it counts the types 0 to 4. The
        /// negative SCENETYPE_CLIENT and LIVE_SHOW fall outside that count, and LIVE_SHOW's
        /// explicit -2 leaves this number unchanged even though it comes after it.
        /// </summary>
        Scene_Type_NUM,
        // the live show scene, compared with GameManager.RunningScene: SCENE_DEFINE has no id for it,
        // so it holds one below every scene id and never matches
        LIVE_SHOW = -2,
    }
    /// <summary>
    /// INVALID_TYPE sits at -1, which leaves MALE at 0, the default of an unset field of this type;
    /// FEMALE follows as 1.
    /// </summary>
    public enum SEXTYPE
    {
        INVALID_TYPE    = -1,
        MALE            = 0,
        FEMALE
    }
    //职业
    public enum PROFESSION
    {
        QINGYUN = 0,//青云
        TIANYIN,//天音
        GUIWANG,//鬼王
        HEHUAN,//合欢

        /// <summary>
        /// MAX takes 4, the number of professions 0 to 3, so it can size per-profession tables.
        /// </summary>
        MAX,
        /// <summary>
        /// MASTER shares the value 3 with HEHUAN, so the two compare equal and converting 3 to text
        /// may give either name. Because MASTER comes after MAX with an explicit value, MAX stays
        /// at 4.
        /// </summary>
        MASTER = HEHUAN,                    // the assassin-like profession
    }

    /// <summary>
    /// There is no QINGYUN entry and numbering starts at 0 with TIANYIN_ID, so each id is one less
    /// than the matching PROFESSION value (TIANYIN is 1 there and 0 here). A plain cast between the
    /// two enums does not line them up.
    /// </summary>
    internal enum PROTECTTRANSID
    {
        TIANYIN_ID = 0,
        GUIWANG_ID,
        HEHUAN_ID,
    }

    /// <summary>
    /// Region codes run 0 to 6 in written order, so inserting a member shifts every later number.
    /// </summary>
    public enum InternationType
    {
        CN = 0,
        TW,
        HK,
        KO,
        VN,
        XM,
        URGF,
    }

    /// <summary>
    /// Numbering starts at 1, so default(MODELTYPE), which is 0, matches no member.
    /// </summary>
    public enum MODELTYPE
    {
        HUMAN_MALE = 1,
        HUMAN_FEMALE = 2,
        ANIMAL = 3,
    }

    /// <summary>
    /// 可视对象类型
    /// </summary>
    public enum OBJ_TYPE
    {
        /// <summary>
        /// Each kind takes the next number after OBJ at 0, ending with OBJ_COLLECT at 14. Inserting
        /// a kind in the middle renumbers every kind after it, which changes any value stored or
        /// sent as a number.
        /// </summary>
        OBJ = 0,
        OBJ_STATIC,            //静态装饰物
        OBJ_DYNAMIC,           //动态装饰物
        OBJ_CHAR,              //战斗角色
        OBJ_NPC,               //非玩家npc
        OBJ_FELLOW,
        OBJ_PLAYER,            //玩家
        OBJ_MAIN_PLAYER,       //主玩家
        OBJ_ZOMBIE_PLAYER,     //僵尸人偶
        OBJ_DROP_ITEM,         //掉落物品
        OBJ_CLIENT,
        OBJ_SNARE,             //陷阱
        OBJ_YANHUA,            //烟花
        OBJ_FAKE,              //用于做铁定移动的npc假对象
        OBJ_COLLECT,	          //采集物
    };
    public enum OBJ_ANIMSTATE
    {
        /// <summary>
        /// The counted states run from STATE_NORMOR at 0 to STATE_ATTACKFLY_XP at 10, with
        /// STATE_INVAILD at -1 below them.
        /// </summary>
        STATE_INVAILD = -1,
        STATE_NORMOR = 0,
        STATE_WALK,
        STATE_HIT,
        STATE_ATTACKDOWN,
        STATE_ATTACKFLY,
        STATE_DEATH,
        STATE_CORPSE,
        STATE_FLIGHTUP,
        STATE_FLIGHTDOWN,
        STATE_HIT_FROMNPC,
        STATE_ATTACKFLY_XP,
        // animation ids played for these states (CHARANIMIDDEFINE)
        STATE_STAND = (int)CHARANIMIDDEFINE.Stand,
        /// <summary>
        /// These members are cast from CHARANIMIDDEFINE rather than counted, so their numbers are
        /// set there. C# allows one of them to equal a counted state here; the two would then
        /// compare equal and could not both be case labels in one switch.
        /// </summary>
        STATE_RUN = (int)CHARANIMIDDEFINE.Run,
        STATE_IDLE = (int)CHARANIMIDDEFINE.Ride_Idle,
        STATE_INAIR = (int)CHARANIMIDDEFINE.Ride_Fly,
        STATE_RIDE = (int)CHARANIMIDDEFINE.Ride_Ride,
        STATE_HUGSTAND = (int)CHARANIMIDDEFINE.RIDE_FB_Interact_Hug,
    };

    public enum STALL_FRAME_INDEX
    {
        INDEX_BEGIN = 0,
        /// <summary>
        /// INDEX_FAVORITE aliases INDEX_BEGIN at 0, and the rest count on from it: INDEX_OTHER is
        /// 8, INDEX_ABOUT_FELLOW 9, INDEX_ABOUT_MAGIC 10, and INDEX_MAX 11, the number of indices.
        /// </summary>
        INDEX_FAVORITE = INDEX_BEGIN,
        INDEX_WEAPON,
        INDEX_EQUIP,
        INDEX_ATTACH,
        INDEX_MAGIC,
        INDEX_ENHANCE,
        INDEX_HANDMAKE,
        INDEX_FELLOW,
        INDEX_OTHER,

        //新手出摊界面
        INDEX_ABOUT_FELLOW,
        INDEX_ABOUT_MAGIC,
        INDEX_MAX,
    }

    public enum LIVESHOW_ROOM_TYPE
    {
        INVALID = -1,
        REFINE = 0,
        DUEL,
        /// <summary>
        /// MAX is 2, the count of REFINE and DUEL. LIVESHOW_ROOM_YUANBAO comes after it with the
        /// explicit value 0, so it adds no slot and compares equal to REFINE.
        /// </summary>
        MAX,
        LIVESHOW_ROOM_YUANBAO = REFINE,     // the refine room, where the host refines with yuanbao
    }

    public enum LIVESHOW_REFINE_ACTION
    {
        INVALID = -1,

        // 请求摇炉（从UI）
        PUSH_REFINE_BUTTON,

        // 释放摇炉（从UI）
        RELEASE_BUTTON,

        // 摇炉成功（从特技）
        REFINE_SUCCESS,

        // 摇炉失败（从特技）
        REFINE_FAIL,

        // 发言冒泡
        SPEECH,

        //打开UI
        OPENUI,
        
        /// <summary>
        /// MAX comes to 6, one past OPENUI at 5; INVALID at -1 sits below PUSH_REFINE_BUTTON at 0.
        /// </summary>
        MAX
    }

    public enum LIVESHOW_PRESENT
    {
        INVALID = -1,
        ROSE,
        EGG,
        /// <summary>
        /// MAX is 2, counting ROSE (0) and EGG (1).
        /// </summary>
        MAX
    }
    
    //好友类别
    public enum RELATION_STATE_TYPE
    {
        /// <summary>
        /// OFFLINE is 0, so an unset value of this type reads as offline.
        /// </summary>
        OFFLINE = 0,                //离线
        ONLINE,                     //在线
    }

    public enum REPUTATION_TYPE  //仙友仇敌黑名单
    {
        /// <summary>
        /// Values are explicit from -1 to 2, so their order in the list does not affect them.
        /// </summary>
        REPUTATION_INVALID = -1, //无效
        REPUTATION_FRIEND = 0, //仙友
        REPUTATION_NEUTRAL = 1, //既不是好友也不是敌人
        REPUTATION_HOSTILE = 2, //仇敌
    };

    public enum GAME_STATE
    {
        GAME_STATE_NULL = -1,

        /// <summary>
        /// States count up in written order from GAME_STATE_LAUNCH at 0 to GAME_STATE_RUNNING at
        /// 10, with GAME_STATE_NULL at -1. A numeric comparison between two states follows that
        /// order; for example, LOADING (9) is less than RUNNING (10).
        /// </summary>
        GAME_STATE_LAUNCH,
        GAME_STATE_INIT, //读取视频资料
        GAME_STATE_UPDATE, //热更新
        GAME_STATE_LOGIN, //登录
        GAME_STATE_SELECTCAMP,  //帐号登陆，选择种族界面
        GAME_STATE_SELECTSERVER, //选择服务器
        GAME_STATE_SELECTPLAYER, //选择角色
        GAME_STATE_CREATEPLAYER, //创建角色
        GAME_STATE_COUNTDOWN_LEAVEGAME, //保存当前角色数据退出游戏
        GAME_STATE_LOADING, //载入服务器数据、对话数据
        //涉及到多个场景切换的时候， 该场景loading ， 不再弹黑屏loading
        GAME_STATE_RUNNING, //游戏逻辑处理
    }

    //结盟关系
    public enum FACTION_RELATION
    {
        /// <summary>
        /// Numbering starts at 1, so 0, the default value, names no relation.
        /// </summary>
        FACTION_FRIEND = 1,          //盟友
        FACTION_HOSTILE = 2,         //死敌
    };

    //PK模式
    public enum PKMODLE
    {
        NORMAL = 0,
        KILL,
        /// <summary>
        /// MAX is 2, the number of modes.
        /// </summary>
        MAX
    }

    internal enum PKPROTECTMODE
    {
        PK_INVALID = -1,
        PK_NOPROTECT = 0,
        /// <summary>
        /// Past PK_NOPROTECT at 0, each mode is a distinct power of two, so modes combine with
        /// bitwise OR and are tested with AND. For example, PK_GUILD | PK_WHITE is 5, and 5 &amp;
        /// PK_GUILD is nonzero. The enum has no Flags attribute, so a combined value such as 5
        /// prints as a number, not as names.
        /// </summary>
        PK_GUILD = 1,
        PK_FAMILY = 2,
        PK_WHITE = 4,
        PK_REDANDORANGE = 8,
        PK_SAMESERVER = 16,
    }

    internal enum PKSTATE
    {
        TYPE_INVALID = -1,
        /// <summary>
        /// TYPE_WHITE, TYPE_ORANGE and TYPE_RED are 0, 1 and 2, with TYPE_INVALID at -1 below them.
        /// </summary>
        TYPE_WHITE = 0,
        TYPE_ORANGE,
        TYPE_RED,
    }

    internal enum PVPTYPE
    {
        TYPE_INVAILD = -1,
        TYPE_DUEL = 0,
        TYPE_FIGHT,
    }

    internal enum PVPANSWERTYPETYPE
    {
        /// <summary>
        /// Answers are numbered 0 to 3 in written order.
        /// </summary>
        TYPE_OK = 0,
        TYPE_CANCEL,
        TYPE_OK_GOTO,
        TYPE_OK_WAIT,
    }

    //技能
    public enum SKILLDEFINE
    {
        MAX_SKILLNUM = 30,
        PUBLICCDID = 5,//公共冷却ID
        CIRCLEEFFECTID = 17,//圆范围选择id
        /// <summary>
        /// RECTEFFECTID, ARROWSEFFECTID and SICIRCLEEFFECTID all hold -1, so they compare equal to
        /// each other and cannot be told apart by value or turned back into a single name.
        /// </summary>
        RECTEFFECTID = -1,//矩形范围选择ID 暂未定义
        ARROWSEFFECTID = -1,//箭状范围选择ID 暂未定义
        SICIRCLEEFFECTID = -1,//伤害衰减范围选择ID 暂未定义
        MAX_SKILLBAR = 10,
        FREEWASKSKILLMAXSKILL = 100,
        /// <summary>
        /// The dynamic range selectors take the consecutive ids 256 to 259, one for each shape:
        /// circle, rectangle, sector and ring.
        /// </summary>
        DYNARANGECIRCLEEFFECTID = 256,//动态圆范围选择ID
        DYNARANGERECTEFFECTID = 257,//动态矩形范围选择ID
        DYNARANGESECTOREFFECTID = 258,//动态扇形范围选择ID
        DYNARANGERINGEFFECTID = 259,//动态圆环范围选择ID
    }
    //技能释放类型
    public enum SKILLCLASS
    {
        INSTANT = 0,//瞬发
        CHANT = 1,//吟唱
        LEAD = 2,//引导
        PASSIVITY = 3,//被动
        /// <summary>
        /// SC_ACTIVE aliases INSTANT at 0, so an instant skill and an active one have the same
        /// value; SC_EQUIPMENT continues at 4, after PASSIVITY at 3.
        /// </summary>
        SC_ACTIVE = INSTANT,     // an active skill (the skill-bar class check)
        SC_EQUIPMENT = 4,        // a skill given by equipment
    }
    public enum SKILLSUBCLASS
    {
        /// <summary>
        /// Each subclass is one bit, from 0x01 to 0x80, so a skill can carry several at once. A
        /// basic attack that needs a target is 0x01 | 0x04 = 0x05, and a single bit is checked with
        /// (value &amp; flag) != 0.
        /// </summary>
        BASICATTACK                 =   0x00000001,//基本攻击
        XPSKILL                     =   0x00000002,//xp技能
        NEEDTARGETSKILL             =   0x00000004,//需要选中目标的技能
        CHARGESKILL                 =   0x00000008,//蓄力技能
        PROGRESSSKILL               =   0x00000010,//引导技能
        FABAOSKILL                  =   0x00000020,//法宝技能
        NOCHECKOWN                  =   0x00000040,//无须检测技能的拥有性
		RELIVESKILL                 =	0x00000080,//复活技能
    }
    public enum SKILLSENDIMPACTTYPE
    {
        TYPE_SELETARGET  = 1,//对谁施放
        TYPE_SELF        = 2,//自己
    }
    //技能效果范围效果目标
    public enum SKILLRANGEEFFECTTAR
    {
        /// <summary>
        /// No member has the value 0, which is also the default of a field of this type.
        /// </summary>
        INVAILD      =  -1,//无效
        SELF         =   1,//自己
        SELECTTARGET =   2,//当前选择的目标
    }
    //技能范围效果类型
    public enum SKILLRANGEEFFECTTYPE
    {
        INVALID  = -1,//无效类型，即不选择范围的类型
        /// <summary>
        /// The shapes run from 0 to 5 without gaps, so a value can index a six-entry table; INVALID
        /// at -1 falls outside it.
        /// </summary>
        CIRCLE   = 0,//圆形
        RECT     = 1,//矩形
        ARROWS   = 2,//伤害随距离衰减的箭头形
        SICIRCLE = 3,//伤害衰减的圆形
        SECTOR   = 4, //扇形
        RING    = 5,//圆环
    }

    //技能使用失败原因
    public enum SKILLUSEFAILTYPE
    {
        INVALID  =  -1,//无效类型
        DISTANCE =   0,//超出技能距离
    }

    public enum SPECIALSKILLBASEID
    {
        /// <summary>
        /// Explicit ids, not sorted: 1006 to 1018 come after three lower ids, and 1718 is the
        /// highest.
        /// </summary>
        ID_HEHUANCHANMIAN       = 325,//合欢缠绵
        ID_MINGWANGJIANGSHI     = 225,//冥王降世
        ID_BUZHUOCHONGWU        = 900,//捕捉宠物技能ID

        ID_MAPCHANGESCENE       = 1006,
        ID_TEAMCHANGESCENE      = 1007,
        ID_TEAMCHANGESCENE2     = 1010,
        ID_BANGZHANZHANLING     = 1017,
        ID_BANGZHANCAIJI        = 1018,
        ID_FABAOHEHUANLING      = 1718,
    }
    public enum SPECIALSKILLEXID
    {
        ID_MAPCHANGESCENEID = 100011,
    }

    //技能触发段位
    public enum SKILLDELANDGAINTYPE
    {
        /// <summary>
        /// Each code has two parts. The hundreds digit picks the resource (1 HP, 2 MP, 3 XP, 4
        /// copper coin, 5 silver), and the last digit picks a fixed amount (1) or a rate (2). -1 is
        /// the invalid code.
        /// </summary>
        HPTYPE_INVAILID       = -1,     //无效
        HPTYPE_VALUE	      = 101,	//固定血量，直接显示血量			
        /// <summary>
        /// A rate is out of 10000: with 3000 current HP and 12000 maximum, 3000 / 12000 * 10000
        /// gives 2500, a quarter of the bar.
        /// </summary>
        HPTYPE_RATE           = 102,	//血量万分比，自身或者目标【每个技能会制定是自身还是目标】当前血量/血量上限*10000
        MPTYPE_VALUE	      = 201,	//固定血量，直接显示法力值
        MPTYPE_RATE           = 202,    //血量万分比，自身或者目标【每个技能会制定是自身还是目标】当前法力值/法力值上限*10000
        XPTYPE_VALUE	      = 301,	//固定血量，直接显示XP值
        XPTYPE_RATE           = 302,    //	
        COINTYPE              = 401,    //铜钱的获得和消耗：获得的铜钱=基础铜钱+等级差,消耗铜钱=原消耗铜钱+破绽值
        SILVERTYPE            = 501,    //银两的获得和消耗：最新的没定规则 ，暂定获得铜钱和铜钱消耗银两和铜钱消耗银两，银两10000铜钱为1银两        
    }

    //效果类别
    public enum IMPACTCLASS
    {
        DEBUFF = 0,
        BUFF = 1,
    }

    public enum IMPACTSUBCLASS
    {
        /// <summary>
        /// NOTYPE at 0 is the empty mask, and every other member is a separate power of two up to
        /// 1024. An effect with several traits ORs them together; for example, DIZZYTYPE | DOT = 1
        /// + 512 = 513.
        /// </summary>
        NOTYPE          = 0,
        DIZZYTYPE       = 1,
        CHARMTYPE       = 2,
        LETHARGYTYPE    = 4,
        HALTTYPE        = 8,
        WEAKTYPE        = 16,
        DAMAGETYPE      = 32,
        ATTRBUFF        = 64,
        ATTRDEBUFF      = 128,
        HOT             = 256,
        DOT             = 512,
        DECSPEED        = 1024,
    }
    
    public enum ItemClass//ITEM大类
    {
        /// <summary>
        /// Classes are numbered 1 to 10 with explicit values, leaving 0 unnamed.
        /// </summary>
        EQUIP		= 1,//装备
        STRENGTHEN  = 2,//强化道具
        PRIZE		= 3,//钱币
        MATERIAL    = 4,//材料
        MEDIC		= 5,//药品
        MISSION		= 6,//任务物品
        FASHION     = 7,//时装
        MOUNT       = 8,//坐骑
        OTHER       = 9,//其他
        TRANSSTONE  = 10,//法宝转换石
    }

    //物品颜色
    public enum ItemColor
    {
        /// <summary>
        /// INVALID holds 0 and the colours count on from 1, so WHITE is 1 and GOLDEN is 7.
        /// </summary>
        INVALID = 0,
        WHITE,
        GREEN,
        BLUE,
        PURPLE,
        ORANGE,
        RED,
        GOLDEN,
    }

    //物品品质
    public enum ItemQuality
    {
        INVALID = 0,
        LEVEL1,
        LEVEL2,
        LEVEL3,
        LEVEL4,
        LEVEL5,
        LEVEL6,
        LEVEL7,
        // the quality tiers by colour (ItemColor numbers)
        QUALITY_PINKRED = LEVEL4,
        QUALITY_ORANGE = LEVEL5,
        QUALITY_RED = LEVEL6,
        QUALITY_RAINBOW = LEVEL7,
    }
          
    /// <summary>
    /// 装备子类
    /// </summary>
    public enum ItemSubClass_Equip
    {
        WEAPON 		= 1,	//武器
        HAT 		= 2,	//帽子
        ARMOR 		= 3,	//衣服
        PANTS 		= 4,	//裤子
        GLOVE 		= 5,	//手套
        SHOES 		= 6,	//靴子
        RING 		= 7,	//戒指
        NECKLACE 	= 8,	//项链
        AMULET 		= 9,	//护身符
        TALISMAN 	= 10,	//挂件
        JADE        = 11,   //玉佩
    }

    //强化道具子类
    public enum ItemSubClass_Strengthen
    {
        ANNEAL		    =      1,	 //淬炼类道具
        PERFUSION		=      2,	 //灌注类道具
        GEM				=      3,	 //宝石
        GEMSLOT			=      4,	 //宝石扩展孔
        TALISMANEXP     =      5,   //护身符灵力注入灵髓道具
        TALISMANBLOOD   =      6,   //护身符灵力注入虎符道具
        FELLOW          =      7,   //仙友强化道具
        FELLOWSKILL     =      8,   //仙友技能书
		EQUIPLEVELUP	=      9,	 //装备升级
		PSYCHIC			=      10,	 //通灵石
		EQUIPPOLISH   	= 	   11,	 //装备打磨
    }
    
    //钱币子类
    public enum ItemSubClass_Prize
    {
        /// <summary>
        /// Subclass numbers restart at 1 in each subclass enum: YUANBAO here and WEAPON in
        /// ItemSubClass_Equip are both 1. A subclass value therefore identifies an item kind only
        /// together with its ItemClass.
        /// </summary>
        YUANBAO		    =      1,	//天元宝
        GOLDCOIN		=      2,	//金币
        SILVERCOIN		=      3,	//银币
        GIFTBAG         =      4,   //礼包
        EXP             =      5,   //经验
        HONOR           =      6,   //荣誉
    }
    
    //材料子类
    public enum ItemSubClass_Material
    {
        MINERAL			=      1,	//矿石
        MEDIC			=      2,	//药材
        FISH			=      3,	//鱼类
        MAKE			=      4,	//加工物
        CRESTAL			=      5,	//结晶
    }

    //药品子类
    public enum ItemSubClass_Medic
    {
        HP			=      1,	//红药
        MP			=      2,	//蓝药
        ATTR		=      3,	//增加属性药剂
        HPSTORE		=      4,	//存储型红药
        MPSTORE		=      5,	//存储型蓝药
    }
    
    //任务类型
    public enum ItemSubClass_Mission
    {
        TOOL		    =      1,	//工具类
        USEABLE		    =      2,	//可使用物品
        DIRECTUSEABLE   =      3,	//可直接使用物品
    }

    //坐骑子类
    public enum ItemSubClass_Mount
    {
        MOUNT		=      1,	//坐骑
    }

    //其他物品子类
    public enum ItemSubClass_Other
    {
        CHAT        =   1,  //广播类物品
        PKValue		=	2,  //恶意PK降低PK值
    }

    //材料子类
    public enum ItemSubClass_Fashion
    {
        FASHION		=      1,	//时装
    }

    //法宝转换石子类
    public enum ItemSubClass_TransStone
    {
        TRANSSTONE	=      1,	//法宝转换石
    }

    //限购商店限购类型
    public enum LimitShop_LimitType
    {
        Week = 0,
        Day,
        LimitTime,
    }

    //交易货币类型
    public enum MONEYTYPE
    {
        HONGBAO_MONEYTYPE_NONE              = 0,    // 现在仅仅有1种钱
        HONGBAO_MONEYTYPE_GCOIN             = 1,    // 天元宝
        HONGBAO_MONEYTYPE_BINDYUANBAO       = 2,    // 绑定元宝
        /// <summary>
        /// HONGBAO_MONEYTYPE_MAX_COUNT is 3, which counts the NONE slot at 0 along with the two
        /// currencies, so a table indexed by these values needs three entries.
        /// </summary>
        HONGBAO_MONEYTYPE_MAX_COUNT         = 3,    // 红包货币数目
    }

    //特效配置
    public enum EffectPriority
    {
        /// <summary>
        /// Self is set to 1024 and the rest follow one apart in written order, so Middle (1029)
        /// comes after Low (1028). Ordering by value follows the order of declaration, not the
        /// words Low, Middle and High.
        /// </summary>
        Self = 1024,
        Forward,
        High,
        Normal,
        Low,
        Middle
    }

    public enum NPC_TYPE
    {
        NORMAL = 0,
        ELITE,
        BOSS
    }

    //任务逻辑类型
    public enum MISLOGICTYPE
    {
        /// <summary>
        /// Logic types count in written order from MISLOGICTYPE_NONE at 0 to
        /// MISLOGICTYPE_MULTICOPYSCENE at 10.
        /// </summary>
        MISLOGICTYPE_NONE = 0,
        MISLOGICTYPE_STORY,
        MISLOGICTYPE_KILLMONSTER,
        MISLOGICTYPE_DELIVERY,
        MISLOGICTYPE_COLLECTITEM,
        MISLOGICTYPE_EXPLORATION,
        MISLOGICTYPE_LOOTITEM,
        MISLOGICTYPE_COPYSCENE,
        MISLOGICTYPE_LEVELUP,
        MISLOGICTYPE_PICKITEM,
        MISLOGICTYPE_MULTICOPYSCENE,
    }

    public enum MISQUALITY
    {
        MISQUALITY_NONE = 0,
    }

    //任务状态
    public enum MISSTATE
    {
        MISSTATE_NONE = 0,
        MISSTATE_ACCEPTED,
        MISSTATE_COMPLETED,
        MISSTATE_FAILED,
    }

    //任务类型
    public enum MISTYPE
    {
        MISTYPE_NONE = 0,
        MISTYPE_MAIN,
        MISTYPE_BRANCH,
        MISTYPE_SURPRISE,
        MISTYPE_CIRCLE,
        MISTYPE_GUILD,
        MISTYPE_ACTIVITY,
    }

    //任务头顶标记状态
    public enum MissionBoardState
    {
        MISSION_NONE = 0,
        MISSION_CANACCEPTED,
        MISSION_ACCEPTED,
        MISSION_CANCOMPLETED,
        MISSION_COMPLETED,
    }

    //特殊任务ID
    public enum MIS_SPECIAL
    {
        /// <summary>
        /// Mission ids have explicit values and are listed out of numeric order; for example,
        /// ID_FELLOWADDPOINT_QINGYUN at 331 follows ids above 1000. A new id has to be checked
        /// against the whole list so it does not reuse a number.
        /// </summary>
        ID_MAGICTOGETHER = 11,
        ID_FENGYAOZHANBU = 14,
        ID_QINGYUNZHIYUAN = 16,
        ID_MEIYUJIAYAO = 22,
        ID_LANGTUNHUYAN = 23,
        ID_REFINE = 38,
        ID_YIFUERZHI = 43,
        ID_DUWUSIQING = 46,
        ID_BINGTANGHULU = 59,
        ID_XIAOSHINIUDAO = 62,
        ID_SHIFEIDUICUO = 86,
        ID_DAZHANGMENWEN = 92,
        ID_ANHAOZHIYU = 179,
        ID_HUNRUGUIWANG = 182,
        ID_JIAQIANGSHOUWEI = 211,
        ID_GUOFUZHISHI = 222,
        ID_HUNRUHEHUAN = 243,
        ID_ZHAOJIDIZI = 296,
        ID_HEYIFUZHONG = 301,
        ID_BIANSHENHUNRU = 311,
        ID_FLYHIGHER = 325,
        ID_CATCHFELLOWITEM_QINGYUN = 327,
        ID_CATCHFELLOW_QINGYUN = 328,
        ID_CALLFELLOW_QINGYUN = 329,
        ID_FELLOWTRAIN_QINGYUN = 332,
        ID_CATCHFELLOWITEM_HEHUAN = 334,
        ID_CATCHFELLOW_HEHUAN = 335,
        ID_CALLFELLOW_HEHUAN = 336,
        ID_FELLOWTRAIN_HEHUAN = 339,
        ID_CATCHFELLOWITEM_TIANYIN = 341,
        ID_CATCHFELLOW_TIANYIN = 342,
        ID_CALLFELLOW_TIANYIN = 343,
        ID_FELLOWTRAIN_TIANYIN = 346,
        ID_CATCHFELLOWITEM_GUIWANG = 348,
        ID_CATCHFELLOW_GUIWANG = 349,
        ID_CALLFELLOW_GUIWANG = 350,
        ID_FELLOWTRAIN_GUIWANG = 353,
        ID_BAIFANGLAOYOU = 355,
        ID_ZUIJIUHONGYAN = 357,
        ID_YANCHENGTAOBING = 359,
        ID_HUANYUEGUDONG = 361,
        ID_CAOMIAOYIYUN = 362,
        ID_SILINGYUAN = 363,
        ID_TALISMANJUQI = 365,
        ID_JOINGUILD = 366,
        ID_CHEYEBUMIAN = 367,
        ID_SUISHIPINZI = 427,
        ID_GUANZHUZHIJI = 452,
        ID_REFINE_QINGYUN = 453,
        ID_REFINE_HEHUAN = 454,
        ID_REFINE_TIANYIN = 455,
        ID_REFINE_GUIWANG = 456,
        ID_WUZIZHIFA = 489,
        ID_SHIYIZHIJING = 554,
        ID_SKILLTHIRD_QINGYUN = 638,
        ID_SKILLTHIRD_HEHUAN = 639,
        ID_SKILLTHIRD_TIANYIN = 640,
        ID_SKILLTHIRD_GUIWANG = 641,
        ID_SKILLFOURTH = 642,
        ID_ZIMANGRENDI = 656,
        ID_YIRONGZHISHU = 679,
        ID_ZHIXIEZHIWU = 700,
        ID_MARRIAGE_ADVANCED1 = 705,
        ID_MARRIAGE_ADVANCED2 = 708,
        ID_MARRIAGE_ADVANCED3 = 711,
        ID_MARRIAGE_ADVANCED4 = 714,
        ID_MARRIAGE_ADVANCED5 = 717,
        ID_MARRIAGE_ADVANCED6 = 720,
        ID_MARRIAGE_ADVANCED7 = 723,
        ID_MARRIAGE_ADVANCED8 = 726,
        ID_JIANCHAZHENGZHUANG_QINGYUN = 768,
        ID_YINZHENSHIDU = 770,
        ID_XINGCUNDIZI = 779,
        ID_JISHANGXINTOU = 878,
        ID_JIANCHAZHENGZHUANG_TIANYIN = 897,
        ID_JIANCHAZHENGZHUANG_GUIWANG = 898,
        ID_JIANCHAZHENGZHUANG_HEHUAN = 899,
        ID_HAOWUXIANGZENG = 925,
        ID_WANGLUOHUANGQUE = 989,
        ID_RENGDAOSHUILI = 1015,
        ID_HENGQISHUBA = 1022,
        ID_QINGZHISUOQIAN = 1039,
        ID_FEITIANXIANZI = 1044,
        ID_FELLOWADDPOINT_QINGYUN = 331,
        ID_FELLOWADDPOINT_HEHUAN = 338,
        ID_FELLOWADDPOINT_TIANYIN = 345,
        ID_FELLOWADDPOINT_GUIWANG = 352,
        /// <summary>
        /// The level 25 ids are not in PROFESSION order: GUIWANG is 369 and TIANYIN is 370. 368 +
        /// (int)profession therefore gives the wrong id for those two, and the level 30 ids from
        /// 2130 follow the same order.
        /// </summary>
        ID_LEVELUP25_QINGYUN = 368,
        ID_LEVELUP25_TIANYIN = 370,
        ID_LEVELUP25_GUIWANG = 369,
        ID_LEVELUP25_HEHUAN = 371,
        ID_DAOHUIDUGUAN = 783,
        ID_SHIFEIDUICUO_2 = 1262,
        ID_AISHENGTANQI = 1211,
        ID_AISHENGTANQI_2 = 1212,
        ID_JIANNANXUANZE = 1223,
        ID_MARRIAGE_ADVANCED9 = 1226,
        ID_XIELOUTIANJI = 1230,
        ID_BUWANGCHUXIN = 1237,
        ID_HEYANGZHI_5 = 1242,
        ID_HEYANGZHI_6 = 1243,
        ID_ZHUANGZHONGHESHANG = 1234,
        ID_WEIZHUANGZHE = 1235,
        ID_YINGXIONGJIUMEI = 1280,
        ID_CHUYIZHIDAO = 1291,
        /// <summary>
        /// The MIN/MAX pairs bound id ranges: 1895 to 1930 and 1983 to 2012 for the two stall item
        /// ranges, and 1931 to 1962 for ID_YAOPIN. Ids inside a pair have no names, so membership
        /// is a range check such as id &gt;= ID_YAOPIN_MIN &amp;&amp; id &lt;= ID_YAOPIN_MAX.
        /// </summary>
        ID_STALLITEMMIS_MIN_1 = 1895,
        ID_STALLITEMMIS_MAX_1 = 1930,
        ID_YAOPIN_MIN = 1931,
        ID_YAOPIN_MAX = 1962,
        ID_STALLITEMMIS_MIN_2 = 1983,
        ID_STALLITEMMIS_MAX_2 = 2012,
        ID_TIANGONGZHIZUO = 2015,
        ID_BAOSHIXIANGQIAN = 2016,
        ID_FABAOGUANMO = 2017,
        ID_YAOSHOUTUXI = 2018,
        ID_FABAOXUELIAN = 2019,
        ID_FELLOWSTAR = 2020,
        ID_XIUZHENXIUMOLU = 2021,
        ID_CIRCLEMISNEWGUIDE = 2022,
        ID_DENGGAOWANGYUAN = 2024,
        ID_TIANDIBAOKU = 2023,
        ID_QISHAWOYE = 2037,
        ID_FUQIRICHANG_3 = 2063,
        ID_LEVELUP30_QINGYUN = 2130,
        ID_LEVELUP30_GUIWANG = 2131,
        ID_LEVELUP30_TIANYIN = 2132,
        ID_LEVELUP30_HEHUAN = 2133,
        ID_GUILDMISGUIDE = 2134,
        ID_MARRIAGE_ADVANCED10 = 2164,
        ID_MARRIAGE_ADVANCED11 = 2167,
        ID_MARRIAGE_ADVANCED12 = 2170,
        ID_BANXUXIANGSI = 2197,
        ID_BAIYISHAOXIA = 2199,
        ID_CAIMIXINQIAO = 2201,
        /// <summary>
        /// These four follow PROFESSION order, so 2203 + (int)PROFESSION.GUIWANG gives 2205,
        /// ID_TIANXINGZHE_GUIWANG.
        /// </summary>
        ID_TIANXINGZHE_QINGYUN = 2203,
        ID_TIANXINGZHE_TIANYIN = 2204,
        ID_TIANXINGZHE_GUIWANG = 2205,
        ID_TIANXINGZHE_HEHUAN = 2206,
        ID_XIAOFANZONGJI = 2208,
        ID_CIRCLE_CAOMIAOYIYUN = 2215,
        ID_CIRCLE_SILINGYUAN = 2216,
        ID_CIRCLE_HUANYUEGUDONG = 2217,
        ID_TIANSHU = 2258,
        ID_XUNWEIHEYANG = 2286,
        ID_MUHOUZHENXIONG = 801,
        ID_DAZHANXUANSHE = 876,
        ID_TESHUKAOYAN = 2302,
        ID_BENLAIMIANMU = 2306,
        ID_SANJIANQIKOU = 2333,
        ID_QIAOZHUANGGENSUI = 2352,
        ID_FXG_JIANNANXUANZE = 2358,
        ID_FELLOWKISS = 2409,
        ID_ZHENLING_SHENGJIE = 2410,
        ID_ZHENLING_LIANLING = 2411,
        ID_YISHIDEXIN = 2433,
        ID_WEIZHILAIXIN = 2434,
        ID_CHOUZUIBA = 2440,
        ID_XIUZHEN = 2498,
        ID_SHENWUTIANJITA = 2499,
        ID_CURANCHUSHOU = 658,
        ID_DAZHANYANHONG = 678,
        ID_DAZHANYISHOU = 695,
        ID_CHANGSHENGTANGZHONG = 851,
        ID_YICHANGHUNZHAN = 863,
        ID_DAZHANLIXUN = 1000,
        ID_BANGDAWUSHI = 1032,
        ID_YAZHIRUSHAN = 2087,
        ID_TIAOBOWUYA = 2089,
        ID_DAZHANTAOTIE = 1250,
        ID_DAZHANXIONGLING = 1260,
        ID_WULIZHENGFU = 2120,
        ID_SHIPINLIANQI = 2522,
        ID_SHIPINGUANZHU = 2523,
        ID_FABAOZHUZHEN = 2524,
        ID_FAMILYGUIDE = 2525,
        ID_JIUBIYAO = 2526,
        ID_QIINGSHANSHAONV = 2529,
        ID_WEIFENGLINLIN = 2532,
        ID_FABAOFLY = 2548,
        ID_GENWEIDINGXUE = 2574,
        ID_LIUNIAN = 2601,
        ID_POMODUJIE = 2608,
        ID_MOSHEN = 2610,
        ID_XINGHUN = 2613,
        ID_BIGWORLDPVP = 2614,
        ID_DIAOZHUO = 2616,
        ID_CHUANCHENG = 2617,
        ID_PEIYUAN = 2618,
        ID_MOSHEN_FEISHENG = 2605,
        ID_PANLONGFENG = 2622,
        ID_GUILDHONGBAO_6 = 2633,
        ID_REFINEFAIL = 2634,
        ID_COLLECTFLYFELLOW = 2619,
        ID_BIGWORLDGO = 2649,
        ID_BEISHUIYIZHAN = 2679,
        ID_FESTIVALGUIDE = 2699,
        ID_SHUANGZHEN = 2700,
        ID_EQUIPOPENSLOT = 2703,
        ID_FABAOJINGJIN = 2704,
        ID_FELLOWSAMSARA = 2705,
    }

    //结婚流程
    public enum MARRIAGE_PROCESS
    {
        /// <summary>
        /// Steps count in written order from MARRIAGE_APPLY at 1 to MARRIAGE_ADVANCED_REPAIR at 16,
        /// so adding a step in the middle renumbers every later step.
        /// </summary>
        MARRIAGE_APPLY = 1,
        MARRIAGE_MESSAGEBOX,
        MARRIAGE_OK,
        MARRIAGE_REFUSE,
        MARRIAGE_DIVORCE_APPLY,
        MARRIAGE_DIVORCE_MESSAGEBOX,
        MARRIAGE_DIVORCE_OK,
        MARRIAGE_DIVORCE_REFUSE,
        MARRIAGE_PREMIS_ACCEPT,
        MARRIAGE_PREMIS_FINISH,
        MARRIAGE_DIVORCE_FORCE,
        MARRIAGE_ADVANCED_ACCEPT,
        MARRIAGE_ADVANCED_FINISH,
        MARRIAGE_COMMON_ACCEPT,
        MARRIAGE_COMMON_FINISH,
        MARRIAGE_ADVANCED_REPAIR,
    }

    public enum SNSCodeType
    {
        Share = 0,
        Fashion,
    }

    public enum RANKTYPE
    {
        /// <summary>
        /// Board types count up from TYPE_INVALID at 0 to TYPE_FAMILYCOMRANK at 16. 17 and 18 have
        /// no name, because TYPE_CONSUME_REBATE jumps to 19.
        /// </summary>
        TYPE_INVALID = 0,
        TYPE_PLAYERLEVELRANK,
        TYPE_DAOFARANK,//道法
        TYPE_PETCOMRANK,
        TYPE_ATKRANK,//物理攻击力
        TYPE_LIFERANK,//生命
        TYPE_DEFRANK,//防御
        TYPE_GOLDRANK,//金条
        TYPE_REFINERANK,//品炼
        TYPE_CHARMRANK,//魅力
        TYPE_SPEAKERRANK,//口才
        TYPE_MOUNTRANK,//御兽
        TYPE_FASHIONRANK,//时装
        TYPE_TDBKRANK,//双倍宝库进度
        TYPE_MAGICHOLE0RANK,//0孔法宝
        TYPE_GUILDCOMRANK,//帮派综合
        TYPE_FAMILYCOMRANK,//家族综合
        TYPE_CONSUME_REBATE = 19, //消费返利排行
        TYPE_RECHARGE_REBATE = 20, //充值返利排行   
        TYPE_CONSUME_REBATE_DAY = 21, //日消费返利排行
        TYPE_RECHARGE_REBATE_DAY = 22, //日充值返利排行
        /// <summary>
        /// Counting resumes after TYPE_RECHARGE_REBATE_DAY at 22: TYPE_MAGICHOLE1RANK is 23, and
        /// the run ends with TYPE_GWCOMRANK at 32.
        /// </summary>
        TYPE_MAGICHOLE1RANK,//1孔法宝
        TYPE_MAGICHOLE2RANK,//2孔法宝
        TYPE_MAGICHOLE3RANK,//3孔法宝
        TYPE_MAGICHOLE4RANK,//4孔法宝
        TYPE_MAGICHOLE5RANK,//5孔法宝

        TYPE_SWTJTRANK,         //13年双旦活动

        TYPE_QYCOMRANK,
        TYPE_HHCOMRANK,
        TYPE_TYCOMRANK,
        TYPE_GWCOMRANK,

        //七夕活动排行榜
        TYPE_HEPTA_0_RANK = 33,
        /// <summary>
        /// The explicit anchors 33, 39, 58, 64 and 71 equal the numbers counting would already give
        /// there, so each block starts one past the previous one. Inserting a member before an
        /// anchor would push the counted members ahead of it onto the anchor's value, creating
        /// duplicates.
        /// </summary>
        TYPE_HEPTA_1_RANK,
        TYPE_HEPTA_2_RANK,
        TYPE_HEPTA_3_RANK,
        TYPE_HEPTA_4_RANK,
        TYPE_HEPTA_5_RANK,

        //群雄逐鹿
        TYPE_VIPCOM_0 = 39,//帮派红包
        TYPE_VIPCOM_1,//排行
        TYPE_VIPCOM_2,//等级
        TYPE_VIPCOM_3,//捐赠
        TYPE_VIPCOM_4,//Pk值
        TYPE_VIPCOM_5,//精英赏金
        TYPE_VIPCOM_6,//悬赏次数
        TYPE_VIPCOM_7,//抓捕次数
        TYPE_VIPCOM_8,//双倍经验剩余时间
        TYPE_VIPCOM_9,//缉拿抓捕
        TYPE_VIPCOM_10,//每周赠送礼物
        TYPE_VIPCOM_11,//超级大红包
        TYPE_VIPCOM_12,//超级小红包
        TYPE_VIPCOM_13,//标题
        TYPE_VIPCOM_14,//COS
        TYPE_VIPCOM_15,//阵营
        TYPE_VIPCOM_16,//战损
        TYPE_VIPCOM_17,//直播
        /// <summary>
        /// TYPE_VIPCOM_18 comes to 57, directly below the next anchor at 58.
        /// </summary>
        TYPE_VIPCOM_18, //头像

        //晶魔讨伐
        TYPE_MOSHENJIANGLIN0 = 58,
        TYPE_MOSHENJIANGLIN1,
        TYPE_MOSHENJIANGLIN2,
        TYPE_MOSHENJIANGLIN3,
        TYPE_MOSHENJIANGLIN4,
        TYPE_MOSHENJIANGLIN5,

        //大世界PVP
        TYPE_BWPVPP0 = 64,
        TYPE_BWPVPP1,
        TYPE_BWPVPP2,
        TYPE_BWPVPP3,
        TYPE_BWPVPP4,
        TYPE_BWPVPP5,
        /// <summary>
        /// TYPE_BWPVPFINAL is 70, after TYPE_BWPVPP5 at 69.
        /// </summary>
        TYPE_BWPVPFINAL, 

        TYPE_YANHUA = 71,

        TYPE_PLAYERRICH = 72,   //玩家财富榜
        TYPE_GUILDRICH = 73,   //帮派财富榜

        TYPE_VALENTINESONGHUA = 74,//情人节送花
        TYPE_VALENTINESHOUHUA = 75,//情人节收花

        /// <summary>
        /// TYPE_RANKTYPE_MAX_COUNT is 76, one past the highest board at 75, so it can size an array
        /// indexed by board type, including the unnamed slots 17 and 18.
        /// </summary>
        TYPE_RANKTYPE_MAX_COUNT = 76   //最大的子类型
    }

    // 红包数目
    public enum HONGBAO_NUMBER
    {
        HONGBAO_ITEM_MAXNUM = 20,

        HONGBAO_ITEM_MAXNUM_2 = 10,		//补红包
    }
    // 红包类型
    public enum HONGBAO_TYPE
    {
        /// <summary>
        /// Red-packet kinds start at 5, so 0 to 4 have no name in this enum.
        /// </summary>
        ORIGINAL_TYPE   = 5,   //单人发红包的类型
        GUILD_TYPE      = 6,   //帮派发红包的类型
        BOX_TYPE        = 7,   //摇摇红包的类型
    }

    // 制定红包拿法
    public enum HONGBAO_GETTYPE
    {
        RANOM_TYPE		= 0,			//随机抢红包
        POINT_TYPE		= 1,		//指定红包
    }

    // 红包发红包目的
    public enum HONGBAO_GOODEST
    {
        ORIGINAL_GOOD   = 0,     //普通的单个红包
        /// <summary>
        /// The wealth tiers step by 5 from 5 to 20, and GUILD_GOOD follows at 21; ORIGINAL_GOOD at
        /// 0 lies below them.
        /// </summary>
        LOW_WEALTH		= 5,     //普通的平均分配的红包
        MID_WEALTH		= 10,     //普通的平均分配的红包
        HIGH_WEALTH		= 15,    //普通的平均分配的红包
        MAX_WEALTH      = 20,    //普通的平均分配的红包
        GUILD_GOOD      = 21,    //帮派普通的红包
    }
    
    // 发红包失败原因
    public enum HONGBAO_SENDFAIL
    {
        HONGBAO_SEND_REASON_ORIGINAL =  -1,     //< 原始状态
        HONGBAO_SEND_REASON_SUCCESS  =  0,      //< 发送成功
        HONGBAO_SEND_REASON_NOENOUGH =  1,      //< 发送失败，余额不足
        HONGBAO_SEND_REASON_VIPNOT   =  2,      //< 发送失败，不是vip
        HONGBAO_SEND_REASON_CDDING   =  3,      //< 发送失败，CD中
    }

    //体力回复值
    public enum HONGBAO_REM_PHYSTIC
    {
        /// <summary>
        /// VIP_PER_PHYSTIC and NONVIP_PER_PHYSTIC_3 both hold 20, so they compare equal and turning
        /// 20 back into a name can give either one.
        /// </summary>
        VIP_PER_PHYSTIC      =   20,        //只有一个档次，VIP每次回复体力值
        NONVIP_PER_PHYSTIC_1 =   10,        //非VIP每次回复体力值，第1档
        NONVIP_PER_PHYSTIC_2 =   15,        //非VIP每次回复体力值，第2档
        NONVIP_PER_PHYSTIC_3 =   20,        //非VIP每次回复体力值，第3档
        RemRATE              =    3,        //体力回复速率
    }

    //可视化红包
    public enum HONGBAO_VISABLE
    {
        HONGBAO_VISABLE_EVERYBODY   =   0,  //针对房间里的所有人可见
        HONGBAO_VISABLE_FRIEND      =   1,  //针对房间里的好友可见
        HONGBAO_VISABLE_NONE        =   2,  //房间里的所有人都不可见
    }
    
    //节日主要礼包
    public enum FESTIVALGIFT_TYPE
    {
        FESTIVALGIFT_CHANGMIAN = 1,         //玩家之间长命面只能使用超级红包
        FESTIVALGIFT_HAOCHENGJIU = 2,      //红包大街领取的好成绩红包，可以领取可以发出去
        FESTIVALGIFT_ZHONGCIYUAN = 3,      //钟瓷缘的红包，不可以发不可以领取
        FESTIVALGIFT_ORIGINAL = 4,          //原始红包，可发可领，可以领普通的红包
        FESTIVALGIFT_LINGPAI = 5,           //领牌红包，可发可领
        FESTIVALGIFT_ChangGe = 6,           //场歌红包，可发可领
        FESTIVALGIFT_LINGQU = 7,            //领取红包，只可以领，不可以发
        FESTIVALGIFT_ZHONGLINYUAN = 8,      //中粮园长的红包，只可以领，不可以发
        FESTIVALGIFT_50YUANBAO = 9,         //50元宝和100元宝
    }
    
    //节日次要类型
    public enum FESTIVALSUBTYPE_TYPE
    {
        /// <summary>
        /// Sub-type codes run from 31 to 37, a range that does not overlap the FESTIVALGIFT_TYPE
        /// codes 1 to 9.
        /// </summary>
        FESTIVALSUBTYPE_CDFLAG = 31,        //具有CD属性的
        FESTIVALSUBTYPE_SENDFLAG = 32,     //只能领取不能发出
        FESTIVALSUBTYPE_ORINGINAL = 33,     //原始红包，图片
        FESTIVALSUBTYPE_MASKCHANGMIAN = 34,   //长命面
        FESTIVALSUBTYPE_HAOHEJIU = 35,       //好和气领取
        FESTIVALSUBTYPE_NORUBSAVED = 36,     //不具有体力，摇动具有节日特色
        FESTIVALSUBTYPE_CHANGGEXIANGLING = 37, //具有场歌属性
    }
    
    //领取红包具有节日特色数
    public enum FESTIVAL_LINGQU
    {
        FESTIVAL_LINGTU = 1,
    }
    
    public enum FESTIVAL_DANYINEGSENDNUM
    {
        FESTIVAL_SENDNUM_1 = 1,
    }
    
    //重开的顺序
    public enum FESTIVALRESENDNUM
    {
    }

    /// <summary>
    /// 文件视频类型
    /// </summary>
    public enum FILE_MODELTYPE
    {
        ANIMATION = 1, //动画
        ACTION = 2, //动作
        MATERIAL = 3,//材质
        /// <summary>
        /// ANIMATION, ACTION and MATERIAL are set to 1 to 3 and the rest count on from there: SKILL
        /// is 4 and LIGHTOBJ is 15.
        /// </summary>
        SKILL, //技能
        EFFECT, //特效
        HUMAN, //角色
        ELITE, //精英
        OBJECT, //物件
        BUFFVISUABLE, //BUFF效果
        VOICE,    //语音
        TERRAIN,  //地形
        BULLET,   //子弹
        SCENE,    //场景小物件
        LIGHTMATRIAL,  //烘培材质
        LIGHTOBJ,      //烘培模型
        /// <summary>
        /// MODEL_COUNT is 16, one past LIGHTOBJ. Because numbering starts at 1, an array of
        /// MODEL_COUNT entries indexed by these values leaves slot 0 unused.
        /// </summary>
        MODEL_COUNT,
    }

    //冒泡字类型
    public enum BUBBLETEXT_TYPE
    {
        BUBBLETEXT_BEGINNING       =       0,  //冒的泡的内容开始
        BUBBLETEXT_BEGINNING_RED   =       1,
        BUBBLETEXT_BEGINNING_YELLOW=       2,
        BUBBLETEXT_BEGINNING_GREEN =       3,
        BUBBLETEXT_BEGINNING_BLUE  =       4,
        /// <summary>
        /// BUBBLETEXT_INVALID comes last but has the explicit value -1, so it does not extend the 0
        /// to 4 sequence.
        /// </summary>
        BUBBLETEXT_INVALID         =    -1,  //无效值
    }

    /// <summary>
    /// 法术状态
    /// </summary>
    public enum SNARESTATE
    {
        /// <summary>
        /// STATE_INVALID is -1, and the other states count from STATE_NOACTIVE at 0 to STATE_DEAD
        /// at 2.
        /// </summary>
        STATE_INVALID = -1,						//无效
        STATE_NOACTIVE = 0,						//未激活
        STATE_ACTIVE,							//已激活
        STATE_DEAD,								//已自毁
    };

     /// <summary>
    /// 装备附灵属性类型
    /// </summary>
    public enum PerfusionEquipAttrType
    {
        PAType_None = 0,
        PAType_Attack = 1,   //装备攻击属性
        PAType_Defence = 2,  //装备防御属性
    };

    public enum MailOrigin
    {
        MAIL_GUILDMAIL_ORIGIN = 40044,  //邮件系统中帮派邮件ORIGIN
    }

    //装备强化属性类型
    public enum RefineItemNotifyType
    {
        /// <summary>
        /// Notify types count in written order from 0 to Notify_Polish at 6.
        /// </summary>
        Notify_Refine_Equip = 0,  //弹出装备转移界面
        Notify_Inherit_Main,      //弹出主材料继承界面
        Notify_Inherit_Stuf,      //弹出辅助材料继承界面
        Notify_Equip_Levelup,     //弹出升级材料选择界面
        Notify_For_Refine,        //打开品级界面
        Notify_MoonBox,           //打开月之魂盒子

        Notify_Polish,  //打磨
    };

    //晶纹祝福类型
    public enum PolishBlessType
    {
        PolishBless_None,        //无用
        PolishBless_AddRate,     //提高成功率
        PolishBless_NoDec,       //防止降级
        PolishBless_MustSuc,     //必定成功
        /// <summary>
        /// PolishBless_AddAndSuc is its own value, 4. Because these members are sequential, not
        /// bits, AddRate | MustSuc is 1 | 3 = 3, which is just MustSuc.
        /// </summary>
        PolishBless_AddAndSuc,   //提高成功率和成功必定降级

    };

    //NameBoard数值修正类型
    public enum NameBoardRefixType
    {
        Normal,      //正常
        Mount,       //坐骑
        Skill,       //技能
        /// <summary>
        /// Max is 3, the number of correction kinds: Normal, Mount and Skill.
        /// </summary>
        Max,
    }

}//namespace Games.GlobeDefine
