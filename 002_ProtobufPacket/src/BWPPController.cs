/*
 * Drives the cross-server team PVP window: it picks one of four sub-windows from the numeric value
 * of BigWorldPVPData.m_bwppState and fills it from BigWorldPVPData and the player's data pool.
 * FreshWindow is the entry point for redrawing. It hides the team buttons, updates the left panel,
 * refreshes any visible rank panel, and then hands off to the sign-up, active or default window.
 * OnEnable sends a list request and hides every sub-window until FreshWindow runs. FixedUpdate
 * ticks the countdown and matching labels once per second. The click handlers mostly send sign-up,
 * match or scene-change packets and do not redraw the window themselves.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;

public class BWPPController : UIControllerBase<BWPPController>
{
    /// <summary>
    /// Values select which of the four sub-windows ShowWindow turns on; NONE matches none of them,
    /// so it hides all four.
    /// </summary>
    enum WindowType
    {
        NONE = 0,
        NOTOPEN = 1,
        SIGNUP = 2,
        ACTIVE = 3,
        FINISH = 4,
    }

    public GameObject objWindowNotOpen;
    public GameObject objWindowSignUp;
    public GameObject objWindowActivity;
    public GameObject objWindowFinish;

    public GameObject objTipActivity;
    public GameObject objTipRank;

    public GameObject objBtnMyTeam;
    public GameObject objBtnCreateTeam;

    public UILabel labelState;
    public UILabel labelHonour;
    public UILabel labelTurn;

    public GameObject objSignUpLeftTime;
    public UILabel labelSingUpLeftTime;

    public GameObject objPrepareLeftTime;
    public UILabel labelPrepareLeftTime;

    public GameObject objSignUpCurrentState;
    public UILabel labelSignUpCurrentStateGroup;
    public UILabel labelSignUpCurrentStateScore;

    public GameObject objSignUpSuccess;
    public GameObject objSignUpFail;

    public GameObject objSignUpTip;
    public GameObject objSignUpTipSuccess;
    public GameObject objSignUpTipFail;

    public GameObject objPrepareTip;
    public UIButton btnSignUp;

    public UISprite[] sprActiveResultArray;
    public UISprite sprActiveGradeIcon;
    public UILabel labelActiveScore;
    public UILabel labelActiveWin;
    public UILabel labelActiveLose;
    public UILabel labelActiveTitle;
    public UILabel labelBonusPoint;
    public UILabel labelMatchTime;
    public GameObject objMatchState;
    public UILabel labelMatchBtnName;
    public UILabel labelMatchFinshGroupTip;
    public BigWorldPVPRank rankInfo;
    public BigWorldPVPRank finishRankInfo;

    /// <summary>
    /// Time.time of the last FixedUpdate pass that ran, used to throttle the label refresh to about
    /// once per second.
    /// </summary>
    float m_lastUpdateTime;

    /// <summary>
    /// Static, so the matching start time survives the window being closed and reopened; it is set
    /// on every request to start matching.
    /// </summary>
    static float s_clickSignUpTime = 0;

    /// <summary>
    /// Cached once in Awake and appended to the elapsed time while matching.
    /// </summary>
    string m_MatchingStr = string.Empty;

    //从copysceneroot打开来
    public static bool s_bOpenFromCopyScene = false;

    void Awake()
    {
        SetInstance(this);
        m_MatchingStr = StrDictionary.GetDicByID(2526);
    }

    void OnEnable()
    {
        CG_BIGWORLDPVP_PRE_REQ_LIST_PAK packet = new CG_BIGWORLDPVP_PRE_REQ_LIST_PAK();
        // A page of -1 together with type 0 is what this window sends when it opens.
        packet.data.page = -1;
        packet.data.type = 0;       //请求本服竞技场战报的
        packet.SendPacket();
        // Starts with every sub-window hidden, so nothing stale shows before FreshWindow selects
        // one.
        ShowWindow(WindowType.NONE);
    }

    void OnDestroy()
    {
        SetInstance(null);
        // Cleared so a later open of this window is not treated as coming from the copy scene.
        s_bOpenFromCopyScene = false;
    }

    void FixedUpdate()
    {
        // FixedUpdate can run several times per frame, so this gate limits the label work to
        // roughly once per second of game time.
        if (Time.time - m_lastUpdateTime < 1f)
            return;

        m_lastUpdateTime = Time.time;

        if (BigWorldPVPData.m_bwppState == BigWorldPVPData.BWPPState.SIGNUP || BigWorldPVPData.m_bwppState == BigWorldPVPData.BWPPState.VERIFY)
        {
            if (labelSingUpLeftTime.gameObject.activeSelf)
            {
                System.DateTime curTime = Utils.GetServerDateTime();

                // The config value is read as HHMM: hundreds give the hour and the last two digits
                // give the minute.
                int allSecond = GlobeVar._GameConfig.BWPPMatchTime;

                int nowAllSecond = curTime.Hour * 60 * 60 + curTime.Minute * 60 + curTime.Second;

                // Example: a config value of 2030 gives 73800 seconds; at server time 20:10:15
                // (72615 s) that leaves 1185 s, shown as 19:45. Seconds are not zero-padded, so 5
                // seconds left shows as 19:5.
                long leftSecond = allSecond / 100 * 60 * 60 + (allSecond % 100) * 60 - nowAllSecond;

                long leftMinute = leftSecond / 60;
                long leftSec = leftSecond % 60;

                // Once the deadline passes, leftSecond goes negative and integer division
                // truncates toward zero (-5 gives 0 min, -5 s), so both parts are clamped to 0 and
                // the label reads 0:0.
                if (leftMinute < 0)
                    leftMinute = 0;

                if (leftSec < 0)
                    leftSec = 0;

                labelSingUpLeftTime.text = string.Format("{0}:{1}", leftMinute, leftSec);
            }
        }

        if (BigWorldPVPData.m_bwppState == BigWorldPVPData.BWPPState.PREPARE)
        {
            if (labelPrepareLeftTime.gameObject.activeSelf)
            {
                System.DateTime curTime = Utils.GetServerDateTime();

                // Same HHMM countdown as the sign-up timer, but measured against the verify time
                // during the PREPARE state.
                int allSecond = GlobeVar._GameConfig.BWPPVerifyTime;

                int nowAllSecond = curTime.Hour * 60 * 60 + curTime.Minute * 60 + curTime.Second;

                long leftSecond = allSecond / 100 * 60 * 60 + (allSecond % 100) * 60 - nowAllSecond;

                long leftMinute = leftSecond / 60;
                long leftSec = leftSecond % 60;

                if (leftMinute < 0)
                    leftMinute = 0;

                if (leftSec < 0)
                    leftSec = 0;

                labelPrepareLeftTime.text = string.Format("{0}:{1}", leftMinute, leftSec);
            }
        }

        if (BigWorldPVPData.m_bwppState == BigWorldPVPData.BWPPState.ACTIVE)
        {
            if (labelMatchTime.gameObject.activeSelf)
            {
                // Counts from the local click time in s_clickSignUpTime, not from server time.
                int elapseTime = Mathf.FloorToInt(Time.time - s_clickSignUpTime);

                // Example: 125 s elapsed gives min 2 and sec 5, formatted as 02:05; minutes of 10
                // or more print unpadded.
                int min = elapseTime / 60;
                int sec = elapseTime % 60;

                string strTime = string.Empty;
                if (min < 10)
                {
                    strTime += min.ToString("d2");
                }
                else
                {
                    strTime += min.ToString();
                }
                strTime += ":";
                strTime += sec.ToString("d2");

                labelMatchTime.text = strTime;

                // Cycles through zero to three trailing dots, one step per second; at 125 s, 125 %
                // 4 = 1 gives one dot.
                int length = elapseTime % 4;
                string strPoint = string.Empty;

                for (int i = 0; i < length; ++i)
                {
                    strPoint += ".";
                }

                // Replaces the text set just above, so the label ends up showing time, the
                // matching text and the dots.
                labelMatchTime.text = strTime + " " + m_MatchingStr + strPoint;
            }
        }
    }

    //关闭
    public void OnClickClose()
    {
        // When the window was reached from the copy scene, closing returns to CopySceneRoot and
        // clears the flag; otherwise the root UI is closed.
        if (s_bOpenFromCopyScene)
        {
            UIManager.ShowUI(UIInfo.CopySceneRoot);
            s_bOpenFromCopyScene = false;
        }
        else
        {
            UIManager.CloseUI(UIInfo.BWPPRoot);
        }
    }

    //打开我的团队
    public void OnClickOpenMyTeam()
    {
        SwordTeamController.OpenSwordTeamUI(SwordTeamController.OPEN_TYPE.OPEN_TYPE_INVALID, false);
    }

    //创建团队
    public void OnClickCreateTeam()
    {
        SwordTeamController.OpenSwordTeamUI(SwordTeamController.OPEN_TYPE.TYPE_BWPVPACTUI, true);
    }

    public void OnClickOpenRank()
    {
        rankInfo.gameObject.SetActive(true);
    }

    public void OnClickOpenTipActivity()
    {
        objTipActivity.SetActive(true);
    }

    public void OnClickCloseTipActivity()
    {
        objTipActivity.SetActive(false);
    }

    public void OnClickCloseTipRank()
    {
        objTipRank.SetActive(false);
    }

    public void OnClickSignUp()
    {
        // Signing up needs a sword team, and a team guid of ulong.MaxValue, which the rest of this
        // class treats as not signed up; either failure shows a notice and sends nothing.
        if (!GameManager.PlayerDataPool.IsHaveSwordTeam())
        {
            Utils.CentreNotice(7147);
            return;
        }
        if (BigWorldPVPData.m_bwppMatchInfo.m_teamGuid != ulong.MaxValue)
        {
            Utils.CentreNotice(7150);
            return;
        }
        CG_BIGWORLDPVP_PRE_SIGNUP_PAK packet = new CG_BIGWORLDPVP_PRE_SIGNUP_PAK();
        packet.data.signupType = 0;     //报名
        packet.data.matchOpenOrClose = 0;
        packet.SendPacket();
    }

    public void OnClickExchangeHonour()
    {
        // Sets a flag in AutoPlayerData before opening the exchange shop.
        AutoPlayerData.NeedToBackToBWPP = true;
        ShoppingMallController.ShowExchange(2);     //荣誉兑换商店
    }

    // 匹配
    public void OnClickOpMatch()
    {
        // A positive begin-match time means matching is running, so the button toggles: it sends
        // close (0) if matching, otherwise open (1) and records the start time for the
        // elapsed-time label.
        if (BigWorldPVPData.m_bwppBeginMatchTime > 0)
        {
            CG_BIGWORLDPVP_PRE_SIGNUP_PAK packet = new CG_BIGWORLDPVP_PRE_SIGNUP_PAK();
            packet.data.signupType = 1;
            packet.data.matchOpenOrClose = 0;  //关闭
            packet.SendPacket();
        }
        else
        {
            CG_BIGWORLDPVP_PRE_SIGNUP_PAK packet = new CG_BIGWORLDPVP_PRE_SIGNUP_PAK();
            packet.data.signupType = 1;
            packet.data.matchOpenOrClose = 1;  //开启
            packet.SendPacket();

            s_clickSignUpTime = Time.time;
        }
    }

    public void OnClickOpenReward()
    {
        UIManager.ShowUI(UIInfo.TeamPKRewards);
    }

    public void OnClickChangeToBigWorld()
    {
        CG_BWPP_GOTOBIGWORLD_PAK packet = new CG_BWPP_GOTOBIGWORLD_PAK();
        packet.data.opType = 0;         //前往跨服休息区
        packet.SendPacket();
    }

    public void FreshWindow()
    {
        // Both team buttons are hidden first; only the default and sign-up paths turn one of them
        // back on through ShowTeamButton.
        objBtnCreateTeam.SetActive(false);
        objBtnMyTeam.SetActive(false);

        UpdateLeftWindow();

        // Rank panels are refreshed only while visible, so hidden panels keep their old data until
        // shown.
        if (rankInfo.gameObject.activeSelf)
            rankInfo.FreshRank();

        if (finishRankInfo.gameObject.activeSelf)
            finishRankInfo.FreshRank();

        // Branches on the enum's integer value: below 1 shows the default window, 1 to 3 the
        // sign-up window, 4 and 5 the sign-up or active window, and above 5 the default window.
        if ((int)BigWorldPVPData.m_bwppState < 1)
        {
            ShowDefaultWindow();
        }
        else if ((int)BigWorldPVPData.m_bwppState < 4)   //报名阶段
        {
            ShowWindow(WindowType.SIGNUP);
            UpdateSignUpWindow();
        }
        else if ((int)BigWorldPVPData.m_bwppState <= 5)   //活动阶段
        {
            // In states 4 and 5, a team that never signed up still gets the sign-up window. For
            // any state other than SIGNUP, VERIFY or PREPARE, UpdateSignUpWindow falls into its
            // failure branch.
            if (BigWorldPVPData.m_bwppMatchInfo.m_teamGuid == ulong.MaxValue)
            {
                ShowWindow(WindowType.SIGNUP);
                UpdateSignUpWindow();
            }
            else
            {
                ShowWindow(WindowType.ACTIVE);
                UpdateActiveWindow();
            }
        }
        else    //活动结束阶段
        {
            ShowDefaultWindow();
        }
    }

    public void OnRecvMatchConfirm(string serverTip)
    {
        // With no server text, a plain OK/Cancel box uses DoOpMatch as its callback. Otherwise the
        // server text is shown in a box that receives both NotifyTeamMember and DoOpMatch as
        // callbacks.
        if (String.IsNullOrEmpty(serverTip))
        {
            MessageBoxController.OpenOKCancelBox(7168, 2, DoOpMatch, null);
        }
        else
        {
            MessageBoxController.SetCustomButtonText(StrDictionary.GetDicByID(17), StrDictionary.GetDicByID(18));	//确定  取消
            string tip = StrDictionary.GetClientDictionaryString("#{2864}", MengJingHeYangData.memberLevelMin, MengJingHeYangData.memberLevelMax);
            MessageBoxController.OpenOKCancelDynamicBox(serverTip, StrDictionary.GetDicByID(2), StrDictionary.GetDicByID(7428), NotifyTeamMember, DoOpMatch, null);
        }
    }

    void NotifyTeamMember()
    {
        // 不走匹配，返回小世界
        CG_BWPP_GOTOBIGWORLD_PAK packet = new CG_BWPP_GOTOBIGWORLD_PAK();
        // opType 1 is the other value of the go-to-big-world packet; OnClickChangeToBigWorld sends
        // 0.
        packet.data.opType = 1; // 其他玩家进入小世界
        packet.SendPacket();
    }

    void DoOpMatch()
    {
        CG_BIGWORLDPVP_PRE_SIGNUP_PAK packet = new CG_BIGWORLDPVP_PRE_SIGNUP_PAK();
        // Uses signupType 2 with open set, unlike the match button, which uses type 1; it also
        // restarts the local matching timer.
        packet.data.signupType = 2;
        packet.data.matchOpenOrClose = 1;   //开启
        packet.SendPacket();

        s_clickSignUpTime = Time.time;
    }

    #region 灵器剑舞窗口

    void ShowWindow(WindowType window)
    {
        // Each sub-window is active only when it matches the argument, so at most one shows at a
        // time.
        objWindowActivity.SetActive(window == WindowType.ACTIVE);
        objWindowNotOpen.SetActive(window == WindowType.NOTOPEN);
        objWindowSignUp.SetActive(window == WindowType.SIGNUP);
        objWindowFinish.SetActive(window == WindowType.FINISH);
    }

    void ShowDefaultWindow()
    {
        //开放日并且过了结束时间之后显示结束窗口
        System.DateTime curTime = Utils.GetServerDateTime();
        // Builds an HHMM integer from the server clock to compare with the config end time; for
        // example, 21:05 gives "2105" and then 2105.
        string strTemp = curTime.Hour.ToString("D2") + curTime.Minute.ToString("D2");
        int temp = -1;
        int.TryParse(strTemp, out temp);
        // DayOfWeek casts to 0 for Sunday through 6 for Saturday, so BWPPOpenDay must use that
        // numbering. The finish window shows only on the open day after the end time; every other
        // case shows the not-open window.
        if ((int)curTime.DayOfWeek == GlobeVar._GameConfig.BWPPOpenDay && temp > GlobeVar._GameConfig.BWPPEndTime)
        {
            ShowWindow(WindowType.FINISH);
        }
        else
        {
            ShowWindow(WindowType.NOTOPEN);
        }
        // The team buttons and finish tip are refreshed whichever of the two windows was chosen.
        ShowTeamButton();
        UpdateFinishWindow();
    }

    void UpdateLeftWindow()
    {
        // ACTIVE and AWARD share one label, WAITFORREADY has its own, and every other state falls
        // back to a third.
        if (BigWorldPVPData.m_bwppState == BigWorldPVPData.BWPPState.ACTIVE || BigWorldPVPData.m_bwppState == BigWorldPVPData.BWPPState.AWARD)
        {
            labelState.text = StrDictionary.GetDicByID(2511);	//活动进行中
        }
        else if (BigWorldPVPData.m_bwppState == BigWorldPVPData.BWPPState.WAITFORREADY)
        {
            labelState.text = StrDictionary.GetDicByID(6435);	 //即将开始
        }
        else
        {
            labelState.text = StrDictionary.GetDicByID(2510);	//活动未开启
        }
        labelHonour.text = StrDictionary.GetClientDictionaryString("#{5159}", GameManager.PlayerDataPool.Honour);	//荣誉：%d点
        labelTurn.text = StrDictionary.GetClientDictionaryString("#{5618}", BigWorldPVPData.m_bwppTureNum);	//第%d届
    }


    void ShowTeamButton()
    {
        if (GameManager.PlayerDataPool.IsHaveSwordTeam())
        {
            objBtnMyTeam.SetActive(true);
            objBtnCreateTeam.SetActive(false);
        }
        else
        {
            objBtnMyTeam.SetActive(false);
            objBtnCreateTeam.SetActive(true);
        }
    }

    void UpdateSignUpWindow()
    {
        // Every widget in the sign-up window is switched off first, so each branch below only has
        // to turn on what it needs.
        objSignUpSuccess.SetActive(false);
        objSignUpFail.SetActive(false);
        objSignUpCurrentState.SetActive(false);
        objSignUpTip.SetActive(false);
        objSignUpTipFail.SetActive(false);
        objSignUpTipSuccess.SetActive(false);
        btnSignUp.gameObject.SetActive(false);
        objPrepareTip.SetActive(false);
        objSignUpLeftTime.SetActive(false);
        objPrepareLeftTime.SetActive(false);
        labelSignUpCurrentStateGroup.gameObject.SetActive(false);
        labelSignUpCurrentStateScore.gameObject.SetActive(false);
        if (BigWorldPVPData.m_bwppState == BigWorldPVPData.BWPPState.SIGNUP || BigWorldPVPData.m_bwppState == BigWorldPVPData.BWPPState.VERIFY)
        {
            //报名阶段
            if (BigWorldPVPData.m_bwppMatchInfo.m_teamGuid == ulong.MaxValue || !GameManager.PlayerDataPool.IsHaveSwordTeam())
            {
                objSignUpLeftTime.SetActive(true);
                objSignUpTip.SetActive(true);
                btnSignUp.gameObject.SetActive(true);
                btnSignUp.isEnabled = BigWorldPVPData.m_bwppState == BigWorldPVPData.BWPPState.SIGNUP;
            }
            else
            {
                btnSignUp.gameObject.SetActive(false);

                // A negative group means signed up but not yet grouped, so only the success marker
                // shows, without grade or score.
                if (BigWorldPVPData.m_bwppMatchInfo.m_group < 0)//未分组
                {
                    objSignUpSuccess.SetActive(true);
                }
                else    //报名成功
                {
                    objSignUpSuccess.SetActive(false);
                    objSignUpCurrentState.SetActive(true);
                    labelSignUpCurrentStateGroup.gameObject.SetActive(true);
                    labelSignUpCurrentStateScore.gameObject.SetActive(true);
                    // Group values outside 0 to 4 keep this default grade text.
                    string strGrade = StrDictionary.GetDicByID(7391);
                    if (BigWorldPVPData.m_bwppMatchInfo.m_group == 0)//钻石段位
                    {
                        strGrade = StrDictionary.GetDicByID(7386);
                    }
                    else if (BigWorldPVPData.m_bwppMatchInfo.m_group == 1)//白金段位
                    {
                        strGrade = StrDictionary.GetDicByID(7387);
                    }
                    else if (BigWorldPVPData.m_bwppMatchInfo.m_group == 2)//黄金段位
                    {
                        strGrade = StrDictionary.GetDicByID(7388);
                    }
                    else if (BigWorldPVPData.m_bwppMatchInfo.m_group == 3)//白银段位
                    {
                        strGrade = StrDictionary.GetDicByID(7389);
                    }
                    else if (BigWorldPVPData.m_bwppMatchInfo.m_group == 4)//青铜段位
                    {
                        strGrade = StrDictionary.GetDicByID(7390);
                    }

                    labelSignUpCurrentStateGroup.text = StrDictionary.GetClientDictionaryString("#{6858}", strGrade);   //当前段位：%s
                    labelSignUpCurrentStateScore.text = StrDictionary.GetClientDictionaryString("#{6859}", BigWorldPVPData.m_bwppMatchInfo.m_score); //当前积分：%d
                }

                objSignUpTipSuccess.SetActive(true);
            }

            // The team buttons are shown in the SIGNUP, VERIFY and PREPARE branches but not in the
            // failure branch.
            ShowTeamButton();
        }
        else if (BigWorldPVPData.m_bwppState == BigWorldPVPData.BWPPState.PREPARE)
        {
            //准备阶段
            objPrepareTip.SetActive(true);
            objPrepareLeftTime.SetActive(true);
            ShowTeamButton();
        }
        else
        {
            //报名失败
            btnSignUp.gameObject.SetActive(true);
            // In the failure branch the button stays visible but disabled.
            btnSignUp.isEnabled = false;
            objSignUpFail.SetActive(true);
            objSignUpTipFail.SetActive(true);
        }
    }

    void UpdateActiveWindow()
    {
        // Each result slot maps its win flag to a sprite: 0 gives 17, positive gives 16 and
        // negative gives 18. Slots beyond the number of recorded flags also get 18.
        for (int i = 0; i < sprActiveResultArray.Length; ++i)
        {
            if (i < BigWorldPVPData.m_bwppWinFlags.Count)
            {
                if (BigWorldPVPData.m_bwppWinFlags[i] == 0)
                {
                    sprActiveResultArray[i].spriteName = "17"; //没打
                }
                else if (BigWorldPVPData.m_bwppWinFlags[i] > 0)
                {
                    sprActiveResultArray[i].spriteName = "16";//赢了
                }
                else
                {
                    sprActiveResultArray[i].spriteName = "18";//输了
                }
            }
            else
            {
                sprActiveResultArray[i].spriteName = "18";//输了
            }
        }

        // While matching runs, the button label switches and the elapsed seconds are shown as a
        // bare number. FixedUpdate overwrites this label each second in the ACTIVE state while it
        // is visible.
        if (BigWorldPVPData.m_bwppBeginMatchTime > 0)
        {
            labelMatchBtnName.text = StrDictionary.GetDicByID(301);
            objMatchState.SetActive(true);
            if (GameManager.ServerAnsiTime - (int)BigWorldPVPData.m_bwppBeginMatchTime > 0)
            {
                labelMatchTime.text = (GameManager.ServerAnsiTime - (int)BigWorldPVPData.m_bwppBeginMatchTime).ToString();
            }
            else
                labelMatchTime.text = "00:00";
        }
        else
        {
            labelMatchBtnName.text = StrDictionary.GetDicByID(1092);
            objMatchState.SetActive(false);
        }

        labelActiveScore.text = StrDictionary.GetDicByID(2515) + BigWorldPVPData.m_bwppMatchInfo.m_score.ToString();
        // Ten is used as the match total; with 7 matches left, the title reads 3/10.
        labelActiveTitle.text = StrDictionary.GetClientDictionaryString("#{5621}", 10 - BigWorldPVPData.m_bwppLeftMatchTimes, 10);	//挑战赛(%d/%d)
        labelActiveWin.text = StrDictionary.GetClientDictionaryString("#{5619}", BigWorldPVPData.CalBWPPWinResult(true));
        labelActiveLose.text = StrDictionary.GetClientDictionaryString("#{5620}", BigWorldPVPData.CalBWPPWinResult(false));
        int continueWin = BigWorldPVPData.CalBWPPContineWin();
        // The bonus line shows only on a streak. Its value is (streak + 1) * 10, so a streak of 2
        // shows 30.
        labelBonusPoint.gameObject.SetActive(continueWin > 0);
        labelBonusPoint.text = StrDictionary.GetClientDictionaryString("#{5622}", (continueWin + 1) * 10);		//连胜奖励:%d分
        sprActiveGradeIcon.spriteName = BigWorldPVPData.GetBWPPGradeName(BigWorldPVPData.m_bwppMatchInfo.m_group);
    }

    void UpdateFinishWindow()
    {
        // With no team or no sign-up, the tip is blanked and no group comparison is made.
        if (!GameManager.PlayerDataPool.IsHaveSwordTeam() || BigWorldPVPData.m_bwppMatchInfo.m_teamGuid == ulong.MaxValue)
        {
            labelMatchFinshGroupTip.text = string.Empty;
            return;
        }
        int group = BigWorldPVPData.m_bwppMatchInfo.m_group;
        // If either the last or the current group is negative, or they are equal, the same
        // fallback text 7327 is shown.
        if (BigWorldPVPData.m_bwppMatchInfo.m_lastGroup < 0 || group < 0)
        {
            labelMatchFinshGroupTip.text = StrDictionary.GetDicByID(7327);
        }
        else
        {
            // A smaller group index than last time picks from one text set for indexes 0 to 4. A
            // larger index picks from another set for indexes 1 to 5. Any index outside those
            // ranges blanks the tip.
            if (group < BigWorldPVPData.m_bwppMatchInfo.m_lastGroup)
            {
                if (group == 0)
                {
                    labelMatchFinshGroupTip.text = StrDictionary.GetDicByID(7321);
                }
                else if (group == 1)
                {
                    labelMatchFinshGroupTip.text = StrDictionary.GetDicByID(7320);
                }
                else if (group == 2)
                {
                    labelMatchFinshGroupTip.text = StrDictionary.GetDicByID(7319);
                }
                else if (group == 3)
                {
                    labelMatchFinshGroupTip.text = StrDictionary.GetDicByID(7318);
                }
                else if (group == 4)
                {
                    labelMatchFinshGroupTip.text = StrDictionary.GetDicByID(7317);
                }
                else
                {
                    labelMatchFinshGroupTip.text = string.Empty;
                }
            }
            else if (group > BigWorldPVPData.m_bwppMatchInfo.m_lastGroup)
            {
                if (group == 1)
                {
                    labelMatchFinshGroupTip.text = StrDictionary.GetDicByID(7326);
                }
                else if (group == 2)
                {
                    labelMatchFinshGroupTip.text = StrDictionary.GetDicByID(7325);
                }
                else if (group == 3)
                {
                    labelMatchFinshGroupTip.text = StrDictionary.GetDicByID(7324);
                }
                else if (group == 4)
                {
                    labelMatchFinshGroupTip.text = StrDictionary.GetDicByID(7323);
                }
                else if (group == 5)
                {
                    labelMatchFinshGroupTip.text = StrDictionary.GetDicByID(7322);
                }
                else
                {
                    labelMatchFinshGroupTip.text = string.Empty;
                }
            }
            else
            {
                labelMatchFinshGroupTip.text = StrDictionary.GetDicByID(7327);
            }
        }
    }

    #endregion
}
