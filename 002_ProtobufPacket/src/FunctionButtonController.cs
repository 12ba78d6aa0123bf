/*
 * Drives the main-screen function buttons: the right-side column of notice buttons, the auto-fight
 * toggle, the PK mode icon, a set of red dots, and the fold controls for the upper-left map,
 * status and button windows. Each right-side button has a slot in m_RightBtn and a
 * wanted-visibility flag in m_RightBtnShow, both indexed by RightBtnIndex. Every change goes
 * through UpdateRightBtnShow, which also works out how many buttons stay visible while the column
 * is collapsed. The state is refreshed from three sources: a full pass in OnEnable, a one-second
 * UpdateSecond timer started in Awake, and FixedUpdate for the hepta duel button. Mail changes
 * arrive through the MailData.delMailUpdate event, and click handlers either open UI windows or
 * send request packets.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using System.IO;
using Games;
using Games.LogicObj;
using Games.Table;
using Games.Mission;
using Games.OnLineAward;

public class FunctionButtonController : MonoBehaviour
{
    /// <summary>
    /// Most right-side buttons shown while the column is collapsed. When more are wanted, the fold
    /// button appears and its label shows how many are hidden. For example, 9 wanted buttons leave
    /// 7 visible and the label reads "2".
    /// </summary>
    const int FoldBtnCount = 7;

    /// <summary>
    /// Each value is an index into both m_RightBtn and m_RightBtnShow. The order also sets which
    /// buttons survive folding, because the folding loops keep the lowest indices first.
    /// </summary>
    public enum RightBtnIndex : int
    {
        AddFriend = 0,          // 加为好友
        GuildWar = 1,           // 帮会战
        PersonalChat = 2,       // 私聊
        ChuanGongBill = 3,      // 传功
        ExitCopyscene = 4,      // 退出副本
        ChatRoomBtn = 5,        // 聊天室
        QiMai = 6,              // 七脉会武
        BuyDrug = 7,            // 药少了
        NewMail = 8,            // 新邮件
        LianXueTang = 9,        // 练血塘
        HongBao = 10,           // 红包
        RecoverStore = 11,//保险栓
        GuildNeedfire = 12,     // 仙盟列火
        GuildDragon = 13,       // 仙盟神龙
        EXAM = 14,              // 参加考试
        LiveShow = 15,          // LiveShow
        BigWorld = 16,          // 切换到大世界
        BWPvP = 17,             // 大世界PVP
        Origin = 18,            // 返回原始世界
        Festival = 19,          // 活动日历

        HongBaoFestival = 20, // 节日礼包
        
		PersonalRebate = 21,    // 个人奖励
        BigWorldDragon = 22,    // 大世界召唤神龙

        /// <summary>
        /// BtnCount is not a button. It sizes both arrays, so a new entry must go before it and its
        /// slot must be filled in m_RightBtn.
        /// </summary>
        BtnCount = 23,          // 总计
    }

    /// <summary>
    /// Slots must follow the enum order. UpdateRightBtnShow skips an index whose slot is null, but
    /// the folding loops call SetActive on every slot directly, so every slot needs an object.
    /// </summary>
    public GameObject[] m_RightBtn = new GameObject[(int)RightBtnIndex.BtnCount];  // 右方btn
    /// <summary>
    /// Holds the visibility each button wants, which can differ from its active state. Folding may
    /// hide a wanted button, and every "how many are shown" count reads this array rather than
    /// activeSelf.
    /// </summary>
    bool[] m_RightBtnShow = new bool[(int)RightBtnIndex.BtnCount];                  // 右方btn显示状态
    
    public GameObject m_FirstChild;             // 根节点
    public GameObject m_BtnAutoBegin;      // 自动战斗按钮状态
    public GameObject m_BtnAutoStop;            // 挂机战斗按钮状态

    public GameObject m_PKProtectBt;            // 和平 btn
    public GameObject m_PKKillBt;               // 屠杀 btn
    public GameObject m_PKKillVillainBt;        // 除恶 btn

    public GameObject m_AutoTeam;               // 组队 btn
	public GameObject m_AutoTeam_BW;           // 大世界组队btn

    public UIGrid m_RightBtnGrid;

    public UILabel m_MailLabel;                 // 邮件label

    public UISprite m_MarkNewFriendRedSp;

    /// <summary>
    /// Set by SetShareActive. OnScreenShotClick acts only while it is true, so a second click does
    /// nothing until something sets it back to true.
    /// </summary>
    bool m_ShareFlag = true;

    private FastBloom curCompont;

    public GameObject m_QiMaiPiPei;             // 七脉匹配
    public UILabel m_OnLineAwardLabel;          // 在线奖励倒计时

    public GameObject m_FuLiRedDot;             // 福利红点
    public GameObject m_ActivityRedDot;         // 活动红点
    public GameObject m_ShopBtnRedDot;          // 商城
    public GameObject m_ShouChongRedDot;        // 首冲
    public GameObject m_VipBtn;

    public GameObject m_ChargeActivityBtn;      // 首重活动

    public GameObject m_ShareBtn;               // 分享按钮
    public GameObject m_FestivalCopyMatch;      // 节日福利本匹配提示

    public GameObject m_FoldBtn;                // 折叠按钮
    public GameObject m_FoldBtnNum;             // 折叠按钮数量

    public UILabel m_FoldBtnLabel;              // 折叠数量label
    public TweenRotation m_FoldBtnTween;        // 折叠动画

    /// <summary>
    /// False means the column is collapsed and limited to FoldBtnCount buttons. True means it is
    /// expanded. OnFoldBtnClick toggles it, and UpdateRightBtnShow branches on it.
    /// </summary>
    bool m_bShowFoldBtn = false;

    /// <summary>
    /// Remembers that the ChuanGong sound has already played for the current active period. It goes
    /// back to false when the button turns off, so the next activation plays the sound again.
    /// </summary>
    bool m_ChuanGongBillSoundFlag = false;
    /// <summary>
    /// Channel of the last red-packet notice. HongBaoClick passes it to the rob window and then
    /// resets it to NONE.
    /// </summary>
    private CHANNEL m_HongBaoChannel = CHANNEL.HONGBAO_CHANNEL_NONE;

    public UILabel m_CopySceneCountDownLabel;   // 副本倒计时
    public UILabel m_NotifyBigWorldTimeLabel;   // 切换大世界图标倒计时

    // ========== upper left button

    public GameObject m_MapWindow;              // 地图窗口
    public GameObject m_StatusWindow;           // 状态窗口
    public GameObject m_BtnsWindow;             // 按钮窗口
    public GameObject m_FoldBtnsGrid;           // 折叠按钮

    public GameObject m_FoldWindowRed;          // 收起的红点

    public GameObject m_FoldBtn_Show;           // 展开按钮
    public GameObject m_FoldBtn_Hide;           // 收起按钮

    public GameObject m_FoldMap_Show;           // 展开按钮
    public GameObject m_FoldMap_Hide;           // 收起按钮

    /// <summary>
    /// m_BtnsShow and m_MapShow together select one of the four grid positions in
    /// UpdateFoldBtnsGridPos.
    /// </summary>
    bool m_BtnsShow = true;                     // 按钮是否展开
    bool m_MapShow = true;                      // 地图是否展开

    /// <summary>
    /// Local positions of m_FoldBtnsGrid for each fold combination. Only the x value changes
    /// between them.
    /// </summary>
    Vector3 m_FoldBtnsPos_Normal    = Vector3.zero;             // 按钮正常位置
    Vector3 m_FoldBtnsPos_HideBtn   = new Vector3(310, 0, 0);   // 隐藏按钮的位置
    Vector3 m_FoldBtnsPos_HideMap   = new Vector3(140, 0, 0);   // 隐藏地图的位置
    Vector3 m_FoldBtnsPos_HideAll   = new Vector3(470, 0, 0);   // 隐藏全部的位置
    
    /// <summary>
    /// Local positions of m_BtnsWindow with the map shown and with the map hidden. OnMapFoldClick
    /// switches between them.
    /// </summary>
    Vector3 m_BtnsWindowPos_Normal  = new Vector3(-202, -97, 0);// 按钮框的位置
    Vector3 m_BtnsWindowPos_HideMap = new Vector3(-53, -97, 0); // 按钮框的位置
    
    /// <summary>
    /// Static, so whatever sets it is shared with every instance. It is compared against
    /// GameManager.ServerAnsiTime, and a negative value or a time already passed gives an empty
    /// countdown.
    /// </summary>
    public static int CopySceneEndTime;
    /// <summary>
    /// Set to true the first time the hepta duel button opens. Nothing here resets it, so the sound
    /// plays at most once while this instance lives.
    /// </summary>
    bool bHeptaTipsSound = false;

    /// <summary>
    /// Server time until which the LianXueTang button stays on. Zero or below adds no extra window,
    /// and the Tuesday evening window still applies either way.
    /// </summary>
    public int hideInfallBtTime = 0;

	/// <summary>
	/// Zero means no drug-warning sound has played yet. Otherwise it holds the Time.time of the
	/// last one, which UpdateBuyDrugTips uses for the 1200-second repeat.
	/// </summary>
	private float        m_lastDrugSoundPlayTime = 0.0f;
    
    /// <summary>
    /// Gates the notice sounds so they play only while this window is enabled. The OnEnable branch
    /// for other scenes sets it to true, and OnDisable clears it.
    /// </summary>
    private bool isMainWinOpened = false;

#region 单例
    /// <summary>
    /// Assigned in Awake and cleared in OnDestroy. Callers of Instance() get null before Awake runs
    /// and after the object is destroyed.
    /// </summary>
    private static FunctionButtonController m_Instance = null;


    public static FunctionButtonController Instance()
    {
        return m_Instance;
    }
#endregion 单例


    /// <summary>
    /// 隐藏功能按钮
    /// </summary>
    public bool BtnsShow
    {
        get { return m_BtnsShow; }
        // The setter only stores the flag. It neither moves the grid nor toggles windows;
        // OnFunctionBtnsFoldClick does that work.
        set
        {
            m_BtnsShow = value;
        }
    }

    void Awake()
    {
        m_Instance = this;
        // Unsubscribed in OnDestroy. Without that pairing, the static event would keep calling
        // UpdateMail on a destroyed object.
        MailData.delMailUpdate += UpdateMail;
        // Runs UpdateSecond one second after Awake and every second after that. The method is
        // looked up by its name string, so renaming UpdateSecond would stop the timer without any
        // compile error.
        InvokeRepeating("UpdateSecond", 1, 1);      // 每秒调用一次

        // The FastBloom lookup happens only when a main camera exists at Awake. Otherwise
        // curCompont stays null.
        if (null != Camera.main && null != Camera.main.gameObject)
        {
            curCompont = (FastBloom)Camera.main.gameObject.GetComponent("FastBloom");
        }
    }

    void  Start ()
    {
        // Starts with every window expanded, which matches the initial true values of m_BtnsShow
        // and m_MapShow. The fold toggles rely on the two agreeing.
        m_FoldBtnsGrid.transform.localPosition = m_FoldBtnsPos_Normal;
        m_BtnsWindow.transform.localPosition = m_BtnsWindowPos_Normal;

        m_FoldBtn_Show.SetActive(false);
        m_FoldBtn_Hide.SetActive(true);
        m_FoldMap_Show.SetActive(false);
        m_FoldMap_Hide.SetActive(true);
	}

    void OnDestroy()
    {
        MailData.delMailUpdate -= UpdateMail;
        m_Instance = null;
    }
    
    public void OnEnable()
    {
        // In running scene 3 the whole root is hidden and none of the refreshes run.
        // isMainWinOpened therefore keeps its last value, which is false after any earlier
        // OnDisable.
        if (GameManager.RunningScene == 3)
        {
            m_FirstChild.SetActive(false);
        }
        else
        {
            m_FirstChild.SetActive(true);
            // A full refresh, because nothing arrives through the event or the one-second timer
            // while the object is disabled.
            UpdateAutoFightBtnState();
            UpdatePkState();
            UpdateCopySceneButton();
            UpdateAutoTeam();

            UpdateApplyFriendMsgBtn();

            UpdateFuLiRedDot();
            UpdateActivityRedDot();
            UpdateNewChatTipsStatus();
            UpdateVipButton();
            UpdateChatRoomButton();
            // Set before the right-button refreshes further down, so that calls such as
            // UpdateBuyDrugTips or SetApplyMsgBtn, when they run later, can play their sounds.
            isMainWinOpened = true;
            // Deactivates the drug button object directly and leaves m_RightBtnShow untouched. The
            // next UpdateBuyDrugTips call, at most a second later, sets both again.
            CloseDrugTips();
            UpdateShopBtnRedDot();
            UpdateChargeActivity();
            UpdateOnLineAward();
            UpdateChuanGongOrderBtnState();
            UpdateGuildWarTips(false);
            UpdateMail_AfterInit();
            UpdateInfall();
            UpdateGuildNeedfire();
            UpdateGuildDragon();
            UpdateShouChongRedDot();
            UpdateExamIcon();
            UpdateNewLiveShowIcon();
            UpdateBWPvPIcon();
            UpdateBWDragonIcon();
            UpdatePersonalRebateState();
        }
    }

    private void OnDisable()
    {
        isMainWinOpened = false;
    }

    void UpdateCopySceneTime()
    {
        // Any of the special scene checks below clears the countdown before the end time is looked
        // at. Only the final branch depends on CopySceneEndTime.
        bool bCountDown = true;     // 是否倒数计时
        if (null != GameManager.CurActiveScene && GameManager.CurActiveScene.IsWeddingScene())
        {
            bCountDown = false;
        }
        else if (GameManager.RunningScene == 26)
        {
            bCountDown = false;
        }
        else if (null != GameManager.CurActiveScene && GameManager.CurActiveScene.IsGuildCity())
        {
            bCountDown = false;
        }
		else if (GameManager.RunningScene == 703 || GameManager.RunningScene == 704)
		{
			bCountDown = false;
		}
        else if (CopySceneEndTime < 0 || GameManager.ServerAnsiTime >= CopySceneEndTime)
        {
            bCountDown = false;
        }

        if (bCountDown)
        {
            // Splits the remaining seconds into minutes and seconds. For example, 125 seconds left
            // gives 2 and 5, shown as "02:05". Minutes are not capped at 99 and simply grow wider.
            int nRemainSec = CopySceneEndTime - GameManager.ServerAnsiTime;
            int nMin = nRemainSec / 60;
            int nSec = nRemainSec - 60 * nMin;
            m_CopySceneCountDownLabel.text = string.Format("{0:D2}:{1:D2}", nMin, nSec);
        }
        else
        {
            m_CopySceneCountDownLabel.text = string.Empty;
        }
    }

    void UpdateSecond()
    {
        UpdateActivityRedDot();
        UpdateBuyDrugTips();
        UpdateOnLineAward();
        UpdateInfall();
        UpdateGuildNeedfire();
        UpdateGuildDragon();
        UpdateCopySceneTime();
        UpdateExamIcon();
        UpdateNewLiveShowIcon();
        UpdateBigWorldShowIcon();
        UpdateBWPvPIcon();
        UpdateOriginWorldShowIcon();
        UpdateCopySceneButton();
        UpdateFestivalButton();
        UpdateBWDragonIcon();
    }

    void FixedUpdate()
    {
        UpdateHeptaDuel();
    }

    // ========== 退出副本

    /// <summary>
    /// 当玩家副本退出按钮的显示刷新
    /// </summary>
    void UpdateCopySceneButton()
    {
        // The exit button shows for copy scenes, wedding scenes, guild cities and running scene
        // 704, but never in running scene 3. It is refreshed both in OnEnable and every second.
        bool bShow = false;
        
        // 副本退出按钮显示条件
        if (null != GameManager.CurActiveScene)
        {
            if (GameManager.CurActiveScene.IsCopyScene() ||
                GameManager.CurActiveScene.IsWeddingScene() ||
                GameManager.CurActiveScene.IsGuildCity() ||
				GameManager.RunningScene == 704)
			{
                if (GameManager.RunningScene != 3)
                {
                    bShow = true;
                }
            }
        }

        // Every path ends here, so the button is also hidden when CurActiveScene is null.
        UpdateRightBtnShow(RightBtnIndex.ExitCopyscene, bShow);
    }

    public void OnClickExitCopyScene()
    {
        // The order of the checks matters. A wedding scene sends the exit packet at once with no
        // confirmation, while every later branch asks first. Scenes 23 and 26 are matched by
        // running scene before the guild-city and copy-scene checks.
        if (null != GameManager.CurActiveScene && GameManager.CurActiveScene.IsWeddingScene())
        {
            CG_WEDDING_EXIT_PAK kPak = new CG_WEDDING_EXIT_PAK();
            kPak.SendPacket();
        }
        else if (null != GameManager.CurActiveScene && GameManager.RunningScene == 23)
        {
            if (GameManager.PlayerDataPool.m_LiveShowRoomInfo != null)
            {
                if (GameManager.PlayerDataPool.m_LiveShowRoomInfo.GetRoomType() == LIVESHOW_ROOM_TYPE.DUEL)
                {
                    MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(4568), string.Empty,
                        OnConfirmExitCopyScene, null);
                }
                else
                {
                    MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(1449), string.Empty,
                        OnConfirmExitCopyScene, null);
                }
            }
            else
            {
                MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(1449), string.Empty,
                    OnConfirmExitCopyScene, null);
            }
        }
        else if ( GameManager.RunningScene == 26 )
        {
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(5908), string.Empty, 
                OnConfirmExitCopyScene, null);
        }
        else if (null != GameManager.CurActiveScene && GameManager.CurActiveScene.IsGuildCity() )
        {
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(5919), string.Empty, 
                OnConfirmExitGuildCity, null);
        }
        else if (null != GameManager.CurActiveScene && GameManager.CurActiveScene.IsCopyScene())
        {
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(1449), string.Empty,
                OnConfirmExitCopyScene, null);
        }
        else if (GameManager.RunningScene == 704)
		{
			MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(7123), string.Empty,
                OnConfirmExitBWPvPHelp, null);
		}
    }

    public void OnConfirmExitCopyScene()
    {
        CG_LEAVE_COPYSCENE_PAK kPak = new CG_LEAVE_COPYSCENE_PAK();
        // Param is always 0 for the leave requests this class sends.
        kPak.data.Param = 0;
        kPak.SendPacket();
    }

    public void OnConfirmExitGuildCity()
    {
        // Without a main player the confirmation does nothing, and no packet is sent.
        if ( null != ObjManager.MainPlayer )
        {
            ObjManager.MainPlayer.ReqLeaveGuildCity();
        }
    }

    /// <summary>
    /// 打开大世界召唤神龙界面
    /// </summary>
    public void OnClickBWDragon()
    {
        UIManager.ShowUI(UIInfo.BWDragonRoot, null, null);
    }

    /// <summary>
    /// 请求退回大世界
    /// </summary>
    public void OnConfirmExitBWPvPHelp()
    {
        // Scene 700 is used while the player is in the big world. Outside it, the request targets
        // SCENEID.TIANCHI_WORLD.
        int sceneID = 700;
        if (!GameManager.IsInBigWorld)
        {
            sceneID = (int)SCENEID.TIANCHI_WORLD;
        }

        CG_REQ_CHANGE_SCENE_WORLDMAP_PAK kPak = new CG_REQ_CHANGE_SCENE_WORLDMAP_PAK();
        kPak.data.sceneID = sceneID;
        kPak.SendPacket();
    }

    // ========== 邮件

    /// <summary>
    /// 显示和关闭信件
    /// </summary>
    /// <param name="bShow">是否显示</param>
    void ShowMail(bool bShow)
    {
        UpdateRightBtnShow(RightBtnIndex.NewMail, bShow);
    }

    public void UpdatePersonalRebateState()
    {
        // The button follows PersonalRebate.IsOpen(). UpdateShouChongRedDot reads the same check
        // to light its red dot.
        ShowPersonalRebate(PersonalRebate.IsOpen());
    }

    public void ShowPersonalRebate(bool bShow)
    {
        UpdateRightBtnShow(RightBtnIndex.PersonalRebate, bShow);
    }

    public void OnClickPersonalRebate()
    {
        // Sets the tab to open before showing the charge window, so the window can pick it up when
        // it opens.
        ChargeController.NextShowTab = "JingXiShiKe";
        UIManager.ShowUI(UIInfo.Charge);
    }

    /// <summary>
    /// 接受点击
    /// </summary>
    public void OnClickMail()
    {
        // Sets the page before ShowUI, and the social window is opened with parameter 1 through
        // SocialRootController.AfterOpenSocial.
        MailRootLogic.m_FirstOpenPage = MailRootLogic.MAIL_ROOT.READ_MAIL_VIEW;
        UIManager.ShowUI(UIInfo.SocialRoot, SocialRootController.AfterOpenSocial, 1);
    }

    void UpdateMail_AfterInit()
    {
        UpdateMailLabel();

        // 如果有50封邮件
        if (MailData.UserMailMap.Count >= 50)
        {
            ShowMail(true);
            return;
        }
        else
        {
            // 如果有未读的
            foreach (KeyValuePair<ulong, MailData.UserMail> kvp in MailData.UserMailMap)
            {
                if (!kvp.Value.m_bRead)
                {
                    ShowMail(true);
                    return;
                }
            }
        }

        // 若邮件不足50条，且所有邮件都已读
        if (MailData.UserMailMap.Count < 50)
        {
            ShowMail(false);
        }
    }

    /// <summary>
    /// 邮件更新后
    /// </summary>
    /// <param name="curUpdateType"></param>
    void UpdateMail(MailData.MailUpdateType curUpdateType, ulong curKey)
    {
        // Refreshes the label for every update type, before any visibility decision is made.
        UpdateMailLabel();

        // 每次有新邮件加入
        if (curUpdateType == MailData.MailUpdateType.ADD && GameManager.SoundManager)
        {
            GameManager.SoundManager.PlaySoundEffect(221, 1f);
        }

        // 如果有50封邮件
        if (curUpdateType == MailData.MailUpdateType.ADD && MailData.UserMailMap.Count >= 50)
        {
            m_MailLabel.text    = StrDictionary.GetDicByID( 1444 );
            Utils.CentreNotice(1408);
            ShowMail(true);
            return;
        }
        else
        {
            // 如果有未读的
            foreach (KeyValuePair<ulong, MailData.UserMail> kvp in MailData.UserMailMap)
            {
                if (!kvp.Value.m_bRead)
                {
                    ShowMail(true);
                    return;
                }
            }
        }

        // 若邮件不足50条，且所有邮件都已读
        if (MailData.UserMailMap.Count < 50)
        {
            ShowMail(false);
        }
    }

    /// <summary>
    /// 更新邮件面板上的小标签
    /// </summary>
    public void UpdateMailLabel()
    {
        // Chosen by the type of the last mail. A value not listed leaves the label text unchanged.
        if (MailData.m_LastMailType == MailData.MailIcon.FRIEND)
        {
            m_MailLabel.text = StrDictionary.GetDicByID(1441);
        }
        else if (MailData.m_LastMailType == MailData.MailIcon.SYSTEM)
        {
            m_MailLabel.text = StrDictionary.GetDicByID(1442);
        }
        else if (MailData.m_LastMailType == MailData.MailIcon.GUILD)
        {
            m_MailLabel.text = StrDictionary.GetDicByID(1445);
        }
        else if (MailData.m_LastMailType == MailData.MailIcon.UNKNOWN)
        {
            m_MailLabel.text = StrDictionary.GetDicByID(1443);
        }
    }

    // ========== 自动战斗

    /// <summary>
    /// 自动引导功能开始
    /// </summary>
    public void StartAutoFightForNewPersForMission()
    {
        // The auto fight must start before the target is set. OnClickAutoFight can return early
        // below level 7, and the target is set either way.
        OnClickAutoFight();
        AutoPlayerData.PlayerAutoData.m_AutoMissionTarget = (int)TARGETTYPE.TARGETTYPE_OPENORCLOSE;
    }
    
    /// <summary>
    /// 自动引导功能结束
    /// </summary>
    public void StopAutoFightForNewPersForMission()
    {
        OnClickStopAutoFight();
        AutoPlayerData.PlayerAutoData.m_AutoMissionTarget = (int)TARGETTYPE.TARGETTYPE_NULL;
    }

    /// <summary>
    /// 接收自动打怪按钮点击
    /// </summary>
    public void OnClickAutoFight()
    {
        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;

        if (null == mainPlayer)
        {
            return;
        }

        // Auto fight needs level 7. The notice is formatted with 7 so the message matches this
        // check.
        if (mainPlayer.Level < 7)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{2675}", 7));

            return;
        }

        // Starts combat, then refreshes the two buttons to match the new state. It also stops team
        // following and breaks any collection in progress, so these actions do not run alongside
        // auto combat.
        mainPlayer.StartAutoCombat();
        UpdateAutoFightBtnState();
        // 玩家离开当前队伍
        mainPlayer.AskLeaveTeamFollow();
        mainPlayer.BreakCollect();
    }

    /// <summary>
    /// 接收停止自动打怪按钮点击
    /// </summary>
    public void OnClickStopAutoFight()
    {
        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (null == mainPlayer)
        {
            return;
        }

        mainPlayer.CancelAutoCombat();
        UpdateAutoFightBtnState();
    }

    /// <summary>
    /// 更新自动战斗按钮状态
    /// </summary>
    public void UpdateAutoFightBtnState()
    {
        // Returns before touching the buttons when the data pool is not ready, so they keep their
        // inspector state.
        if (GameManager.PlayerDataPool == null)
            return;

        // Exactly one of the two buttons is active, chosen by IsOpenAutoCombat. Running scene 3
        // hides both.
        if (GameManager.RunningScene != 3)
        {
            m_BtnAutoStop.SetActive(GameManager.PlayerDataPool.IsOpenAutoCombat);
            m_BtnAutoBegin.SetActive(!GameManager.PlayerDataPool.IsOpenAutoCombat);
        }
        else
        {
            m_BtnAutoStop.SetActive(false);
            m_BtnAutoBegin.SetActive(false);
        }
    }

    // ========== 副本

    /// <summary>
    /// 按钮点击
    /// </summary>
    public void OnClickHuoDong()
    {
        UIManager.ShowUI(UIInfo.CopySceneRoot);
    }

    // ========== 聊天/传功

    /// <summary>
    /// 接受单人聊天按钮点击，直接跳到单人聊天界面
    /// </summary>
    public void OnClickNewPernalChatBtn()
    {
        // OnSocialLoadedChat runs once the social window has loaded. The chat flag is cleared at
        // once and does not wait for the load.
        UIManager.ShowUI(UIInfo.SocialRoot, OnSocialLoadedChat);

        SetNewChatTipsStatus(false);
    }

    /// <summary>
    /// 先加载出社交Window,点击招募，社交那边初始化出来发消息
    /// </summary>
    public void OnSocialLoadedChat(bool bSuccess, object param)
    {
        // A failed load leaves the social window untouched. The new-chat flag has already been
        // cleared by the caller.
        if (!bSuccess)
            return;

        if (SocialRootController.Instance() != null)
        {
            SocialRootController.Instance().OpenRelation();
            // The relation type is set between OpenRelation and UpdateRelationPanel, so the panel
            // update reads the chat-function entry type.
            SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATFUNCTION;
            SocialRootController.Instance().UpdateRelationPanel();
        }
    }

    /// <summary>
    /// 更新右方聊天状态
    /// </summary>
    public void UpdateNewChatTipsStatus()
    {

        // Only changes the button when its active state disagrees with the flag, which avoids
        // extra grid repositioning. A null slot skips both branches.
        if (AutoPlayerData.isThereNewChatMsg == true)
        {
            // 没有正在显示 --> 显示新消息提示
            if (GetRightBtn(RightBtnIndex.PersonalChat) != null &&
                GetRightBtn(RightBtnIndex.PersonalChat).activeInHierarchy == false)
            {
                SetNewChatTipsStatus(true);
            }
        }
        else
        {
            // 正在显示 --> 关闭新消息提示
            if (GetRightBtn(RightBtnIndex.PersonalChat) != null &&
                GetRightBtn(RightBtnIndex.PersonalChat).activeInHierarchy == true)
            {
                SetNewChatTipsStatus(false);
            }
        }
    }

    /// <summary>
    /// 记录是否有新聊天信息，用于管理FunctionButtonController的Tips
    /// </summary>
    /// <param name="isActive"></param>
    public void SetNewChatTipsStatus(bool isActive)
    {
        // 设置信封按钮
        UpdateRightBtnShow(RightBtnIndex.PersonalChat, isActive);

        // Hiding the button also marks every chat message as read. Showing it leaves the flag as
        // it is.
        if (isActive == false)
        {
            // 正在查看全部聊天记录，所有消息都算已读
            AutoPlayerData.isThereNewChatMsg = false;
        }
    }

    /// <summary>
    /// 记录是否有新聊天信息，用于管理是否在停止播放scroll winds
    /// </summary>
    public void SetNewChatStatus(bool isActive)
    {
        // Only the false case does anything. Passing true leaves AutoPlayerData.isThereNewChatMsg
        // unchanged.
        if (isActive == false)
        {
            // 正在查看全部聊天记录，所有消息都算已读
            AutoPlayerData.isThereNewChatMsg = false;
        }
    }

    /// <summary>
    /// 播放新聊天提示声音
    /// </summary>
    public void TryPlayNewChatTipsSound()
    {
        // No sound while the chat button is already visible, so only the first message of a new
        // batch is heard.
        if (GetRightBtn(RightBtnIndex.PersonalChat) != null &&
            GetRightBtn(RightBtnIndex.PersonalChat).activeInHierarchy == true)
        {
            return;
        }

        // The sound plays only while this window is enabled. It assumes GameManager.SoundManager
        // exists, as no null check is made here.
        if (isMainWinOpened)
        {
            GameManager.SoundManager.PlaySoundEffect(207, 1f);
        }
    }

    // === 商城

    /// <summary>
    ///  按钮点击
    /// </summary>
    public void OnShoppingMallClick()
    {
        ShoppingMallController.ShowShangCheng();
    }

    // ========== pk

    /// <summary>
    /// 按钮点击
    /// </summary>
    public void OnPkClick()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        // Opening PK settings needs level 30. The notice is formatted with 30 to match.
        if (ObjManager.MainPlayer.Level < 30)
        {
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{1410}", 30));

            return;
        }

        UIManager.ShowUI(UIInfo.PkSetRoot);
    }

    /// <summary>
    /// 按钮点击
    /// </summary>
    public void OnBePowerClick()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        // The config switch is checked before the level requirement of 16, so a disabled feature
        // shows notice 885 whatever the player's level.
        if (!GlobeVar._GameConfig.OpenPowerUpTips)
        {
            Utils.CentreNotice(885);
            return;
        }

        if (ObjManager.MainPlayer.Level < 16)
        {
            Utils.CentreNotice(6591);
            return;
        }

        // The window is shown first, then a REQUEST_OPEN packet is sent so the server can supply
        // its data.
        UIManager.ShowUI(UIInfo.PowerUpTips);

        CG_POWERUPTIPS_OPT_PAK pak    = new CG_POWERUPTIPS_OPT_PAK();
        pak.data.optType              = (byte)CG_POWERUPTIPS_OPT_PAK.OptType.REQUEST_OPEN;
        pak.SendPacket();
    }

    /// <summary>
    /// 更新状态
    /// </summary>
    public void UpdatePkState()
    {
        // PkProtectMode is a bit set: 1, 2, 4, 8 and 16 are read separately. Exactly one of the
        // three PK buttons ends up active.
        bool bPkButton      = (GameManager.PlayerDataPool.PkProtectMode & 1) != 0;
        bool guildButton    = (GameManager.PlayerDataPool.PkProtectMode & 2) != 0;
        bool teamButton     = (GameManager.PlayerDataPool.PkProtectMode & 4) != 0;
        bool villainButton  = (GameManager.PlayerDataPool.PkProtectMode & 8) != 0;
        bool enemyButton    = (GameManager.PlayerDataPool.PkProtectMode & 16) != 0;

        // Kill mode is shown if any of bits 1, 2 or 4 is clear, or if bit 16 is clear while in the
        // big world. For example, mode 7 outside the big world falls through to the next check.
        if (!bPkButton || !guildButton || !teamButton || (!enemyButton && GameManager.IsInBigWorld))
        {
            m_PKProtectBt.SetActive(false);
            m_PKKillVillainBt.SetActive(false);
            m_PKKillBt.SetActive(true);
        }
        else if (!villainButton)
        {
            m_PKProtectBt.SetActive(false);
            m_PKKillBt.SetActive(false);
            m_PKKillVillainBt.SetActive(true);
        }
        else
        {
            m_PKKillVillainBt.SetActive(false);
            m_PKKillBt.SetActive(false);
            m_PKProtectBt.SetActive(true);
        }
    }

    // 自动组队 ========================================================

    public void UpdateAutoTeam()
    {
        // Looking for a team with MatchType 0 shows the match hint and hides m_AutoTeam. The
        // big-world team button is left untouched in this branch.
        if (GameManager.PlayerDataPool.AutoTeamState &&
            GameManager.PlayerDataPool.MatchType == 0)  // 寻找队伍
        {
            m_FestivalCopyMatch.SetActive(true);
            if (m_AutoTeam)
                m_AutoTeam.SetActive(false);

        }
        else
        {
            m_FestivalCopyMatch.SetActive(false);
            // Otherwise m_AutoTeam follows AutoTeamState. The big-world copy flag then shows
            // m_AutoTeam_BW and forces m_AutoTeam off, so both are never on together.
            if (m_AutoTeam)
                m_AutoTeam.SetActive(GameManager.PlayerDataPool.AutoTeamState);

            if (m_AutoTeam_BW)
            {
                m_AutoTeam_BW.SetActive(GameManager.PlayerDataPool.IsForBigWorldCopyScene);
                if (GameManager.PlayerDataPool.IsForBigWorldCopyScene && m_AutoTeam)
                    m_AutoTeam.SetActive(false);
            }
        }
    }

    // 好友 ============================================================

    /// <summary>
    /// 设置是否有添加好友红点
    /// </summary>
    /// <param name="isNeedToShow"></param>
    public void SetNewFriendAddedRedMark(bool isNeedToShow)
    {
        m_MarkNewFriendRedSp.gameObject.SetActive(isNeedToShow);
    }

    /// <summary>
    /// 功能按钮玩家申请
    /// </summary>
    public void PopOneApplyMsg()
    {
        ApplyAddFriendMsgManager.PopOneApplyInfo();
    }

    public void SetApplyMsgBtn(bool isNeedToShow)
    {
        // The sound plays only when the button is about to appear, while the window is open. Both
        // conditions are checked before the button is updated.
        if (isNeedToShow && this.isMainWinOpened)
        {
            if (this.GetRightBtn(RightBtnIndex.AddFriend) != null && (!this.GetRightBtn(RightBtnIndex.AddFriend).activeInHierarchy))
            {
                GameManager.SoundManager.PlaySoundEffect(207, 1f);
            }
        }
        
        UpdateRightBtnShow(RightBtnIndex.AddFriend, isNeedToShow);
    }

    /// <summary>
    /// 更新玩家申请
    /// </summary>
    void UpdateApplyFriendMsgBtn()
    {
        SetApplyMsgBtn(ApplyAddFriendMsgManager.IsNeedToShowNewAddMsgBtn());
    }

    // === 福利界面
    /// <summary>
    /// 点击福利按钮
    /// </summary>
    public void OnFuLiClick()
    {
        UIManager.ShowUI(UIInfo.FuLiRoot);
    }

    /// <summary>
    /// 点击充值按钮
    /// </summary>
    public void OnChargeClick()
    {
        UIManager.ShowUI(UIInfo.Charge);
    }

    // === 七脉

    private void UpdateHeptaDuel()
    {
        bool bOpen = false;

        // Reads copy scene 20 at the normal difficulty and its opening schedule. A missing table
        // row returns at once, leaving the button and the match hint untouched.
        Tab_CopyScene copy = TableManager.GetCopySceneByID(20, (int)enumDifficulty.DIFFICULTY_PU);
        if (null == copy)
            return;
        Tab_CopySceneOpen copySceneOpen = TableManager.GetCopySceneOpenByID(copy.OpenID, 0);
        if (null == copySceneOpen)
            return;

        // Without a main player, below level 55, or in the big world, bOpen stays false and the
        // button is hidden.
        if (null == ObjManager.MainPlayer)
        {
        }
        else if (ObjManager.MainPlayer.Level < 55)
        {
        }
        else if (GameManager.IsInBigWorld)
        {
        }
        else
        {
            DateTime now = Utils.GetServerDateTime();
            // DayOfWeek gives 0 for Sunday through 6 for Saturday, which is the index passed to
            // the weekly begin and end lookups.
            int nCurDayOfWeek = Convert.ToInt32(now.DayOfWeek);
            // Time is packed as HHMM. For example, 20:05 becomes 2005, the same form as the table
            // values.
            int nCurTime = now.Hour * 100 + now.Minute;
            int nStartTime = copySceneOpen.GetWeekBeginbyIndex(nCurDayOfWeek);
            int nEndTime = copySceneOpen.GetWeekEndbyIndex(nCurDayOfWeek);
            // A negative begin or end means that day has no window, so it is not shifted. The
            // comparison below then requires both to be non-negative.
            if (nStartTime >= 0)
            {
                nStartTime = Utils.HHMM_Offset(nStartTime, -5);     // 提早5分钟开启
            }
            if (nEndTime >= 0)
            {
                nEndTime = Utils.HHMM_Offset(nEndTime, 30);   // 延后30分钟关闭
            }
            if (nCurTime >= nStartTime && nStartTime >= 0 &&
                nCurTime < nEndTime && nEndTime >= 0)
            {
                bOpen = true;
            }
            else
            {
                bOpen = false;
            }
        }

        // The match hint is updated on every call, before the early return below, so it follows
        // the matching state even when the button does not change.
        if (PKOnlineController.GetMatching())
        {
            m_QiMaiPiPei.SetActive(true);
        }
        else
        {
            m_QiMaiPiPei.SetActive(false);
        }
        // Skips the update when the active state already matches. The sound check below is
        // therefore reached only when the state changes.
        if (GetRightBtn(RightBtnIndex.QiMai) != null && GetRightBtn(RightBtnIndex.QiMai).activeSelf == bOpen)
        {
            return;
        }
        UpdateRightBtnShow(RightBtnIndex.QiMai, bOpen);

        if (!bHeptaTipsSound && GameManager.SoundManager != null && bOpen)
        {
            bHeptaTipsSound = true;
            GameManager.SoundManager.PlaySoundEffect(219, 1f);
        }
    }

    /// <summary>
    /// 点击七脉
    /// </summary>
    public void OnHeptaDuelClick()
    {
        PKOnlineController.SetReturnToCopySceneRoot(false);
        UIManager.ShowUI(UIInfo.PKOnline);
    }

    // === 红包

    public void ShowHongBaoTip(CHANNEL nChannel)
    {
        // Spring-festival red packets go to the separate festival button. Because of the early
        // return, m_HongBaoChannel keeps its previous value for them.
        if (nChannel == CHANNEL.HONGBAO_CHANNEL_GUILD_SPRINGFESTIVAL)
        {
            ShowHongBaoFestivalTip(nChannel);
            return;
        }
        m_HongBaoChannel = nChannel;
        UpdateRightBtnShow(RightBtnIndex.HongBao, IsShowHongBaoTip(nChannel));
    }

    public bool IsShowHongBaoTip(CHANNEL nChannel)
    {
        // The first-charge and spring-festival channels count bound yuanbao. All other channels
        // count the other currency.
        MONEYTYPE moneyType = MONEYTYPE.HONGBAO_MONEYTYPE_GCOIN;
        if (nChannel == CHANNEL.HONGBAO_CHANNEL_GUILD_FIRSTCHARGE ||
            nChannel == CHANNEL.HONGBAO_CHANNEL_GUILD_SPRINGFESTIVAL)
        {
            moneyType = MONEYTYPE.HONGBAO_MONEYTYPE_BINDYUANBAO;
        }

        int nSumMoney = HongBaoData.GetCanRobMoney(moneyType);

        // True only when some money can be robbed and the player is outside the big world. A sum
        // of zero or less hides the notice.
        return !(nSumMoney <= 0 || GameManager.IsInBigWorld);
    }

    public void HongBaoClick()
    {        
        // 直接打开抢红包界面
        HongBaoRobRoot.ShowHongBao(m_HongBaoChannel);
        m_HongBaoChannel = CHANNEL.HONGBAO_CHANNEL_NONE;

        // 关闭聊天框上的红包
        UpdateRightBtnShow(RightBtnIndex.HongBao, false);
    }

    // ===节日红包
    public void ShowHongBaoFestivalTip(CHANNEL nChannel)
    {
        UpdateRightBtnShow(RightBtnIndex.HongBaoFestival, IsShowHongBaoTip(nChannel));
    }

    public void HongBaoFestivalClick()
    {
        // Opens a fixed festival window by its key and hides only the festival red-packet button.
        // The ordinary HongBao button keeps its state.
        FestivalController.ShowWindow("002ChunJieHongBao");

        // 关闭聊天框上的红包
        UpdateRightBtnShow(RightBtnIndex.HongBaoFestival, false);
    }

	/// <summary>
	/// 更新炼血堂按钮
	/// </summary>
	void UpdateInfall()
	{
		bool bOpen = false;

		// Lv35以上能看
		if( GameManager.PlayerDataPool.GuildInfo.GuildGuid != ulong.MaxValue && ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level >= 35 )
		{
			// While hideInfallBtTime is positive, the button stays on until ServerAnsiTime reaches
			// that value. For example, an end time 30 seconds ahead keeps it on for 30 more ticks.
			if( hideInfallBtTime > 0)
			{
				if( GameManager.ServerAnsiTime >= hideInfallBtTime )
					bOpen = false;
				else
					bOpen = true;
			}
			DateTime now = Utils.GetServerDateTime();
			int nCurTime = now.Hour * 100 + now.Minute;

            // Tuesday 20:00 to 20:30 turns the button on whatever hideInfallBtTime says. Both ends
            // are inclusive, so 2030 still counts and 2031 does not.
            if (now.DayOfWeek == DayOfWeek.Tuesday && nCurTime >= 2000 && nCurTime <= 2030)
            {
				bOpen = true;
            }
		}

        // Avoids calling UpdateRightBtnShow every second when nothing changed.
        if (GetRightBtn(RightBtnIndex.LianXueTang) != null && GetRightBtn(RightBtnIndex.LianXueTang).activeSelf == bOpen)
        {
            return;
        }


		UpdateRightBtnShow( RightBtnIndex.LianXueTang, bOpen);
	}

	/// <summary>
	/// 点击炼血堂按钮
	/// </summary>
	public void OnInfallClick()
	{
		// Clicks without a guild are ignored, even if the button is still visible.
		if( GameManager.PlayerDataPool.GuildInfo.GuildGuid == ulong.MaxValue )
			return;
        bool bIsLixueTimeNow = false;
        DateTime now = Utils.GetServerDateTime();
        int nCurTime = now.Hour * 100 + now.Minute;

        // Uses the same inclusive Tuesday window as UpdateInfall. The copy scene that opens
        // depends on whether the click falls inside it.
        if (now.DayOfWeek == DayOfWeek.Tuesday && nCurTime >= 2000 && nCurTime <= 2030)
        {
            bIsLixueTimeNow = true;
        }

        if (bIsLixueTimeNow)
        {
            // The static field tells the copy-scene window which entry to open directly. It must
            // be set before ShowUI.
            CopySceneRootLogic.m_DirectOpenACopyScene = (int)enumCopyScene.COPYSCENE_JINIANMEIZ;//帮派练血堂
            UIManager.ShowUI(UIInfo.CopySceneRoot);
        }
        else
        {
            CopySceneRootLogic.m_DirectOpenACopyScene = (int)enumCopyScene.COPYSCENE_WEEKENDMEIZ;//趣味练血堂
            UIManager.ShowUI(UIInfo.CopySceneRoot);
        }        
	}

	/// <summary>
	/// 进入仙盟按钮点击事件
	/// </summary>
	static void OnClickAccept_EnterToGuild()
	{
        // The guild is checked again at confirm time, because membership can change while the box
        // is open.
        if (GameManager.PlayerDataPool.GuildInfo.GuildGuid == ulong.MaxValue)
            return;

		if( null != ObjManager.MainPlayer )
		{
			ObjManager.MainPlayer.ReqEnterGuildCity();
		}
	}
	
	/// <summary>
	/// 进入仙盟按钮取消事件
	/// </summary>
	static void OnClickCancel_EnterToGuild()
	{
	}

	/// <summary>
	/// 点击仙盟烈火旗按钮
	/// </summary>
	public void OnNeedfireClick()
	{
        if (GameManager.PlayerDataPool.GuildInfo.GuildGuid == ulong.MaxValue)
            return;
        // Entering the guild city needs confirmation. Accept requests entry, and cancel does
        // nothing.
        MessageBoxController.OpenOKCancelBox( StrDictionary.GetDicByID(5373), string.Empty,
			OnClickAccept_EnterToGuild, OnClickCancel_EnterToGuild);
	}

	/// <summary>
	/// 更新仙盟烈火旗按钮时间
	/// </summary>
	void UpdateGuildNeedfire()
	{
		bool bOpen = false;

		// 帮派
		if( GameManager.PlayerDataPool.GuildInfo.GuildGuid != ulong.MaxValue )
		{
			DateTime now = Utils.GetServerDateTime();
			int nCurTime = now.Hour * 100 + now.Minute ;

            // 从星期一到星期五，每天20：40开放20分钟
            if (now.DayOfWeek != DayOfWeek.Saturday && now.DayOfWeek != DayOfWeek.Sunday)
            {
                if (nCurTime >= 2040 && nCurTime < 2100)
                {
                    bOpen = true;
                }
            }
		}
		
        // Returns when the button already has the wanted state, so the grid is only repositioned
        // on a change.
        if (GetRightBtn(RightBtnIndex.GuildNeedfire) != null && GetRightBtn(RightBtnIndex.GuildNeedfire).activeSelf == bOpen)
        {
            return;
        }

        UpdateRightBtnShow(RightBtnIndex.GuildNeedfire, bOpen);
	}

    /// <summary>
    /// 更新仙盟召唤神龙按钮
    /// </summary>
    void UpdateGuildDragon()
    {
        bool bOpen = false;

        // 帮派
        if (GameManager.PlayerDataPool.GuildInfo.GuildGuid != ulong.MaxValue)
        {
            DateTime now = Utils.GetServerDateTime();
            int nCurTime = now.Hour * 100 + now.Minute;
            // 35级及以上
            if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level >= 35)
            {
                // 星期五21：00开放20分钟
                if (now.DayOfWeek == DayOfWeek.Friday && nCurTime >= 2100 && nCurTime < 2120)
                {
                    bOpen = true;
                }
            }
        }

        if (GetRightBtn(RightBtnIndex.GuildDragon) != null && GetRightBtn(RightBtnIndex.GuildDragon).activeSelf == bOpen)
        {
            return;
        }

        UpdateRightBtnShow(RightBtnIndex.GuildDragon, bOpen);
    }

    public void OnGuildDragonClick()
    {
        // Uses IsHaveGuild here, not the GuildGuid check used for the button's visibility.
        if (false == GameManager.PlayerDataPool.IsHaveGuild())
        {
            Utils.CentreNotice(5167);
            return;
        }

        UIManager.ShowUI(UIInfo.GuildDragon);
    }

    /// <summary>
    /// 活动红点
    /// </summary>
    void UpdateActivityRedDot()
    {
        bool bShow = false;

        // Scans the 7 bits of ActivenessBoundFlag from the lowest. A clear bit means that tier is
        // unclaimed, and only the first unclaimed tier is compared with ActivenessValue.
        for (int i = 0; i < 7; i++)
        {
            // For example, a flag of 3 has bits 0 and 1 set, so tier 2 is checked. The dot shows
            // if tier 2's NeedActiveness is at or below the current value.
            if ((GameManager.PlayerDataPool.ActivenessBoundFlag & ((byte)1 << i)) == 0 )
            {
                // 有一个未领取的，红点显示，value大小是按从小到大排列
                Tab_ActivenessShop shop = TableManager.GetActivenessShopByID(i, 0);
                if (shop != null && shop.NeedActiveness <= GameManager.PlayerDataPool.ActivenessValue)
                {
                    bShow = true;
                }                
                // Stops at the first unclaimed tier even when its row is missing or not yet
                // reached. Later tiers are never checked.
                break;
            }
        }

        // The copy-scene check can turn the dot on whatever the activeness result was.
        if (CopySceneRootLogic.ShouldShowRetPot())
        {
            bShow = true;
        }

        m_ActivityRedDot.SetActive(bShow);
    }

    // ========== 在线奖励倒计时

    /// <summary>
    /// 在线时间倒计时
    /// </summary>
    public void UpdateOnLineAward()
    {
        if (null == m_OnLineAwardLabel)
        {
            return;
        }

        OnLineAwardData info = GameManager.PlayerDataPool.OnLineAwardData;

        // 显示经验圭泡
        if (info.ShowJxgzWin &&                 // 显示经验圭泡
            info.JxgzAwardStart &&              // 开始计时
            info.JxgzAwardId >= 0 && 
            info.JxgzAwardId < 7 &&                  // 奖励id有效
            info.JxgzCD > 0)                    // 冷却倒计时有效
        {
            m_OnLineAwardLabel.text = Utils.GetTimeDiffFormatString(info.JxgzCD);
            m_OnLineAwardLabel.gameObject.SetActive(true);
            return;
        }

        // 显示累计时间
        if (info.ShowKxjfWin &&                 // 显示累计时间
            info.KxjfAwardStart &&              // 开始计时
            info.KxjfAwardId >= 0 && 
            info.KxjfAwardId < 7 &&                  // 奖励id有效
            info.KxjfCD > 0)                    // 冷却倒计时有效
        {
            m_OnLineAwardLabel.text = Utils.GetTimeDiffFormatString(info.KxjfCD);
            m_OnLineAwardLabel.gameObject.SetActive(true);
            return;
        }

        // 其他的情况暂时都隐藏计时
        m_OnLineAwardLabel.gameObject.SetActive(false);
    }

    /// <summary>
    /// 更新福利红点
    /// </summary>
    public void UpdateFuLiRedDot()
    {
        // Every source below can only turn the dot on. One true check is enough, and the dot is
        // off only when all are false.
        if (null == m_FuLiRedDot)
        {
            return;
        }

        bool bShow = false;

        // 等级>= 11 && 每日抽奖免费时间 > 0
        int nRemainFreeTime = PlayerCommonData.GetCommonData(COMMONDATA.CD_DAILYDRAW_REMAIN_FREETIME);
        // The free daily draw counts only with remaining free draws, the feature switch on, and a
        // main player at level 11 or above.
        if (nRemainFreeTime > 0 && GlobeVar._GameConfig.m_bDailyDrawOpen)
        {
            Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
            if (null != mainPlayer && mainPlayer.Level >= 11)
            {
                bShow = true;
            }
        }

        // 月卡是否有领取
        if (GameManager.PlayerDataPool.MonthCardInfo.IsHaveNewSignCanDraw())
        {
            bShow = true;
        }

        //每日签到是否有领取
        if (GameManager.PlayerDataPool.DailySignInfo.IsHaveNewSignCanDraw())
        {
            bShow = true;
        }

        // 在线奖励可领取
        if( GameManager.PlayerDataPool.OnLineAwardData.HaveKxjfAwardCanGet())
        {
            bShow = true;
        }

        if (GameManager.PlayerDataPool.OnLineAwardData.HaveJxgzAwardCanGet())
        {
            bShow = true;
        }

        if (GameManager.PlayerDataPool.OnLineAwardData.IsShowTgcfRedDot())
        {
            bShow = true;
        }

        if (GameManager.PlayerDataPool.OnLineAwardData.IsShowXctjRedDot())
        {
            bShow = true;
        }

        // 旧账号红利
        if (GameManager.PlayerDataPool.IsHaveOldAccountBonus && GlobeVar._GameConfig.m_bOpenOldAccountPacket)
        {
            bShow = true;
        }

        // 兑换码
        if (GameManager.PlayerDataPool.ShowCDKEYPoint)
        {
            bShow = true;
        }

        if (LevelRewardController.IsShowDot())
        {
            bShow = true;
        }
        if (PullBackController.IsShowPullBackRedDot())
        {
            bShow = true;
        }
        // The soaring preheat data may be null, and in that case its check is skipped.
        if (GameManager.PlayerDataPool.PlayerSoaringPreheatData != null)
        {
            if (GameManager.PlayerDataPool.PlayerSoaringPreheatData.IsSoarpreheatShowRedDot())
            {
                bShow = true;
            }
        }

        // 补偿
        if (ItemCompensateData.IsTipItem())
        {
            bShow = true;
        }

		if (TreasureController.IsShowTreasureRedDot())
		{
			bShow = true;
		}

        m_FuLiRedDot.SetActive(bShow);
    }

    // ========== 传功

    /// <summary>
    /// 更新传功状态
    /// </summary>
    public void UpdateChuanGongOrderBtnState()
    {
        bool isActive = false;
        // The button shows when a ChuanGong mission has an owner or the take list is not empty.
        if (GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.OwnerGuid != ulong.MaxValue)
        {
            isActive = true;
        }

        if (GameManager.PlayerDataPool.ChuangongInfo.TakeMissionList.Count > 0)
        {
            isActive = true;
        }

        UpdateChuanGongOrderBtn(isActive);
    }

    /// <summary>
    /// 更新传功状态
    /// </summary>
    /// <param name="isActivty"></param>
    public void UpdateChuanGongOrderBtn(bool isActivty)
    {
        // The sound plays only on the change from inactive to active. Repeated active calls stay
        // silent until an inactive call resets the flag.
        if (isActivty && !m_ChuanGongBillSoundFlag)
        {
            m_ChuanGongBillSoundFlag = true;
            GameManager.SoundManager.PlaySoundEffect(221, 1f);
        }
        else if (!isActivty)
        {
            m_ChuanGongBillSoundFlag = false;
        }

        UpdateRightBtnShow(RightBtnIndex.ChuanGongBill, isActivty);
    }

    /// <summary>
    /// 接受传功按钮点击
    /// </summary>
    public void OnChuanGongOrderClick()
    {
        // && binds tighter than ||. The order window opens when a mission has both owner and
        // taker, or when the take list is not empty. Otherwise the social window opens with
        // parameter 2.
        if (GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.OwnerGuid != ulong.MaxValue &&
            GameManager.PlayerDataPool.ChuangongInfo.MissionInfo.TakerGuid != ulong.MaxValue ||
            GameManager.PlayerDataPool.ChuangongInfo.TakeMissionList.Count > 0)
        {
            UIManager.ShowUI(UIInfo.ChuanGongOrderRoot);
        }
        else
        {
            UIManager.ShowUI(UIInfo.SocialRoot, SocialRootController.AfterOpenSocial, 2);
        }
    }

    // === vip

    /// <summary>
    /// 按钮点击
    /// </summary>
    public void OnVipClick()
    {
        UIManager.ShowUI(UIInfo.VipRoot);
    }

    /// <summary>
    /// 刷新vip按钮显示
    /// </summary>
    public void UpdateVipButton()
    {
        if (GlobeVar._GameConfig.m_bOpenVip == true)
            m_VipBtn.SetActive(true);
        else
            m_VipBtn.SetActive(false);
    }

    // ========== 截图分享
    /// <summary>
    /// 按钮点击
    /// </summary>
    public void OnScreenShotClick()
    {
        // Does nothing while the iOS live show controller exists.
        if (iOSLiveShowController.Instance() != null)
            return;
        if (m_ShareFlag)
        {
            // Hides the UI and the share button, and turns m_ShareFlag off so further clicks are
            // ignored. The share mission is then marked complete.
            HideUIReturnController.Show(false);
            SetShareActive(false);
            // 截图分享点击后算趣分享任务完成
            MissionManager.SetMisLiuNianCompleted();
        }
    }

    IEnumerator OpenShareRoot()
    {
        // Waiting for the end of the frame lets rendering finish, so ReadPixels captures the
        // finished screen.
        yield return new WaitForEndOfFrame();

        // 读取屏幕像素
        int width = Screen.width;
        int height = Screen.height;
        // The texture matches the screen size, and the whole screen is read into it from the
        // origin.
        Texture2D tex = new Texture2D(width, height, TextureFormat.RGB24, false);
        tex.ReadPixels(new Rect(0, 0, width, height), 0, 0, true);
        byte[] imagebytes = tex.EncodeToJPG();
        tex.Compress(false);
        // The JPEG bytes are written to ShareRootLogic.ImagePath() before the share window opens,
        // so that window can read the file.
        File.WriteAllBytes(ShareRootLogic.ImagePath(), imagebytes);

        // A short wait after writing, then the share window opens.
        yield return new WaitForSeconds(0.2f);
        UIManager.ShowUI(UIInfo.ShareRoot);
    }

    public void SetShareActive(bool active)
    {
        m_ShareFlag = active;
        // The flag and the button are kept in step: both on or both off.
        m_ShareBtn.SetActive(active);
    }

    // ========== 聊天室

    /// <summary>
    /// 按钮点击
    /// </summary>
    public void OnChatRoomClick()
    {
        // A valid current room opens the chat room window. Two or more rooms open the window so
        // the player can choose. Exactly one valid room is entered directly, and zero rooms do
        // nothing.
        if (GameManager.PlayerDataPool.m_ChatRoomInfo != null &&
            GameManager.PlayerDataPool.m_ChatRoomInfo.IsValid())
        {
            UIManager.ShowUI(UIInfo.ChatRoom);
        }
        else if(GameManager.PlayerDataPool.ChatRoomList.Count >= 2)
        {
            UIManager.ShowUI(UIInfo.ChatRoom);
        }
        else if (GameManager.PlayerDataPool.ChatRoomList.Count == 1)
        {
            ChatRoom curcr = GameManager.PlayerDataPool.ChatRoomList[0];
            if (curcr.IsValid() && ObjManager.MainPlayer != null)
            {
                ObjManager.MainPlayer.ReqEnterChatRoom(curcr.m_nRoomID);
            }
        }
    }

    /// <summary>
    /// 刷新chatroom按钮显示
    /// </summary>
    public void UpdateChatRoomButton()
    {
        // Visible whenever the room list is not empty, so it matches the click cases above.
        UpdateRightBtnShow(RightBtnIndex.ChatRoomBtn, GameManager.PlayerDataPool.ChatRoomList.Count > 0);
    }

    // === 药剂

    /// <summary>
    /// 药剂提示
    /// </summary>
    public void UpdateBuyDrugTips()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        // Below level 8 the method returns before touching the button, so it keeps whatever state
        // it had.
        if (ObjManager.MainPlayer.Level < 8)
        {
            return;
        }
        
        // 药剂充足，无需提示
        if (AutoPlayerData.IsthereEnoughHPDrug && AutoPlayerData.IsthereEnoughMPDrug)
        {
            UpdateRightBtnShow(RightBtnIndex.BuyDrug, false);
            return;
        }

        // 第一次药剂不足，清空计时，立刻播放声音
        bool isShowNow = GetRightBtn(RightBtnIndex.BuyDrug) != null && GetRightBtn(RightBtnIndex.BuyDrug).activeInHierarchy;
        if (!isShowNow && isMainWinOpened)
        {
			// The first warning plays at once. After that, a new one plays only when the button
			// appears again at least 1200 seconds after the last sound.
			if (m_lastDrugSoundPlayTime == 0.0f)
            {
				m_lastDrugSoundPlayTime = Time.time;
                GameManager.SoundManager.PlaySoundEffect(220, 1f);
            }
            else if (Time.time - m_lastDrugSoundPlayTime > 1200f)                // 20分钟声音
			{
				m_lastDrugSoundPlayTime = Time.time;
                GameManager.SoundManager.PlaySoundEffect(220, 1f);
			}
        }

        UpdateRightBtnShow(RightBtnIndex.BuyDrug, true);
    }

    /// <summary>
    /// 关闭药剂报警图片
    /// </summary>
    void CloseDrugTips()
    {
        if (GetRightBtn(RightBtnIndex.BuyDrug) != null)
        {
            GetRightBtn(RightBtnIndex.BuyDrug).SetActive(false);
        }
    }

    // ========== 仙盟战

    /// <summary>
    /// 更新仙盟战报警图片
    /// </summary>
    public void UpdateGuildWarTips(bool bPlaySound)
    {
        if( null == ObjManager.MainPlayer )
        {
            return;
        }


        // 帮派等级和人物等级
        if (GameManager.PlayerDataPool.IsHaveGuild() &&
            GameManager.PlayerDataPool.GuildInfo.GuildWarClashInfo.IsValid() &&
            ObjManager.MainPlayer.Level >= 35)
        {
            UpdateRightBtnShow(RightBtnIndex.GuildWar, true);
            if( null != GameManager.SoundManager && bPlaySound )
            {
                GameManager.SoundManager.PlaySoundEffect( 219, 1f );
            }
        }
        else
        {
            UpdateRightBtnShow(RightBtnIndex.GuildWar, false);
        }
    }

	/// <summary>
	/// 点击仙盟按钮
	/// </summary>
	public void OnClickGuildWar()
	{
        // The guild list is closed first. The guild window then opens with "tabGuildWar", which
        // OnGuildInfoOpen passes to the tab controller.
        UIManager.CloseUI(UIInfo.GuildListRoot);
		UIManager.ShowUI( UIInfo.GuildRoot,  OnGuildInfoOpen, "tabGuildWar");
	}

    public void OnGuildInfoOpen(bool bSuccess, object param)
    {
        if (!bSuccess)
            return;
        // Only a string parameter is treated as a tab name, and anything else is ignored.
        if (typeof(string) != param.GetType())
            return;

        if (GuildController.Instance() == null)
            return;

        GuildController.Instance().m_TabGuildController.ChangeTab(param as string);
    }

    // ========== 购买药剂

    /// <summary>
    /// 点击购买药剂按钮
    /// </summary>
    public void OnClickBuyDrug()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        
        // HP drugs are checked first. If both run short, the shop opens on the HP drug closest to
        // the player, and MP is only used when HP is enough.
        if (!AutoPlayerData.IsthereEnoughHPDrug)
        {
            // 打开商城的消耗类界面,打开最接近该玩家的药
            int mostSimilarDrugID = ObjManager.MainPlayer.GetMostSimilarDrugID(true);

            ShoppingMallController.ShowSystemShop(1, mostSimilarDrugID);
        }
        else if (!AutoPlayerData.IsthereEnoughMPDrug)
        {
            int mostSimilarDrugID = ObjManager.MainPlayer.GetMostSimilarDrugID(false);

            ShoppingMallController.ShowSystemShop(1, mostSimilarDrugID);
        }
    }

    public void UpdateShopBtnRedDot()
    {
        // Shown if any one of the three shop conditions holds.
        m_ShopBtnRedDot.SetActive(
            GameManager.PlayerDataPool.IsShowYuanBaoShopTimeFlag() ||
            RechargeData.IsNeedShowRechargeTipToday() || 
            GameManager.PlayerDataPool.IsShowLimitShopRed());
    }

    /// <summary>
    /// 首冲二合一红点
    /// </summary>
    public void UpdateShouChongRedDot()
    {
        // Turned off first, and then any single source below turns it back on.
        m_ShouChongRedDot.SetActive(false);

        // 日日冲红点
        if (DayCard.IsNeedClickToday() || FirstCharge.IsNeedClickToday())
        {
            m_ShouChongRedDot.SetActive(true);
        }

        // 招财进宝
        if (ZhaoCaiJinBao.IsNeedClickToday())
        {
            m_ShouChongRedDot.SetActive(true);
        }

        // 成长基金
        if (ChengZhangJiJin.IsNeedClickToday())
        {
            m_ShouChongRedDot.SetActive(true);
        }

        // 成长基金
        if (ChengZhangJiJin_Fei.IsNeedClickToday())
        {
            m_ShouChongRedDot.SetActive(true);
        }

        // 连续冲值
        bool b1 = RebateData.IsStepFirstShow(true, false);
        bool b2 = RebateData.IsHaveStepBonusAvaliable(true, false);

        bool b3 = RebateData.IsStepFirstShow(true, true);
        bool b4 = RebateData.IsHaveStepBonusAvaliable(true, true);

        bool b5 = RebateData.IsStepFirstShow(false, false);
        bool b6 = RebateData.IsHaveStepBonusAvaliable(false, false);

        bool b7 = RebateData.IsStepFirstShow(false, true);
        bool b8 = RebateData.IsHaveStepBonusAvaliable(false, true);

        if (b1 || b3 || b5 || b7 || b2 || b4 || b6 || b8)
        {
            m_ShouChongRedDot.SetActive(true);
        }
        // 每日积分换好礼红点
        if (GameManager.PlayerDataPool.IsShowRechargeScoreShopRed())
        {
            m_ShouChongRedDot.SetActive(true);
        }
        if (PersonalRebate.IsOpen())
        {
            m_ShouChongRedDot.SetActive(true);
        }
    }

    public void UpdateChargeActivity()
    {
        // Follows the config switch directly.
        if (GlobeVar._GameConfig.m_bOpenShouChongWindow == false)
        {
            m_ChargeActivityBtn.SetActive(false);
        }
        else
        {
            m_ChargeActivityBtn.SetActive(true);
        }
    }

    /// <summary>
    /// 更新按钮显示状态
    /// </summary>
    /// <param name="index"></param>
    /// <param name="bShow"></param>
    private void UpdateRightBtnShow(RightBtnIndex index, bool bShow)
    {
        // Out-of-range indices and null slots are ignored. Nothing is recorded for them and the
        // grid is not repositioned.
        if ((int)index < 0 || (int)index >= m_RightBtnShow.Length || (int)index >= m_RightBtn.Length)
        {
            return;
        }

        if (null == GetRightBtn(index))
        {
            return;
        }

        // The wanted state is stored and the target button set first. The folding code below
        // decides the rest.
        m_RightBtnShow[(int)index] = bShow;
        GetRightBtn(index).SetActive(bShow);

        // 实际应该显示的btn数量
        int nShowNum = 0;
        // Counts wanted buttons, not active ones, so buttons hidden by folding still count.
        for (int i = 0; i < m_RightBtnShow.Length; i++)
        {
            if (m_RightBtnShow[i])
                nShowNum++;
        }

        // 展开状态并且超过7个按钮
        if (m_bShowFoldBtn)
        {
            if (nShowNum > FoldBtnCount)
            {
                m_FoldBtn.SetActive(true);
                m_FoldBtnTween.transform.localRotation = Quaternion.Euler(0, 0, 45);   // 向上的箭头
            }
            else
            {
                m_FoldBtn.SetActive(false);
            }
        }
        // 收拢时候的显示问题
        else
        {
            // When collapsed with more than 7 wanted, the label shows the hidden count. For
            // example, 10 wanted shows "3".
            if (nShowNum > FoldBtnCount)
            {
                m_FoldBtn.SetActive(true);
                m_FoldBtnNum.SetActive(true);
                m_FoldBtnTween.transform.localRotation = Quaternion.Euler(0, 0, 0);    // 向下的箭头
                m_FoldBtnLabel.text = (nShowNum - FoldBtnCount).ToString();

                // 最多显示7个，状态之前被打开和需要挤掉其他的都需要判断
                int nLeft = (bShow == true) ? 1 : 0;
                for (int i = 0; i < m_RightBtn.Length; i++)
                {
                    if (i == (int)index)
                    {
                        continue;
                    }

                    // For example, if the target is shown and 9 others are wanted, nLeft starts at
                    // 1 and the first 6 wanted ones stay on. 3 others and no target would show all
                    // 3.
                    if (m_RightBtnShow[i] && nLeft < FoldBtnCount)
                    {
                        m_RightBtn[i].SetActive(true);
                        nLeft++;
                    }
                    else
                    {
                        m_RightBtn[i].SetActive(false);
                    }
                }
            }
            else
            {
                // Seven or fewer wanted: the fold button hides and every other button simply
                // follows its wanted flag.
                m_FoldBtn.SetActive(false);

                // 都显示状态即可
                for (int i = 0; i < m_RightBtn.Length; i++)
                {
                    if (i == (int)index)
                    {
                        continue;
                    }
                    m_RightBtn[i].SetActive(m_RightBtnShow[i]);
                }
            }
        }

        // The grid is repositioned after every change, so the visible buttons close up without
        // gaps.
        m_RightBtnGrid.Reposition();
	}

    /// <summary>
    /// 点击折叠按钮
    /// </summary>
    public void OnFoldBtnClick()
    {
        // Toggles first, so the branches below test the new state.
        m_bShowFoldBtn = !m_bShowFoldBtn;

        if (m_bShowFoldBtn)
        {
            m_FoldBtnTween.PlayForward();
            m_FoldBtnNum.SetActive(false);

            // 显示所有按钮
            for (int i = 0; i < m_RightBtn.Length; i++)
            {
                m_RightBtn[i].SetActive(m_RightBtnShow[i]);
            }
        }
        else
        {
            // 配置符合状态
            int nShowNum = 0;
            for (int i = 0; i < m_RightBtnShow.Length; i++)
            {
                if (m_RightBtnShow[i])
                    nShowNum++;
            }
            // Collapsing with 7 or fewer wanted returns at once. The reverse tween does not play
            // and every button stays as it is.
            if (nShowNum <= FoldBtnCount)
            {
                return;
            }

            m_FoldBtnTween.PlayReverse();
            m_FoldBtnNum.SetActive(true);
            m_FoldBtnLabel.text = (nShowNum - FoldBtnCount).ToString();

            // 只显示7个btn
            int nLeft = 0;
            // Collapsing keeps the first 7 wanted buttons in enum order and hides the rest. Unlike
            // UpdateRightBtnShow, no button gets priority here.
            for (int i = 0; i < m_RightBtn.Length; i++)
            {
                if (m_RightBtnShow[i] && nLeft < FoldBtnCount)
                {
                    m_RightBtn[i].SetActive(true);
                    nLeft++;
                }
                else
                {
                    m_RightBtn[i].SetActive(false);
                }
            }
        }

        m_RightBtnGrid.Reposition();
    }

#region 保险栓
    /// <summary>
    /// 显示保险栓
    /// </summary>
    public void ShowRecoverStore()
    {
        UpdateRightBtnShow(RightBtnIndex.RecoverStore, true);
    }

    public void OnRecoverStoreClick()
    {
        // An empty HP store picks the heal item first, then an empty MP store picks the magic
        // item. If neither is empty, no default goods are set.
        if (GameManager.PlayerDataPool.HPStore <= 0)
            YuanBaoShopWindow.SetDefaultGoodsId(YuanBaoShopTool.FindFirstGoodsIdByItemId((int)enumYuanBaoShopItem.ITEM_HEAL_UP));
        else if (GameManager.PlayerDataPool.MPStore <= 0)
            YuanBaoShopWindow.SetDefaultGoodsId(YuanBaoShopTool.FindFirstGoodsIdByItemId((int)enumYuanBaoShopItem.ITEM_MAGIC_UP));
        ShoppingMallController.ShowShangCheng(YuanBaoShopWindow.GoodsTab.General);
        // Hidden only after the click. ShowRecoverStore is the only path in this class that shows
        // it.
        UpdateRightBtnShow(RightBtnIndex.RecoverStore, false);
    }
#endregion

	// === 功能按钮折叠展开

	public void OnFunctionBtnsFoldClick()
	{
		if (m_BtnsShow)
		{
			m_BtnsShow = false;
			m_FoldBtn_Show.SetActive(true);
			m_FoldBtn_Hide.SetActive(false);

            // Hides the button window and moves the grid to match the new flag.
            m_BtnsWindow.SetActive(false);

            UpdateFoldBtnsGridPos();
            // The folded red dot copies the four button dots at the moment of folding. Later
            // changes to those dots do not update it.
            if (m_FuLiRedDot.activeSelf || m_ActivityRedDot.activeSelf || m_ShopBtnRedDot.activeSelf || m_ShouChongRedDot.activeSelf)
            {
                m_FoldWindowRed.SetActive(true);
            }
            else
            {
                m_FoldWindowRed.SetActive(false);
            }
		}
		else
		{
			m_BtnsShow = true;
			m_FoldBtn_Show.SetActive(false);
			m_FoldBtn_Hide.SetActive(true);

            m_BtnsWindow.SetActive(true);

            UpdateFoldBtnsGridPos();
            // Expanding always clears the folded red dot, because the real dots are visible again.
            m_FoldWindowRed.SetActive(false);
		}
	}
    
    public void OnMapFoldClick()
    {
        if (m_MapShow)
        {
            m_MapShow = false;
            m_FoldMap_Show.SetActive(true);
            m_FoldMap_Hide.SetActive(false);

            // The status window is folded together with the map.
            m_MapWindow.SetActive(false);
            m_StatusWindow.SetActive(false);

            UpdateFoldBtnsGridPos();
            // The button window moves only after the grid is repositioned. It shifts right to fill
            // the space the map leaves.
            m_BtnsWindow.transform.localPosition = m_BtnsWindowPos_HideMap;
        }
        else
        {
            m_MapShow = true;
            m_FoldMap_Show.SetActive(false);
            m_FoldMap_Hide.SetActive(true);

            m_MapWindow.SetActive(true);
            m_StatusWindow.SetActive(true);

            UpdateFoldBtnsGridPos();
            m_BtnsWindow.transform.localPosition = m_BtnsWindowPos_Normal;
        }
    }

    /// <summary>
    /// 更新按钮的位置
    /// </summary>
    private void UpdateFoldBtnsGridPos()
    {
        // Both shown gives the zero offset, only the map hidden gives x 140, only the buttons
        // hidden gives x 310, and both hidden gives x 470.
        if (m_BtnsShow && m_MapShow)
        {
            m_FoldBtnsGrid.transform.localPosition = m_FoldBtnsPos_Normal;
        }
        else if (m_BtnsShow && !m_MapShow)
        {
            m_FoldBtnsGrid.transform.localPosition = m_FoldBtnsPos_HideMap;
        }
        else if (!m_BtnsShow && m_MapShow)
        {
            m_FoldBtnsGrid.transform.localPosition = m_FoldBtnsPos_HideBtn;
        }
        else
        {
            m_FoldBtnsGrid.transform.localPosition = m_FoldBtnsPos_HideAll;
        }
    }

    /// <summary>
    /// 根据索引取出对应的右按钮
    /// </summary>
    private GameObject GetRightBtn(RightBtnIndex index)
    {
        // Returns null for any index outside AddFriend up to BtnCount. Callers check for null
        // before using the slot.
        if ((int)RightBtnIndex.AddFriend <= (int)index && (int)index < (int)RightBtnIndex.BtnCount)
        {
            return m_RightBtn[(int)index];
        }
        return null;
    }

    /// <summary>
    /// 刷新新版LiveShow图标
    /// </summary>
    public void UpdateNewLiveShowIcon()
    {
        // 如果开始时间到了1分钟还没开始
        if (GameManager.PlayerDataPool.bNewLiveShowNotice)
        {
            if (Time.time > GameManager.PlayerDataPool.fNewLiveShowNoticeTime &&
                 Time.time - GameManager.PlayerDataPool.fNewLiveShowNoticeTime > 60.0f)
            {
                GameManager.PlayerDataPool.bNewLiveShowNotice = false;
            }
        }

        UpdateRightBtnShow(RightBtnIndex.LiveShow, GameManager.PlayerDataPool.bNewLiveShowNotice);
    }

    /// <summary>
    /// 刷新仙剑大会按钮
    /// </summary>
    void UpdateExamIcon()
    {
        bool bShow = false;

        // Shown only in the NOTIFYROUND3 and ROUND3 states.
        if (ExamData.m_state == ExamData.ExamState.NOTIFYROUND3 ||
            ExamData.m_state == ExamData.ExamState.ROUND3)
        {
            bShow = true;
        }

        UpdateRightBtnShow(RightBtnIndex.EXAM, bShow);
    }

    /// <summary>
    /// 大世界pvp通知
    /// </summary>
    void UpdateBWPvPIcon()
    {
        // Visible if either the pre-stage check or the final-stage check is true.
        UpdateRightBtnShow(RightBtnIndex.BWPvP, BigWorldPVPData.IsShowBWPvPPreUI() || BigWorldPVPData.IsShowBWPvPFinalUI());
    }

    /// <summary>
    /// 召唤神龙图标
    /// </summary>
    void UpdateBWDragonIcon()
    {
        UpdateRightBtnShow(RightBtnIndex.BigWorldDragon, BWDragonController.IsActivityOpen());
    }

    /// <summary>
    /// 点击仙剑大会按钮
    /// </summary>
    public void OnClickExamButton()
    {
        if (ExamData.m_state == ExamData.ExamState.NOTIFYROUND3)
        {
            DateTime now = Utils.GetServerDateTime();
            // In the last ten minutes of the hour, the box shows how long is left. For example, at
            // minute 57 iTime is 2, and the minutes message is used.
            if (now.Minute >= 50)
            {
                int iTime = 59 - now.Minute;
                string strMsg = String.Empty;
                string strPlayerCount = StrDictionary.GetClientDictionaryString("#{2}");

                // In minute 59 the seconds are shown instead. For example, at second 40 the
                // message gets 19.
                if (iTime == 0)
                {
                    int iSecond = 59 - now.Second;
                    if (iSecond < 0)
                        iSecond = 0;
                    strMsg = StrDictionary.GetClientDictionaryString("#{5025}", iSecond);
                }
                else
                {
                    if (iTime < 0)
                        iTime = 0;

                    strMsg = StrDictionary.GetClientDictionaryString("#{5024}", iTime);
                }

                MessageBoxController.OpenOKCancelBox(strMsg, strPlayerCount, OnClickExamOK);
            }
            else
                MessageBoxController.OpenOKCancelBox(5023, 2, OnClickExamOK);
        }
        else if (ExamData.m_state == ExamData.ExamState.ROUND3)
            MessageBoxController.OpenOKCancelBox(5023, 2, OnClickExamOK);
    }

    private void OnClickExamOK()
    {
        // The state is checked again when OK is pressed. If it has moved on, message 5022 is shown
        // instead of going to the exam NPC.
        if (ExamData.m_state == ExamData.ExamState.NOTIFYROUND3 || ExamData.m_state == ExamData.ExamState.ROUND3)
            ExamEnterWindow.GoToExamNPC();
        else
            MessageBoxController.OpenOKBox(5022, 2);
    }

    /// <summary>
    /// 点击新版liveshow图标
    /// </summary>
    public void OnClickNewLiveShowIcon()
    {
        // The flag is cleared and the icon refreshed before the window opens, so the button
        // disappears at once.
        GameManager.PlayerDataPool.bNewLiveShowNotice = false;
        UpdateNewLiveShowIcon();
        UIManager.ShowUI(UIInfo.LiveShowRoot);
    }

    /// <summary>
    /// 刷新切换大世界图标
    /// </summary>
    public void UpdateBigWorldShowIcon()
    {
        // Shown only outside the big world, while the stored end time is still ahead of server
        // time. The countdown label is refreshed only in that case.
        if (!GameManager.IsInBigWorld)
        {
            if (PlayerCommonData.GetCommonData64(COMMONDATA64.CD64_NOTIFY_CHANGETOBIGWORLD_ENDTIME) > GameManager.ServerAnsiTime)
            {
                UpdateRightBtnShow(RightBtnIndex.BigWorld, true);
                UpdateNotifyBigWorldTime();
            }
            else
            {
                UpdateRightBtnShow(RightBtnIndex.BigWorld, false);
            }
        }
        else
        {
            UpdateRightBtnShow(RightBtnIndex.BigWorld, false);
        }
    }

    private void UpdateNotifyBigWorldTime()
    {
        // The 64-bit end time is cast to int before the subtraction. For example, 90 seconds left
        // shows "01:30".
        int nGapTime = (int)PlayerCommonData.GetCommonData64(COMMONDATA64.CD64_NOTIFY_CHANGETOBIGWORLD_ENDTIME) - GameManager.ServerAnsiTime;
        if (nGapTime > 0)
        {
            int nMIN = nGapTime / 60;
            int nSEC = nGapTime - 60 * nMIN;

            m_NotifyBigWorldTimeLabel.text = string.Format("{0:D2}:{1:D2}", nMIN, nSEC);
        }
        else
        {
            m_NotifyBigWorldTimeLabel.text = string.Empty;
        }
    }

    //点击切换大世界按钮
    public void OnClickBigWorldShowIcon()
    {
        MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(7000), string.Empty, 
            OnConfirmChangeToBigWorld);
    }

    // 点击大世界pvp按钮
    public void OnClickBigWorldPvPIcon()
    {
        if (BigWorldPVPData.IsShowBWPvPFinalUI())
        {
            UIManager.ShowUI(UIInfo.BWPvPFinalInfoRoot);
        }
        else if (BigWorldPVPData.IsShowBWPvPPreUI())
        {
            UIManager.ShowUI(UIInfo.BWPPRoot);
        }
    }

    private void OnConfirmChangeToBigWorld()
    {
        int nGapTime = (int)PlayerCommonData.GetCommonData64(COMMONDATA64.CD64_NOTIFY_CHANGETOBIGWORLD_ENDTIME) - GameManager.ServerAnsiTime;
        // The gap is checked again at confirm time. Zero still sends the request, and a negative
        // gap shows notice 7328.
        if (nGapTime >= 0)
        {
            CG_QUEST_CHANGETOBIGWORLD_PAK pak = new CG_QUEST_CHANGETOBIGWORLD_PAK();
            // questtype 0 and sceneclassid -1 are the fixed values this class sends.
            pak.data.questtype = 0;
            pak.data.sceneclassid = -1;
            pak.SendPacket();
        }
        else
        {
            Utils.CentreNotice(7328);
        }
    }

    /// <summary>
    /// 刷新原始世界标志图标
    /// </summary>
    public void UpdateOriginWorldShowIcon()
    {
        // The opposite of the big-world icon: it shows only while the player is in the big world.
        UpdateRightBtnShow(RightBtnIndex.Origin, GameManager.IsInBigWorld);
    }

    /// <summary>
    /// 点击原始世界标志图标
    /// </summary>
    public void OnClickOriginWorldShowIcon()
    {
        MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(7243), string.Empty,
            GameManager.ChangeBackOriginWorld);
    }

    // 刷新活动
    void UpdateFestivalButton()
    {
        // Follows FestivalController.IsOpenFestival(), checked every second.
        UpdateRightBtnShow(RightBtnIndex.Festival, FestivalController.IsOpenFestival());
    }

    // 点击活动按钮
    public void OnFestivalClick()
    {
        UIManager.ShowUI(UIInfo.FestivalRoot); 
    }
}
