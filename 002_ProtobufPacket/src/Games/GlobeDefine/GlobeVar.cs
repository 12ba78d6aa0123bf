/*
 * Holds the client's shared tuning values as fields of the partial class GlobeVar: level gates,
 * limits, item, sound, effect and scene ids, colours and dictionary keys. A few lookup helpers sit
 * beside them. Each helper range-checks an index against a small static array and either returns a
 * value or passes a "#{n}" key to StrDictionary.GetClientDictionaryString, giving string.Empty or
 * -1 when the index is out of range. Const values are compiled into the code that reads them,
 * while the static fields and arrays are shared state that any caller may reassign or edit at run
 * time. Two small classes, CommonConst and ExchangeCount, follow.
 */
using UnityEngine;

namespace Games.GlobeDefine
{
	public partial class GlobeVar
	{
		/// <summary>
		/// Lookup table for GetCombatAttrNameByType: the position is the attribute type and the
		/// entry is a dictionary key. With 29 entries, valid types run from 0 to 28. Because this
		/// is a public static array, any caller can overwrite an entry, and every later lookup sees
		/// the change.
		/// </summary>
		public static string[] CombatAttrDic =
		{
			"#{168}",
			"#{169}",
			"#{170}",
			"#{171}",
			"#{172}",
			"#{173}",
			"#{174}",
			"#{175}",
			"#{176}",
			"#{177}",
			"#{178}",
			"#{179}",
			"#{180}",
			"#{181}",
			"#{182}",
			"#{183}",  
			"#{184}",
			"#{185}",
			"#{186}",
			"#{187}",
			"#{188}",
			"#{189}",
			"#{190}",
			"#{191}",
			"#{192}",
			"#{193}",
			"#{194}",
			"#{1053}",
 			"#{1054}"
		};

		/// <summary>
		/// Static rather than const, so it is read at run time and may be reassigned for all
		/// readers; SWORDTEAM_MAX_MEMBER is declared the same way.
		/// </summary>
		public static int FAMILY_MAX_MEMBER = 5;

		public const string GMCOMMAND_BEGIN = ",,";

		public const string CLIENTCMD_BEGIN = "..";

		public const int BARRAGE_LEN = 32;
		public const int BARRAGE_COUNT = 50;

		public const int MAX_CHAT_ROOM_NAME = 30;
		public const int MAX_CHAT_ROOM_GIFT = 999;
		public const int MAX_CHAT_ROOM_CAPACITY = 200;

		/// <summary>
		/// Together these give a board of 8 × 7 = 56 cells.
		/// </summary>
		public const int CHESSBOARD_COL_COUNT = 8;
		public const int CHESSBOARD_ROW_COUNT = 7;

		public const int MAX_DAILYDRAW_BONUS_IN_POOL = 16;
		public const int DAILYDRAW_GET_BONUS_SOUNDID = 345;
		public const int MAX_DAILYDRAW_BONUS_TENTIMES = 10;

		public const int CURRENCY_DEC_SOUNDID = 59;

		/// <summary>
		/// Stays below int.MaxValue, like the other limits here, so it fits the int type it is
		/// declared with.
		/// </summary>
		public const int CURRENCY_MAXSHOWNUM_SILVER = 9999;

		public const int MAX_LIMIT_EXC_ITEM = 40;

		public const int EXP_EXC_LV = 150;

		public static int[] FAMILY_JOB_NAME = new int[]{ 1, 2, 3, 4 };

		public const int CREATE_FAMILY_LEVEL = 50;

		public const int JOIN_FAMILY_LEVEL = 50;

		public const int MAX_FAMILY_NAME = 12;

		public const int MAX_FAMILY_PRESERVE = 5;

		public const int MAX_FAMILY_NOTICE = 150;





		//伙伴开启等级
		public const int FELLOW_OPEN_LEVEL = 13;
		//伙伴最大名字长度
		public const int MAX_FELLOW_NAME = 10;
		//伙伴最大技能数量
		public const int MAX_FELLOW_SKILL_NUM = 4;
		//修行丹id
		public const int FELLOW_TRAIN_ITEM_ID = 15100;
		//修行消耗银币数
		public const int FELLOW_TRAIN_SILVER_COIN_NUM = 200;
		//升星石头物品id
		public const int FELLOW_STAR_ITEM_ID = 15300;
		//升星一次获得石头数量
		public const int FELLOW_STAR_ITEM_GET_NUM = 5;
		//伙伴改变形象的星级等级
		public const int FELLOW_CHANGE_MODEL_STAR_LEVEL = 9;
		//伙伴一转的最大星级等级
		public const int FELLOW_SAMSARA_1_MAX_STARLEVE = 15;
		//伙伴二转的最大星级等级
		public const int FELLOW_SAMSARA_2_MAX_STARLEVE = 18;
		//伙伴好感度达到多少最大值
		public const int FELLOW_CLOSE_HIGH_VALUE = 15;
		//伙伴好感度低于多少最低值
		public const int FELLOW_CLOSE_LOW_VALUE = 9;
		//伙伴选中拜访总次数
		public const int FELLOW_CLOSE_CHOOSE_TOTAL_NUM = 3;
		//伙伴到访购买选中所需元宝
		public const int FELLOW_CLOSE_BUY_YUANBAO = 10;
		//伙伴捕捉物品id
		public const int FELLOW_CATCH_ITEM_ID = 15000;
		//伙伴捕捉一次获得物品数量
		public const int FELLOW_CATCH_ITEM_GET_NUM = 5;

		// 跟随伙伴数据重置道具id
		public const int FELLOW_RESET_ITEM_ID = 15051;

		//伙伴支付积分价格
		public const int FELLOW_PAY_POINT_PRICE = 2;
		//伙伴技能同质化筛选技能数量
		public const int FELLOW_SAMETYPE_SKILL_NUM = 2;
		//伙伴替换处理后，获得的伙伴替换物品id
		public const int FELLOW_ITEM_ID_AFTER_REPLACE = 15100;
		//伙伴替换处理后，获得一次替换物品的数量
		public const int FELLOW_ITEM_GET_NUM_AFTER_REPLACE = 5;
		//伙伴放飞装备的物品ID
		public const int FELLOW_FLY_ITEM_ID = 15350;

		
		public const int MAX_GUILD_NAME = 12;

		public const int MAX_GUILD_NOTICE = 150;

		public const int MAX_GUILD_JOBNAME = 12;

		public const int MAX_GUILD_PRESERVE = 5;

		public const int MAX_GUILD_LEVEL = 10;

		/// <summary>
		/// Read as a plain int; its unit is not stated here.
		/// </summary>
		public const int GUILD_DEMISE_CD = 129600;

		public const int GUILD_RESET_ATTR_CON = 6;

		public const int GUILD_RESET_SILVER = 1000;



		// 公会战
		public const int GUILD_WAR_COLLECT = 1005;

		public const int GUILD_WAR_CENTREFLAG_SKILL = 100027;

		public const int GUILD_WAR_COLLECT_SKILL = 100028;

		public const int GUILD_WAR_PREPARETIME = 300;

		public const int GUILD_WAR_FIGHTTIME = 1800;

		public const int GUILD_WAR_MAX_PRACTICE = 3;

		public const int GUILD_WAR_WIN_SOUND = 356;
		public const int GUILD_WAR_LOSE_SOUND = 357;

		/// <summary>
		/// Fifteen role base ids that IsGuildWarFlag compares one by one. Their order does not
		/// affect that check, and a duplicate would only cost an extra comparison.
		/// </summary>
		public static int[] GUILD_WAR_FLAG = new int[]{ 1000, 1001, 1002, 1003, 1004, 1569
			, 1570, 1571, 1572, 1573, 1574, 1575, 1576, 1577, 1578  };



		/// <summary>
		/// Declared long, unlike its int neighbours; the L suffix makes the literal a long.
		/// </summary>
		public const long CREATE_GUILD_COIN = 5000L;

		public const int CREATE_GUILD_LEVEL = 10;

		public const int JOIN_GUILD_LEVEL = 10;

		public const int JOIN_GUILDWAR_LEVEL = 35;

		public const int JOIN_GUILDDRAGON_LEVEL = 35;

		public const int QUICK_JOIN_GUILD_MAX_LEVEL = 50;


		public const int GUILD_CHIEF_TITLEID = 10;

		public const int GUILD_MEMBER_TITLEID = 11;

		/// <summary>
		/// Six dictionary numbers. GetGuildJobName bounds its index with the literal 6 rather than
		/// this array's Length, so that literal has to change whenever entries are added or removed
		/// here.
		/// </summary>
		public static int[] GUILD_JOB_NAME = new int[]{ 554, 555, 556, 557, 558, 3039 };

		/// <summary>
		/// Vector3 is a struct, so each reader gets its own copy. The field itself is not readonly,
		/// though, so assigning a new vector changes it for every reader.
		/// </summary>
		public static Vector3 INFINITY_FAR = new Vector3(-9999f, -9999f, -9999f);

		// 背包开格子（个数）
		public const int BACKPACK_UNLOCK_SIZE = 5;
		public const int BACKPACK_UNLOCK_MAX_NUM = 8;
		// 仓库增加格子（个数）
		public const int STORAGEPACK_UNLOCK_SZIE = 10;

		public const int PERFUSION_MAX_COUNT = 3;
		public const int PERFUSION_MAX_LEVEL = 100;
		public const int ITEM_USE_MAX_NUM = 99;

		/// <summary>
		/// Unity Color components are floats from 0 to 1; the last argument is alpha.
		/// </summary>
		public static Color HITREDEMISSIONCOLOR = new Color( 0.6f, 0.6f, 0.6f, 1.0f );

		/// <summary>
		/// A single shared config object, created when GlobeVar is first initialised. Every piece
		/// of code that reaches _GameConfig works on this same instance.
		/// </summary>
		public static GameStruct_GameConfig _GameConfig = new GameStruct_GameConfig();

		public static Color GRAYCOLOR = new Color(0.0f, 1.0f, 1.0f);

		public static Color NORMALCOLOR = Color.white;

		public const string CG_NAME_LAUNCH = "CG_FIRST.mp4";

		/// <summary>
		/// GENE_REALCOUNT_PERSTAGE (8) is smaller than GENE_COUNT_PERSTAGE (10); each is a separate
		/// literal, so changing one does not adjust the other.
		/// </summary>
		public const int GENE_OPENLEVEL = 90;
		public const int GENE_ITEMID = 3900;
		public const int GENE_BRANCH_MAX = 200;
		public const int GENE_COUNT_PERSTAGE = 10;
		public const int GENE_REALCOUNT_PERSTAGE = 8;
		public const int GENE_EXP_ADD = 100;


		public const int MainWinTipsDrugSoundCD = 1200;


		// 洞天福地
		public const int TDBK_MAX_SWEEP = 1;
		public const int TDBK_MAX_TIER = 137;
		public const int TDBK_SCENE_OVER = 138;


		//上位天劫塔挑战层数
		public const int SWTJT_MAX_TIER = 150;

		public const int SNSFashionMission_TalkNpc = 2046;
		public const int SNSFashionMission_CopyScene = 2047;
		public const int SNSFashionMission_KillMonster = 2048;
		public const int SNSFashion_MissionAward = 25012;

		public const int SNSFashion_BuyNeed = 12;

		/// <summary>
		/// Four entries; the first and last hold -1, the same value as INVALID_ID.
		/// </summary>
		public static int[] SNSFashion_BuyItemAwardId = new int[]{ -1, 13, 14, -1};

		/// <summary>
		/// Thirty-nine mission ids, listed in ascending order.
		/// </summary>
		public static int[] Daily_Recommand_MisId =
		{
			368,
			369,
			370,
			371,
			921,
			922,
			923,
			924,
			2013,
			2014,
			2130,
			2131,
			2132,
			2133,
			2172,
			2173,
			2174,
			2175,
			2176,
			2177,
			2178,
			2179,
			2180,
			2181,
			2182,
			2183,
			2184,
			2185,
			2186,
			2187,
			2188,
			2189,
			2190,
			2191,
			2192,
			2193,
			2194,
			2195,
			2196
		};

		//玩家进入省电模式的等待时间 有时候登录了会直接处于离线状态 因此需要此配置
		public const int ENTER_POWERSAVEMODE_TIME = 120;

		//浮动喇叭显示时间
		public const int LoudSpeaker_ShowTime = 12;

		//浮动喇叭移动前等待时间
		public const int LoudSpeaker_WaitMove = 2;


		public const int ChatLinkMax = 3;

		public const int JTZYZL_EFFECTID = 223;

		public const int RideMount_EffectID = 38;

		//获取系玩家
		public const int MAX_AID_COUNT = 10;

		//妖兽兔袭
		public const int YAOSHOUTUXI_CHAPTERID = 78;

		public const int MARRYDAILY_MAX = 5;

		/// <summary>
		/// The -1 sentinel; ExchangeCount.CleanUp resets its id to this same value.
		/// </summary>
		public const int INVALID_ID = -1;

		//聊天屏蔽字个数
		public const int MAX_MASKWORD_COUNT = 200;

		public const int WORLDCHAT_COSTENERGY = 20;

		public const int HPSTORE_DATAID = 8100;
		public const int MPSTORE_DATAID = 8150;

		public const int DAILY_RECOMMAND_LV = 21;
		public const int POWERUPTIPS_OPENEVEL = 16;


		public const int MAXACTIVENESSBOUNSNUM = 7; //最大获取活跃度奖励数量

		/// <summary>
		/// Four dictionary keys in the same "#{n}" form that StrDictionary resolves elsewhere in
		/// this class.
		/// </summary>
		public static string[] BWPvPFinalBuffDefName = { "#{7374}", "#{7375}", "#{7376}", "#{7377}" };
		public const int BWPVP_QINGLONG_DATAID = 1710;
		public const int BWPVP_BAIHU_DATAID = 1711;
		public const int BWPVP_ZHUQUE_DATAID = 1712;
		public const int BWPVP_XUANWU_DATAID = 1713;

		public const int PSYCHICMAX = 50;
		public const int Psychic_MaterialSilver = 100;
		public const int Psychic_OpenLevel = 70;

		public const int Psychic_PieceMax = 999999;

		public const int BWSCENEBOSS_PBUFFNPC_DATAID = 2362;
		public const int BWSCENEBOSS_TBUFFNPC_DATAID = 2361;
		public const int BWSCENEBOSS_BUFFSKILLID = 240009;
		public const int BWPVP_DAGUSKILLID = 100059;

		public const int FashionColor_Max = 5;
		/// <summary>
		/// Static string fields, not const, each a six-digit hex value in square brackets;
		/// ItemColorStr returns strings in the same bracketed form.
		/// </summary>
		public static string NPC_COLOR_DIE = "[868686]";
		public static string NPC_COLOR_FRIEND = "[FFC000]";
		public static string NPC_COLOR_GRAY = "[C3C3C3]";
		public static string NPC_COLOR_DEEPGREEN = "[0CA700]";
		public static string NPC_COLOR_PALEGREEN = "[12FF00]";
		public static string NPC_COLOR_WHITE = "[FFFFFF]";
		public static string NPC_COLOR_PALERED = "[FF7E7E]";
		public static string NPC_COLOR_DEEPRED = "[FF0000]";
		public static string NPC_COLOR_NEUTRAL = "[E7D718]";
		public static string NPC_COLOR_ENEMY = "[E71818]";

		/// <summary>
		/// Alpha is 0.005 rather than 0, so the colour is almost, but not fully, transparent.
		/// </summary>
		public static Color TRANSPARENT_COLOR = new Color(1, 1, 1, 0.005f);

		public const int TransStoneEffect_Enter = 648;
		public const int TransStoneEffect_Leave = 649;

		public const int ITEMDATAID_RELIVEINBW = 22434;

		/// <summary>
		/// Four dictionary numbers that GetFamilyJobName wraps as "#{n}"; for example, index 0
		/// becomes "#{155}".
		/// </summary>
		public static int[] PROFESSION_DICNUM = new int[] { 155, 156, 157, 158 };

		public static int[] DEFAULT_VISUALCHOOSE_BODY = { 67, 68, 69 };
		public static int[] DEFAULT_VISUALCHOOSE_FACE = { 70, 71, 72, 73, 74, 75 };
		public static int[] DEFAULT_VISUALCHOOSE_HAIR = { 76, 77, 78, 79, 80, 81 };

		//首次游戏装备造型
		public static int DEFAULT_VISUAL_BODY = 114;
		public static int DEFAULT_VISUAL_FACE = 115;
		public static int DEFAULT_VISUAL_HAIR = 116;
		public static int DEFAULT_VISUAL_WEAPON = 117;
		/// <summary>
		/// The two negative defaults, -1 and -2, differ from every positive id listed beside them.
		/// </summary>
		public static int DEFAULT_VISUAL_TALISMAN = -1;
		public static int DEFAULT_VISUAL_TRANSFORM = -2;

		//新手副本里的造型
		public static int XINSHOUFUBEN_VISUAL_BODY = 33;
		public static int XINSHOUFUBEN_VISUAL_FACE = 34;
		public static int XINSHOUFUBEN_VISUAL_HAIR = 93;
		public static int XINSHOUFUBEN_VISUAL_WEAPON = 35;
		public static int XINSHOUFUBEN_VISUAL_TALISMAN = 36;
		public static int XINSHOUFUBEN_VISUAL_WEAPONREFINEVISUAL = 4;

		//创角展示
		public static int FAKEOBJID_QINGYUN_MALE = 1;
		public static int FAKEOBJID_QINGYUN_FEMALE = 2;
		public static int FAKEOBJID_TIANYIN_MALE = 3;
		public static int FAKEOBJID_TIANYIN_FEMALE = 4;
		public static int FAKEOBJID_GUIWANG_MALE = 5;
		public static int FAKEOBJID_GUIWANG_FEMALE = 6;
		public static int FAKEOBJID_HEHUAN_MALE = 7;
		public static int FAKEOBJID_HEHUAN_FEMALE = 8;

		//创角头围
		public static int HEADFAKEOBJID_QINGYUN_MALE = 9;
		public static int HEADFAKEOBJID_QINGYUN_FEMALE = 10;
		public static int HEADFAKEOBJID_TIANYIN_MALE = 11;
		public static int HEADFAKEOBJID_TIANYIN_FEMALE = 12;
		public static int HEADFAKEOBJID_GUIWANG_MALE = 13;
		public static int HEADFAKEOBJID_GUIWANG_FEMALE = 14;
		public static int HEADFAKEOBJID_HEHUAN_MALE = 15;
		public static int HEADFAKEOBJID_HEHUAN_FEMALE = 16;

		//时装试穿
		public static int PREVIEWFAKEOBJID_QINGYUN_MALE = 263;
		public static int PREVIEWFAKEOBJID_QINGYUN_FEMALE = 264;
		public static int PREVIEWFAKEOBJID_TIANYIN_MALE = 265;
		public static int PREVIEWFAKEOBJID_TIANYIN_FEMALE = 266;
		public static int PREVIEWFAKEOBJID_GUIWANG_MALE = 267;
		public static int PREVIEWFAKEOBJID_GUIWANG_FEMALE = 268;
		public static int PREVIEWFAKEOBJID_HEHUAN_MALE = 269;
		public static int PREVIEWFAKEOBJID_HEHUAN_FEMALE = 270;

		//时装扮演
		public static int FASHIONFAKEOBJID_QINGYUN_MALE = 312;
		public static int FASHIONFAKEOBJID_QINGYUN_FEMALE = 313;
		public static int FASHIONFAKEOBJID_TIANYIN_MALE = 314;
		public static int FASHIONFAKEOBJID_TIANYIN_FEMALE = 315;
		public static int FASHIONFAKEOBJID_GUIWANG_MALE = 316;
		public static int FASHIONFAKEOBJID_GUIWANG_FEMALE = 317;
		public static int FASHIONFAKEOBJID_HEHUAN_MALE = 318;
		public static int FASHIONFAKEOBJID_HEHUAN_FEMALE = 319;

		//时装分享
		public static int SHAREFAKEOBJID_QINGYUN_MALE = 320;
		public static int SHAREFAKEOBJID_QINGYUN_FEMALE = 321;
		public static int SHAREFAKEOBJID_TIANYIN_MALE = 322;
		public static int SHAREFAKEOBJID_TIANYIN_FEMALE = 323;
		public static int SHAREFAKEOBJID_GUIWANG_MALE = 324;
		public static int SHAREFAKEOBJID_GUIWANG_FEMALE = 325;
		public static int SHAREFAKEOBJID_HEHUAN_MALE = 326;
		public static int SHAREFAKEOBJID_HEHUAN_FEMALE = 327;
		
		public const int FOR_REFINE_MAX_TIMES_PERDAY = 10;

		public const float REFINE_CD_TIME = 1;


		public const float FORREFINE_MAX_DISTANCE = 5;
		public const int REFINE_TOOL_DATAID = 3000;
		public const int REFINE_MAX_LEVEL = 15;
		public const int GEM_OPEN_NUM = 4;
		public const int INHERIT_NEED_MONEY = 1000;
		public const int TALISMAN_BLOODATTR_COUT = 3;


		/// <summary>
		/// Static and mutable, like the other non-const ints in this class.
		/// </summary>
		public static int SAMSARA_1_MAX_LEVEL = 150;
		public static int SAMSARA_2_MAX_LEVEL = 251;
		/// <summary>
		/// Four entries, matching the count of PROFESSION_DICNUM and PROFESSION_HEADICON.
		/// </summary>
		public static string[] PROFESSIONICON = { "55", "56", "53", "54" };

		//分享对等级的限制
		public static int SNSCODE_REQLEVEL_SHARE = 30;

		public const int EXCHANGENUM_GOLD_TO_SILVER = 100;
		public const int EXCHANGENUM_GOLD_TO_YUANBAO = 100;


		public const int HITEFFECTID = 27;
		public const int HITCOLOREFFECTID = 32;
		public const int XPHITEFFECTID = 46;
		public const int XPHITCOLOREFFECTID = 47;

		public const int FIRSTCUTSCENE_ID = 109;
		public const int SDFBCGCUTSCENE_ID = 85;
		public const int SDFBMOUNTTV_ID = 137;
		public const int FIRSTMAINCITY_TVID = 170;

		public const int GSYX_TVID = 163;

		public const int REFINE_CONFIRM_LEVEL = 8;

		/// <summary>
		/// A ulong cannot hold -1, so the largest ulong value serves as the invalid marker instead.
		/// </summary>
		public const ulong INVALID_GUID = ulong.MaxValue;

		public static string[] PROFESSION_HEADICON = { "qingyun", "tianyin", "guiwang", "hehuan" };


		public const float MAXPOINTAUTOFIGHTDIS = 4.0f;
		public const float POINTAUTOFIGHTCHECKTIME = 180.0f;

		/// <summary>
		/// Both this value and USE_AUTOFIGHT_VIPLEVEL are 0.
		/// </summary>
		public const int MAX_AUTOEQUIT_LIVE = 0;
		//可一键用血瓶的vip等级
		public const int USE_AUTOFIGHT_VIPLEVEL = 0;

		public const int FAKEOBJ_LAYER = 16;
		public const int PLAYERHEAD_LAYER = 17;
		public const int OTHERPLAYER_LAYER = 13;
		public const int MAINPLAYER_LAYER = 14;

		public const int MINOPENPKLEV = 30;

		public const int RELIVE_NEWBIE_LV = 30;
		public const int RELIVE_ENTRY_WAITTIME = 20;

		public const float CAMERA_SCALE = 2.2f;
		/// <summary>
		/// Starts at Vector3.zero; because the field is static and not readonly, any assignment is
		/// seen by all readers.
		/// </summary>
		public static Vector3 FakeCameraPos_Normal = Vector3.zero;

		public const int LEVELUP_EFFECTID = 88;
		public const int LEVELUP_SOUNDID = 28;
		public const int SKILL_SHENGJI_SOUNDID = 29;
		public const int EQUIP_REFINE_SUC_SOUNDID1 = 126;
		public const int EQUIP_REFINE_FAIL_SOUNDID1 = 125;
		public const int EQUIP_REFINE_SUC_SOUNDID2 = 40;
		public const int EQUIP_REFINE_FAIL_SOUNDID2 = 39;
		public const int EQUIP_PERFUSION_SUC_SOUNDID = 38;
		public const int EQUIP_PERFUSION_FAIL_SOUNCID = 37;

		public const int DROP_ITEM_COIN_SOUNDID = 58;
		public const int DROP_ITEM_ITEM_SOUNDID = 70;

		public const int REFINE_PROGRESS_SOUNDID = 96;

		public const int MIS_NEWCHAPTER_SOUNDID = 111;

		public const int WINE_SOUNID = 105;

		public const int CHATROOM_INVITE_SOUNID = 221;

		public const int EQUIP_INHERIT_SOUNDID = 344;

		public const int TALENTOPENLEV = 65;

		public const int GUILD_NEEDFIRE_DATAID = 1500;

		public const int NEEDFIRE_EFFECT_SOUND = 591;

		public const int GUILD_DRAGON_DARK_DATAID = 1510;

		public const int GUILD_DRAGON_FIRE_DATAID = 1511;

		public const int GUILD_DRAGON_ICE_DATAID = 1512;

		public const int GUILD_DRAGONSOUL_DATAID = 1555;

		public const int GUILD_DRAGONSOUL_COLLECT_SKILL = 100055;

		public const int BW_DRAGON_DARK_DATAID = 2368;

		public const int BW_DRAGON_FIRE_DATAID = 2369;

		public const int BW_DRAGON_ICE_DATAID = 2370;

		public const int BW_DRAGONSOUL_DATAID = 2371;

		public const int BW_DRAGONSOUL_COLLECT_SKILL = 100062;

		public const float REFINE_PROGRESS_TEIME = 2;

		public const int REFINE_SUC_EFFECTID = 91;
		public const int REFINE_FAIL_EFFECTID = 93;

		public const int OpenAutoCombatLevel = 7;
		public const int OpenMonthSignLevel = 3;
		public const int OpenBuyDrugTipsLevel = 8;



		public const int MAX_CHALL_TIMES = 10;
		public const int MAX_CHALL_BUY_TIMES = 5;
		/// <summary>
		/// Equals MAX_CHALL_TIMES plus MAX_CHALL_BUY_TIMES (10 + 5). It is its own literal, though,
		/// so it will not follow changes to either of those.
		/// </summary>
		public const int TOTAL_CHALL_TIMES = 15;

		public const int PVE_MIN_LEVEL = 42;
		public const int PVE_COPYSCENE_ID = 10;
	
		public const int PVE_STRATEGY_START_LV = 60;

		public const int REFINE_OPEN_LEVEL = 7;
		public const int PERFUSION_OPEN_LEVEL  = 10;
		public const int INHERIT_OPEN_LEVEL = 15;
		public const int EQUIP_LEVELUP_OPEN_LEVEL = 40;
		public const int EQUIP_POLISH_OPEN_LEVEL = 166;
		public const int FORREFINE_OPEN_LEVEL = 60;
		public const int SPECIAL_GEM_LEVEL = 11;
		public const int ORNAMENT_REFINE_FIX_LEVEL = 10;
		public const float POLISH_CD_TIME = 1;
		public const int POLISH_SUC_EFFECT_ID = 598;
		public const int POLISH_FAIL_EFFECT_ID = 599;
		
		public const int MASTER_POINT_ITEM_ID = 710;

		public const int MAX_LIVESHOW_ROOM_NAME = 30;
		public const int LIVESHOW_CREATE_LEVEL = 50;

		public const int LIVE_CUR_MASTERY_MAKE_COUNT = 1;
		public const float LIVE_COLLECT_PROGRESS_TIME = 5f;
		public const float LIVE_SKIN_PROGRESS_TIME = 3f;
		public const float LIVE_FISHING_PROGRESS_TIME = 10f;
		public const int LIVE_SKILL_MAX_LEVEL = 5;
		public const int LIVE_MAX_BUY_STAMINA_TIMES = 5;
		public const int LIVE_BUY_STAMINA_COUNT = 100;
		public const int BUFID_BY_CRYSTAL_OREHOE = 980501;
		public const int BUFID_BY_CRYSTAL_SPUD = 980502;
		public const int BUFID_BY_CRYSTAL_FISHINGPOLE = 980503;
		public const int LIVE_MAKE_OPEN_LEVEL = 32;
		public const int SOUND_MINE_ID = 256;
		public const int SOUND_HUNT_ID = 257;
		public const int SOUND_FISH_ID = 258;

		public const float COUPLE_BP_POZHEN_TIME = 10f;

		public const int POOL_MAX_CAPACITY = 256;
		public const int DEFAULT_VISUAL_ID = 0;
		public const int BIND_CHILDREN_MAX = 10;


		public const int SHOW_MAX_RANKPOS = 100;


		public const int PAGE_SIZE = 20;

		public const int MAX_FRIEND_NUM = 99;
		public const int MAX_BLACK_NUM   = 30;
		public const int OpenSelfPhotoPlayerLevel = 50;
		public const int TwiceSureDelFriendPointValue = 800;
		/// <summary>
		/// Evaluated at compile time to 259200; the next line gives 10800 in the same way.
		/// </summary>
		public const int FirstDelfriendTime = 3*24*3600;
		public const int UpdateHeadPicCdTime = 3*3600;
		public const int FriendPointRewardCounts = 10;
		public const int FriendChangeBatchCd = 20;
		public const int FriendSerchNameCd = 5;
		public const int MasterAndPupilLbMaxCount = 30;

		public const int WIN_FAIRY = 1000;
		public const int LOSE_FAIRY = 500;

		public const int VIP_CHALL_VIPLV = 6;
		public const int VIP_CHALL_COST = 500;	//购买次数消耗元宝

		//妖兽兔袭
		public const int YAOSHOUTUXI_LEVELMIN = 35;
		public const int YAOSHOUTUXI_PLAYMAX = 20;
		public const int FAKELEVELFORFIRST = 60;

		/// <summary>
		/// Six entries that are not in ascending order; 26 appears twice.
		/// </summary>
		public static int[] TalismanTabsOpenLevel = { 1, 26, 35, 45, 26, 64};

		/// <summary>
		/// A static field, not const, that starts at URGF; IsOverseasType reads its current value
		/// on each call.
		/// </summary>
		public static InternationType TYPE_INTERNATION =InternationType.URGF;


		public const int COPYSCENE_SCENEID_LEITAI = 23;
		public const int COPYSCENE_SCENEID_QIMAI = 27;
		public const int COPYSCENE_SCENEID_XIUZHEN = 13;
		public const int COPYSCENE_SCENEID_TIANCHI = 26;
		public const int COPYSCENE_SCENEID_SHOUSHEN = 28;
		public const int COPYSCENE_SCENEID_ZHENMO = 52;
		public const int COPYSCENE_SCENEID_MOSHEN = 96;
		public const int ZHENMOGUDONG_CHUANDONGDIAN_DATA_ID = 881;
		public const int ZHENMOGUDONG_JUHUOPEN_DATA_ID = 880;

		public const int SEAMLESSSCENE_RESOURCE_ID = 108;

		public const int STALL_MAX_FAVOR = 30;
		public const int STALL_MAX_SELL = 20;
		public const int STALL_MAX_RECORD = 20;
		public const int STALL_MAX_LOOK = 18;
		public const int STALL_SEARCH_TEXT_MAX = 30;
		/// <summary>
		/// 999999999 is below int.MaxValue (2147483647), so this limit fits in an int.
		/// </summary>
		public const int STALL_MAX_PRICE = 999999999;

		// 活动推荐
		public const int ACT_MIN_LV = 10;
		public const int ACT_DELTA_MINLV = 25;
		public const int ACT_DELTA_LV = 10;

		public const int CREATE_SWORDTEAM_LEVEL = 75;

		public const int JOIN_SWORDTEAM_LEVEL = 75;

		public const int MAX_SWORDTEAM_NAME = 12;

		public const int MAX_SWORDTEAM_PRESERVE = 5;

		public const int MAX_TEAM_MEMBER = 5;
		public const int MAX_TEAM_APPLICANT = 5;

		public const int TEAM_BIND_MAX = 4;


		public const int TEAM_MERCEMARY_RECOMMEND_MAX_TIME = 120;
		public const int TEAM_MERCEMARY_RECOMMEND_MIN_TIME = 60;

		public static int SWORDTEAM_MAX_MEMBER = 5;

		/// <summary>
		/// Eighteen picture names, the same count as MAX_VIP_LEVEL.
		/// </summary>
		public static string[] VipHeadPic = {"94", "95", "96", "97", "98", "99", "100", "101", "102", "103", "104", "105", "106", "107", "108", "109", "110","128" };

		public const int MAX_VIP_LEVEL = 18;
		public const int GIVE_VIP_LEVEL = 5;

		/// <summary>
		/// Rejects negative types and types of 29 or more with string.Empty before indexing, so an
		/// out-of-range type never throws. For example, type 28 resolves "#{1054}", while type 29
		/// returns an empty string.
		/// </summary>
		public static string GetCombatAttrNameByType(int nAttrType)
		{
			if (nAttrType >= 0 && nAttrType < GlobeVar.CombatAttrDic.Length)
			{
				return StrDictionary.GetClientDictionaryString(GlobeVar.CombatAttrDic[nAttrType]);
			}
			return string.Empty;
		}

		/// <summary>
		/// Uses the same guard-then-resolve pattern, with both the bound and the number taken from
		/// PROFESSION_DICNUM. For example, index 3 builds "#{158}", while -1 or 4 returns
		/// string.Empty.
		/// </summary>
		public static string GetFamilyJobName(int nJobID)
		{
			if (nJobID < 0 || nJobID >= PROFESSION_DICNUM.Length)
			{
				return string.Empty;
			}
			return StrDictionary.GetClientDictionaryString("#{" + PROFESSION_DICNUM[nJobID].ToString() + "}");
		}

		/// <summary>
		/// A linear scan that returns true at the first matching id and false only after all 15 ids
		/// have been compared.
		/// </summary>
		public static bool IsGuildWarFlag(int nRoleBaseID)
		{
			for (int i = 0; i < GUILD_WAR_FLAG.Length; ++i)
			{
				if (nRoleBaseID == GUILD_WAR_FLAG[i])
				{
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// For example, index 5 builds "#{3039}", while a negative index or one of 6 or more
		/// returns string.Empty.
		/// </summary>
		public static string GetGuildJobName(int nJobID)
		{
			if (nJobID < 0 || nJobID >= 6)
			{
				return string.Empty;
			}

			return StrDictionary.GetClientDictionaryString("#{"+GUILD_JOB_NAME[nJobID].ToString()+"}");
		}

		/// <summary>
		/// This array and GUILD_ATTR_ADDITION_NAME both hold 18 entries, and the two methods below
		/// read them with the same index, nIndex. Keeping the two arrays aligned position by
		/// position keeps each index's enum value and name key together.
		/// </summary>
		private static COMBATATTRTYPE[] GUILD_ATTR_TO_BASEATTR_INDEX = new COMBATATTRTYPE[]
		{ 
			COMBATATTRTYPE.MAXHP, COMBATATTRTYPE.MAXMP, COMBATATTRTYPE.ATTACK, COMBATATTRTYPE.DEFENSE, COMBATATTRTYPE.HIT,
			COMBATATTRTYPE.DODGE, COMBATATTRTYPE.CRITICAL, COMBATATTRTYPE.DECRITICAL, COMBATATTRTYPE.DIZZYATTACK,COMBATATTRTYPE.CHARMATTACK,
			COMBATATTRTYPE.LETHARGYATTACK,COMBATATTRTYPE.HALTATTCAK,COMBATATTRTYPE.DIZZYDEF, COMBATATTRTYPE.CHARMDEF, COMBATATTRTYPE.LETHARGYDEF, COMBATATTRTYPE.HALTDEF, COMBATATTRTYPE.CRIDAMAGEADD, COMBATATTRTYPE.CRIDAMAGEDEC
		};

		private static string[] GUILD_ATTR_ADDITION_NAME = new string[]
		{
			"#{168}", "#{169}", "#{173}", "#{174}",
			"#{175}", "#{176}", "#{177}", "#{178}",
			"#{185}", "#{186}", "#{187}", "#{188}",
			"#{190}", "#{191}", "#{192}", "#{193}",
			"#{179}", "#{180}"
		};

		/// <summary>
		/// Returns the enum's underlying int; for example, index 2 gives
		/// (int)COMBATATTRTYPE.ATTACK. An out-of-range index returns -1, which callers must check
		/// for before using the result as an index.
		/// </summary>
		public static int GetBaseAttrIndexByGuildAttrAdditionIndex(int nIndex)
		{
			if (nIndex < 0 || nIndex >= GUILD_ATTR_TO_BASEATTR_INDEX.Length)
			{
				return -1;
			}

			return (int)GUILD_ATTR_TO_BASEATTR_INDEX[nIndex];
		}

		/// <summary>
		/// For example, index 0 resolves "#{168}" and index 16 resolves "#{179}", while 18 or more
		/// returns string.Empty.
		/// </summary>
		public static string GetGuildAttrAdditionNameByType(int nIndex)
		{
			if (nIndex < 0 || nIndex >= GUILD_ATTR_ADDITION_NAME.Length)
			{
				return string.Empty;
			}
			return StrDictionary.GetClientDictionaryString(GUILD_ATTR_ADDITION_NAME[nIndex]);
		}

		/// <summary>
		/// True for every TYPE_INTERNATION value except CN. With the initial value URGF, this
		/// returns true until the field is reassigned.
		/// </summary>
		public static bool IsOverseasType()
		{
			return !(TYPE_INTERNATION == InternationType.CN);
		}

	}

	/// <summary>
	/// Declared without an access modifier, so the class is internal to its assembly; it holds
	/// three compile-time counts.
	/// </summary>
	class CommonConst
	{
		public const int MAX_CHAR_COMMON_DATA_NUM = 256;
		public const int MAX_CHAR_COMMON_FLAG_NUM = 160;
		public const int MAX_CHAR_COMMON_DATA64_NUM = 32;
	}

	public class ExchangeCount
	{
		public int m_excdataid;
		public int m_count;

		/// <summary>
		/// Leaves both fields at 0, so a new instance has id 0 rather than the -1 that CleanUp
		/// sets. Call CleanUp to put an instance into that reset state.
		/// </summary>
		public ExchangeCount()
		{
		}

		public void CleanUp()
		{
			// -1 is the same value as GlobeVar.INVALID_ID.
			m_excdataid = -1;
			m_count = 0;
		}
	}

}
