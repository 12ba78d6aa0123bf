/*
 * Holds the game's feature switches, cost and level thresholds, time windows and reward parameters
 * as one mutable object. The constructor fills most fields with defaults. Fields it leaves out
 * keep their inline initializer or the C# default of false, 0 or 0L. Most fields are public and
 * are read or written directly. A few are wrapped by properties whose setters store the value and
 * then ask whichever UI controller singleton currently exists to redraw: a red dot, the draw
 * buttons, the bind-phone panel or the big-world button. Three backing fields are private, so
 * their properties are the only way to change them from outside.
 */
using UnityEngine;

namespace Games.GlobeDefine
{
    public class GameStruct_GameConfig
	{
		/// <summary>
		/// Backing field of DailyDrawOpen. Because it is public, writing it directly stores the
		/// flag without the UpdateFuLiRedDot refresh that the property setter performs.
		/// </summary>
		public bool						m_bDailyDrawOpen;
		/// <summary>
		/// This field and the next two back properties whose setters all call
		/// DailyDrawWindow.ShowDrawButton. A direct write to any of the three leaves the draw
		/// buttons as they were.
		/// </summary>
		public bool						m_bDailyDrawYuanBaoOpen;//元宝抽奖
		public bool						m_bDailyDrawChangePoolOpen;//切换奖池
		public bool						m_bDailyDrawTenTimesOpen;//十抽
        /// <summary>
        /// Backing field of OpenPowerUpTips. That property only gets and sets, so writing this
        /// public field directly behaves the same.
        /// </summary>
        public bool 					m_OpenPowerUpTips; // 开始勾玉气泡提示
        /// <summary>
        /// 是否开启绑定手机
        /// </summary>
        private bool                    m_OpenReviewBindPhone;
        /// <summary>
        /// 绑定手机奖励系列配置
        /// </summary>
        private int                     m_nReviewBindPhoneSerise;
		/// <summary>
		/// The constructor gives the free count, cooldown, cost and pool-change cost the defaults
		/// 2, 180, 100 and 100, in that order.
		/// </summary>
		public int						m_nDailyDrawFreeTime;
		public int 	                	m_nDailyDrawCD;
		public int						m_nDailyDrawCost;
		public int						m_nDailyDrawChangePagePoolCost;
		public bool						m_bLiveShowOpen;
		public bool						m_bLiveShowPresentOpen;
		public bool						m_bOpenVip;
		public int						m_nForRefineScore;
		public bool						m_bOpenGem;
		public bool						m_bOpenFellow;
		public bool						m_bOpenFellowSkill;
		public bool						m_bOpenFellowPoint;
		public bool						m_bOpenFellowFly;
		public bool						m_bOpenFellowTrain;
		public bool						m_bOpenFellowKiss;
		public bool						m_bOpenFellowStar;
		public bool						m_bOpenFellowPicture;
		public bool						m_bOpenSamsara;
		public bool						m_bOpenPerfusion;
		public bool						m_bOpenRefine;
		public bool						m_bOpenInherit;
		public bool						m_bOpenEquipLevelUp;
		/// <summary>
		/// The constructor never assigns this flag or the four talisman flags after it, so all five
		/// start false until something writes them.
		/// </summary>
		public bool						m_bOpenTalismanFunction;
		public bool						m_bOpenTalismanJuqi;
		public bool						m_bOpenTalismanGuanMo;
		public bool						m_bOpenTalismanBloodRefine;
        public bool						m_bOpenTalismanCollect;
        public bool						m_bOpenTalismanInherit;
        public bool						m_bOpenLiveSkill;
		/// <summary>
		/// Backing field of OpenManualChangeToBigWorld. A direct write skips
		/// CopySceneRootLogic.UpdateBWButton.
		/// </summary>
		public bool                     m_bOpenManualChangeToBigWorld;  // 手动切入大世界
        public int						m_nBuyStaminaNeedYuanBao;
		/// <summary>
		/// The constructor sets neither this flag nor the next one, so both start false.
		/// </summary>
		public bool						m_bOpenSelfDefinitionPhoto;
		public bool						m_bOpenMonthCardSign;
		public int						m_nOpenFellowStarLevel;
		public bool						m_bOpenSamsaraShow;
		/// <summary>
		/// The constructor does not assign this flag. It is separate from the private
		/// m_OpenReviewBindPhone, which has its own property and UI refresh.
		/// </summary>
		public bool						m_bOpenBindPhone;
		public bool						m_bOpenSNSShare;
		public bool						m_bOpenSNSFashion;
		/// <summary>
		/// These window bounds are long, while many other time fields here are int. The constructor
		/// zeroes both.
		/// </summary>
		public long						m_nSNSFashionStartTime;
		public long						m_nSNSFashionEndTime;
		public bool						m_bOpenCDKEY;
		public bool						m_bOpenPrayExp;
		public bool						m_bOpenOldAccountPacket;
		public bool						m_bOpenZhenMoGuDong;
		public bool						m_bOpenFriendPointReward;
		public bool						m_bOpenGuild;
		public bool						m_bOpenGuildCity;
		public int						m_nGuildWarWinCon;
		public int						m_nGuildWarDrawCon;
		public int						m_nGuildWarLoseCon;
		public bool						m_bOpenFamily;
		public bool						m_bOpenPAMonthAccrual;//月度定期礼包
		public bool						m_bOpenPAForeverAccrual;//永久特惠礼包
		public bool						m_bOpenPAGrowUp;
		public bool						m_bOpenPASamsaraGrowUp;
		public bool						m_bOpenPASamsaraGrowUp_Show;
		public int						m_nHongBaoMaxRobGcoinDaily;
		public int						m_nHongBaoMaxSendGcoinWeek;
		public int						m_nHongBaoMaxRobBindYuanBaoDaily;
		public bool						m_bOpenDayCard;//每日累计
        /// <summary>
        /// The constructor never assigns this flag, so it starts false, while m_bOpenDayCard above
        /// defaults to true.
        /// </summary>
        public bool                     m_bOpenFirstCharge;//首冲
		public bool						m_bOpenDayCard2;//5+1
		/// <summary>
		/// Defaults to 6. The 5+1 label on the flag above adds up to the same count.
		/// </summary>
		public int						m_nDayCard2NeedNum;
        public bool						m_bOpenDayCard3;//30返利
		/// <summary>
		/// Defaults to 30, the same count as the 30 in the flag comment above.
		/// </summary>
		public int						m_nDayCard3NeedNum;
		/// <summary>
		/// The constructor does not assign this flag, so it starts false.
		/// </summary>
		public bool						m_bOpenCycleDailySign;
		public int						m_nOpenFellowSkillLevel;
		public int						m_nOpenFellowTrainLevel;
		public int						m_nOpenFellowKissLevel;
		public int						m_nOpenFellowTrainTabPageLevel;
		/// <summary>
		/// A float, and the constructor's integer 0 becomes 0f.
		/// </summary>
		public float                    m_fTeamFactorScope;
		public int						m_nSpiritsFragConvCount;
		public int						m_nSpiritsCardConvCount;
		public bool						m_bOpenShouChongWindow;
		public bool						m_bOpenAppScore;
		public int						m_nOpenGuildAddtionLevel;
		public bool						m_bShowTimeGoods;
		public bool						m_bOpenFamilyFriendPointFactor;
		public bool						m_bOpenSNS;
		public int						m_nMaxGemLevel;
		public bool						m_bOpenHuZhu;
		public bool                     m_bOpenPushNotification;	
		public int						m_nDailyDrawTenTimesCost;
		public int						m_nOpenSwitchSkillLev;

		//公会物资
		public bool						m_bOpenGuildBox;
		/// <summary>
		/// Every guild-box number from here through m_nGuildBoxOpenSuccessDayMax defaults to -1,
		/// not 0.
		/// </summary>
		public int						m_nGuildBoxStartDay;
		public int						m_nGuildBoxStartTime;
		public int						m_nGuildBoxEndDay;
		public int						m_nGuildBoxEndTime;
		public int						m_nGuildBoxActiveTime;
		/// <summary>
		/// Declared float despite the n prefix. The constructor's -1 converts to -1f.
		/// </summary>
		public float					m_nGuildBoxFullMoneyRefix;
		public int						m_nGuildBoxSendMoneyBoxMin;
		public int						m_nGuildBoxSendMoneyBoxMax;
		public int						m_nGuildBoxOpenSuccessDayMax;
		/// <summary>
		/// An int, not a bool, defaulting to -1 like the next field. C# will not test an int as a
		/// condition, so readers must compare it with a number.
		/// </summary>
		public int						m_OpenMaster;//师徒关系开关
		public int						m_OpenMasterMission;//师徒任务开关
		/// <summary>
		/// The constructor sets neither mission maximum, so both start at 0.
		/// </summary>
		public int						m_MasterMissionMax;
		public int						m_ApprenticeMissionMax;
		public bool						m_IsOpenMasterAndPupilLb;
		public int						m_MasterAndPupilPerPageCount;//分页任务数量
		public int						m_OrnamentRefineMinLevel;
		public bool						m_OpenSupDrawing;
		public bool						m_IsZhuanSupDraw;
		public int						m_MasterAndPrenticeDifLevel;
		public int						m_PremasterMissionMax;
		public bool						m_OpenGemSplit;
		public bool						m_OpenTalismanCastVigour;
		public bool						m_OpeniOSLiveShow;
		/// <summary>
		/// The constructor sets none of this flag or the four activity numbers after it, so the
		/// flag is false and the numbers are 0.
		/// </summary>
		public bool						m_OpenActivityMis;
		public int						m_nActivityMisStartTime;
		public int						m_nActivityMisEndTime;
		public int						m_nActivityMaxCircleNum;
		public int						m_nActivityMisLowLevel;
		#region 月度定期礼包&永久特惠礼包
		public bool                     m_OpenAutoAgreecp;//自动续订
		/// <summary>
		/// The month and forever item ids and counts all default to -1.
		/// </summary>
		public int                      m_MonthAccrual_ItemId;//每日特惠字段
		public int                      m_MonthAccrual_ItemNum;
		public int                      m_ForeverAccrual_ItemId1;
		public int                      m_ForeverAccrual_ItemNum1;
		public int                      m_ForeverAccrual_ItemId2;
		public int                      m_ForeverAccrual_ItemNum2;
		public int                      m_ForeverAccrual_ItemId3;
		public int                      m_ForeverAccrual_ItemNum3;
		#endregion

		#region 精炼天赐
		public bool						m_IsOpenRefineLucky;
		/// <summary>
		/// The four tool fields default to -1. The three lucky values default to 132, 660 and 2310
		/// and the maximum to 6600, so the defaults rise in that order and stay below the maximum.
		/// </summary>
		public int						m_RefineLuckyTool1;
		public int						m_RefineLuckyTool2;
		public int						m_RefineLuckyTool3;
		public int						m_RefineLuckyTool4;
		public int						m_RefineLuckyVal1;
		public int						m_RefineLuckyVal2;
		public int						m_RefineLuckyVal3;
		public int						m_RefineMaxLuckyVal;
		#endregion
		/// <summary>
		/// The constructor does not assign this flag, so it starts false.
		/// </summary>
		public bool                    m_IsOpenSecPassword;//是否开启密码系统
		/// <summary>
		/// Defaults to true, with a cost of 100000 in the next field.
		/// </summary>
		public bool                    m_IsOpenRevertRefine;//是否开启精炼回退功能
		public int                     m_RevertRefineCost;  //回退所需游戏币
		/// <summary>
		/// Defaults to 7 * 24 * 60 * 60 = 604800, the number of seconds in seven days.
		/// </summary>
		public int                     m_MoonBoxUseCD;		//月饼盒物品使用CD
		public bool						m_IsOpenPullBack;	//是否开启拉回功能
   		/// <summary>
   		/// Defaults to 7, and the flag above defaults to false.
   		/// </summary>
   		public int						m_BackActiveDay;	//拉回玩家判断标准：本周出该次活动外，天数大于（此参数）

		/// <summary>
		/// Defaults to -1.
		/// </summary>
		public int						m_BackItemId;		//拉回玩家资格审查特殊道具ID

		/// <summary>
		/// Defaults to 5. The five m_BackLoginN groups below each repeat the same seven fields, and
		/// the constructor sets every one of them to -1.
		/// </summary>
		public int						m_BackLoginDay;		//返回活动，所登陆天数

		public int						m_BackLogin1_Gold;		//返回活动，所登陆天数的组合奖励
		public int						m_BackLogin1_Silver;
		public int						m_BackLogin1_BindYB;
		public int						m_BackLogin1_ItemId1;
		public int						m_BackLogin1_ItemCount1;
		public int						m_BackLogin1_ItemId2;
		public int						m_BackLogin1_ItemCount2;

		public int						m_BackLogin2_Gold;		//返回活动，所登陆天数的组合奖励
		public int						m_BackLogin2_Silver;
		public int						m_BackLogin2_BindYB;
		public int						m_BackLogin2_ItemId1;
		public int						m_BackLogin2_ItemCount1;
		public int						m_BackLogin2_ItemId2;
		public int						m_BackLogin2_ItemCount2;

		public int						m_BackLogin3_Gold;		//返回活动，所登陆天数的组合奖励
		public int						m_BackLogin3_Silver;
		public int						m_BackLogin3_BindYB;
		public int						m_BackLogin3_ItemId1;
		public int						m_BackLogin3_ItemCount1;
		public int						m_BackLogin3_ItemId2;
		public int						m_BackLogin3_ItemCount2;

		public int						m_BackLogin4_Gold;		//返回活动，所登陆天数的组合奖励
		public int						m_BackLogin4_Silver;
		public int						m_BackLogin4_BindYB;
		public int						m_BackLogin4_ItemId1;
		public int						m_BackLogin4_ItemCount1;
		public int						m_BackLogin4_ItemId2;
		public int						m_BackLogin4_ItemCount2;

		public int						m_BackLogin5_Gold;		//返回活动，所登陆天数的组合奖励
		public int						m_BackLogin5_Silver;
		public int						m_BackLogin5_BindYB;
		public int						m_BackLogin5_ItemId1;
		public int						m_BackLogin5_ItemCount1;
		public int						m_BackLogin5_ItemId2;
		public int						m_BackLogin5_ItemCount2;
		/// <summary>
		/// The constructor does not assign this flag. The polish flag after it defaults to true.
		/// </summary>
		public bool                     m_IsopenSoarPreheat;
		public bool						m_IsOpenEquipPolish;

		/// <summary>
		/// Set false in the constructor.
		/// </summary>
		public bool m_bOpenSwordTeam;
		// 战姬争锋
		public int BWPPOpenDay;
		public int BWPPStartTime;
		public int BWPPPrepareTime;
		public int BWPPVerifyTime;
		public int BWPPSignUpTime;
		public int BWPPMatchTime;
		public int BWPPEndTime;
		public bool m_bOpenBWPP;
		//战姬争锋开启条件
		public int m_BWPVPNeedLevel = 75;

		public bool m_bOpenMoShenJiangLin;
		/// <summary>
		/// Both bounds are zeroed in the constructor, and the flag above is set false there.
		/// </summary>
		public long m_YanHuaRankShowStartTime;
		public long m_YanHuaRankShowEndTime;

		#region 大世界优先副本场景
		/// <summary>
		/// Set false in the constructor.
		/// </summary>
		public bool m_IsOpenBigWorldCopyScene;
		#endregion

		#region 摆摊审核时间
		/// <summary>
		/// All four review times default to -1.
		/// </summary>
		public int m_StallReviewGMTime_Review;
		public int m_StallReviewGMTime_ReviewFail;
		public int m_StallReviewGMTime_Appeal;
		public int m_StallReviewGMTime_AppealFail;
		#endregion

		/// <summary>
		/// The equipment and player levels default to 90 and 90. The four award values default to
		/// 2, 10, 35 and 100.
		/// </summary>
		public int						m_RefineLuckyEquipLv;
		public int						m_RefineLuckyPlayerLv;
		public int						m_RefineLuckyAwardVal1;
		public int						m_RefineLuckyAwardVal2;
		public int						m_RefineLuckyAwardVal3;
		public int						m_RefineLuckyAwardVal4;

        //注灵替换相关，斗宗原功能
        public int m_OpenFellowReceiveItemReplaceLevel;
   
		public bool m_bOpenTreasure;
		#region 大世界场景BOSS
		/// <summary>
		/// The constructor sets the flag false and both create times to 0.
		/// </summary>
		public bool m_bOpenBigWorldSceneBoss;
		public int m_nBigWorldSceneBossCreateTime1;
		public int m_nBigWorldSceneBossCreateTime2;
		#endregion
		#region 副本场景奖励师门点
		/// <summary>
		/// The flag defaults to false and the three counts to 0.
		/// </summary>
		public bool m_bOpenCopySceneMasterPoint;
		public int m_nMasterPointPerCopyScene;
		public int m_nMasterPointPerYaoShou;
		public int m_nMasterPointYaoShouTimes;
		#endregion
		#region 充值积分，积分商城
		/// <summary>
		/// The constructor assigns the shop bounds before the score bounds. Each is an independent
		/// store of 0, so that order has no effect.
		/// </summary>
		public long m_nRechargeScoreStartTime;
		public long m_nRechargeScoreEndTime;
		public long m_nRechargeScoreShopStartTime;
		public long m_nRechargeScoreShopEndTime;
		public bool m_bOpenRechargeScore;
		public bool m_bOpenRechargeScoreShop;
		#endregion
		#region 春节活动
		/// <summary>
		/// Zeroed in the constructor, with both switches below set false.
		/// </summary>
		public long m_nSpringFestivalStartTime;
		public long m_nSpringFestivalEndTime;
		public bool m_bOpenMonsterNian; //年兽总开关
		public bool m_bOpenHongBaoSpringFestival;	//春节红包系统开关
		#endregion
		#region 情人节问答活动
		/// <summary>
		/// The constructor touches none of the Valentine fields, so the times read 0 and the flag
		/// reads false.
		/// </summary>
		public long m_nValentineStartTime;
		public long m_nValentineEndTime;
		public long m_nValentineRankEndTime;
		public bool m_bIsOpenValentine;
		#endregion
		#region 元宵节活动
		/// <summary>
		/// The constructor touches none of the lantern fields, including the guild flag at the end,
		/// so all are 0 or false.
		/// </summary>
		public long m_nLanternFestivalStartDate;
		public long m_nLanternFestivalEndDate;
		public bool m_bOpenLanternFestival;
		public int m_nLanternFestivalStarTime;
		public int m_nLanternExamAnswerTime;
		public int m_nLanternExamRefreshTime;
		public int m_nMaxLanternEaxmPerDay;
		public bool m_bOpenForceGuildDigUpTheHatchet;
		#endregion
		#region 期待战鼓 
		/// <summary>
		/// The flag is never set in the constructor and starts false. The day, times and level take
		/// 6, 2100, 2120 and 110 from their initializers.
		/// </summary>
		public bool m_bOpenBWDragon;
		public int m_nBWDragonOpenDay = 6;
		public int m_nBWDragonStartTime = 2100;
		public int m_nBWDragonEndTime = 2120;
		public int m_nBWDragonMinLevel = 110;
		#endregion
		#region 道具找回
		/// <summary>
		/// The flag starts false. The two activeness values and the level come from initializers:
		/// 70, 140 and 50.
		/// </summary>
		public bool m_bOpenItemCompensate;
		public int m_ItemCompensateActiveness1 = 70;
		public int m_ItemCompensateActiveness2 = 140;
		public int m_ItemCompensateOpenLevel = 50;
		#endregion
		#region 宝石卸载：镶嵌套装属性
		/// <summary>
		/// 是否开启镶嵌套装属性
		/// </summary>
		public bool m_bIsOpenGemSet;
		/// <summary>
		/// Defaults to 108, and the gem-set flag above defaults to false.
		/// </summary>
		public int m_OpenGemSlotLevel;
		#endregion
		#region 时装染色
		/// <summary>
		/// Set false in the constructor, as is m_IsOpenTransStone.
		/// </summary>
		public bool m_IsOpenFashionColor;
		#endregion
		#region 时装改造
		public bool m_IsOpenTransStone;
		#endregion
		/// <summary>
		/// This flag and the talisman element, couple-scene and switch-cost fields below are not
		/// set in the constructor, so they read false or 0.
		/// </summary>
		public bool m_bOpenQRFunc;
		#region 魔咒属性切换
		public bool m_IsOpenTalismanFVElement;
		public int m_OpenTalismanFVElementLevel;
		#endregion
		public bool m_IsOpenCoupleCopyScene;
		public int m_TalismanFVElementSwithCost;
		#region 装备宝石镶嵌
		/// <summary>
		/// Defaults to true, with a level of 85 in the next field.
		/// </summary>
		public bool m_IsOpenEquipGem;
		public int m_OpenEquipGemLevel;
		#endregion

       
		/// <summary>
		/// Not set in the constructor, so it is false. The open level of 151 comes from its
		/// initializer.
		/// </summary>
		public bool m_bOpenSpiritsMultiMatrix;
		public int m_SpiritsMultiMatrixOpenLevel = 151;
		/// <summary>
		/// Zeroed in the constructor.
		/// </summary>
		public long m_TreasureStartTime;
		public long m_TreasureEndTime;
		/// <summary>
		/// Starts true from its initializer. No property wraps it, so changing it triggers no
		/// refresh here.
		/// </summary>
		public bool m_bShowBWWildSceneOtherPlayerPet = true;	// 展示其他玩家宠物 需动态更新
		/// <summary>
		/// Private, with no initializer and no constructor assignment, so it starts false. The
		/// gamepad controller is neither started nor closed until the OpenXiaoJiGamePad setter
		/// runs.
		/// </summary>
		private bool m_bOpenXiaoJiGamePad;	// 开启小鸡游戏手柄
		/// <summary>
		/// Defaults to 2 from its initializer.
		/// </summary>
		public int m_SpiritsMatrixCountMax = 2;
		

		/// <summary>
		/// Set false in the constructor.
		/// </summary>
		public bool m_OpenGetInfo;

		/// <summary>
		/// The flag is false and the times and level limit are 0 by default. The chess-board,
		/// justice-or-evil and money-tree groups below follow the same pattern.
		/// </summary>
		public bool m_bIsOpenSpiritsPairedActivity;
		public long m_SpiritsPairedActivityStartTime;
		public long m_SpiritsPairedActivityEndTime;
		public int m_SpiritsPairedActivityLevelLimit;

		public bool m_bIsOpenChessBoard;
		public long m_nChessBoardStartTime;
		public long m_nChessBoardEndTime;
		public int m_nChessBoardOpenLevel;
		public bool m_bOpenJusticeOrEvilActivity;
		public int m_nJusticeOrEvilActivityLevelLimit;
		public bool m_bIsOpenMoneyTreeActivity;
		public int m_nMoneyTreeActivityLevelLimit;
		public int m_nMoneyTreeActivityTimesLimit;
		/// <summary>
		/// Field initializers run before this body, and the body never overwrites those fields, so
		/// both sources of defaults survive. The body writes backing fields directly, not through
		/// the properties, so building an instance triggers no UI refresh and no gamepad start or
		/// close.
		/// </summary>
		public GameStruct_GameConfig()
		{


            m_bDailyDrawOpen = false;
			m_nDailyDrawFreeTime = 2;
			m_nDailyDrawCD = 180;
			m_nDailyDrawCost = 100;
			m_nDailyDrawChangePagePoolCost = 100;
			m_bLiveShowOpen = true;
			m_bLiveShowPresentOpen = true;
			m_bOpenVip = false;
			m_nForRefineScore = 9999999;
			m_bOpenGem = false;
			m_bOpenFellow = false;
			m_bOpenFellowSkill = false;
			m_bOpenFellowPoint = false;
			m_bOpenFellowTrain = false;
			m_bOpenFellowStar = false;
			m_bOpenFellowKiss = false;
			m_bOpenFellowFly = false;
			m_bOpenFellowPicture = false;
			m_bOpenSamsara = false;
            m_bOpenPerfusion = true;
			m_bOpenRefine = true;
			m_bOpenInherit = true;
			m_bOpenEquipLevelUp = true;
			m_bOpenLiveSkill = true;
            m_nBuyStaminaNeedYuanBao = 50;
			m_nOpenFellowStarLevel = 0;
			m_bOpenSamsaraShow = false;
			m_bOpenSNSShare = false;
			m_bOpenSNSFashion = false;
			m_nSNSFashionStartTime=0;
			m_nSNSFashionEndTime=0;
			m_bOpenCDKEY = false;
			m_bOpenPrayExp = false;
			m_bOpenOldAccountPacket = false;
			m_bOpenZhenMoGuDong = false;
			m_bOpenFriendPointReward = false;
			m_bOpenGuild = false;
			m_bOpenGuildCity = false;
			m_nGuildWarWinCon = 0;
			m_nGuildWarDrawCon = 0;
			m_nGuildWarLoseCon = 0;
			m_bOpenFamily = false;
			m_bOpenPAMonthAccrual = false;
			m_bOpenPAForeverAccrual = false;
			m_bOpenPAGrowUp = false;
			m_bOpenPASamsaraGrowUp = false;
			m_bOpenPASamsaraGrowUp_Show = false;
			m_nHongBaoMaxRobGcoinDaily = 0;
			m_nHongBaoMaxSendGcoinWeek = 0;
			m_nHongBaoMaxRobBindYuanBaoDaily = 0;
			m_bOpenDayCard = true;//每日累计
			m_bOpenDayCard2 = false;
			m_nDayCard2NeedNum = 6;
			m_bOpenDayCard3 = false;
			m_nDayCard3NeedNum = 30;
			m_nOpenFellowSkillLevel = 0;
			m_nOpenFellowTrainLevel = 0;
			m_nOpenFellowKissLevel = 0;
			m_nOpenFellowTrainTabPageLevel = 0;
			m_fTeamFactorScope = 0;
			m_bDailyDrawYuanBaoOpen = false;
			m_nSpiritsFragConvCount = 0;
			m_nSpiritsCardConvCount = 0;
			m_bOpenShouChongWindow = false;
			m_bOpenAppScore = false;
			m_nOpenGuildAddtionLevel = 0;
			m_bShowTimeGoods = true;
			m_bOpenFamilyFriendPointFactor = false;
			// Unlike the yuan-bao and ten-draw flags, which default to false, the pool-change flag
			// defaults to true.
			m_bDailyDrawChangePoolOpen = true;
			m_bOpenSNS = true;
			m_nMaxGemLevel = 0;
			m_bOpenHuZhu = false;

            m_bOpenPushNotification = false;

            m_bDailyDrawTenTimesOpen = false;
			// Defaults to 135.
			m_nDailyDrawTenTimesCost = 135;
			m_nOpenSwitchSkillLev = 0;

			//公会物资
			m_bOpenGuildBox = false;
			// Each guild-box value below starts at -1.
			m_nGuildBoxStartDay				= -1;
			m_nGuildBoxStartTime			= -1;
			m_nGuildBoxEndDay				= -1;
			m_nGuildBoxEndTime				= -1;
			m_nGuildBoxActiveTime			= -1;
			m_nGuildBoxFullMoneyRefix		= -1;
			m_nGuildBoxSendMoneyBoxMin		= -1;
			m_nGuildBoxSendMoneyBoxMax		= -1;
			m_nGuildBoxOpenSuccessDayMax	= -1;
			m_OpenMaster					= -1;
			m_OpenMasterMission = -1;
			m_IsOpenMasterAndPupilLb = false;
			// Defaults to 4, the per-page task count in the field's comment.
			m_MasterAndPupilPerPageCount	= 4;
			m_OrnamentRefineMinLevel = 90;
			m_OpenSupDrawing = false;
			m_IsZhuanSupDraw = true;
			m_MasterAndPrenticeDifLevel		= 5;
			m_PremasterMissionMax = 6;
			m_OpenGemSplit					= false;
			m_OpenTalismanCastVigour = false;
			m_OpenPowerUpTips = false;
			m_OpeniOSLiveShow = false;
			m_OpenAutoAgreecp = false;
			m_MonthAccrual_ItemId = -1;
			m_MonthAccrual_ItemNum = -1;
			m_ForeverAccrual_ItemId1 = -1;
			m_ForeverAccrual_ItemNum1 = -1;
			m_ForeverAccrual_ItemId2 = -1;
			m_ForeverAccrual_ItemNum2 = -1;
			m_ForeverAccrual_ItemId3 = -1;
			m_ForeverAccrual_ItemNum3 = -1;
			// The private bind-phone fields are written directly, so InitUI and
			// UpdateBindPhoneRedDot do not run here.
			m_OpenReviewBindPhone = false;
			//绑定手机奖励系列
			m_nReviewBindPhoneSerise = 0;
			//天赐相关
			m_IsOpenRefineLucky				= true;
			m_RefineLuckyTool1				= -1;
			m_RefineLuckyTool2				= -1;
			m_RefineLuckyTool3				= -1;
			m_RefineLuckyTool4				= -1;
			m_RefineLuckyVal1				= 132;
			m_RefineLuckyVal2				= 660;
			m_RefineLuckyVal3				= 2310;
			m_RefineMaxLuckyVal				= 6600;

			m_IsOpenRevertRefine			= true;
            m_RevertRefineCost				= 100000;
			
			// 7 * 24 * 60 * 60 is computed at compile time as 604800.
			m_MoonBoxUseCD					= 7 * 24 * 60 * 60;//月饼盒物品使用CD
			m_IsOpenPullBack				= false;
            m_BackActiveDay					= 7;
			m_BackItemId					= -1;
			m_BackLoginDay					= 5;
			//登陆天数
			m_BackLogin1_Gold				= -1;
			m_BackLogin1_Silver				= -1;
			m_BackLogin1_BindYB				= -1;
			m_BackLogin1_ItemId1 			= -1;
			m_BackLogin1_ItemCount1 = -1;
			m_BackLogin1_ItemId2 = -1;
			m_BackLogin1_ItemCount2 = -1;
			//登陆天数
			m_BackLogin2_Gold = -1;
			m_BackLogin2_Silver = -1;
			m_BackLogin2_BindYB = -1;
			m_BackLogin2_ItemId1 = -1;
			m_BackLogin2_ItemCount1 = -1;
			m_BackLogin2_ItemId2 = -1;
			m_BackLogin2_ItemCount2 = -1;
			//登陆天数
			m_BackLogin3_Gold = -1;
			m_BackLogin3_Silver = -1;
			m_BackLogin3_BindYB = -1;
			m_BackLogin3_ItemId1 = -1;
			m_BackLogin3_ItemCount1 = -1;
			m_BackLogin3_ItemId2 = -1;
			m_BackLogin3_ItemCount2 = -1;
			//登陆天数
			m_BackLogin4_Gold = -1;
			m_BackLogin4_Silver = -1;
			m_BackLogin4_BindYB = -1;
			m_BackLogin4_ItemId1 = -1;
			m_BackLogin4_ItemCount1 = -1;
			m_BackLogin4_ItemId2 = -1;
			m_BackLogin4_ItemCount2 = -1;
			//登陆天数
			m_BackLogin5_Gold = -1;
			m_BackLogin5_Silver = -1;
			m_BackLogin5_BindYB = -1;
			m_BackLogin5_ItemId1 = -1;
			m_BackLogin5_ItemCount1 = -1;
			m_BackLogin5_ItemId2 = -1;
			m_BackLogin5_ItemCount2 = -1;
			// Direct write, so UpdateBWButton is not called during construction.
			m_bOpenManualChangeToBigWorld	= false;
			m_IsOpenEquipPolish				= true;
            m_bOpenSwordTeam = false;//仙剑之战
			m_bOpenMoShenJiangLin = false;
			m_YanHuaRankShowStartTime = 0;
			m_YanHuaRankShowEndTime = 0;

			m_IsOpenBigWorldCopyScene		= false;

			#region 摆摊审核时间
			m_StallReviewGMTime_Review			= -1;
			m_StallReviewGMTime_ReviewFail		= -1;
			m_StallReviewGMTime_Appeal			= -1;
			m_StallReviewGMTime_AppealFail		= -1;
			#endregion

			m_RefineLuckyEquipLv			= 90;
			m_RefineLuckyPlayerLv			= 90;
			m_RefineLuckyAwardVal1			= 2;
			m_RefineLuckyAwardVal2			= 10;
			m_RefineLuckyAwardVal3			= 35;
			m_RefineLuckyAwardVal4			= 100;

        	// Defaults to 110.
        	m_OpenFellowReceiveItemReplaceLevel	= 110;
			
			m_bOpenTreasure					= false;
			#region 大世界场景BOSS
			m_bOpenBigWorldSceneBoss		= false;
			m_nBigWorldSceneBossCreateTime1 = 0;
			m_nBigWorldSceneBossCreateTime2 = 0;
			#endregion
			#region 副本场景师门点奖励
			m_bOpenCopySceneMasterPoint		= false;
			m_nMasterPointPerCopyScene		= 0;
			m_nMasterPointPerYaoShou		= 0;
			m_nMasterPointYaoShouTimes		= 0;
			#endregion
			#region 充值积分，积分商城
			m_nRechargeScoreShopStartTime	= 0;
			m_nRechargeScoreShopEndTime		= 0;
			m_nRechargeScoreStartTime		= 0;
			m_nRechargeScoreEndTime			= 0;
			#endregion
			#region 春节活动
			m_nSpringFestivalStartTime		= 0;
			m_nSpringFestivalEndTime		= 0;
			m_bOpenMonsterNian				= false;//年兽开关
			m_bOpenHongBaoSpringFestival	= false;//春节红包系统开关	
			#endregion
			#region 宝石卸载：镶嵌套装属性
			m_bIsOpenGemSet					= false;
			m_OpenGemSlotLevel				= 108;
			#endregion
			m_OpenGetInfo					= false;
			#region 充值积分，积分商城
			m_bOpenRechargeScore			= false;
			m_bOpenRechargeScoreShop		= false;
			#endregion
			#region 时装染色
			m_IsOpenFashionColor			= false;
			#endregion
			#region 时装改造
			m_IsOpenTransStone				= false;
			#endregion
			#region 装备宝石镶嵌
			// The equipment-gem switch defaults to on at level 85, while the gem-set switch above
			// stays off.
			m_IsOpenEquipGem				= true;
			m_OpenEquipGemLevel				= 85;
			#endregion

			#region 宝石任务
			m_TreasureStartTime				= 0;
			m_TreasureEndTime				= 0;
			#endregion


			m_bIsOpenSpiritsPairedActivity				= false;
			m_SpiritsPairedActivityStartTime			= 0;
			m_SpiritsPairedActivityEndTime				= 0;
			m_SpiritsPairedActivityLevelLimit			= 0;


			m_bIsOpenChessBoard							= false;
			m_nChessBoardStartTime						= 0;
			m_nChessBoardEndTime						= 0;
			m_nChessBoardOpenLevel						= 0;

			m_bOpenJusticeOrEvilActivity				= false;
			m_nJusticeOrEvilActivityLevelLimit			= 0;

			m_bIsOpenMoneyTreeActivity					= false;
			m_nMoneyTreeActivityLevelLimit				= 0;
			m_nMoneyTreeActivityTimesLimit				= 0;
		}
		
		/// <summary>
		/// Setting this stores the flag and then refreshes the FuLi red dot through
		/// FunctionButtonController.
		/// </summary>
		public bool DailyDrawOpen
		{
			set 
			{
				// The field is written before the refresh, so if the refresh reads the flag back
				// it sees the new value.
				m_bDailyDrawOpen = value;                
				// The refresh runs only when Instance() yields an instance. Setting the flag
				// before that controller exists just stores it.
				if (FunctionButtonController.Instance())
				{
					FunctionButtonController.Instance().UpdateFuLiRedDot();
				}
			}
			get
			{
				return m_bDailyDrawOpen;
			}
		}

		/// <summary>
		/// Shares its refresh with DailyDrawChangePoolOpen and DailyDrawTenTimesOpen: each stores
		/// its own flag, then asks DailyDrawWindow to redraw its draw buttons.
		/// </summary>
		public bool DailyDrawYuanBaoOpen
		{
			set
			{
				m_bDailyDrawYuanBaoOpen = value;
				// With no window instance, only the flag changes. A window opened later gets no
				// call from this setter.
				if (DailyDrawWindow.Instance())
				{
					DailyDrawWindow.Instance().ShowDrawButton();
				}
			}
			get
			{
				return m_bDailyDrawYuanBaoOpen;
			}
		}

		public bool DailyDrawChangePoolOpen
		{
			set
			{
				m_bDailyDrawChangePoolOpen = value;
				if (DailyDrawWindow.Instance())
				{
					DailyDrawWindow.Instance().ShowDrawButton();
				}
			}
			get
			{
				return m_bDailyDrawChangePoolOpen;
			}
		}


		public bool DailyDrawTenTimesOpen 
		{
			set 
			{
				m_bDailyDrawTenTimesOpen = value;
				if (DailyDrawWindow.Instance())
				{
					DailyDrawWindow.Instance().ShowDrawButton();
				}
			}
			get
			{
				return m_bDailyDrawTenTimesOpen;
			}
		}

		/// <summary>
		/// Plain accessor with no side effect, unlike the draw properties above.
		/// </summary>
		public bool OpenPowerUpTips
		{
			set
			{
				m_OpenPowerUpTips = value;
			}
			get
			{
				return m_OpenPowerUpTips;
			}
		}

		/// <summary>
		/// Stores the switch, rebuilds the bind-phone panel if it is showing, then updates the
		/// bind-phone red dot.
		/// </summary>
		public bool OpenReviewBindPhone
		{
			set
			{
				m_OpenReviewBindPhone = value;
				// The null test comes first, so gameObject is read only when an instance exists.
				// An instance whose object is inactive in the hierarchy is not rebuilt.
				if (UIControllerBase<BindPhoneLogic>.Instance() != null && UIControllerBase<BindPhoneLogic>.Instance().gameObject.activeInHierarchy)
				{
					UIControllerBase<BindPhoneLogic>.Instance().InitUI();
				}
				// The red-dot update does not depend on the panel being visible. It needs only a
				// FuLiRootController instance.
				if (FuLiRootController.Instance())
				{
					FuLiRootController.Instance().UpdateBindPhoneRedDot();
				}
			}
			get
			{
				return m_OpenReviewBindPhone;
			}
		}

		/// <summary>
		/// Has the same two refreshes as OpenReviewBindPhone, so setting both values in a row
		/// rebuilds a visible panel twice.
		/// </summary>
		public int ReviewBindPhoneSerise
		{
			set
			{
				m_nReviewBindPhoneSerise = value;
				if (UIControllerBase<BindPhoneLogic>.Instance() != null && UIControllerBase<BindPhoneLogic>.Instance().gameObject.activeInHierarchy)
				{
					UIControllerBase<BindPhoneLogic>.Instance().InitUI();
				}
				if (FuLiRootController.Instance())
				{
					FuLiRootController.Instance().UpdateBindPhoneRedDot();
				}
			}
			get
			{
				return m_nReviewBindPhoneSerise;
			}
		}

		/// <summary>
		/// Its setter starts or closes the gamepad controller through GameManager on every
		/// assignment.
		/// </summary>
		public bool OpenXiaoJiGamePad
		{
			set
			{
				m_bOpenXiaoJiGamePad = value;
				// The new value is not compared with the old one, so assigning true twice calls
				// InitGamePadController twice.
				if (value)
				{
					GameManager.InitGamePadController();
				}
				else
				{
					GameManager.CloseGamePadController();
				}
			}
			get
			{
				return m_bOpenXiaoJiGamePad;
			}
		}

		public bool OpenManualChangeToBigWorld 
		{
			set 
			{
				m_bOpenManualChangeToBigWorld = value;
				// Uses an explicit null test instead of the implicit instance test used by the
				// setters above.
				if (CopySceneRootLogic.Instance() != null)
					CopySceneRootLogic.Instance().UpdateBWButton();
			}
			get 
			{
				return m_bOpenManualChangeToBigWorld;
			}
		}
	}
}
