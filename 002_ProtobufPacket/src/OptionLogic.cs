/*
 * Routes clicks on NPC dialog options to client actions and decides which options are listed. An
 * option ID is cast to DIALOGID_OPT and looked up in static tables. m_DicCheck and
 * m_DicAutoShowCheck hold visibility predicates, while m_DicOpt_1, m_DicOpt_2 and m_DicOpt_3 hold
 * the handlers that OnOpt_1, OnOpt_2 and OnOpt_3 run through RunOpt. After a handler returns,
 * RunOpt closes the dialog window unless the entry was built with bIsClose false; that lets a
 * handler load new choices into the open dialog through OpenSubOpt. Most handlers read the talking
 * NPC from DialogController.OwnerNpc and the player from ObjManager.MainPlayer, then send a
 * request packet, change mission state through MissionManager, or open a window. The healing flow
 * chains a price check, a confirm box and a silver charge before its request is sent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Mission;
using Games.Table;
using UnityEngine;

/// <summary>
/// Every member is static, so the delegate fields below are shared by all callers and are
/// overwritten on every lookup.
/// </summary>
public class OptionLogic
{
    /// <summary>
    /// Visibility predicates read by Check_ShowOption; an option with no entry here is shown.
    /// Several keys share one predicate when one mission spans several dialog lines, e.g. the three
    /// LAOYOU keys all test mission 355. This is a collection initializer, so a duplicated key
    /// throws while the type is initialized, and every later use of OptionLogic then fails.
    /// </summary>
    private static Dictionary<DIALOGID_OPT, CheckShow> m_DicCheck = new Dictionary<DIALOGID_OPT, CheckShow>()
    {
        { DIALOGID_OPT.DIALOGID_SHOUWEI,                    Check_JiaQiangShouWei   }, // 加强哨卫
        { DIALOGID_OPT.DIALOGID_GUOFU,                      Check_GuoFuZhiShi       }, // 国父之尸
        { DIALOGID_OPT.DIALOGID_ZHAOJI,                     Check_ZhaoJiDiZi        }, // 诏祭弟子
        { DIALOGID_OPT.DIALOGID_LAOYOU_A,                   Check_BaiFangLaoYou     }, // 拜访老友 第一句
        { DIALOGID_OPT.DIALOGID_LAOYOU_B,                   Check_BaiFangLaoYou     }, // 拜访老友 第二句
        { DIALOGID_OPT.DIALOGID_LAOYOU_C,                   Check_BaiFangLaoYou     }, // 拜访老友 第三句
        { DIALOGID_OPT.DIALOGID_ZHONGDUDIZI_A,              Check_JianChaZhengZhuang}, // 中毒弟子
        { DIALOGID_OPT.DIALOGID_ZHONGDUDIZI_B,              Check_JianChaZhengZhuang}, // 中毒弟子
        { DIALOGID_OPT.DIALOGID_ZHONGDUDIZI_C,              Check_JianChaZhengZhuang}, // 中毒弟子
        { DIALOGID_OPT.DIALOGID_HENGQISHUBA_A,              Check_HengQiShuBa}, // 横起竖把
        { DIALOGID_OPT.DIALOGID_HENGQISHUBA_B,              Check_HengQiShuBa}, // 横起竖把
        { DIALOGID_OPT.DIALOGID_HENGQISHUBA_C,              Check_HengQiShuBa}, // 横起竖把
        { DIALOGID_OPT.DIALOGID_QIGAI,                      Check_QiGaiZhiQianJin }, // 乞丐钱鉴
        { DIALOGID_OPT.DIALOGID_AiShengTanQi,               Check_AiShengTanQi }, // 唉声叹气
        { DIALOGID_OPT.DIALOGID_BAIXIAOFAN,                 Check_XiaoFanZongJi }, // 小贩总纪
        { DIALOGID_OPT.DIALOGID_ACTIVITYMIS,                Check_OpenActivityMis }, // 活动任务
    };

    /// <summary>
    /// Predicates for Check_AutoShowOption. The only entry returns false unconditionally, so that
    /// one ID reports false and every other ID reports true.
    /// </summary>
    private static Dictionary<DIALOGID_OPT, CheckAutoShow> m_DicAutoShowCheck = new Dictionary<DIALOGID_OPT, CheckAutoShow>()
    {
        { DIALOGID_OPT.DIALOGID_ZHENMOGUDONG_YINCANG_BOSS,   Check_AutoShowZhenMoJuhuopen }, // 伪装者图标自动显示
    };

    /// <summary>
    /// Handlers used by OnOpt_1. Every entry here keeps the default bIsClose of true, so the dialog
    /// window closes after the handler returns. Many keys map to OnAskCommunicateWithNpc, whose
    /// request carries only the NPC's server ID and no option ID.
    /// </summary>
    private static Dictionary<DIALOGID_OPT, OptOnProcess> m_DicOpt_1 = new Dictionary<DIALOGID_OPT, OptOnProcess>()
    {
		{ DIALOGID_OPT.DIALOGID_XIAOSHINIUDAO_A,            new OptOnProcess(OnXiaoShiNiuDao_2)         }, // 牛刀小试
		{ DIALOGID_OPT.DIALOGID_XIAOSHINIUDAO_C,            new OptOnProcess(OnXiaoShiNiuDao_1)         }, // 牛刀小试
        { DIALOGID_OPT.DIALOGID_SHOPPINGMALL,               new OptOnProcess(OnShowShoppingMall)        }, // 系统商城
        { DIALOGID_OPT.DIALOGID_SHOPPINGMALL_2,             new OptOnProcess(OnShowShoppingMall)        }, // 系统商城
        { DIALOGID_OPT.DIALOGID_SHOUWEI,                    new OptOnProcess(OnJiaQiangShouWei)         }, // 加强哨卫
        { DIALOGID_OPT.DIALOGID_GUOFU,                      new OptOnProcess(OnGuoFuZhiShi)             }, // 国父之尸
        { DIALOGID_OPT.DIALOGID_ZHAOJI,                     new OptOnProcess(OnZhaoJiDiZi)              }, // 诏祭弟子
        { DIALOGID_OPT.DIALOGID_WODI_A,                     new OptOnProcess(OnZhaoChuWoDi_A)           }, // 召出窝地
        { DIALOGID_OPT.DIALOGID_WODI_B,                     new OptOnProcess(OnZhaoChuWoDi_B)           }, // 召出窝地
        { DIALOGID_OPT.DIALOGID_WODI_C,                     new OptOnProcess(OnZhaoChuWoDi_C)           }, // 召出窝地
        { DIALOGID_OPT.DIALOGID_DUEL,                       new OptOnProcess(OnAskDuel)                 }, // 决斗
        { DIALOGID_OPT.DIALOGID_LAOYOU_A,                   new OptOnProcess(OnBaiFangLaoYou)           }, // 拜访老友 第一句
        { DIALOGID_OPT.DIALOGID_LAOYOU_B,                   new OptOnProcess(OnBaiFangLaoYou)           }, // 拜访老友 第二句
        { DIALOGID_OPT.DIALOGID_LAOYOU_C,                   new OptOnProcess(OnBaiFangLaoYou)           }, // 拜访老友 第三句
		{ DIALOGID_OPT.DIALOGID_COUPLECOPYSCENE,			new OptOnProcess(OnOpenCoupleCopyscene)		}, // 情侣副本
        { DIALOGID_OPT.DIALOGID_QINGYUN_GO,                 new OptOnProcess(OnAskCommunicateWithNpc)   }, // 清云派提供灵饰
        { DIALOGID_OPT.DIALOGID_TIANYIN_G0,                 new OptOnProcess(OnAskCommunicateWithNpc)   }, // 天音寺提供灵饰
        { DIALOGID_OPT.DIALOGID_GUIWANG_GO,                 new OptOnProcess(OnAskCommunicateWithNpc)   }, // 白骨精提供灵饰
        { DIALOGID_OPT.DIALOGID_HEHUAN_GO,                  new OptOnProcess(OnAskCommunicateWithNpc)   }, // 唐雪见提供灵饰
		{ DIALOGID_OPT.DIALOGID_MARRYNPC,                   new OptOnProcess(OnApplyMarry)              }, // 申请结婚
        { DIALOGID_OPT.DIALOGID_HUZHUNPC,                   new OptOnProcess(OnOpenHuZhu)               }, // 虎骤
        { DIALOGID_OPT.DIALOGID_ENTER_GUILDCITY,            new OptOnProcess(OnEnterGuildCity)          }, // 进入海滨城
        { DIALOGID_OPT.DIALOGID_DIVORCENPC,                 new OptOnProcess(OnApplyDivorce)			}, // 赤明
		{ DIALOGID_OPT.DIALOGID_STALL,				        new OptOnProcess(OnOpenStall)			    }, // 副官
        { DIALOGID_OPT.DIALOGID_LOVEWALL,                   new OptOnProcess(OnOpenLoveWall)            }, // 离岸幽灵
        { DIALOGID_OPT.DIALOGID_ZHONGDUDIZI_A,              new OptOnProcess(OnJianChaZhengZhuang)      }, // 中毒弟子
        { DIALOGID_OPT.DIALOGID_ZHONGDUDIZI_B,              new OptOnProcess(OnJianChaZhengZhuang)      }, // 中毒弟子
        { DIALOGID_OPT.DIALOGID_ZHONGDUDIZI_C,              new OptOnProcess(OnJianChaZhengZhuang)      }, // 中毒弟子
        { DIALOGID_OPT.DIALOGID_SHUIWA_A,                    new OptOnProcess(OnSouSuoShuiWa_1)          }, // 搜索水娃
        { DIALOGID_OPT.DIALOGID_SHUIWA_B,                    new OptOnProcess(OnSouSuoShuiWa_2)          }, // 搜索水娃
        { DIALOGID_OPT.DIALOGID_SHUIWA_C,                    new OptOnProcess(OnSouSuoShuiWa_1)          }, // 搜索水娃
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_01,               new OptOnProcess(OnWorldBoss)   },                       // 踹开门
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_02,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_03,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_04,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_05,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_06,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_07,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_08,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_09,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_10,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_11,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_12,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_13,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_14,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_15,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_16,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_17,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_18,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_19,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_WORLDBOSS_20,               new OptOnProcess(OnWorldBoss)   },                       // 掀翻陷阱
        { DIALOGID_OPT.DIALOGID_CIRCLEMIS_NPC,              new OptOnProcess(OnCircleMis)   },                       // 环任务npc句
        { DIALOGID_OPT.DIALOGID_MENGJINGHEYANG_GUILI1,      new OptOnProcess(OnMengJingHeYang)   },                 // 梦境和样
        { DIALOGID_OPT.DIALOGID_MENGJINGHEYANG_GUILI2,      new OptOnProcess(OnMengJingHeYang)   },                 // 梦境和样
        { DIALOGID_OPT.DIALOGID_MENGJINGHEYANG_GUILI3,      new OptOnProcess(OnMengJingHeYang)   },                 // 梦境和样
        { DIALOGID_OPT.DIALOGID_MENGJINGHEYANG_GUILI4,      new OptOnProcess(OnMengJingHeYang)   },                 // 梦境和样
        { DIALOGID_OPT.DIALOGID_MENGJINGHEYANG_GUILI5,      new OptOnProcess(OnMengJingHeYang)   },                 // 梦境和样
        { DIALOGID_OPT.DIALOGID_MENGJINGHEYANG_GUILI6,      new OptOnProcess(OnMengJingHeYang)   },                 // 梦境和样
        { DIALOGID_OPT.DIALOGID_MENGJINGHEYANG_GUILI7,      new OptOnProcess(OnMengJingHeYang)   },                 // 梦境和样
        { DIALOGID_OPT.DIALOGID_MENGJINGHEYANG_BIYAO,       new OptOnProcess(OnMengJingHeYang)   },                 // 梦境和样
        { DIALOGID_OPT.DIALOGID_MENGJINGHEYANG_LUXUEQI,     new OptOnProcess(OnMengJingHeYang)   },                 // 梦境和样
        { DIALOGID_OPT.DIALOGID_MENGJINGHEYANG_TIANLINGER,  new OptOnProcess(OnMengJingHeYang)   },                 // 梦境和样
        { DIALOGID_OPT.DIALOGID_MENGJINGHEYANG_LINJINGYU,   new OptOnProcess(OnMengJingHeYang)   },                 // 梦境和样
        { DIALOGID_OPT.DIALOGID_MENGJINGHEYANG_DAOXUAN,     new OptOnProcess(OnMengJingHeYang)   },                 // 梦境和样
        { DIALOGID_OPT.DIALOGID_MENGJINGHEYANG_PUZHI,       new OptOnProcess(OnMengJingHeYang)   },                 // 梦境和样
        { DIALOGID_OPT.DIALOGID_MENGJINGHEYANG_QINWUYAN,    new OptOnProcess(OnMengJingHeYang)   },                 // 梦境和样
        { DIALOGID_OPT.DIALOGID_STORAGE_PACK,               new OptOnProcess(OnOpenStoragePack)   },                // 仓库
        { DIALOGID_OPT.DIALOGID_GUILD_INFALL_1,             new OptOnProcess(OnGuildInfall)   },                    // 帮会入侵
        { DIALOGID_OPT.DIALOGID_GUILD_INFALL_2,             new OptOnProcess(OnGuildInfall)   },                    // 帮会入侵
        { DIALOGID_OPT.DIALOGID_GUILD_RUSH_1,               new OptOnProcess(OnGuildRush)   },                      // 帮派攻城
        { DIALOGID_OPT.DIALOGID_GUILD_RUSH_2,               new OptOnProcess(OnGuildRush)   },                      // 帮派攻城
        { DIALOGID_OPT.DIALOGID_FAMILYACTIVITY_FOOD_DA,     new OptOnProcess(OnAskCommunicateWithNpc)   },          // 家族送满汉全席
        { DIALOGID_OPT.DIALOGID_FAMILYACTIVITY_FOOD_ZHONG,  new OptOnProcess(OnAskCommunicateWithNpc)   },          // 家族送满汉酒席
		{ DIALOGID_OPT.DIALOGID_FAMILYACTIVITY_FOOD_XIAO,   new OptOnProcess(OnAskCommunicateWithNpc)   },          // 家族送满汉家常
        { DIALOGID_OPT.DIALOGID_ZHENMOGUDONG_YINCANG_BOSS,  new OptOnProcess(OnOpenXhenMoGuDongYinCangBoss)   },    // 第一句话
        { DIALOGID_OPT.DIALOGID_HENGQISHUBA_A,              new OptOnProcess(OnHengQiShuBa)   },                    // 横起竖把
        { DIALOGID_OPT.DIALOGID_HENGQISHUBA_B,              new OptOnProcess(OnHengQiShuBa)   },                    // 横起竖把
        { DIALOGID_OPT.DIALOGID_HENGQISHUBA_C,              new OptOnProcess(OnHengQiShuBa)   },                    // 横起竖把        
        { DIALOGID_OPT.DIALOGID_FEITIANXIANZI,              new OptOnProcess(OnFeiTianXianZi)     },                // 飞天仙子
        { DIALOGID_OPT.DIALOGID_RECOVER,                    new OptOnProcess(OnAskRecover)    },                    // 治疗
        { DIALOGID_OPT.DIALOGID_WEDDINGNPC,                 new OptOnProcess(OnApplyAirWedding) },                  // 婚礼申请(空中)
        { DIALOGID_OPT.DIALOGID_ZHENMOGUDONG_CHUANSONG_BOSS,new OptOnProcess(OnChuanSongZuiZhongBoss) },            // 传送
        { DIALOGID_OPT.DIALOGID_WEDDINGSCENE_AIR_XINIANG,   new OptOnProcess(OnWeddingChooseBY_Air) },              // 婚礼 空岛 查看新郎信息(选择证婚人)
        { DIALOGID_OPT.DIALOGID_WEDDINGSCENE_AIR_JINTONG,   new OptOnProcess(OnWeddingChooseBox1_Air) },            // 婚礼 空岛 查看新郎信息(选择第一种宝箱)
        { DIALOGID_OPT.DIALOGID_WEDDINGSCENE_AIR_YUNV,      new OptOnProcess(OnWeddingThrow) },                 // 婚礼 空岛 查看新娘信息(丢鲜花)
        { DIALOGID_OPT.DIALOGID_WEDDINGSCENE_GROUND_XINIANG,new OptOnProcess(OnWeddingChooseBY_Ground) },           // 婚礼 陆地 查看新郎信息(选择证婚人)
        { DIALOGID_OPT.DIALOGID_WEDDINGSCENE_GROUND_JINTONG,new OptOnProcess(OnWeddingChooseBox1_Ground) },         // 婚礼 陆地 查看新郎信息(选择第一种宝箱)
        { DIALOGID_OPT.DIALOGID_WEDDINGSCENE_GROUND_YUNV,   new OptOnProcess(OnWeddingThrow) },              // 婚礼 陆地 查看新娘信息(丢婚宴)
        { DIALOGID_OPT.DIALOGID_GUILD_BASIN,                new OptOnProcess(OnGuildBasin)   },                    // 帮派攻城
        { DIALOGID_OPT.DIALOGID_MARRYNPC_SUB1,              new OptOnProcess(OnAcceptMarriageAdvancedMission) },   // 第一句话, 高级dhmission
        { DIALOGID_OPT.DIALOGID_MARRYNPC_SUB2,              new OptOnProcess(OnAcceptMarriageCommonMission) },     // 第一句话，普通dhmission 
        { DIALOGID_OPT.DIALOGID_GUILDMIS,                   new OptOnProcess(OnGuildMisAcept) },                    // 接帮会任务
        { DIALOGID_OPT.DIALOGID_QIGAI,                      new OptOnProcess(OnAskCommunicateWithNpc)   },          // 乞丐
        { DIALOGID_OPT.DIALOGID_AiShengTanQi,               new OptOnProcess(OnAskCommunicateWithNpc)   },          // 唉声叹气
        { DIALOGID_OPT.DIALOGID_WEIZHUANGZHE,               new OptOnProcess(OnWeiZhuangZhe) },                     // 伪装者
        { DIALOGID_OPT.DIALOGID_EXAM,                       new OptOnProcess(OnClickEnterExam) },                   // 考试
        { DIALOGID_OPT.DIALOGID_SNSFASHIONMISSION_TALKNPC,  new OptOnProcess(OnAskCommunicateWithNpc)   },          // 时装管理者(限时时装，兑换码)
        { DIALOGID_OPT.DIALOGID_GUILDCONTRIBUTEEXC,         new OptOnProcess(OnOpenGuildContributeExc) },           // 贡献度兑换
		{ DIALOGID_OPT.DIALOGID_MASTER1,					new OptOnProcess(OnMaster_AcceptPreMasterMission) },	// 师傅前置任务
		{ DIALOGID_OPT.DIALOGID_MASTER2,					new OptOnProcess(OnMaster_AcceptMission) },				// 师傅任务
		{ DIALOGID_OPT.DIALOGID_MASTER3,					new OptOnProcess(OnMaster_Make) },						// 收徒
        { DIALOGID_OPT.DIALOGID_BLACKMARKET,                new OptOnProcess(OnOpenBlackMarket) },                  // 黑市商人
        { DIALOGID_OPT.DIALOGID_ACTIVITYMIS,                new OptOnProcess(OnActivityMis)   },                    // 活动任务
        { DIALOGID_OPT.DIALOGID_MOSHENJIANGLIN_BUFF1,       new OptOnProcess(OnAskCommunicateWithNpc)   },
        { DIALOGID_OPT.DIALOGID_MOSHENJIANGLIN_BUFF2,       new OptOnProcess(OnAskCommunicateWithNpc)   },
        { DIALOGID_OPT.DIALOGID_MOSHENJIANGLIN_BUFF3,       new OptOnProcess(OnAskCommunicateWithNpc)   },
        { DIALOGID_OPT.DIALOGID_MOSHENJIANGLIN_BUFF4,       new OptOnProcess(OnAskCommunicateWithNpc)   },
        { DIALOGID_OPT.DIALOGID_MOSHENJIANGLIN_BUFF5,       new OptOnProcess(OnAskCommunicateWithNpc)   },
        { DIALOGID_OPT.DIALOGID_MOSHENJIANGLIN_BUFF6,       new OptOnProcess(OnAskCommunicateWithNpc)   },
        { DIALOGID_OPT.DIALOGID_MOSHENJIANGLIN_BUFF7,       new OptOnProcess(OnAskCommunicateWithNpc)   },
        { DIALOGID_OPT.DIALOGID_MOSHENJIANGLIN_BUFF8,       new OptOnProcess(OnAskCommunicateWithNpc)   },
        { DIALOGID_OPT.DIALOGID_MOSHENJIANGLIN_BUFF9,       new OptOnProcess(OnAskCommunicateWithNpc)   },
        { DIALOGID_OPT.DIALOGID_MOSHENJIANGLIN_BUFF10,       new OptOnProcess(OnAskCommunicateWithNpc)   },
        { DIALOGID_OPT.DIALOGID_MOSHENJIANGLIN_BUFF11,       new OptOnProcess(OnAskCommunicateWithNpc)   },
        { DIALOGID_OPT.DIALOGID_MOSHENJIANGLIN_BUFF12,       new OptOnProcess(OnAskCommunicateWithNpc)   },
        { DIALOGID_OPT.DIALOGID_VALENTINE,                 new OptOnProcess(OnOpenValentine) },                     // 打开情人节商店
    };

    /// <summary>
    /// Handlers used by OnOpt_2. A key can appear in all three tables with different handlers:
    /// DIALOGID_MASTER1 accepts in table 1, finishes here and abandons in table 3.
    /// DIALOGID_MARRYNPC is built with bIsClose false so the window stays open for the sub-options
    /// that OpenSubOpt loads.
    /// </summary>
    private static Dictionary<DIALOGID_OPT, OptOnProcess> m_DicOpt_2 = new Dictionary<DIALOGID_OPT, OptOnProcess>()
    {
        { DIALOGID_OPT.DIALOGID_DUEL,                       new OptOnProcess(OnAnswerDuel)              }, // 回复-接受
		{ DIALOGID_OPT.DIALOGID_MARRYNPC,					new OptOnProcess(OnAboutMarriageAdvancedMission, false) },	// 回复-dhMission
		{ DIALOGID_OPT.DIALOGID_DIVORCENPC,					new OptOnProcess(OnApplyDivorceForce)		},	// 赤明回答
        { DIALOGID_OPT.DIALOGID_LOVEWALL,					new OptOnProcess(OnAcceptPreMarriageMission)		},	// 离岸幽灵回答
        { DIALOGID_OPT.DIALOGID_WEDDINGNPC,                 new OptOnProcess(OnApplyGroundWedding)              },  // 婚礼 陆地 婚礼申请
        { DIALOGID_OPT.DIALOGID_WEDDINGSCENE_AIR_XINIANG,   new OptOnProcess(OnWeddingChooseXQ_Air)             },  // 婚礼 空岛 查看新郎信息(选择新郎)
        { DIALOGID_OPT.DIALOGID_WEDDINGSCENE_AIR_JINTONG,   new OptOnProcess(OnWeddingChooseBox2_Air)           },  // 婚礼 空岛 查看新郎信息(选择第二种宝箱)
        { DIALOGID_OPT.DIALOGID_WEDDINGSCENE_GROUND_XINIANG,new OptOnProcess(OnWeddingChooseXQ_Ground)          },  // 婚礼 陆地 查看新郎信息(选择新郎)
        { DIALOGID_OPT.DIALOGID_WEDDINGSCENE_GROUND_JINTONG,new OptOnProcess(OnWeddingChooseBox2_Ground)        },  // 婚礼 陆地 查看新郎信息(选择第二种宝箱)
        { DIALOGID_OPT.DIALOGID_WEDDINGSCENE_AIR_YUNV,      new OptOnProcess(OnOpenWeddingSceneShop) },             // 婚礼 空岛 购买鲜花
        { DIALOGID_OPT.DIALOGID_WEDDINGSCENE_GROUND_YUNV,   new OptOnProcess(OnOpenWeddingSceneShop) },             // 婚礼 陆地 购买婚宴
        { DIALOGID_OPT.DIALOGID_MARRYNPC_SUB1,              new OptOnProcess(OnFinishMarriageAdvancedMission) },    // 回复, 高级dhmission 
        { DIALOGID_OPT.DIALOGID_MARRYNPC_SUB2,              new OptOnProcess(OnFinishMarriageCommonMission) },      // 回复，普通dhmission 
        { DIALOGID_OPT.DIALOGID_GUILDMIS,                   new OptOnProcess(OnGuildMisCommit) },                   // 交帮会任务
        { DIALOGID_OPT.DIALOGID_SNSFASHIONMISSION_TALKNPC,  new OptOnProcess(OnAccountRedeemClick) },               // 兑换码兑换
        { DIALOGID_OPT.DIALOGID_BAIXIAOFAN,                 new OptOnProcess(OnXiaoFanZongJi) },                    // 小贩总纪回复
		{ DIALOGID_OPT.DIALOGID_MASTER1,					new OptOnProcess(OnMaster_FinishPreMasterMission) },	// 师傅前置任务
		{ DIALOGID_OPT.DIALOGID_MASTER2,					new OptOnProcess(OnMaster_FinishMission) },				// 师傅任务
		{ DIALOGID_OPT.DIALOGID_MASTER3,					new OptOnProcess(OnMasterFinish) },						// 收徒
        { DIALOGID_OPT.DIALOGID_VALENTINE,                 new OptOnProcess(OnValentineMission) },                  // 情人节任务
	};

    /// <summary>
    /// Handlers used by OnOpt_3. DIALOGID_MARRYNPC again keeps the window open, here to load
    /// sub-option 283 instead of 282.
    /// </summary>
    private static Dictionary<DIALOGID_OPT, OptOnProcess> m_DicOpt_3 = new Dictionary<DIALOGID_OPT, OptOnProcess>()
    {
        { DIALOGID_OPT.DIALOGID_LOVEWALL,					new OptOnProcess(OnFinishPreMarriageMission)		},	// 离岸幽灵回答
        { DIALOGID_OPT.DIALOGID_MARRYNPC,					new OptOnProcess(OnAboutMarriageCommonMission, false) },	// 回复-dhMission
        { DIALOGID_OPT.DIALOGID_WEDDINGNPC,                 new OptOnProcess(OnJoinWedding) },                  // 婚礼 陆地 进入婚礼
        { DIALOGID_OPT.DIALOGID_WEDDINGSCENE_AIR_JINTONG,   new OptOnProcess(OnWeddingChooseBox3_Air) },        // 婚礼 空岛 查看新郎信息(选择第三种宝箱)
        { DIALOGID_OPT.DIALOGID_WEDDINGSCENE_GROUND_JINTONG,new OptOnProcess(OnWeddingChooseBox3_Ground) },     // 婚礼 陆地 查看新郎信息(选择第三种宝箱)

        { DIALOGID_OPT.DIALOGID_MARRYNPC_SUB1,              new OptOnProcess(OnRepairMarriageAdvancedMissionTitle) },   // 修复称号
        { DIALOGID_OPT.DIALOGID_MASTER1,					new OptOnProcess(OnMaster_AbandonPreMasterMission) },	// 师傅前置任务
        { DIALOGID_OPT.DIALOGID_MASTER2,					new OptOnProcess(OnMaster_AbandonMasterMission) },		// 师傅任务
    };

    /// <summary>
    /// Signature of every visibility predicate; true means the option is listed.
    /// </summary>
    private delegate bool CheckShow();
    /// <summary>
    /// Holds the predicate found by the latest Check_ShowOption call. It is reset to null at the
    /// start of each call, so nothing carries over between calls.
    /// </summary>
    private static CheckShow m_delCheck = null;

    private delegate bool CheckAutoShow();
    /// <summary>
    /// Same role as m_delCheck, for Check_AutoShowOption.
    /// </summary>
    private static CheckAutoShow m_DelAutoCheck = null;

    /// <summary>
    /// Parameterless action run when an option is picked; it is public because OptOnProcess exposes
    /// it.
    /// </summary>
    public delegate void OnProcess();
    /// <summary>
    /// Handler chosen by the latest RunOpt. It is cleared first so that an ID with no entry runs
    /// nothing rather than the previous handler.
    /// </summary>
    private static OnProcess m_delProcess = null;

    /// <summary>
    /// Pairs an option handler with whether RunOpt should close the dialog window afterwards; both
    /// values are fixed at construction and exposed read-only.
    /// </summary>
    public class OptOnProcess
    {
        private OnProcess m_OptdelProcess;
        private bool m_bIsClose = true;

        /// <summary>
        /// bIsClose defaults to true. Only handlers that keep working inside the open dialog, such
        /// as those calling OpenSubOpt, are built with false.
        /// </summary>
        public OptOnProcess(OnProcess delProcess, bool bIsClose = true)
        {
            m_OptdelProcess = delProcess;
            m_bIsClose = bIsClose;
        }

        public OnProcess OptdelProcess
        {
            get { return m_OptdelProcess; }
        }

        public bool IsClose
        {
            get { return m_bIsClose; }
        }
    }

    /// <summary>
    /// Returns whether the option with this ID should be listed. Any int is accepted, because the
    /// enum cast does not validate. An ID with no entry, or one mapped to a null delegate, counts
    /// as visible. Example: DIALOGID_AiShengTanQi at 20:59 server time returns false, while
    /// DIALOGID_SHOPPINGMALL has no predicate and returns true.
    /// </summary>
    public static bool Check_ShowOption(int nDialogID)
    {
        m_delCheck = null;
        DIALOGID_OPT eOpt = (DIALOGID_OPT)nDialogID;
        if (m_DicCheck.ContainsKey(eOpt))
        {
            m_delCheck = m_DicCheck[eOpt];
            if (null != m_delCheck)
            {
                return m_delCheck();
            }
        }
        return true;
    }

    /// <summary>
    /// Uses the same lookup rule as Check_ShowOption, applied to m_DicAutoShowCheck; unknown IDs
    /// return true.
    /// </summary>
    public static bool Check_AutoShowOption(int nDialogID)
    {
        m_DelAutoCheck = null;
        DIALOGID_OPT eOpt = (DIALOGID_OPT)nDialogID;
        if (m_DicAutoShowCheck.ContainsKey(eOpt))
        {
            m_DelAutoCheck = m_DicAutoShowCheck[eOpt];
            if (null != m_DelAutoCheck)
            {
                return m_DelAutoCheck();
            }
        }
        return true;
    }

    /// <summary>
    /// OnOpt_1 and the two methods below are the entry points for the three choice slots. Each one
    /// picks its table and defers to RunOpt.
    /// </summary>
    public static void OnOpt_1(int nDialogID)
    {
        RunOpt(m_DicOpt_1, nDialogID);
    }

    public static void OnOpt_2(int nDialogID)
    {
        RunOpt(m_DicOpt_2, nDialogID);
    }

    public static void OnOpt_3(int nDialogID)
    {
        RunOpt(m_DicOpt_3, nDialogID);
    }

    /// <summary>
    /// Looks up the ID, runs its handler, then closes UIInfo.Dialog. The close comes after the
    /// handler, so the handler runs while the dialog is still open. Work deferred to a coroutine or
    /// a message-box callback runs after the close. An ID missing from the table runs nothing but
    /// still closes the window, because bIsClose starts as true.
    /// </summary>
    private static void RunOpt(Dictionary<DIALOGID_OPT, OptOnProcess> dicOpt, int nDialogID)
    {
        m_delProcess = null;
        bool bIsClose = true;
        DIALOGID_OPT eOpt = (DIALOGID_OPT)nDialogID;
        if (dicOpt.ContainsKey(eOpt))
        {
            m_delProcess = dicOpt[eOpt].OptdelProcess;
            bIsClose = dicOpt[eOpt].IsClose;
        }

        if (null != m_delProcess)
        {
            m_delProcess();
        }

        // The two marriage sub-option openers are built with bIsClose false and skip this close,
        // so their refreshed choices stay on screen.
        if (bIsClose)
        {
            UIManager.CloseUI(UIInfo.Dialog);
        }
    }

    /// <summary>
    /// Asks the live dialog controller to swap in the choices of another dialog ID; does nothing
    /// when DialogController.Instance() returns null.
    /// </summary>
    private static void OpenSubOpt(int nDialogID)
    {
        if (DialogController.Instance() != null)
        {
            DialogController.Instance().UpdateSubOptUI(nDialogID);
        }
    }

    // 师徒
    private static void OnMaster_AbandonPreMasterMission()
    {
        // Abandoning goes through an OK/Cancel box with no password. Only OK reaches
        // OnMaster_DoAbandonPreMasterMission; Cancel has no callback.
        MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(4934), "", OnMaster_DoAbandonPreMasterMission, null, MessageBoxController.PASSWORD.INVALID);
    }

    private static void OnMaster_DoAbandonPreMasterMission()
    {
        MasterData.AbandonPreMasterMission();
    }

    private static void OnMaster_AbandonMasterMission()
    {
        // Same confirm-then-act pattern as the pre-mission abandon, ending in
        // OnMaster_DoAbandonMasterMission.
        MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(4935), "", OnMaster_DoAbandonMasterMission, null, MessageBoxController.PASSWORD.INVALID);
    }

    private static void OnMaster_DoAbandonMasterMission()
    {
        MasterData.AbandonMasterMission();
    }

    /// <summary>
    /// The remaining master handlers forward straight to MasterData and do no client-side checks in
    /// this class.
    /// </summary>
    private static void OnMaster_AcceptPreMasterMission()
    {
        MasterData.AcceptPreMasterMission();
    }

    private static void OnMaster_FinishPreMasterMission()
    {
        MasterData.FinishPreMasterMission();
    }

    private static void OnMasterFinish()
    {
        MasterData.FinishMaster();
    }

    private static void OnMaster_AcceptMission()
    {
        MasterData.AcceptMasterMission();
    }

    private static void OnMaster_FinishMission()
    {
        MasterData.FinishMasterMission();
    }

    private static void OnMaster_Make()
    {
        MasterData.MakeAMaster();
    }

    private static void OnOpenLoveWall()
    {
        UIManager.ShowUI(UIInfo.LoveWallRoot, null, null);
    }

    /// <summary>
    /// Accept and finish share one request and are told apart by the bool: true in the table-2 slot
    /// of DIALOGID_LOVEWALL, false in its table-3 slot.
    /// </summary>
    private static void OnAcceptPreMarriageMission()
    {
        WeddingSceneData.AskForPreMarriageMission(true);
    }

    private static void OnFinishPreMarriageMission()
    {
        WeddingSceneData.AskForPreMarriageMission(false);
    }

    // 牛刀小试
    private static void OnXiaoShiNiuDao_1()
    {
        // Starts the timed sequence on the NPC's own StartCoroutine and passes that NPC in. The
        // sequence therefore does not depend on the dialog, which RunOpt closes right after this
        // returns.
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        DialogController.OwnerNpc.StartCoroutine(XiaoShiNiuDaoDelay(DialogController.OwnerNpc));
    }

    /// <summary>
    /// Shows four PaoPaoChat lines over about four seconds: 2404, a 2 s wait, 2405, a 1 s wait,
    /// then the packet is sent together with 2406, a 1 s wait, and 2407. The null check before each
    /// step stops the rest of the sequence if the NPC is gone during a wait, so the packet is not
    /// sent for an NPC that no longer exists.
    /// </summary>
    public static IEnumerator XiaoShiNiuDaoDelay(Obj_NPC objNpc)
    {
        if (objNpc != null)
        {
            objNpc.PaoPaoChat("#{2404}");
            yield return new WaitForSeconds(2f);
        }
        if (objNpc != null)
        {
            objNpc.PaoPaoChat("#{2405}");
            yield return new WaitForSeconds(1f);
        }
        if (objNpc != null)
        {
            // The packet goes out only after the first two lines, about three seconds after the
            // option was picked.
            CG_MIS_XIAOSHINIUDAO_PAK pak = new CG_MIS_XIAOSHINIUDAO_PAK();
            pak.data.nServerID = objNpc.ServerID;
            pak.SendPacket();
            objNpc.PaoPaoChat("#{2406}");
            yield return new WaitForSeconds(1f);
        }
        if (objNpc != null)
        {
            objNpc.PaoPaoChat("#{2407}");
        }
    }

    /// <summary>
    /// Immediate variant with one PaoPaoChat line and the same packet and no delay; it is bound to
    /// the _A key, while the delayed one is bound to _C.
    /// </summary>
    private static void OnXiaoShiNiuDao_2()
    {
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        DialogController.OwnerNpc.PaoPaoChat("#{1596}");
        CG_MIS_XIAOSHINIUDAO_PAK pak = new CG_MIS_XIAOSHINIUDAO_PAK();
        pak.data.nServerID = DialogController.OwnerNpc.ServerID;
        pak.SendPacket();
    }

    // 系统商城，优先定位到收集任务所需物品
    private static void OnShowShoppingMall()
    {
        // -1 is passed through to ShowSystemShop when no pending collect-item mission is found.
        int nItemDataID = -1;
        List<int> misList = MissionManager.GetAllMisID();
        // Takes the first mission, in GetAllMisID order, that is not completed, has a MisBase row
        // with LogicType 4, and has a MisCollectItem row for its LogicID. That mission's item is
        // the one the shop focuses on.
        for (int i = 0; i < misList.Count; i++)
        {
            int nMisID = misList[i];
            if (MissionManager.GetMisState(nMisID) == MISSTATE.MISSTATE_COMPLETED)
            {
                continue;
            }
            Tab_MisBase misBase = TableManager.GetMisBaseByID(nMisID, 0);
            if (misBase == null)
            {
                continue;
            }
            if (misBase.LogicType != 4)
            {
                continue;
            }
            Tab_MisCollectItem collectItem = TableManager.GetMisCollectItemByID(misBase.LogicID, 0);
            if (collectItem != null)
            {
                nItemDataID = collectItem.ItemDataID;
                // Mission 59 in the accepted state also starts the shopping guide, but only when
                // it is the mission that supplied the item.
                if (nMisID == 59 && MissionManager.GetMisState(59) == MISSTATE.MISSTATE_ACCEPTED)
                {
                    NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_SHOPPING, 1);
                }
                break;
            }
        }
        // Shop tab 2 opens whether or not an item was found.
        ShoppingMallController.ShowSystemShop(2, nItemDataID);
    }

    // 多目标NPC任务
    private static bool Check_MultiTarMisNpc(int nMisID)
    {
        // The option is shown only while the player holds the mission and it is in the accepted
        // state; absent or completed missions hide it.
        return MissionManager.IsHaveMis(nMisID) && MissionManager.GetMisState(nMisID) == MISSTATE.MISSTATE_ACCEPTED;
    }

    /// <summary>
    /// Records a visit to one of several NPCs for a mission. Mission param i + 1 is the visited
    /// flag for npcDataID[i], and param 0 counts visits. Changes are requested through
    /// AskSetMisParam and AskSetMisState, and the completion test reads param 0 back and adds 1.
    /// Example with three NPCs, two already visited: param 0 reads 2 and the visit asks for 3. If
    /// the read-back still gives 2, then 3 == 2 + 1 and completion is requested.
    /// </summary>
    private static void MultiTarMisNpc(int nMisID, int[] npcDataID)
    {
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        // Returns without sending anything when there is no NPC, the mission is not held, or it is
        // already completed.
        if (!MissionManager.IsHaveMis(nMisID))
        {
            return;
        }
        if (MissionManager.GetMisState(nMisID) == MISSTATE.MISSTATE_COMPLETED)
        {
            return;
        }
        for (int i = 0; i < npcDataID.Length; i++)
        {
            // Matches the talking NPC's RoleBaseID against the list entries; the index of the
            // match selects which flag param is used.
            if (DialogController.OwnerNpc.RoleBaseID != npcDataID[i])
            {
                continue;
            }
            if (MissionManager.GetMisParam(nMisID, i + 1) == 1)
            {
                // A second visit to the same NPC changes nothing and only shows notice 1520.
                Utils.CentreNotice("#{1520}", false);
            }
            else
            {
                MissionManager.AskSetMisParam(nMisID, i + 1, 1);
                MissionManager.AskSetMisParam(nMisID, 0, MissionManager.GetMisParam(nMisID, 0) + 1);
                if (npcDataID.Length == MissionManager.GetMisParam(nMisID, 0) + 1)
                {
                    MissionManager.AskSetMisState(nMisID, MISSTATE.MISSTATE_COMPLETED);
                }
            }
        }
    }

    // 加强哨卫
    private static bool Check_JiaQiangShouWei()
    {
        // Each check/action pair ties one mission ID to one NPC list in MisConstVal. The check and
        // the action must use the same mission ID, or the option could show for one mission and
        // record progress for another.
        return Check_MultiTarMisNpc(211);
    }

    private static void OnJiaQiangShouWei()
    {
        MultiTarMisNpc(211, MisConstVal.ShouWeiDataID);
    }

    // 国父之尸
    private static bool Check_GuoFuZhiShi()
    {
        return Check_MultiTarMisNpc(222);
    }

    private static void OnGuoFuZhiShi()
    {
        MultiTarMisNpc(222, MisConstVal.GuoFuDataID);
    }

    // 诏祭弟子
    private static bool Check_ZhaoJiDiZi()
    {
        return Check_MultiTarMisNpc(296);
    }

    private static void OnZhaoJiDiZi()
    {
        MultiTarMisNpc(296, MisConstVal.ZhaoJiDataID);
    }

    // 拜访老友
    private static bool Check_BaiFangLaoYou()
    {
        // Shared by the three LAOYOU keys, so all three lines show or hide together.
        return Check_MultiTarMisNpc(355);
    }

    private static void OnBaiFangLaoYou()
    {
        MultiTarMisNpc(355, MisConstVal.LaoYouDataID);
    }

    // 中毒弟子
    private static bool Check_JianChaZhengZhuang()
    {
        // Hidden when there is no main player.
        if (ObjManager.MainPlayer == null)
        {
            return false;
        }
        int nMisID = -1;
        // Profession 0 to 3 selects mission 768, 897, 898 or 899. Any other profession leaves -1,
        // which is passed on unchanged.
        switch (ObjManager.MainPlayer.Profession)
        {
            case 0:
                nMisID = 768;
                break;
            case 1:
                nMisID = 897;
                break;
            case 2:
                nMisID = 898;
                break;
            case 3:
                nMisID = 899;
                break;
        }
        return Check_MultiTarMisNpc(nMisID);
    }

    private static void OnJianChaZhengZhuang()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        int nMisID = -1;
        // The QINGYUN list is only the starting value. It stays in use, alongside mission -1, only
        // when the profession is outside 0 to 3.
        int[] npcDataID = MisConstVal.ZhongDuDiZiDataID_QINGYUN;
        switch (ObjManager.MainPlayer.Profession)
        {
            case 0:
                nMisID = 768;
                npcDataID = MisConstVal.ZhongDuDiZiDataID_QINGYUN;
                break;
            case 1:
                nMisID = 897;
                npcDataID = MisConstVal.ZhongDuDiZiDataID_TIANYIN;
                break;
            case 2:
                nMisID = 898;
                npcDataID = MisConstVal.ZhongDuDiZiDataID_GUIWANG;
                break;
            case 3:
                nMisID = 899;
                npcDataID = MisConstVal.ZhongDuDiZiDataID_HEHUAN;
                break;
        }
        // Must keep the same profession-to-mission mapping as Check_JianChaZhengZhuang.
        MultiTarMisNpc(nMisID, npcDataID);
    }

    // 召出窝地
    private static void OnZhaoChuWoDi_A()
    {
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        DialogController.OwnerNpc.PaoPaoChat("#{3815}");
    }

    /// <summary>
    /// The _B line sends the same CG_MIS_XIAOSHINIUDAO_PAK as the XiaoShiNiuDao handlers, carrying
    /// this NPC's server ID. The _A and _C lines only show a PaoPaoChat line.
    /// </summary>
    private static void OnZhaoChuWoDi_B()
    {
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        CG_MIS_XIAOSHINIUDAO_PAK pak = new CG_MIS_XIAOSHINIUDAO_PAK();
        pak.data.nServerID = DialogController.OwnerNpc.ServerID;
        pak.SendPacket();
    }

    private static void OnZhaoChuWoDi_C()
    {
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        DialogController.OwnerNpc.PaoPaoChat("#{3816}");
    }

    // 决斗
    private static void OnAskDuel()
    {
        // Sends a query with isCheckForAsk set and no target in it; nothing is sent without a main
        // player.
        if (ObjManager.MainPlayer != null)
        {
            CG_ASK_SELFDUELINFO_PAK pak = new CG_ASK_SELFDUELINFO_PAK();
            pak.data.isCheckForAsk = true;
            pak.SendPacket();
        }
    }

    private static void OnAnswerDuel()
    {
        if (ObjManager.MainPlayer != null)
        {
            CG_ANSWER_PVP_PAK pak = new CG_ANSWER_PVP_PAK();
            // Replies to the duel request whose GUID was stored in PlayerDataPool.AskGuidForDuel;
            // pvpType and answerType are both sent as 0.
            pak.data.askGuid = GameManager.PlayerDataPool.AskGuidForDuel;
            pak.data.pvpType = 0;
            pak.data.answerType = 0;
            pak.SendPacket();
        }
    }

    /// <summary>
    /// Generic handler that sends only the NPC's server ID. The same code serves many keys,
    /// including the sect lines, the family feasts, the beggar and the buff lines.
    /// </summary>
    private static void OnAskCommunicateWithNpc()
    {
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        CG_ASK_COMMUNICATEWITHNPC_PAK pak = new CG_ASK_COMMUNICATEWITHNPC_PAK();
        pak.data.objid = DialogController.OwnerNpc.ServerID;
        pak.SendPacket();
    }

    // 婚礼
    private static void OnApplyAirWedding()
    {
        // 56 is sent for the air variant here and 57 for the ground variant below. They occupy
        // table 1 and table 2 of DIALOGID_WEDDINGNPC.
        WeddingSceneData.AskCreateWedding(56);
    }

    private static void OnApplyGroundWedding()
    {
        WeddingSceneData.AskCreateWedding(57);
    }

    private static void OnJoinWedding()
    {
        UIManager.ShowUI(UIInfo.WeddingRoot, null, null);
    }

    private static void OnWeddingChooseBY_Air()
    {
        // The air and ground variants send identical requests. BY handlers pass 1 and XQ handlers
        // pass 0.
        WeddingSceneData.AskForCeremony(1);
    }

    private static void OnWeddingChooseBY_Ground()
    {
        WeddingSceneData.AskForCeremony(1);
    }

    private static void OnWeddingChooseXQ_Air()
    {
        WeddingSceneData.AskForCeremony(0);
    }

    private static void OnWeddingChooseXQ_Ground()
    {
        WeddingSceneData.AskForCeremony(0);
    }

    private static void OnWeddingChooseBox1_Air()
    {
        // Box handlers pass 1, 2 or 3 by table slot, and the values are the same for air and
        // ground.
        WeddingSceneData.AskForBonusBox(1);
    }

    private static void OnWeddingChooseBox2_Air()
    {
        WeddingSceneData.AskForBonusBox(2);
    }

    private static void OnWeddingChooseBox3_Air()
    {
        WeddingSceneData.AskForBonusBox(3);
    }

    private static void OnWeddingChooseBox1_Ground()
    {
        WeddingSceneData.AskForBonusBox(1);
    }

    private static void OnWeddingChooseBox2_Ground()
    {
        WeddingSceneData.AskForBonusBox(2);
    }

    private static void OnWeddingChooseBox3_Ground()
    {
        WeddingSceneData.AskForBonusBox(3);
    }

    /// <summary>
    /// Shared by both YUNV keys in table 1; in table 2 those keys open the wedding shop instead.
    /// </summary>
    private static void OnWeddingThrow()
    {
        WeddingSceneData.AskThrowFlowerBall();
    }

    private static void OnApplyMarry()
    {
        WeddingSceneData.ApplyMarry();
    }

    private static void OnEnterGuildCity()
    {
        // Does nothing without a main player.
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqEnterGuildCity();
        }
    }

    private static void OnApplyDivorce()
    {
        WeddingSceneData.ApplyDevorce();
    }

    /// <summary>
    /// Bound in table 2 of DIALOGID_MARRYNPC with bIsClose false, so the dialog stays up and
    /// switches to sub-option 282.
    /// </summary>
    private static void OnAboutMarriageAdvancedMission()
    {
        OpenSubOpt(282);
    }

    private static void OnAcceptMarriageAdvancedMission()
    {
        // Accept and finish share one request, told apart by the bool; the common mission below
        // follows the same pattern.
        WeddingSceneData.AskForMarriageAdvancedMission(true);
    }

    private static void OnFinishMarriageAdvancedMission()
    {
        WeddingSceneData.AskForMarriageAdvancedMission(false);
    }

    /// <summary>
    /// Bound in table 3 of DIALOGID_MARRYNPC with bIsClose false, switching the open dialog to
    /// sub-option 283.
    /// </summary>
    private static void OnAboutMarriageCommonMission()
    {
        OpenSubOpt(283);
    }

    private static void OnAcceptMarriageCommonMission()
    {
        WeddingSceneData.AskForMarriageCommonMission(true);
    }

    private static void OnFinishMarriageCommonMission()
    {
        WeddingSceneData.AskForMarriageCommonMission(false);
    }

    private static void OnRepairMarriageAdvancedMissionTitle()
    {
        WeddingSceneData.AskRepairMarriageAdvanceMissionTitle();
    }

    // 摆摊
    private static void OnOpenStall()
    {
        // Starts the stall-buy guide only while mission 925 is held and accepted; the mall opens
        // on tab 1 either way.
        if (MissionManager.IsHaveMis(925) && MissionManager.GetMisState(925) == MISSTATE.MISSTATE_ACCEPTED)
        {
            NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_STALLBUY, 1);
        }
        ShoppingMallController.OpenShoppingMall(1, ShoppingMallController.FromType.NONE);
    }

    private static void OnApplyDivorceForce()
    {
        WeddingSceneData.ApplyForceDevorce();
    }

    // 搜索水娃
    private static void OnSouSuoShuiWa_1()
    {
        // The A and C keys both land here and only show a PaoPaoChat line; only the B key sends
        // the communicate request.
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        DialogController.OwnerNpc.PaoPaoChat("#{3609}");
    }

    private static void OnSouSuoShuiWa_2()
    {
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        CG_ASK_COMMUNICATEWITHNPC_PAK pak = new CG_ASK_COMMUNICATEWITHNPC_PAK();
        pak.data.objid = DialogController.OwnerNpc.ServerID;
        pak.SendPacket();
    }

    // 世界BOSS
    private static void OnWorldBoss()
    {
        // A missing NPC shows notice 3872 instead of returning silently. All twenty WORLDBOSS keys
        // share this handler and are told apart only by the NPC's server ID.
        if (DialogController.OwnerNpc == null)
        {
            Utils.CentreNotice("#{3872}", false);
            return;
        }
        CG_WORLDBOSS_FIGHT_PAK pak = new CG_WORLDBOSS_FIGHT_PAK();
        pak.data.ObjID = DialogController.OwnerNpc.ServerID;
        pak.SendPacket();
    }

    // 环任务
    private static void OnCircleMis()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        // Players below level 22 get notice 5225. Example: level 21 stops here, and level 22
        // continues.
        if (ObjManager.MainPlayer.Level < 22)
        {
            Utils.CentreNotice("#{5225}", false);
            return;
        }
        int nSceneID = MissionManager.GetSceneCircleSceneID();
        // A scene ID of 0 or less skips this test. A positive scene with no circle ID shows notice
        // 5220 and no window.
        if (nSceneID > 0 && MissionManager.GetSceneCircleID(nSceneID) <= 0)
        {
            Utils.CentreNotice("#{5220}", false);
            return;
        }
        MisInfoController.ShowMisInfoUI(MisInfoController.TabIndex.Tab_Circle);
    }

    // 帮会入侵
    private static void OnGuildInfall()
    {
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        CG_GUILD_INFALL_FIGHT_PAK pak = new CG_GUILD_INFALL_FIGHT_PAK();
        // OnGuildInfall, OnGuildBasin and OnGuildRush share this packet and differ only in type:
        // 0, 1 and 2 respectively.
        pak.data.type = 0;
        pak.data.ObjID = DialogController.OwnerNpc.ServerID;
        pak.SendPacket();
    }

    // 帮派攻城
    private static void OnGuildRush()
    {
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        CG_GUILD_INFALL_FIGHT_PAK pak = new CG_GUILD_INFALL_FIGHT_PAK();
        pak.data.type = 2;
        pak.data.ObjID = DialogController.OwnerNpc.ServerID;
        pak.SendPacket();
    }

    private static void OnGuildBasin()
    {
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        CG_GUILD_INFALL_FIGHT_PAK pak = new CG_GUILD_INFALL_FIGHT_PAK();
        pak.data.type = 1;
        pak.data.ObjID = DialogController.OwnerNpc.ServerID;
        pak.SendPacket();
    }

    // 梦境和样
    private static void OnMengJingHeYang()
    {
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        CG_MENGJINGHEYANG_SELECTNPC_PAK pak = new CG_MENGJINGHEYANG_SELECTNPC_PAK();
        // Sends RoleBaseID rather than the server ID, so the request names which NPC entry was
        // talked to. All fourteen MENGJINGHEYANG keys use this handler.
        pak.data.npcDataID = DialogController.OwnerNpc.RoleBaseID;
        pak.SendPacket();
    }

    // 仓库
    private static void OnOpenStoragePack()
    {
        // A talking NPC is required even though it is not passed to the warehouse window.
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        UIManager.ShowUI(UIInfo.WareHouse, null, null);
    }

    private static void OnOpenXhenMoGuDongYinCangBoss()
    {
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS_PAK pak = new CG_ASKOPEN_ZHENMOGUDONGYINCANG_BOSS_PAK();
        // Also sends RoleBaseID, as OnMengJingHeYang does.
        pak.data.npcDataID = DialogController.OwnerNpc.RoleBaseID;
        pak.SendPacket();
    }

    // 情侣副本
    private static void OnOpenCoupleCopyscene()
    {
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        CG_ASK_COUPLE_BPCP_OPEN_PAK pak = new CG_ASK_COUPLE_BPCP_OPEN_PAK();
        // Sends the NPC's server ID as SelectObjId.
        pak.data.SelectObjId = DialogController.OwnerNpc.ServerID;
        pak.SendPacket();
    }

    // 横起竖把
    private static bool Check_HengQiShuBa()
    {
        // Mission 1022 is paired with MisConstVal.HengQiShuBaDataID, shared by the three
        // HENGQISHUBA keys.
        return Check_MultiTarMisNpc(1022);
    }

    private static void OnHengQiShuBa()
    {
        MultiTarMisNpc(1022, MisConstVal.HengQiShuBaDataID);
    }

    // 飞天仙子
    private static void OnFeiTianXianZi()
    {
        // The world-map guide starts only while mission 1044 is held and accepted; the map opens
        // regardless.
        if (MissionManager.IsHaveMis(1044) && MissionManager.GetMisState(1044) == MISSTATE.MISSTATE_ACCEPTED)
        {
            NewGuide.StartNewGuide(GUIDE_TYPE.TYPE_WORLDMAP, 1);
        }
        UIManager.ShowUI(UIInfo.WorldMapWindow, null, null);
    }

    // 治疗
    private static void OnAskRecover()
    {
        // Healing flow: validate, price, confirm, charge, then request. Both the NPC and the main
        // player must exist.
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        int nHP = ObjManager.MainPlayer.HP;
        int nMaxHP = ObjManager.MainPlayer.MaxHP;
        int nMP = ObjManager.MainPlayer.MP;
        int nMaxMP = ObjManager.MainPlayer.MaxMP;
        // A player already at full HP and full MP gets notice 3916 and is not charged.
        if (nHP >= nMaxHP && nMP >= nMaxMP)
        {
            Utils.CentreNotice("#{3916}", false);
            return;
        }

        // GetRecoverNeedSilver returns -1 only for a missing main player, which was already ruled
        // out above.
        long nNeedSilver = GetRecoverNeedSilver();
        if (nNeedSilver < 0)
        {
            return;
        }
        // Checked against the total available silver coin; notice 3918 is formatted with the
        // price.
        if (nNeedSilver > GameManager.PlayerDataPool.GetMoney_TotalAvailableSilverCoin())
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{3918}", nNeedSilver), false);
            return;
        }

        // A positive price opens a confirm box whose OK runs CostAskRecover. A zero price skips
        // both the box and the charge.
        if (nNeedSilver > 0)
        {
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{3917}", nNeedSilver), "", CostAskRecover, null, MessageBoxController.PASSWORD.INVALID);
        }
        else
        {
            DoAskRecover();
        }
    }

    /// <summary>
    /// Recomputes the price when OK is pressed, because HP and MP may have changed while the box
    /// was open. The charge goes through TryCostSilver with DoAskRecover as the success callback,
    /// and the price is cast to int. If the player is full by then, the price is 0 and nothing is
    /// sent.
    /// </summary>
    private static void CostAskRecover()
    {
        long nNeedSilver = GetRecoverNeedSilver();
        if (nNeedSilver > 0)
        {
            MessageBoxController.TryCostSilver((int)nNeedSilver, DoAskRecover, null);
        }
    }

    /// <summary>
    /// Runs later from a callback, after the dialog has closed, so it checks OwnerNpc again before
    /// sending the NPC's server ID.
    /// </summary>
    private static void DoAskRecover()
    {
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        CG_ASK_RECOVER_PAK pak = new CG_ASK_RECOVER_PAK();
        pak.data.objID = DialogController.OwnerNpc.ServerID;
        pak.SendPacket();
    }

    /// <summary>
    /// Each missing HP point weighs 7 and each missing MP point weighs 77. The sum is scaled by
    /// 115, divided by 100000, and incremented whenever anything is missing. Example: 1000 HP and
    /// 100 MP missing gives (7000 + 7700) * 115 = 1690500, so 16 + 1 = 17 silver. The expression is
    /// evaluated in int and then stored in the long.
    /// </summary>
    private static long GetRecoverNeedSilver()
    {
        if (null == ObjManager.MainPlayer)
        {
            return -1;
        }
        int nHP = ObjManager.MainPlayer.HP;
        int nMaxHP = ObjManager.MainPlayer.MaxHP;
        int nMP = ObjManager.MainPlayer.MP;
        int nMaxMP = ObjManager.MainPlayer.MaxMP;
        long nTotal = ((nMaxHP - nHP) * 7 + (nMaxMP - nMP) * 77) * 115;
        // The +1 applies even to exact multiples: a total of 100000 yields 2, not 1, and a total
        // of 0 yields 0.
        long nSilver = nTotal / 100000 + (nTotal > 0 ? 1 : 0);
        return nSilver;
    }

    // 传送至最终BOSS
    private static void OnChuanSongZuiZhongBoss()
    {
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        // A talking NPC is required, but only TeleportId 1 is sent, not the NPC's ID.
        CG_TELEPORT_INSCENE_PAK pak = new CG_TELEPORT_INSCENE_PAK();
        pak.data.TeleportId = 1;
        pak.SendPacket();
    }

    private static void OnOpenWeddingSceneShop()
    {
        // Opens system shop tab 5 with no item to focus. Both YUNV keys in table 2 use it.
        ShoppingMallController.ShowSystemShop(5, -1);
    }

    // 帮会任务
    private static void OnGuildMisAcept()
    {
        // A GetGuildMisID result of 0 or less means no guild mission is on offer and shows notice
        // 5412. An already held mission shows 5411 instead of a second accept.
        int nMisID = MissionManager.GetGuildMisID();
        if (nMisID > 0)
        {
            if (MissionManager.IsHaveMis(nMisID))
            {
                Utils.CentreNotice("#{5411}", false);
            }
            else
            {
                MissionManager.MisAccept(nMisID);
            }
        }
        else
        {
            Utils.CentreNotice("#{5412}", false);
        }
    }

    private static void OnGuildMisCommit()
    {
        // Commits only a held, completed guild mission. Held but not completed shows 5413; no
        // mission ID, or a mission that is not held, shows 5414.
        int nMisID = MissionManager.GetGuildMisID();
        if (nMisID > 0)
        {
            if (MissionManager.IsHaveMis(nMisID))
            {
                if (MissionManager.GetMisState(nMisID) == MISSTATE.MISSTATE_COMPLETED)
                {
                    MissionManager.MisCommit(nMisID);
                }
                else
                {
                    Utils.CentreNotice("#{5413}", false);
                }
            }
            else
            {
                Utils.CentreNotice("#{5414}", false);
            }
        }
        else
        {
            Utils.CentreNotice("#{5414}", false);
        }
    }

    // 乞丐
    private static bool Check_QiGaiZhiQianJin()
    {
        // Before mission 1230 is ever taken, the option always shows. Afterwards it shows while
        // CD_QIGAI_ZHIQIANJIN_COUNT is below 3, that is, for counts 0, 1 and 2.
        if (!MissionManager.IsHaveMis(1230) && !MissionManager.IsMisDone(1230))
        {
            return true;
        }
        return PlayerCommonData.GetCommonData(COMMONDATA.CD_QIGAI_ZHIQIANJIN_COUNT) < 3;
    }

    // 唉声叹气，21:00-21:15 可见
    private static bool Check_AiShengTanQi()
    {
        // Hidden once mission 1211 is held or done, whatever the time.
        if (MissionManager.IsHaveMis(1211) || MissionManager.IsMisDone(1211))
        {
            return false;
        }
        DateTime serverTime = Utils.GetServerDateTime();
        // Hour 21 with minute 15 or less keeps the option visible through 21:15:59, and 21:16:00
        // hides it. The hour and minute come from Utils.GetServerDateTime.
        return serverTime.Hour == 21 && serverTime.Minute <= 15;
    }

    // 伪装者
    private static void OnWeiZhuangZhe()
    {
        MissionManager.MisAccept(1235);
    }

    // 考试
    private static void OnClickEnterExam()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        // Below ExamData.m_openLevel, numeric notice 1660 is shown and the exam window is not
        // opened.
        if (ObjManager.MainPlayer.Level < ExamData.m_openLevel)
        {
            Utils.CentreNotice(1660, false, new object[0]);
            return;
        }
        // A false result from TryTipExamState ends here, without opening the window.
        if (!ExamData.TryTipExamState())
        {
            return;
        }
        ExamController.ShowWindow(ExamController.OpenType.TYPE_NPC);
    }

    // 兑换码
    private static void OnAccountRedeemClick()
    {
        // Sends an apply request with no fields set; no NPC or player is required.
        CG_ACCOUNTREDEEM_APPLY_PAK pak = new CG_ACCOUNTREDEEM_APPLY_PAK();
        pak.SendPacket();
    }

    // 贡献度兑换
    private static void OnOpenGuildContributeExc()
    {
        // Needs a talking NPC, then opens exchange page 3.
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        ShoppingMallController.ShowExchange(3);
    }

    // 小贩总纪
    private static bool Check_XiaoFanZongJi()
    {
        // Visible until mission 2208 is held or done. The table-2 handler below accepts that
        // mission, and once it is held this check returns false.
        return !MissionManager.IsHaveMis(2208) && !MissionManager.IsMisDone(2208);
    }

    private static void OnXiaoFanZongJi()
    {
        MissionManager.MisAccept(2208);
    }

    private static void OnOpenHuZhu()
    {
        // Passes SocialRootController.AfterOpenSocial and the value 2 to ShowUI, where other
        // handlers here pass null for both.
        UIManager.ShowUI(UIInfo.SocialRoot, SocialRootController.AfterOpenSocial, 2);
    }

    // 黑市商人
    private static void OnOpenBlackMarket()
    {
        UIManager.ShowUI(UIInfo.BlackMarketRoot, null, null);
    }

    private static bool Check_AutoShowZhenMoJuhuopen()
    {
        // Always false, so Check_AutoShowOption reports false for
        // DIALOGID_ZHENMOGUDONG_YINCANG_BOSS.
        return false;
    }

    // 活动任务
    private static bool Check_OpenActivityMis()
    {
        // Shown only when the game config enables activity missions and MissionManager reports
        // that the current time is inside the activity window; the config flag is checked first.
        bool bShow = true;
        if (!GlobeVar._GameConfig.m_OpenActivityMis)
        {
            bShow = false;
        }
        else if (!MissionManager.IsInActivityMisTime())
        {
            bShow = false;
        }
        return bShow;
    }

    private static void OnActivityMis()
    {
        // A circle ID of 0 or less shows notice 5220, the same notice OnCircleMis uses, and opens
        // no window.
        if (MissionManager.GetActivityCircleID() <= 0)
        {
            Utils.CentreNotice("#{5220}", false);
            return;
        }
        MisInfoController.ShowMisInfoUI(MisInfoController.TabIndex.Tab_Activity);
    }

    // 情人节
    private static void OnOpenValentine()
    {
        UIManager.ShowUI(UIInfo.ValentineMallRoot, null, null);
    }

    private static void OnValentineMission()
    {
        // Sends the same request as OnAskCommunicateWithNpc, from the table-2 slot of
        // DIALOGID_VALENTINE.
        if (DialogController.OwnerNpc == null)
        {
            return;
        }
        CG_ASK_COMMUNICATEWITHNPC_PAK pak = new CG_ASK_COMMUNICATEWITHNPC_PAK();
        pak.data.objid = DialogController.OwnerNpc.ServerID;
        pak.SendPacket();
    }
}
