/*
 * Runs a tabbed rewards window in which each TabIndex value indexes both m_TabObject (the tab
 * buttons) and m_TabRedDot (their red-dot markers), so the enum order must match the inspector
 * arrays. On enable it clears the cached treasure lists and tells the server the window is open.
 * It then sets which tabs are visible from config switches, player level, channel and activity
 * state, refreshes the red dots, and picks a tab to select. Selection reads the visibility and red
 * dots set just before it, so that order is required. A static instance lets other code call the
 * refresh methods while the window exists, and a static pending tab name overrides the automatic
 * choice once.
 */
using Games;
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

public class FuLiRootController : MonoBehaviour
{
    /// <summary>
    /// Level at which the daily draw tab can appear; OnLevelChange re-runs ShowTab when the player
    /// reaches exactly this level.
    /// </summary>
    const int DailyDrawLevelLimit = 11; 
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() returns null whenever no window object
    /// is alive and callers must check for that.
    /// </summary>
    private static FuLiRootController m_Instance = null;
    public TabController m_tabBtnController = null;
	/// <summary>
	/// Sized by TabIndex.Count and addressed by casting a TabIndex value; a slot left unassigned
	/// stays null, and most of the code below skips null slots.
	/// </summary>
	public GameObject[] m_TabObject = new GameObject[(int)TabIndex.Count];
	/// <summary>
	/// Parallel to m_TabObject: the same index holds the red dot for that tab.
	/// </summary>
	public GameObject[] m_TabRedDot = new GameObject[(int)TabIndex.Count];

    //定义tab按钮的顺序
    public enum TabIndex
    {
            /// <summary>
            /// Values are zero-based array indices, so inserting or reordering names changes which
            /// inspector slot each name refers to.
            /// </summary>
            SevenDays = 0,
            OldAccount,
            BindPhone,
            DailyDraw,
            CDKey,
            LevelReward,
            MonthSign,
            OnlineAward,
            XiCongTianJiang,
            JiXingGaoZhao,
            SNSShare,
            SNSFashion,
            DAILYSIGN,
            PULLBACK,
            SOARINGPREHEAT,
            TREASURE,
            ITEMCOMPENSATE,
            ZHENLINGDUIDUIPENG,
            CHUOCHUOLE,
            JUSTICEOEEVIL,
            MONEYTREE,
            /// <summary>
            /// Must stay last because it sizes both arrays; with the names above it equals 21.
            /// </summary>
            Count,
    }

    public static FuLiRootController Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Tab name to select on the next open; SelecFirstVisualTab uses it and then resets it, so it
    /// applies only once.
    /// </summary>
    private static string m_firstSelectTab = string.Empty;
    /// <summary>
    /// The field is static, so this works before the window exists; the name is passed to
    /// TabController.ChangeTab and must match a tab object's name.
    /// </summary>
    public static void ShowFirstSelectTab(string tabName)
    {
        m_firstSelectTab = tabName;
    }

	void Awake()
	{
		m_Instance = this;
	}

	void OnDestroy()
	{
		m_Instance = null;
	}

	/// <summary>
	/// Closing is refused while the daily draw window reports a draw in progress.
	/// </summary>
	public void Close()
	{
            if (DailyDrawWindow.Instance())
            {
                if (DailyDrawWindow.Instance().Drawing)
                { 
                    // Shows a notice by its id and leaves the window open.
                    Utils.CentreNotice(3649);
                    return;
                }
            }
			UIManager.CloseUI( UIInfo.FuLiRoot );
	}

	void OnEnable()
	{
        // The cached treasure lists are emptied on both open and close, so each open starts
        // without stale entries.
        TreasureData.TreasureList.Clear();
        TreasureData.MyTreasureList.Clear();
        //请求设置为已点开状态
        new CG_SET_TREASURE_IS_UPDATE_PAK()
        {
            // isopen 1 marks the window as open on the server; OnDisable sends 0.
            data = 
            {
                isopen = 1,
            }
        }.SendPacket();

        // Visibility first, then red dots, then selection, because SelecFirstVisualTab reads
        // activeSelf on both arrays.
        ShowTab();
		
		UpdateRedDot();

        SelecFirstVisualTab();
	}

    void OnDisable()
    {
        TreasureData.TreasureList.Clear();
        TreasureData.MyTreasureList.Clear();
        //请求设置为已关闭状态
        new CG_SET_TREASURE_IS_UPDATE_PAK()
        {
            data =
            {
                isopen = 0,
            }
        }.SendPacket();
    }

    /// <summary>
    /// Applies each assigned tab's own visibility rule, then asks the tab grid to lay out again so
    /// hidden buttons leave no gaps.
    /// </summary>
    void ShowTab()
    {
		if(m_TabObject[(int)TabIndex.OnlineAward] != null)
		{
			m_TabObject[(int)TabIndex.OnlineAward].SetActive(GameManager.PlayerDataPool.OnLineAwardData.ShowKxjfWin);
		}
		
		if(m_TabObject[(int)TabIndex.JiXingGaoZhao] != null)
		{
			m_TabObject[(int)TabIndex.JiXingGaoZhao].SetActive(GameManager.PlayerDataPool.OnLineAwardData.ShowJxgzWin);
		}
		
		if(m_TabObject[(int)TabIndex.SevenDays] != null)
		{
			m_TabObject[(int)TabIndex.SevenDays].SetActive(GameManager.PlayerDataPool.OnLineAwardData.ShowTgcfWin);
		}
		
		if(m_TabObject[(int)TabIndex.XiCongTianJiang] != null)
		{
			m_TabObject[(int)TabIndex.XiCongTianJiang].SetActive(GameManager.PlayerDataPool.OnLineAwardData.ShowXctjWin);
		}
		
		if(m_TabObject[(int)TabIndex.OldAccount] != null)
		{
			m_TabObject[(int)TabIndex.OldAccount].SetActive(GameManager.PlayerDataPool.IsVaildOldAccount && GlobeVar._GameConfig.m_bOpenOldAccountPacket);
		}
		
		if(m_TabObject[(int)TabIndex.CDKey] != null)
		{
            m_TabObject[(int)TabIndex.CDKey].SetActive(Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenCDKEY);
		}
		
		if(m_TabObject[(int)TabIndex.BindPhone] != null)
		{
			// Shown only when a main player exists, the level is at least 30, binding is enabled
			// in config and the channel name is one of the four listed values; a level 29 player
			// on a listed channel stays hidden.
			bool bShowTab = false;
			if(ObjManager.MainPlayer == null)
			{
				bShowTab = false;
			}
			else if(ObjManager.MainPlayer.Level >= 30)
			{
				if(GlobeVar._GameConfig.m_bOpenBindPhone)
				{
                    if(PlatformHelper.GetChannelName() == "AppStore" || PlatformHelper.GetChannelName() == "laohu" || PlatformHelper.GetChannelName() == "AppFC" || PlatformHelper.GetChannelName() == "Test")
                    {
                        bShowTab = true;
                    }
				}		
			}
			m_TabObject[(int)TabIndex.BindPhone].SetActive(bShowTab);
		}

		if (m_TabObject[(int)TabIndex.LevelReward] != null)
		{
			Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
			// With no main player this tab keeps whatever active state it already had.
			if (null != mainPlayer)
			{
				m_TabObject[(int)TabIndex.LevelReward].SetActive(ObjManager.MainPlayer.Level >= 10 ? true : false);
			}
		}

		if (m_TabObject[(int)TabIndex.MonthSign] != null)
		{
			m_TabObject[(int)TabIndex.MonthSign].SetActive(GlobeVar._GameConfig.m_bOpenMonthCardSign);
		}

        if (m_TabObject[(int)TabIndex.DAILYSIGN] != null)
        {
            m_TabObject[(int)TabIndex.DAILYSIGN].SetActive(Games.GlobeDefine.GlobeVar._GameConfig.m_bOpenCycleDailySign);
        }
		if (m_TabObject[(int)TabIndex.DailyDraw] != null)
		{
			Obj_MainPlayer player = ObjManager.MainPlayer;
			if (null != player)
			{
				// With DailyDrawLevelLimit at 11, a level 10 player gets no tab and a level 11
				// player gets it if the config switch is on.
				bool bShow = player.Level >= DailyDrawLevelLimit && GlobeVar._GameConfig.m_bDailyDrawOpen;
				m_TabObject[(int)TabIndex.DailyDraw].gameObject.SetActive(bShow);
			}
			
		}

        if (m_TabObject[(int)TabIndex.SNSShare] != null)
        {
            // Same channel list as the bind phone tab, plus overseas builds; any other channel
            // hides the tab whatever the config says.
            if(
                PlatformHelper.GetChannelName() == "AppStore" 
                || PlatformHelper.GetChannelName() == "laohu" 
                || PlatformHelper.GetChannelName() == "AppFC" 
                || PlatformHelper.GetChannelName() == "Test"
                || GlobeVar.IsOverseasType()
            )
            {
			    m_TabObject[(int)TabIndex.SNSShare].SetActive(GlobeVar._GameConfig.m_bOpenSNSShare);
            }
            else
            {
                m_TabObject[(int)TabIndex.SNSShare].SetActive(false);
            }
		}
        if (m_TabObject[(int)TabIndex.SNSFashion] != null)
        {
            if(
                PlatformHelper.GetChannelName() == "AppStore" 
                || PlatformHelper.GetChannelName() == "laohu" 
                || PlatformHelper.GetChannelName() == "AppFC" 
                || PlatformHelper.GetChannelName() == "Test"
                || GlobeVar.IsOverseasType()
            )
            {
                // Also requires the server time to fall between the configured start and end
                // times, both ends inclusive.
                m_TabObject[(int)TabIndex.SNSFashion].SetActive(
                    (GlobeVar._GameConfig.m_bOpenSNSFashion) &&
                    (Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nSNSFashionStartTime) <= Utils.GetServerDateTime()) &&
                    (Utils.GetServerDateTime() <= Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nSNSFashionEndTime)));
            }
            else
            {
                m_TabObject[(int)TabIndex.SNSFashion].SetActive(false);
            }
		}

        if (m_TabObject[(int)TabIndex.PULLBACK] != null)
        {
            m_TabObject[(int)TabIndex.PULLBACK].SetActive(PullBackController.IsShowPullBack());
        } 
		
		// This tab also checks the array length, so a shorter inspector array skips it instead of
		// indexing past the end.
		if ((int)TabIndex.SOARINGPREHEAT < m_TabObject.Length && m_TabObject[(int)TabIndex.SOARINGPREHEAT] != null)
		{
			m_TabObject[(int)TabIndex.SOARINGPREHEAT].SetActive(GlobeVar._GameConfig.m_IsopenSoarPreheat);
		}

        if (m_TabObject[(int)TabIndex.TREASURE] != null)
        {
            m_TabObject[(int)TabIndex.TREASURE].SetActive(TreasureController.IsShowTreasure());
        }

        if (m_TabObject[(int)TabIndex.ITEMCOMPENSATE] != null)
        {
            bool showTab = false;
            if (ObjManager.MainPlayer != null && GlobeVar._GameConfig.m_bOpenItemCompensate)
            {
                if (ObjManager.MainPlayer.Level >= GlobeVar._GameConfig.m_ItemCompensateOpenLevel)
                {
                    showTab = true;
                }
            }
            m_TabObject[(int)TabIndex.ITEMCOMPENSATE].SetActive(showTab);
        }
        
        if (m_TabObject[(int)TabIndex.ZHENLINGDUIDUIPENG] != null)
        {
            m_TabObject[(int)TabIndex.ZHENLINGDUIDUIPENG].SetActive(SpiritsPairedActivityController.IsShowSpiritsPairedActivity());
        }

        if (m_TabObject[(int)TabIndex.CHUOCHUOLE] != null)
        {
            // This tab's red dot is set here, not in UpdateRedDot; once the common flag is set the
            // dot stays hidden.
            if(PlayerCommonData.GetCommondFlag((COMMONFLAG.CF_CHESSBOARD_RED_HIDE)))
            {
                m_TabRedDot[(int)TabIndex.CHUOCHUOLE].SetActive(false);
            }
            else
            {
                m_TabRedDot[(int)TabIndex.CHUOCHUOLE].SetActive(true);
            }

            // Open only when the switch is on, the server time is inside the inclusive window, a
            // main player exists and its level is at least the configured open level.
            m_TabObject[(int)TabIndex.CHUOCHUOLE].SetActive(
                GlobeVar._GameConfig.m_bIsOpenChessBoard &&
                (Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nChessBoardStartTime) <= Utils.GetServerDateTime()) &&
                (Utils.GetServerDateTime() <= Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_nChessBoardEndTime)) &&
                ObjManager.MainPlayer && !(ObjManager.MainPlayer.Level < GlobeVar._GameConfig.m_nChessBoardOpenLevel));
        }

        if (m_TabObject[(int)TabIndex.JUSTICEOEEVIL] != null)
        {
            m_TabObject[(int)TabIndex.JUSTICEOEEVIL].SetActive(GameManager.PlayerDataPool.JusticeOrEvilInfo.IsShowJusticeOrEvilActivity());
        }
        if (m_TabObject[(int)TabIndex.MONEYTREE] != null)
        {
            m_TabObject[(int)TabIndex.MONEYTREE].SetActive(GameManager.PlayerDataPool.MoneyTreeInfo.IsShowMoneyTreeActivity());
        }

        if (m_tabBtnController)
        {
            UIGrid grid = m_tabBtnController.GetComponent<UIGrid>();
            if (grid != null)
            {
                // repositionNow makes the grid re-lay out its children on its next update, so
                // hidden tabs do not leave gaps.
                grid.repositionNow = true;
            }
        }
    }

    /// <summary>
    /// Priority: the pending name from ShowFirstSelectTab; otherwise the first visible tab with an
    /// active red dot and a TabButton component; otherwise the first visible tab. The loop stops at
    /// the end of the shorter array.
    /// </summary>
    public void SelecFirstVisualTab()
    {
        if (!string.IsNullOrEmpty(m_firstSelectTab))
        {
            m_tabBtnController.ChangeTab(m_firstSelectTab);
            // Cleared so later opens go back to the automatic choice.
            m_firstSelectTab = string.Empty;
        }
        else
        {
            string visualTab = string.Empty;
            for (int i = 0; i < m_TabObject.Length && i < m_TabRedDot.Length; i++)
            {
                if (m_TabObject[i].activeSelf)
                {
                    // Remembers the first visible tab as the fallback.
                    if (string.IsNullOrEmpty(visualTab))
                    {
                        visualTab = m_TabObject[i].name;
                    }
                    if (m_TabRedDot[i].activeSelf && m_TabObject[i].GetComponent<TabButton>() != null)
                    {
                        m_tabBtnController.ChangeTab(m_TabObject[i].name);
                        break;
                    }
                }
                // Reached on the last index of the shorter array only when no red-dot tab caused a
                // break. For example, with tabs 0 and 3 visible and neither showing a dot, tab 0
                // is selected here.
                if (i == m_TabObject.Length - 1 || i == m_TabRedDot.Length - 1)
                {
                    if (!string.IsNullOrEmpty(visualTab))
                    {
                        m_tabBtnController.ChangeTab(visualTab);
                    }
                }
            }
        }
    }
	
	//更新红点
	public void UpdateRedDot()
	{
		// Each call refreshes one tab's red dot and is public where other code may call it alone.
		// The CHUOCHUOLE dot is not in this list because ShowTab sets it.
		UpdateKxjfRedDot();
		UpdateJxgzRedDot();
		UpdateTgjfRedDot();
		UpdateXctjRedDot();
		UpdateMonthCardRedPoint();
        UpdateDailySignRedPoint();
		UpdateOldAccountRedDot();
		UpdateBindPhoneRedDot();
		UpdateDailyDrawRedDot();
		UpdateSNSShareRed();
        UpdateLevelRewardDot();
		UpdateSNSFashionRed();
        UpdateCDKeyRed();
        UpdatePullBackRedDot();
        UpdateSoarpreheatRedDot();
        UpdateTreasureRedDot();
        UpdateItemCompensateRedDot();
        UpdataSpiritsPairedActivityRedDot();
        UpdataJusticeOrEvilActivityRedDot();
        UpdataMoneyTreeActivityRedDot();
	}



	void UpdateCDKeyRed()
	{
        if (m_TabRedDot[(int)TabIndex.CDKey] != null)
        {
            // Driven by a flag in the player data pool.
            m_TabRedDot[(int)TabIndex.CDKey].SetActive(GameManager.PlayerDataPool.ShowCDKEYPoint);
        }
	}
    public void UpdateKxjfRedDot()
    {
        if (m_TabRedDot[(int)TabIndex.OnlineAward] != null)
        {
            m_TabRedDot[(int)TabIndex.OnlineAward].SetActive(GameManager.PlayerDataPool.OnLineAwardData.HaveKxjfAwardCanGet());
        }
    }
    //设置激荡高照的红点
    public void UpdateJxgzRedDot()
    {
        if (m_TabRedDot[(int)TabIndex.JiXingGaoZhao] != null)
        {
            m_TabRedDot[(int)TabIndex.JiXingGaoZhao].SetActive(GameManager.PlayerDataPool.OnLineAwardData.HaveJxgzAwardCanGet());
        }
    }
    //设置天罡奇福的红点
    public void UpdateTgjfRedDot()
    {
        if (m_TabRedDot[(int)TabIndex.SevenDays] != null)
        {
            m_TabRedDot[(int)TabIndex.SevenDays].SetActive(GameManager.PlayerDataPool.OnLineAwardData.IsShowTgcfRedDot());
        }
    }
    //设置喜从天降的红点
    public void UpdateXctjRedDot()
    {
        if (m_TabRedDot[(int)TabIndex.XiCongTianJiang] != null)
        {
            m_TabRedDot[(int)TabIndex.XiCongTianJiang].SetActive(GameManager.PlayerDataPool.OnLineAwardData.IsShowXctjRedDot());
        }
    }
	//更新月卡红点
	public void UpdateMonthCardRedPoint()
	{
		if (m_TabRedDot[(int)TabIndex.MonthSign] != null)
		{
			m_TabRedDot[(int)TabIndex.MonthSign].SetActive(GameManager.PlayerDataPool.MonthCardInfo.IsHaveNewSignCanDraw());
		}
	}
    public void UpdateDailySignRedPoint()
    {
        if (m_TabRedDot[(int)TabIndex.DAILYSIGN] != null)
        {
            m_TabRedDot[(int)TabIndex.DAILYSIGN].SetActive(GameManager.PlayerDataPool.DailySignInfo.IsHaveNewSignCanDraw());
        }
    }

	//更新玩家老帐号红点
	public void UpdateOldAccountRedDot()
	{
		if(m_TabRedDot[(int)TabIndex.OldAccount] != null)
		{
			// Uses the same config switch as the tab's visibility, so the dot is off whenever the
			// feature is off.
			m_TabRedDot[(int)TabIndex.OldAccount].SetActive(GameManager.PlayerDataPool.IsHaveOldAccountBonus && GlobeVar._GameConfig.m_bOpenOldAccountPacket);
		}
	}
	//更新绑定手机红点
	public void UpdateBindPhoneRedDot()
	{
		if(m_TabRedDot[(int)TabIndex.BindPhone] != null)
		{
			bool bShowRedDot = false;
			// The three checks run only when BindPhoneLogic.bShowRedDot is true, and any one of
			// them lights the dot: the bound flag not set, the bind bonus flag not set, or the
			// stored review series value below the configured one.
			if(BindPhoneLogic.bShowRedDot)
			{		
				//如果以前没有绑定过，如果没有领取过奖励则需要显示tips
				if(!PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_ISBINDPHONE))
				{
					bShowRedDot = true;
				}
			    //如果已经绑定过了，如果过领取过奖励都没有领取
				if(!PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_ISHAVEBINDPHONEBONUS))
				{
					bShowRedDot = true;
				}
				// Compares a stored common data counter with the config value; for example, a
				// stored 1 against a config value of 2 lights the dot.
				if(PlayerCommonData.GetCommonData(COMMONDATA.CD_REVIEWBINDPHONESERIES) < GlobeVar._GameConfig.ReviewBindPhoneSerise)
				{
					bShowRedDot = true;
				}
			}
			m_TabRedDot[(int)TabIndex.BindPhone].SetActive(bShowRedDot);
		}
	}

    //更新每日抽奖红点
    public void UpdateDailyDrawRedDot()
    {
		// Delegates to a static method on DailyDrawWindow; this class does not set the DailyDraw
		// slot in m_TabRedDot itself.
		DailyDrawWindow.UpdateFreeTimeRedDot();
    }

	//更新升级豪礼红点
	public void UpdateLevelRewardDot()
	{
		if (m_TabRedDot[(int)TabIndex.LevelReward] != null)
		{
			m_TabRedDot[(int)TabIndex.LevelReward].SetActive(LevelRewardController.IsShowDot());
		}
	}

    public void UpdateItemCompensateRedDot()
    {
        if (m_TabRedDot[(int)TabIndex.ITEMCOMPENSATE] != null)
        {
            m_TabRedDot[(int)TabIndex.ITEMCOMPENSATE].SetActive(ItemCompensateData.IsTipItem());
        }
    }

	/// <summary>
	/// Runs ShowTab only when the new level equals DailyDrawLevelLimit, so tabs with other level
	/// thresholds (10 for level reward, 30 for bind phone) are not refreshed from here.
	/// </summary>
	public void OnLevelChange()
	{
		Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		if (null == mainPlayer)
		{
			return;
		}

		int curLevel = mainPlayer.Level;
		if (curLevel == DailyDrawLevelLimit)
		{
			ShowTab();
		}
	}

    public void UpdateSNSShareRed()
    {
        if (m_TabRedDot[(int)TabIndex.SNSShare]!=null)
        {
            // Lit only when the share code has not been sent, a main player exists at or above
            // SNSCODE_REQLEVEL_SHARE, and the first-login share flag is set.
            m_TabRedDot[(int)TabIndex.SNSShare].SetActive(!GameManager.PlayerDataPool.IsSNSCodeSender_Share &&
                ObjManager.MainPlayer!=null &&
                ObjManager.MainPlayer.Level>=Games.GlobeDefine.GlobeVar.SNSCODE_REQLEVEL_SHARE &&
                GameManager.PlayerDataPool.FirstLogin_SNSShare                
                );
        }
    }
    public void UpdateSNSFashionRed()
    {
        if (m_TabRedDot[(int)TabIndex.SNSFashion]!=null)
        {
            // Needs the first-login fashion flag, plus either an unsent fashion code or a backpack
            // count of at least 12 for that data id; with the code already sent, 11 items leave it
            // off and 12 turn it on.
            m_TabRedDot[(int)TabIndex.SNSFashion].SetActive((GameManager.PlayerDataPool.FirstLogin_SNSFashion &&
                ((!GameManager.PlayerDataPool.IsSNSCodeSender_Fashion) || !(GameManager.PlayerDataPool.BackPack.GetItemCountByDataId(25012) < 12))));
        }
    }

    //更新召回红点
    public void UpdatePullBackRedDot()
    {
        if (m_TabRedDot[(int)TabIndex.PULLBACK] != null)
        {
            m_TabRedDot[(int)TabIndex.PULLBACK].SetActive(PullBackController.IsShowPullBackRedDot());
        }
    }
    /// <summary>
    /// 更新登峰造极预热系统红点
    /// </summary>
	public void UpdateSoarpreheatRedDot()
	{
		// With preheat disabled the dot is forced off; an unread preheat flag forces it on before
		// rewards are checked.
		if(!Games.GlobeDefine.GlobeVar._GameConfig.m_IsopenSoarPreheat)
		{
			m_TabRedDot[(int)TabIndex.SOARINGPREHEAT].SetActive(false);
			return ;
		}
			
		if(!PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_SOARINGPREHEAT_RED_READ))
		{
			m_TabRedDot[(int)TabIndex.SOARINGPREHEAT].SetActive(true);
			return ;
		}
		if ((int)TabIndex.SOARINGPREHEAT < m_TabRedDot.Length && m_TabRedDot[(int)TabIndex.SOARINGPREHEAT] != null)
		{
			// Once the unread flag is set, the dot shows whether the preheat data reports a new
			// reward to get; missing preheat data hides it.
			if(Games.GlobeDefine.GlobeVar._GameConfig.m_IsopenSoarPreheat && GameManager.PlayerDataPool.PlayerSoaringPreheatData != null)
			{
				if(GameManager.PlayerDataPool.PlayerSoaringPreheatData.IsThereIsNewRewardToGet())
				{
					m_TabRedDot[(int)TabIndex.SOARINGPREHEAT].SetActive(true);	
				}else{
					m_TabRedDot[(int)TabIndex.SOARINGPREHEAT].SetActive(false);		
				}
			}else{
				m_TabRedDot[(int)TabIndex.SOARINGPREHEAT].SetActive(false);				
			}
		}
	}
    //更新真灵对对碰红点
    public void UpdataSpiritsPairedActivityRedDot()
    {
        if (m_TabRedDot[(int)TabIndex.ZHENLINGDUIDUIPENG] != null)
        {
            // Asks the activity controller directly; its visibility counterpart is checked in
            // ShowTab.
            m_TabRedDot[(int)TabIndex.ZHENLINGDUIDUIPENG].SetActive(SpiritsPairedActivityController.IsShowTreasureRedDot());
        }
    }
    //更新赠元宝红点
    public void UpdateTreasureRedDot()
    {
        if (m_TabRedDot[(int)TabIndex.TREASURE] != null)
        {
            // Reads the treasure controller, which is separate from the lists cleared in OnEnable
            // and OnDisable.
            m_TabRedDot[(int)TabIndex.TREASURE].SetActive(TreasureController.IsShowTreasureRedDot());
        }
    }
    public void UpdataJusticeOrEvilActivityRedDot()
    {
        if (m_TabRedDot[(int)TabIndex.JUSTICEOEEVIL]!=null)
        {
            // Both activity dots below read from info objects in the player data pool, the same
            // objects ShowTab uses for visibility.
            m_TabRedDot[(int)TabIndex.JUSTICEOEEVIL].SetActive(GameManager.PlayerDataPool.JusticeOrEvilInfo.IsShowJusticeOrEvilRedDot());
        }
    }
    public void UpdataMoneyTreeActivityRedDot()
    {
        if (m_TabRedDot[(int)TabIndex.MONEYTREE] != null)
        {
            // Set regardless of whether the tab itself is currently visible.
            m_TabRedDot[(int)TabIndex.MONEYTREE].SetActive(GameManager.PlayerDataPool.MoneyTreeInfo.IsShowMoneyTreeActivityRedDot());
        }
    }
}
