/*
 * Drives a Unity panel for a weekly duel activity from server list replies. OnEnable requests a
 * list, and each reply given to ProcessRetListPacket is kept in the static s_LastPak and picks one
 * of three roots (not open, in progress, finished). The in-progress view derives the player's
 * recent results, win and loss counts and streak from winFlags and leaveTimes over a 15-match
 * window. The finished view shows the group members and a paged ranking. Button handlers read
 * s_LastPak to send sign-up, paging or list-type requests, and FixedUpdate refreshes a
 * once-per-second match timer based on s_LabelMatchTime.
 */
using UnityEngine;

// 抢蓝英雄趣味战
// 今日可攻打次数是从最新一场往前取总共MAX_FIGHT_TIMES(15)场
// 连续胜利的算法与今日可攻打次数算法相同
public class PKOnlineController : MonoBehaviour
{

    /// <summary>
    /// Size of the result window. Every calculation below subtracts the server's leaveTimes from it
    /// to get the number of winFlags slots that count. For example, leaveTimes 11 gives 4 counted
    /// slots.
    /// </summary>
    const int MAX_FIGHT_TIMES = 15;

    //---------------------------------------------------
    // 各控件
    //---------------------------------------------------
    public UILabel	   m_StateTitle;				
	public GameObject  m_NotOpenRoot;			// 界面：未开启 的根节点
	public GameObject  m_OpenningRoot;			// 界面：对战中 的根节点
	public GameObject  m_FinishRoot;			// 界面：已结束 的根节点

	public UILabel	   m_HonourLabel;			// 荣誉点 显示Label
	public UILabel	   m_TurnsLabel;			// 当前轮数显示Label
	public GameObject  m_SignUpBt;				// 报名/取消 按钮
	public UILabel     m_SignUpText;			// 报名：xxxx时开抢 / 报名 / 取消匹配 按钮上文字
	public GameObject  m_MatchGo;				// 不报名时隐藏此控件，否则开启。前方还有：0000人 也隐藏此控件显示Label
	public UILabel	   m_MatchTime;				// 前方还有：0000人
    /// <summary>
    /// Shown when not signed up. ProcessOpenningPacket toggles this set and m_Openning_SignUp to
    /// opposite states, and null entries are skipped.
    /// </summary>
    public GameObject[] m_Openning_UnSignUp;	// 是否报名，控制显示的节点集
    public GameObject[] m_Openning_SignUp;		// 是否报名，控制显示的节点集

    // 已开启，有报名数据时的自己信息
    public UISprite		m_SelfGrade;			// 大段位
    public UILabel		m_SelfScore;			// 积分
    public UILabel		m_SelfLeaveTimes;		// 今日可攻打
    public UILabel		m_SelfAllWinTimes;		// 最近胜
    public UILabel		m_SelfAllLoseTimes;		// 最近败
    public UILabel		m_SelfContinueWin;		// 连续胜
	/// <summary>
	/// Every element is written on each in-progress refresh, indexed directly against winFlags.
	/// Element i shows winFlags[i], so no array entry may be null.
	/// </summary>
	public UISprite[]   m_SelfWinFlags;         // Array.Count=15 最近15场

    // 本组内其它玩家
    public GameObject[] m_Finish_Other;
    public UILabel[]    m_Finish_OtherName;
    public UILabel[]    m_Finish_OtherScore;
    public UISprite[]   m_Finish_OtherGrade;

    // 各种排名
    public GameObject[] m_Finish_Rank;          // Array.Count=50 本组排名(或全服排名)
    /// <summary>
    /// These four arrays are rebuilt in InitFinishRankUI from the children of each m_Finish_Rank
    /// entry, so values assigned in the inspector are replaced at Start.
    /// </summary>
    public UILabel[]    m_Finish_RankName;
    public UILabel[]    m_Finish_RankScore;
    public UISprite[]   m_Finish_RankGrade;
    public UILabel[]    m_Finish_RankRank;

    // 种族排名、全服排名翻页
    public UILabel      m_Finish_PageNo;
    /// <summary>
    /// Filled only when the reply has a ranked self entry. Otherwise it keeps the text from the
    /// previous finished reply.
    /// </summary>
    public UILabel      m_Finish_GroupInfo;     // 你所在的xx组 xx排名/xx积分

    // 界面：活动规则
    public GameObject   ActivityInfo;

    // 界面：每日奖励领取
    public GameObject   RewardUI;

    /// <summary>
    /// Its text is rebuilt every second in FixedUpdate as m_MatchingStr followed by zero to three
    /// dots.
    /// </summary>
    public UILabel m_Matching;

    // 界面2：点击排行列表中的成员，弹出的菜单
    public RankItemMenu m_MenuWindow;

    // 最后选中的列表中的成员
    public GameObject   m_CurSelectItem;

    // 滚动面板
    public UIScrollView m_ScrollView;

    // 排行榜翻页按钮
    public UIButton     m_PageUpBt;
    public UIButton     m_PageDownBt;

    // 种族排名/全服排名 切换
    public GameObject   m_ChangeList;
    public GameObject   m_ChangeList_Group;
    public GameObject   m_ChangeList_All;

    // 每日奖励滚动面板
    public UIScrollView m_RewardScrollView;

    //---------------------------------------------------
    // 成员变量
    //---------------------------------------------------
    public static ProtobufPacket.GC_HEPTADUEL_RET_LIST s_LastPak = null;
    /// <summary>
    /// Time.time at the moment the player started matching from the sign-up button. Because it is
    /// static, it survives the panel being destroyed and reopened. It stays 0 until the first match
    /// start, so the timer then counts from game start.
    /// </summary>
    private static float s_LabelMatchTime = 0f;
    /// <summary>
    /// 0 selects the server-wide list and 1 the group list. It is copied from the reply's rettype
    /// in the finished state. It decides which rank field each row shows and which list type the
    /// paging requests ask for.
    /// </summary>
    private int         m_ShowListType = 0;
    /// <summary>
    /// Makes sure the reward bundle is requested at most once per panel instance. It is never
    /// reset, so reopening the reward view reuses the already loaded content.
    /// </summary>
    private bool        m_ShowReward = false;
	/// <summary>
	/// Static flag read when the panel closes. It is not cleared there, so it stays in effect for
	/// later closes until SetReturnToCopySceneRoot changes it.
	/// </summary>
	private static bool		m_bReturnToCopySceneRoot = false;
	/// <summary>
	/// Time.time of the last timer refresh. It throttles FixedUpdate to roughly one update per
	/// second.
	/// </summary>
	private float	    m_LastTime = 0f;

	public static void SetReturnToCopySceneRoot(bool bValue)
	{
		m_bReturnToCopySceneRoot = bValue;
	}

    /// <summary>
    /// Cached once in Start so FixedUpdate does not look up the dictionary every second.
    /// </summary>
    private string m_MatchingStr = string.Empty;
    void Start()
    {
        m_MatchingStr = StrDictionary.GetDicByID(2526);
        // The rank label arrays must exist before SetFinishRankPlayer indexes them.
        InitFinishRankUI();
    }


	/// <summary>
	/// Can run several times per frame. The Time.time check below keeps the label work to about
	/// once per second. It runs whether or not a match is queued, so m_MatchTime always shows time
	/// elapsed since s_LabelMatchTime.
	/// </summary>
	void FixedUpdate()
	{
		if( Time.time - m_LastTime < 1.0f)
		{
			return;
		}

		m_LastTime = Time.time;

		// Elapsed whole seconds, split into minutes and seconds. For example, 125 seconds gives 2
		// and 5, shown as "02:05", and 750 seconds shows as "12:30".
		int nTime			= Mathf.FloorToInt( Time.time - s_LabelMatchTime );
		int nMinutes		= nTime / 60;
		int nSeconds        = nTime % 60;
		string strText		= string.Empty;

		if( nMinutes < 10 )
		{
			strText += nMinutes.ToString("d2");
		}
		else
		{
			strText += nMinutes.ToString();
		}
		strText += ":";
		strText += nSeconds.ToString("d2");

		m_MatchTime.text	= strText;

        // The dot count cycles 0, 1, 2, 3 with each elapsed second. For example, nTime 6 gives two
        // dots.
        int iPoint = nTime % 4;
        string str = string.Empty;
        for(int i=0; i<iPoint; ++i)
        {
            str += ".";
        }
        m_Matching.text = m_MatchingStr + str;
	}

    void OnEnable()
    {
        // Subpanels are reset to hidden each time the panel is shown, so the main view always
        // appears first.
        if (ActivityInfo != null) { ActivityInfo.SetActive(false); }
        if (RewardUI != null) { RewardUI.SetActive(false); }

        // Each time the panel is shown, a type 0 (server-wide) list is requested. The page field
        // is left at its default.
        CG_HEPTADUEL_REQ_LIST_PAK pak = new CG_HEPTADUEL_REQ_LIST_PAK();
        pak.data.type = 0;
        pak.SendPacket();
    }

    public void ProcessRetListPacket( ProtobufPacket.GC_HEPTADUEL_RET_LIST pak )
    {
        // Stored first so every button handler works from this latest reply, even when the state
        // below matches no branch.
        s_LastPak = pak;

        // 荣誉点
        if (GameManager.PlayerDataPool != null)
        {
            m_HonourLabel.text = StrDictionary.GetClientDictionaryString("#{5159}", GameManager.PlayerDataPool.Honour);
        }
        else
        {
            m_HonourLabel.text = string.Empty;
        }
        int rettype = pak.rettype;
        int nStateType = pak.nowstate;
        int iTurn = pak.turnNum;

        // 第一阶段结束之后，改变最后一天组合赛轮次数
        if(iTurn < 1)
        {
            iTurn = 1;
        }
        // State 4 is HDS_WAITFORREADY. The server time is packed as DHHMMSS with Monday as 1 and
        // Sunday as 7: Sunday has DayOfWeek 0, and (0+6)%7+1 gives 7. Past Tuesday 04:00:00
        // (2040000), the shown turn drops by one and wraps from 0 to 4. For example, Wednesday
        // 10:00:00 packs to 3100000, so turn 1 becomes 4. Any time on Monday packs to 1xxxxxx and
        // leaves the turn unchanged.
        if (nStateType == 4)
        {
            System.DateTime serverTime = Utils.GetServerDateTime();
            int iValue = ((((int)serverTime.DayOfWeek + 6) % 7) + 1) * 1000000  // 本周GameTime格式: 1012355
                            + serverTime.Hour * 10000
                            + serverTime.Minute * 100
                            + serverTime.Second;

            if(iValue > 2040000)
            {
                iTurn -= 1;
                if (iTurn == 0)
                {
                    iTurn = 4;
                }
            }
        }
        // 第X轮
        m_TurnsLabel.text = StrDictionary.GetClientDictionaryString("#{5618}", iTurn);

        // 只有未开启、对战中、已结束3种状态
        if (nStateType == (int)HDState.HDS_READY || nStateType == (int)HDState.HDS_REQ_DB)
        {
            m_StateTitle.text = StrDictionary.GetDicByID(2510);   // 未开启
            m_NotOpenRoot.SetActive(true);
            m_OpenningRoot.SetActive(false);
            m_FinishRoot.SetActive(false);
        }
        else if(nStateType == (int)HDState.HDS_ACTIVE || nStateType == (int)HDState.HDS_AWARD)
        {
            m_StateTitle.text = StrDictionary.GetDicByID(2511);   // 对战中
            m_NotOpenRoot.SetActive(false);
            m_OpenningRoot.SetActive(true);
            m_FinishRoot.SetActive(false);

            ProcessOpenningPacket(pak);
        }
        else if (nStateType == (int)HDState.HDS_WAITFORREADY )
        {
            m_StateTitle.text = StrDictionary.GetDicByID(2520);   // 第一阶段已结束
            if (iTurn == 4)
            {
                m_StateTitle.text = StrDictionary.GetDicByID(6436);
            }
            else
            {
                m_StateTitle.text = StrDictionary.GetDicByID(6435);
            }
            
            // A place of -1 marks a player who did not sign up, matching the bSignUp test
            // elsewhere. Only ranked players get the group change text and the list-type toggle.
            if (pak.has_self && pak.self.place != -1)
            {
                int iDicId = 0;
                ProtobufPacket._HEPTADUEL_LIST_ITEM Item = pak.self;
                // The branch is picked by comparing the numeric HDGroup values of the starting
                // group and finalGroup. A finalGroup that has no case in the chosen switch leaves
                // iDicId at 0, which empties the label below.
                if(Item.group > Item.finalGroup)
                {
                    // 从高往低掉级
                    switch (Item.finalGroup)
                    {
                        case (int)HDGroup.HDG_E:
                            iDicId = 4342;
                            break;

                        case (int)HDGroup.HDG_D:
                            iDicId = 4341;
                            break;

                        case (int)HDGroup.HDG_C:
                            iDicId = 4340;
                            break;

                        case (int)HDGroup.HDG_B:
                            iDicId = 4339;
                            break;

                        case (int)HDGroup.HDG_A:
                            iDicId = 4338;
                            break;
                    }
                }
                else if(Item.group < Item.finalGroup)
                {
                    // 从低往高升级
                    switch (Item.finalGroup)
                    {
                        case (int)HDGroup.HDG_D:
                            iDicId = 4347;
                            break;

                        case (int)HDGroup.HDG_C:
                            iDicId = 4346;
                            break;

                        case (int)HDGroup.HDG_B:
                            iDicId = 4345;
                            break;

                        case (int)HDGroup.HDG_A:
                            iDicId = 4344;
                            break;

                        case (int)HDGroup.HDG_PLATINUM:
                            iDicId = 4343;
                            break;
                    }
                }
                else
                {
                    // 级位不变
                    iDicId = 4348;
                }
                // 保级
                if(iDicId != 0)
                {
                    m_Finish_GroupInfo.text = StrDictionary.GetDicByID(iDicId);
                }
                else
                {
                    m_Finish_GroupInfo.text = string.Empty;
                }
                // 切换组织/全服  状态下显示
                m_ChangeList.SetActive(true);

                // 显示排名列表模式( 0-全服排名 1-种族排名 )
                m_ShowListType = pak.rettype;
                m_ChangeList_All.SetActive(m_ShowListType == 0);
                m_ChangeList_Group.SetActive(m_ShowListType == 1);
            }
            else
            {
                // 切换组织/全服
                m_ChangeList.SetActive(false);
            }

            m_NotOpenRoot.SetActive(false);
            m_OpenningRoot.SetActive(false);
            m_FinishRoot.SetActive(true);

            ProcessFinishPacket(pak);
        }

        // Only the highlight is cleared. m_CurSelectItem still refers to the old item until the
        // next click replaces it.
        if (m_CurSelectItem != null)
        {
            SetFinishItemSelect(m_CurSelectItem, false);
        }
    }


    // 处理：开启后/未报名
    private void ProcessOpenningPacket(ProtobufPacket.GC_HEPTADUEL_RET_LIST pak)
    {
        // 不报名时隐藏：前方人数、控件集合；只显示xx组排名信息
        if (pak.has_self)
        {
            ProtobufPacket._HEPTADUEL_LIST_ITEM Item = pak.self;

            // 未报名时
            bool bSignUp = !(Item.place == -1);

            // A matchTime of 0, or an absent one, means the player is not queued. Any non-zero
            // value means queued, which is the same test GetMatching uses.
            ulong iTime = 0;
            if (pak.has_matchTime)
            {
                iTime = pak.matchTime;
            }

            // 依据报名情况显示其中1套
            for (int i = 0; i < m_Openning_UnSignUp.Length; ++i)
            {
                if (m_Openning_UnSignUp[i] != null)
                {
                    m_Openning_UnSignUp[i].SetActive(!bSignUp);
                }
            }

            for (int i = 0; i < m_Openning_SignUp.Length; ++i)
            {
                if (m_Openning_SignUp[i] != null)
                {
                    m_Openning_SignUp[i].SetActive(bSignUp);
                }
            }

            if (!bSignUp)
            {
                m_SignUpText.text = StrDictionary.GetDicByID(2518);
                m_MatchGo.SetActive(false);
            }
            else
            {
                m_SelfGrade.spriteName = GetGradeName((int)Item.group);
                m_SelfScore.text = StrDictionary.GetDicByID(2515) + Item.score;

                // The first argument is the number of counted slots, 15 minus leaveTimes. For
                // example, leaveTimes 11 shows 4 and 15.
                m_SelfLeaveTimes.text	= StrDictionary.GetClientDictionaryString("#{5621}", (MAX_FIGHT_TIMES - pak.leaveTimes), MAX_FIGHT_TIMES);
                m_SelfAllWinTimes.text  = StrDictionary.GetClientDictionaryString("#{5619}", CalcAllWinTimes(pak));
                m_SelfAllLoseTimes.text = StrDictionary.GetClientDictionaryString("#{5620}", CalcAllLoseTimes(pak));


                // The streak is shown as (n+1)*10. For example, a 2-win streak shows 30. A streak
                // of 0 hides the label entirely.
                int iContinueWin = CalcContinueWin(pak);
                if (iContinueWin <= 0)
                {
                    m_SelfContinueWin.gameObject.SetActive(false);
                }
                else
                {
                    m_SelfContinueWin.gameObject.SetActive(true);
					m_SelfContinueWin.text = StrDictionary.GetClientDictionaryString("#{5622}", ((iContinueWin + 1) * 10));
                }

                // 最近15场战斗结果
                for (int i = 0; i < m_SelfWinFlags.Length; ++i)
                {
                    // Results map to sprites: -1 draw or no data, 1 win sprite "17", 0 loss sprite
                    // "16", -2 unfinished. Slots past the played count come back as -1 and show
                    // the draw sprite.
                    int iRtn = GetWinFlag(pak, i);

                    if (iRtn == -1)
                    {
                        m_SelfWinFlags[i].spriteName = "18";   // 平局
                    }
                    else if (iRtn == 1)
                    {
                        m_SelfWinFlags[i].spriteName = "17";   // 胜
                    }
                    else if (iRtn == 0)
                    {
                        m_SelfWinFlags[i].spriteName = "16";   // 败
                    }
                    else if (iRtn == -2)
                    {
                        // 未完成
                        m_SelfWinFlags[i].spriteName = "weiwancheng";   // 带"未完成"的背景板
                    }
                }

                // 报名/取消
                if (iTime > 0)
                {
                    m_SignUpText.text = StrDictionary.GetDicByID(301);
                    m_MatchGo.SetActive(true);
                    if (GameManager.ServerAnsiTime - (int)iTime > 0)
                    {
                        m_MatchTime.text = (GameManager.ServerAnsiTime - (int)iTime).ToString();
                    }
                    else
                    {
                        m_MatchTime.text = "00:00";
                    }
                    
                }
                else
                {
                    m_SignUpText.text = StrDictionary.GetDicByID(1092);
                    m_MatchGo.SetActive(false);
                }
            }
        }

        // 当前比赛中对手信息
	    if( pak.has_firstPlayer )
		{
            // A guid of ulong.MaxValue marks an empty opponent slot, so that slot is passed over.
            if (pak.firstPlayer.guid != ulong.MaxValue)
            {
			    SetOpenningOtherPlayer(0, pak.firstPlayer);
            }
	    }

	    if( pak.has_secondPlayer )
		{
            if (pak.secondPlayer.guid != ulong.MaxValue)
            {
                SetOpenningOtherPlayer(1, pak.secondPlayer);
            }
	    }

	    if( pak.has_thirdPlayer )
		{
            if (pak.thirdPlayer.guid != ulong.MaxValue)
            {
                SetOpenningOtherPlayer(2, pak.thirdPlayer);
            }
	    }
    }

    /// <summary>
    /// Counts entries equal to 1 among the first min(15 - leaveTimes, 15, winFlags.Count) entries.
    /// For example, leaveTimes 12 with winFlags [1,0,1,1] examines 3 entries and returns 2. A
    /// leaveTimes above 15 makes the bound negative and returns 0.
    /// </summary>
    private int CalcAllWinTimes(ProtobufPacket.GC_HEPTADUEL_RET_LIST pak)
    {
        // 最近胜 = 最近15场 - 可攻打次数。（可攻打次数每周刷新，会出现如下显示：最近14胜  今日可攻打14次）
        int iAllWinTimes = 0;
        int iRealTimes = MAX_FIGHT_TIMES - pak.leaveTimes;
        int iDealTimes = System.Math.Min(iRealTimes, System.Math.Min(MAX_FIGHT_TIMES, pak.winFlags.Count));

        for (int i = 0; i < iDealTimes; ++i)
        {
            if (pak.winFlags[i] == 1)
            {
                iAllWinTimes++;
            }
        }

        return iAllWinTimes;
    }

    /// <summary>
    /// Same window as CalcAllWinTimes, but counts entries equal to 0. Entries of -1 (unfinished)
    /// count toward neither total.
    /// </summary>
    private int CalcAllLoseTimes(ProtobufPacket.GC_HEPTADUEL_RET_LIST pak)
    {
        // 最近败 = 最近15场 - 可攻打次数。（可攻打次数每周刷新，会出现如下显示：最近14胜  今日可攻打14次）
        int iAllLoseTimes = 0;
        int iRealTimes = MAX_FIGHT_TIMES - pak.leaveTimes;
        int iDealTimes = System.Math.Min(iRealTimes, System.Math.Min(MAX_FIGHT_TIMES, pak.winFlags.Count));

        for (int i = 0; i < iDealTimes; ++i)
        {
            if (pak.winFlags[i] == 0)
            {
                iAllLoseTimes++;
            }
        }

        return iAllLoseTimes;
    }
    
    /// <summary>
    /// Returns 0 once leaveTimes is 0 or less. Otherwise it walks the counted window in index
    /// order: it adds one for each 1 and resets to zero on each 0. Entries of -1 leave the count
    /// unchanged. The result is the run of wins ending at the highest examined index. For example,
    /// [1,1,0,1,1] returns 2.
    /// </summary>
    private int CalcContinueWin(ProtobufPacket.GC_HEPTADUEL_RET_LIST pak)
    {
        if(pak.leaveTimes <= 0)
        {
            return 0;
        }

        // 因为连续胜利不同次数需要积不同的分数，所以这里返回的连胜次数
        int iContinueWin = 0;
        int iRealTimes = MAX_FIGHT_TIMES - pak.leaveTimes;
        int iDealTimes = System.Math.Min(iRealTimes, System.Math.Min(MAX_FIGHT_TIMES, pak.winFlags.Count));

        for (int i = 0; i < iDealTimes; ++i)
        {
            if (pak.winFlags[i] == 1)
            {
                iContinueWin++;
            }
            else if (pak.winFlags[i] == 0)
            {
                iContinueWin = 0;
            }
        }

        return iContinueWin;
    }

    /// <summary>
    /// Any index that is negative, outside the counted window, or past winFlags.Count returns -1. A
    /// stored -1 is turned into -2 so unfinished matches can be told apart from out-of-range slots.
    /// Values 0 and 1 pass through unchanged.
    /// </summary>
    private int GetWinFlag(ProtobufPacket.GC_HEPTADUEL_RET_LIST pak, int nIndex)
    {
        if (nIndex < 0)
        {
            return -1;
        }

        int iCanFightTimes = MAX_FIGHT_TIMES - pak.leaveTimes;
        if (nIndex >= iCanFightTimes)
        {
            return -1;
        }

        if (nIndex >= pak.winFlags.Count)
        {
            return -1;
        }

        if (pak.winFlags[nIndex] == -1)
        {
            return -2;
        }

        return pak.winFlags[nIndex];
    }

    // 处理：比赛已结束
    private void ProcessFinishPacket(ProtobufPacket.GC_HEPTADUEL_RET_LIST pak)
    {
        // 清空 有效玩家信息
        for (int i = 0; i < m_Finish_Other.Length; ++i)
        {
            // Hidden first so that any member slot the reply leaves out does not keep data from an
            // earlier reply.
            if (m_Finish_Other[i] != null)
            {
                m_Finish_Other[i].SetActive(false);
            }
        }
        
        // 设置本组 其它3人的信息
	    if( pak.has_firstPlayer )
		{
            // Empty member slots are marked by guid ulong.MaxValue and stay hidden.
            if (pak.firstPlayer.guid != ulong.MaxValue)
            {
                SetFinishOtherPlayer(0, pak.firstPlayer);
            }
	    }

	    if( pak.has_secondPlayer )
		{
            if (pak.secondPlayer.guid != ulong.MaxValue)
            {
                SetFinishOtherPlayer(1, pak.secondPlayer);
            }
	    }

	    if( pak.has_thirdPlayer )
		{
            if (pak.thirdPlayer.guid != ulong.MaxValue)
            {
                SetFinishOtherPlayer(2, pak.thirdPlayer);
            }
	    }

        // 清空 有效玩家信息
        for (int i = 0; i < m_Finish_Rank.Length; ++i)
        {
            if (m_Finish_Rank[i] != null)
            {
                m_Finish_Rank[i].SetActive(false);
            }
        }

        // 设置排行榜，设置本组或全服排名
        int iCount = System.Math.Min(pak.finalList.Count, m_Finish_Rank.Length);
        for (int i = 0; i < iCount; ++i)
        {
            SetFinishRankPlayer(i, pak.finalList[i]);
        }

        // 刷新滚动面板，使自动定位到顶部
        m_ScrollView.ResetPosition();

        m_Finish_PageNo.text = string.Empty;

        // Only an empty reply that explicitly carries page 0 of 0 shows "0/0" and disables both
        // buttons. If either page field is missing, the label stays empty and the buttons keep
        // their previous state.
        if (pak.finalList.Count == 0 && pak.has_totalpage && pak.totalpage == 0 && pak.has_page && pak.page == 0)
        {
            m_Finish_PageNo.text = "0" + "/" + "0";
            m_PageUpBt.isEnabled = false;
            m_PageDownBt.isEnabled = false;
        }
        else
        {
            if (pak.has_totalpage && pak.has_page)
            {
                // 服务器第一页为0，第N页为N-1
                m_Finish_PageNo.text = (pak.page + 1).ToString() + "/" + pak.totalpage.ToString();
                if (pak.page == 0)
                {
                    // 第一页不能再向上翻
                    m_PageUpBt.isEnabled = false;
                }
                else
                {
                    m_PageUpBt.isEnabled = true;
                }

                if (pak.page + 1 == pak.totalpage)
                {
                    // 最后一页不能向下翻
                    m_PageDownBt.isEnabled = false;
                }
                else
                {
                    m_PageDownBt.isEnabled = true;
                }
            }
        }
    }

    public void OnCloseButtonClick()
    {
        UIManager.CloseUI(UIInfo.PKOnline);

		// The static flag is not reset here, so later closes also reopen the copy scene root until
		// something clears the flag.
		if( m_bReturnToCopySceneRoot )
		{
			UIManager.ShowUI(UIInfo.CopySceneRoot, null, null) ;
		}
    }

    public void OnInfoButtonClick()
    {
        // 打开活动规则
        if (ActivityInfo != null)
        {
            ActivityInfo.SetActive(true);
        }
    }

    public void OnInfoCloseButtonClick()
    {
        // 关闭活动规则
        if (ActivityInfo != null)
        {
            ActivityInfo.SetActive(false);
        }
    }

    // xx组/全服排名 第X/X页
    public void OnPageUpButtonClick()
    {
        // Paging works only in state 4, and only from the last stored reply. The request carries
        // the current list type so the same ranking is paged.
        if (s_LastPak.nowstate != 4)
            return;

        // 查看前一页排名数据
        if (!s_LastPak.has_totalpage || !s_LastPak.has_page)
            return;
        if (s_LastPak.page <= 0)
            return;

        CG_HEPTADUEL_REQ_LIST_PAK pak = new CG_HEPTADUEL_REQ_LIST_PAK();
        pak.data.page = s_LastPak.page - 1;     // 和服务器约定，第一页为第0页
        pak.data.type = m_ShowListType;
        pak.SendPacket();
    }

    public void OnPageDownButtonClick()
    {
        if (s_LastPak.nowstate != 4)
            return;
        
        // 查看下一页排名数据
        if (!s_LastPak.has_totalpage || !s_LastPak.has_page)
            return;
        // Stops at the last page, where page + 1 equals totalpage.
        if (s_LastPak.page + 1 >= s_LastPak.totalpage)
            return;

        CG_HEPTADUEL_REQ_LIST_PAK pak = new CG_HEPTADUEL_REQ_LIST_PAK();
        pak.data.page = s_LastPak.page + 1;     // 和服务器约定，第一页为第0页
        pak.data.type = m_ShowListType;
        pak.SendPacket();
    }

    // 种族排名/全服排名切换
    public void OnChangeListButtonClick()
    {
        // Only in state 4. It asks for the other list type without a page value. m_ShowListType
        // itself changes only when the reply arrives with its rettype.
        if (s_LastPak.nowstate != 4)
            return;

        int iType = 0;
        if (m_ShowListType == 0)
        {
            iType = 1;
        }
        else
        {
            iType = 0;
        }

        CG_HEPTADUEL_REQ_LIST_PAK pak = new CG_HEPTADUEL_REQ_LIST_PAK();
        pak.data.type = iType;
        pak.SendPacket();
    }

    // 报名界面，报名按钮点击
    public void OnSignUpButtonClick()
    {
        if (s_LastPak == null)
        {
            return;
        }
        ProtobufPacket._HEPTADUEL_LIST_ITEM Item = s_LastPak.self;

        // The same place and matchTime tests as ProcessOpenningPacket decide which of three
        // requests is sent. Not signed up sends signupType 0. Signed up and queued sends type 1
        // with matchOpenOrClose 0. Signed up and not queued sends type 1 with matchOpenOrClose 1.
        bool bSignUp = !(Item.place == -1);

        ulong iMatchTime = 0;
        if (s_LastPak.has_matchTime)
        {
            iMatchTime = s_LastPak.matchTime;
        }

        // 未报名时
        if (!bSignUp)
        {
            // 报名
            CG_HEPTADUEL_SIGNUP_PAK pak = new CG_HEPTADUEL_SIGNUP_PAK();
            pak.data.signupType = 0;        // 0：报名 1：取消
            pak.data.matchOpenOrClose = 0;  // 0：不与策划的自动匹配功能冲突，即用户点击取消，即退出自动匹配
            pak.SendPacket();
        }
        else
        {
            if (iMatchTime > 0)
            {
                // 取消匹配
                CG_HEPTADUEL_SIGNUP_PAK pak = new CG_HEPTADUEL_SIGNUP_PAK();
                pak.data.signupType = 1;
                pak.data.matchOpenOrClose = 0;
                pak.SendPacket();
            }
            else
            {
                // 开始匹配
                CG_HEPTADUEL_SIGNUP_PAK pak = new CG_HEPTADUEL_SIGNUP_PAK();
                pak.data.signupType = 1;
                pak.data.matchOpenOrClose = 1;
                pak.SendPacket();

                // The local timer starts as soon as the request is sent, before any reply.
                // FixedUpdate counts from this moment.
                s_LabelMatchTime = Time.time;
            }
        }
    }

    // 报名界面，每日奖励点击
    public void OnRewardButtonClick()
    {
        if (RewardUI != null)
        {
            RewardUI.SetActive(true);
            // The bundle is requested only on the first open. OnLoadTargetObject puts the loaded
            // content into the reward scroll view when the load finishes.
            if (!m_ShowReward)
            {
                BundleTask kBundleTask = new BundleTask(OnLoadTargetObject) ;
                kBundleTask.Add(BundleTask.BundleType.UI, "PKOnlineReward") ;
                AssetLoader.Instance.AddUITask( kBundleTask ) ;

                m_ShowReward = true;
            }

            if (m_RewardScrollView)
            {
                m_RewardScrollView.ResetPosition();
            }
        }
    }

    // 报名界面，每日奖励，关闭界面
    public void OnRewardCloseButtonClick()
    {
        if (RewardUI != null)
        {
            if (m_RewardScrollView)
            {
                m_RewardScrollView.ResetPosition();
            }
            RewardUI.SetActive(false);
        }
    }

    // 报名界面，兑换按钮点击
    public void OnExchangeButtonClick()
    {
        // The flag is set before the exchange view opens, so the code that reads it can return to
        // this panel.
        AutoPlayerData.NeedToBackToPKOnline = true;
        ShoppingMallController.ShowExchange(2);  // 1为玩家攻城基金，2为荣誉点，3为攻防积分
    }

    /// <summary>
    /// Maps an HDGroup value to a sprite name. Any value not listed falls back to "09", the same
    /// sprite as HDG_PLATINUM.
    /// </summary>
    public static string GetGradeName(int grade)
    {
        switch (grade)
        {
            case (int)HDGroup.HDG_E:
                return "11";
            case (int)HDGroup.HDG_D:
                return "12";
            case (int)HDGroup.HDG_C:
                return "01";
            case (int)HDGroup.HDG_B:
                return "06";
            case (int)HDGroup.HDG_A:
                return "02";
            case (int)HDGroup.HDG_PLATINUM:
                return "09";
        }
        return "09";
    }


    /// <summary>
    /// Each rank row's labels and sprite are found by the child names PlayerName, Score, Grade and
    /// Rank. A missing child or a null row leaves a null entry at that index. The arrays always
    /// match m_Finish_Rank.Length, so SetFinishRankPlayer's bounds checks pass for every row index.
    /// </summary>
    private void InitFinishRankUI()
    {
        // 初始化控件
        m_Finish_RankName = new UILabel[m_Finish_Rank.Length];
        m_Finish_RankScore = new UILabel[m_Finish_Rank.Length];
        m_Finish_RankGrade = new UISprite[m_Finish_Rank.Length];
        m_Finish_RankRank = new UILabel[m_Finish_Rank.Length];

        for (int i = 0; i < m_Finish_Rank.Length; ++i)
        {
            GameObject go = m_Finish_Rank[i];
            if (go == null)
            {
                continue;
            }

            Transform tran = go.transform.FindChild("PlayerName");
            if (tran != null)
            {
                m_Finish_RankName[i] = tran.GetComponent<UILabel>();
            }

            tran = go.transform.FindChild("Score");
            if (tran != null)
            {
                m_Finish_RankScore[i] = tran.GetComponent<UILabel>();
            }

            tran = go.transform.FindChild("Grade");
            if (tran != null)
            {
                m_Finish_RankGrade[i] = tran.GetComponent<UISprite>();
            }

            tran = go.transform.FindChild("Rank");
            if (tran != null)
            {
                m_Finish_RankRank[i] = tran.GetComponent<UILabel>();
            }
        }
    }

    // 设置对手的信息
    private void SetOpenningOtherPlayer(int nIndex, ProtobufPacket._HEPTADUEL_LIST_ITEM data)
    {
    }

    // 设置本组玩家的信息
    private void SetFinishOtherPlayer(int nIndex, ProtobufPacket._HEPTADUEL_LIST_ITEM data)
    {
        // The index must be valid for all four member arrays. If not, nothing is shown for that
        // member.
        if (nIndex < 0 || nIndex >= m_Finish_Other.Length 
           || nIndex >= m_Finish_OtherName.Length
           || nIndex >= m_Finish_OtherScore.Length
           || nIndex >= m_Finish_OtherGrade.Length)
        {
            return;
        }
        
        m_Finish_Other[nIndex].SetActive(true);

        m_Finish_OtherName[nIndex].text = data.name;
        m_Finish_OtherScore[nIndex].text = StrDictionary.GetClientDictionaryString("#{2512}", data.score);
        m_Finish_OtherGrade[nIndex].spriteName = GetGradeName((int)data.group);
    }

    // 设置排名数据(组排名或全服排名)
    private void SetFinishRankPlayer(int nIndex, ProtobufPacket._HEPTADUEL_LIST_ITEM data)
    {
        // The index is checked against every rank array. Entries with guid ulong.MaxValue are
        // skipped after that, so their rows keep the hidden state set by ProcessFinishPacket.
        if (nIndex < 0 
           || nIndex >= m_Finish_Rank.Length 
           || nIndex >= m_Finish_RankName.Length
           || nIndex >= m_Finish_RankScore.Length
           || nIndex >= m_Finish_RankGrade.Length
           || nIndex >= m_Finish_RankRank.Length)
        {
            return;
        }

        if (data.guid == ulong.MaxValue)
        {
            return;
        }

        m_Finish_Rank[nIndex].SetActive(true);

        m_Finish_RankName[nIndex].text = data.name;
        m_Finish_RankScore[nIndex].text = StrDictionary.GetClientDictionaryString("#{2512}", data.score);
        m_Finish_RankGrade[nIndex].spriteName = GetGradeName((int)data.group);

        // Type 0 (server-wide) shows place and type 1 (group) shows placeForGroup, both shifted
        // from 0-based to 1-based.
        if (m_ShowListType == 0)
        {
            m_Finish_RankRank[nIndex].text = (data.place + 1).ToString();
        }
        else if (m_ShowListType == 1)
        {
            m_Finish_RankRank[nIndex].text = (data.placeForGroup + 1).ToString();
        }
    }

    // 种族排名/全服排名，列表点击
    public void OnFinishTopRankClick(object param)
    {
        // 现状，数据未会来，不显示菜单
        if (s_LastPak == null)
        {
            return;
        }

        if (m_MenuWindow == null)
        {
            return;
        }

        // The menu is closed before any check, so a click that fails a later check leaves it
        // closed.
        if (m_MenuWindow.gameObject.activeSelf)
        {
            m_MenuWindow.gameObject.SetActive(false);
        }
        if( ObjManager.MainPlayer == null )
		{
			return ;
		}

		if (param == null)
		{
			return;
		}
		
		// Only an object whose exact runtime type is GameObject is accepted.
		if (typeof(GameObject) != param.GetType())
		{
			return;
		}
		
		GameObject go = param as GameObject;
		if (go == null)
		{
			return;
		}
		
		// 清除上一次选中效果
		if (m_CurSelectItem != null)
		{
			SetFinishItemSelect(m_CurSelectItem, false);
		}
		
		// 置本次选中组件，设置本次选中效果
		m_CurSelectItem = go;
		SetFinishItemSelect(go, true);
		
        ulong uClickId = ulong.MaxValue;
        int iProfession = 0;
        string strName = string.Empty;

        // The clicked item's object name "1", "2" or "3" picks the first, second or third member
        // from s_LastPak. Any other name keeps guid ulong.MaxValue, so the method returns below
        // with the highlight already applied.
        switch (go.name)
        {
            case "1":
                uClickId = s_LastPak.firstPlayer.guid;
                iProfession = s_LastPak.firstPlayer.profession;
                strName = s_LastPak.firstPlayer.name;
                break;

            case "2":
                uClickId = s_LastPak.secondPlayer.guid;
                iProfession = s_LastPak.secondPlayer.profession;
                strName = s_LastPak.secondPlayer.name;
                break;

            case "3":
                uClickId = s_LastPak.thirdPlayer.guid;
                iProfession = s_LastPak.thirdPlayer.profession;
                strName = s_LastPak.thirdPlayer.name;
                break;

            default:
                break;
        }
		
		// Clicking the player's own entry or an empty one shows no menu.
		if(uClickId == ObjManager.MainPlayer.GUID || uClickId == ulong.MaxValue)
		{
			return ;
		}
        
		m_MenuWindow.Guid = uClickId;
        m_MenuWindow.Profession = iProfession;
        m_MenuWindow.Name = strName;

        int offsetY = 0;

        Vector3 trans = m_CurSelectItem.transform.position;

        m_MenuWindow.gameObject.transform.position = trans;
        // The menu is placed on the item's world position, then shifted 185 local units along x.
        m_MenuWindow.gameObject.transform.localPosition += new Vector3(185f, offsetY, 0);
        m_MenuWindow.gameObject.SetActive(true);
    }

    // 组内3个成员列表，设置列表项选中状态
    private void SetFinishItemSelect(GameObject go, bool bSelect)
    {
        if (go == null)
            return;

        Transform tran = go.transform.FindChild("Checked");
        if (tran == null)
            return;

        tran.gameObject.SetActive(bSelect);
    }
    
    // 种族排名/全服排名，列表点击
    public void OnFinishMyRankClick(object param)
    {
        // 现状，数据未会来，不显示菜单
        if (s_LastPak == null)
        {
            return;
        }

        if (m_MenuWindow == null)
        {
            return;
        }

        if (m_MenuWindow.gameObject.activeSelf)
        {
            m_MenuWindow.gameObject.SetActive(false);
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        if (param == null)
        {
            return;
        }

        if (typeof(GameObject) != param.GetType())
        {
            return;
        }

        GameObject go = param as GameObject;
        if (go == null)
        {
            return;
        }

        // 清除上一次选中效果
        if (m_CurSelectItem != null)
        {
            SetFinishItemSelect(m_CurSelectItem, false);
        }

        // 置本次选中组件，设置本次选中效果
        m_CurSelectItem = go;
        SetFinishItemSelect(go, true);

        ulong uClickId = ulong.MaxValue;
        int iProfession = 0;
        string strName = string.Empty;
        int iNameIndex = -1;
        // The item's object name is read as a 1-based rank into the current finalList page. For
        // example, "3" selects finalList[2]. A non-numeric name returns with the highlight left
        // on.
        bool b = int.TryParse(go.name, out iNameIndex);
        if (!b)
        {
            return;
        }

        // 服务器传递对手名次从1开始，这里换成从0开始
        iNameIndex--;
        // An index outside finalList leaves guid ulong.MaxValue, so no menu opens.
        if (iNameIndex >= 0 && iNameIndex < s_LastPak.finalList.Count)
        {
            uClickId = s_LastPak.finalList[iNameIndex].guid;
            iProfession = s_LastPak.finalList[iNameIndex].profession;
            strName = s_LastPak.finalList[iNameIndex].name;
        }

        if (uClickId == ObjManager.MainPlayer.GUID || uClickId == ulong.MaxValue)
        {
            return;
        }

        m_MenuWindow.Guid = uClickId;
        m_MenuWindow.Profession = iProfession;
        m_MenuWindow.Name = strName;

        int offsetY = 0;

        Vector3 trans = m_CurSelectItem.transform.position;

        m_MenuWindow.gameObject.transform.position = trans;
        m_MenuWindow.gameObject.transform.localPosition += new Vector3(185f, offsetY, 0);
        m_MenuWindow.gameObject.SetActive(true);
    }



	/// <summary>
	/// Queued means a non-zero matchTime in the last reply. It returns false before any reply has
	/// arrived.
	/// </summary>
	public static bool	GetMatching()
	{
		if( s_LastPak == null )
		{
			return false ;
		}

		return ( s_LastPak.matchTime != 0 )  ;
	}

	public static bool	GetFitCount()
	{
		return true;
	}
	
	void OnLoadTargetObject( BundleTask task )
	{		
		// A destroyed panel compares equal to null through Unity's overloaded equality, so a load
		// that finishes after the panel is gone does nothing.
		if( this == null )
		{
			return ;
		}

        if (m_RewardScrollView == null)
        {
            return;
        }
        
		if( task == null )
		{
            return;
		}
		
		// Only a task that finished with exactly one asset is used.
		if( task.FinishList.Count != 1 )
		{
			return ;
		}
		
	    Object kUIObj = task.FinishList[0].assetLoaded ;
		if( kUIObj == null )
		{
			return ;
		}
		
		// The loaded content is parented under the reward scroll view, placed at local (0, 170,
		// 0), and given unit scale.
		GameObject child = AssetManager.InstantiateObjToParent( kUIObj, m_RewardScrollView.transform, null ) ;
		if( child == null )
		{
			return ;
		}

		child.transform.localPosition	= new Vector3( 0, 170, 0 ) ;
		child.transform.localScale		= Vector3.one ;

        if (m_RewardScrollView)
        {
            m_RewardScrollView.ResetPosition();
        }
	}

    /// <summary>
    /// These values match the nowstate ints that ProcessRetListPacket compares. Value 4
    /// (HDS_WAITFORREADY) is the literal checked in the paging, list-switch and turn code.
    /// </summary>
    public enum HDState
    {
        HDS_READY = 0,
        HDS_REQ_DB = 1,
        HDS_ACTIVE = 2,
        HDS_AWARD = 3,
        HDS_WAITFORREADY = 4,
    };


    /// <summary>
    /// Holds the most recently awakened panel. OnDestroy of any instance sets it back to null.
    /// </summary>
    private static PKOnlineController m_Instance = null;
	public static PKOnlineController Instance()
	{
		return m_Instance ;
	}
	
	void Awake()
	{
        m_Instance = this ;
	}
	
	void OnDestroy()
    {
        m_Instance = null ;
    }
}
