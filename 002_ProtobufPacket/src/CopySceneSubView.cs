/*
 * Drives a copy-scene detail panel. On enable it reads the selected copy-scene ID from
 * CopySceneRootLogic and picks which action buttons to show. It then picks the 4- or 6-tab grade
 * strip and asks the active strip to switch to the grade that fits the player's level.
 * OnTabWillChange and OnTabChanged are registered as both strips' callbacks: the first vetoes
 * grades closed by the Samsara level gate, and the second records the grade and refills labels and
 * bonus slots from the copy-scene, reset, rule and info tables. Button handlers check join counts
 * and team state, then send enter, mercenary-list or help packets, or start and stop auto-teaming
 * through AutoTeamData. A static instance pointer and a static cached platform ID carry state to
 * other code and to static message-box callbacks.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;

/// <summary>
/// Unity component for the panel; its public fields are references to widgets, and its private
/// fields hold the current copy scene and grade.
/// </summary>
public class CopySceneSubView : MonoBehaviour 
{
		/// <summary>
		/// Main instance of this panel.
		/// </summary>
		static CopySceneSubView m_Instance = null;
		
		/// <summary>
		/// Grade tab strips for copy scenes with at most four rules and with more than four rules;
		/// CheckTab4or6 sets exactly one of them active.
		/// </summary>
		public TabController 	m_Tabs6;
		public TabController	m_Tabs4; 

		public UILabel 			m_Title;
	
		public UILabel 			m_CopySceneMode;
		public UILabel 			m_CopySceneType;
		public UILabel 			m_OpenTeamCount;
		public UILabel 			m_OpenDate;
		public UILabel 			m_OpenTime;
		public UILabel 			m_OpenLevel;
		public UILabel 			m_JoinType;
		public UILabel 			m_JoinCount;
		public UILabel 			m_ResetTime;
		public UILabel 			m_Introduction;
        /// <summary>
        /// Extra tip label used only for copy scene 26; UpdateInfo hides it at the start of every
        /// refresh and shows it again only when master points are not in use.
        /// </summary>
        public UILabel m_MJHYTip;

        /// <summary>
        /// Scene ID mapped from m_CopySceneID by CopySceneRootLogic; it keys player join counts,
        /// packets and team-platform lookups, while m_CopySceneID keys the copy-scene table
        /// lookups.
        /// </summary>
        int                     m_SceneID;
		int 					m_CopySceneID;
		/// <summary>
		/// Zero-based grade index set from the tab name; it indexes the solo or team rule list and
		/// the '|'-separated intro text, and is -1 until a tab change sets it.
		/// </summary>
		int 		    	    m_GradeID;
		/// <summary>
		/// Written by OnClickEnter with the same solo test that UpdateInfo uses.
		/// </summary>
		bool					m_bSolo;

		/// <summary>
		/// Reward slots filled in order by UpdateInfo; CleanUI hides all of them, so each refresh
		/// starts from none shown.
		/// </summary>
		public CopySceneBonusItem[] m_BonusItems;
        public UILabel m_AutoButtonText;

        /// <summary>
        /// Per-grade markers where index i stands for grade i and shows which grade auto-teaming
        /// targets; the _BW arrays mark the big-world copy-scene grade instead.
        /// </summary>
        public GameObject[] m_AutoTeamSpr4;
        public GameObject[] m_AutoTeamSpr6;

        public GameObject[] m_AutoTeamSpr4_BW;
        public GameObject[] m_AutoTeamSpr6_BW;

        public GameObject[] m_Tab4;

        public GameObject m_MatchButton;
        public GameObject m_EnterButton;
        public GameObject m_GuYongButton;
        public GameObject m_EnterGuildButton;
        public GameObject m_GuildHanHuaButton;
        public GameObject m_InviteFriendButton;
        public UIGrid m_ButtonGrid;
        /// <summary>
        /// Normal-state sprites of each tab, where index i is grade i; CheckBeforeShow grays out
        /// those whose grade the Samsara gate closes.
        /// </summary>
        public GameObject[] m_Tab4NormalSprite;
        public GameObject[] m_Tab6NormalSprite;

        public UIScrollView m_BonusScrollView;
        public GameObject m_TopText;
        public UILabel m_BottomText;
        /// <summary>
        /// Set in Init when the activity row has ShowGrade &lt;= 0; it hides the grade tabs and the
        /// bottom text and shows the top text.
        /// </summary>
        bool m_bHideGrade = false;
        /// <summary>
        /// Colour prefix put in front of label text to mark an unmet condition such as no joins
        /// left, closed now, or level too low.
        /// </summary>
        string m_DisableColor = "[df0024]";

        /// <summary>
        /// Returns the enabled panel or null, because OnEnable sets it and OnDisable clears it;
        /// callers must check for null.
        /// </summary>
        public static CopySceneSubView Instance()
        {
            return m_Instance;
        }

        void OnEnable()
        {
            m_Instance = this;
            // Both strips are hooked to the same handlers before Init runs, because Init ends by
            // switching the active strip to the fitting grade tab.
            m_Tabs4.delTabChanged = this.OnTabChanged;
            m_Tabs6.delTabChanged = this.OnTabChanged;
            m_Tabs4.delTabWillChange = this.OnTabWillChange;
            m_Tabs6.delTabWillChange = this.OnTabWillChange;
            Init();
        }
		
		void OnDisable()
		{
			// Only the pointer is cleared; the tab delegates stay set and are overwritten on the
			// next enable.
			m_Instance = null;
		}
		
		/// <summary>
		/// Rebuilds the labels for the current grade after join counts change, without re-running
		/// Init, so buttons and tab choice stay as they are.
		/// </summary>
		public void OnCopySceneCountChange()
		{
			CleanUI();
			UpdateInfo();
		}

        /// <summary>
        /// Decides whether a grade index may be chosen. The copy scene counts as solo when every
        /// team rule ID is &lt;= 0, and the grade's rule ID is read from the solo or team list. The
        /// grade is closed only when that rule's MinLv exceeds SAMSARA_1_MAX_LEVEL while
        /// m_bOpenSamsaraShow is off. A missing copy-scene or rule row leaves the grade open.
        /// </summary>
        private bool IsOpenForSamsara(int nTempGradeID)
        {
            Tab_CopyScene copyScene = TableManager.GetCopySceneByID(m_CopySceneID, 0);
            if (copyScene != null)
            {
                bool bSolo = true;
                for (int i = 0; i < copyScene.getTeamRuleCount(); i++)
                {
                    if (copyScene.GetTeamRulebyIndex(i) > 0)
                    {
                        bSolo = false;
                        break;
                    }
                }
                int iTempID = -1;
                if (bSolo)
                {
                    iTempID = copyScene.GetSoloRulebyIndex(nTempGradeID);
                }
                else
                {
                    iTempID = copyScene.GetTeamRulebyIndex(nTempGradeID);
                }
                Tab_CopySceneRule rule = TableManager.GetCopySceneRuleByID(iTempID, 0);
                if (rule != null)
                {
                    if (rule.MinLv > GlobeVar.SAMSARA_1_MAX_LEVEL && !GlobeVar._GameConfig.m_bOpenSamsaraShow)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Grays every tab sprite whose grade index the Samsara gate closes, treating sprite index
        /// i as grade i; both strips are processed, whether or not they are active.
        /// </summary>
        private void CheckBeforeShow()
        {
            for (int i = 0; i < m_Tab4NormalSprite.Length; i++)
            {
                int iTempGradeID = i;
                Utils.FadeToGray(!IsOpenForSamsara(iTempGradeID), m_Tab4NormalSprite[i]);
            }
            for (int i = 0; i < m_Tab6NormalSprite.Length; i++)
            {
                int iTempGradeID = i;
                Utils.FadeToGray(!IsOpenForSamsara(iTempGradeID), m_Tab6NormalSprite[i]);
            }
        }

        /// <summary>
        /// Veto hook run before a tab switch. It maps the button names Lv1_Button to Lv6_Button to
        /// their EGRADE values, then returns false with a centre notice when that grade is closed,
        /// so the current tab stays. A name outside that set leaves the grade at -1 before the
        /// check.
        /// </summary>
        public bool OnTabWillChange(TabButton tab)
        {
            int iNewGrade = -1;
            if (tab.name == "Lv1_Button")
            {
                iNewGrade = (int)EGRADE.EGRADE_ONE;
            }
            else if (tab.name == "Lv2_Button")
            {
                iNewGrade = (int)EGRADE.EGRADE_TWO;
            }
            else if (tab.name == "Lv3_Button")
            {
                iNewGrade = (int)EGRADE.EGRADE_THREE;
            }
            else if (tab.name == "Lv4_Button")
            {
                iNewGrade = (int)EGRADE.EGRADE_FOUR;
            }
            else if (tab.name == "Lv5_Button")
            {
                iNewGrade = (int)EGRADE.EGRADE_FIVE;
            }
            else if (tab.name == "Lv6_Button")
            {
                iNewGrade = (int)EGRADE.EGRADE_SIX;
            }
            if (!IsOpenForSamsara(iNewGrade))
            {
                Utils.CentreNotice(4287);
                return false;
            }
            return true;
        }
		
		/// <summary>
		/// Runs after a switch: it stores the grade for the tab's name, keeps the old m_GradeID
		/// when no name matches, then clears and refills every label.
		/// </summary>
		public void OnTabChanged(TabButton tab)
		{
			if(tab.name=="Lv1_Button")
			{
				m_GradeID = (int)EGRADE.EGRADE_ONE;
			}
			else if(tab.name=="Lv2_Button")
			{
				m_GradeID = (int)EGRADE.EGRADE_TWO;
			}
			else if(tab.name=="Lv3_Button")
			{
				m_GradeID = (int)EGRADE.EGRADE_THREE;
			}
			else if(tab.name=="Lv4_Button")
			{
				m_GradeID = (int)EGRADE.EGRADE_FOUR;
			}
			else if(tab.name=="Lv5_Button")
			{
				m_GradeID = (int)EGRADE.EGRADE_FIVE;
			}
			else if(tab.name=="Lv6_Button")
			{
				m_GradeID = (int)EGRADE.EGRADE_SIX;
			}
			CleanUI();
			UpdateInfo();
		}
		
		/// <summary>
		/// Reverse of the tab-name mapping: index 0 gives "Lv1_Button" and index 5 gives
		/// "Lv6_Button".
		/// </summary>
		public string GetTabNameByGrade(int nGrade)
		{
			return string.Format("Lv{0}_Button", nGrade+1);
		}
		
		/// <summary>
		/// Picks the highest rule index the player's level reaches. Each list keeps the last index
		/// whose rule has MinLv &lt;= 0 or MinLv &lt;= the player's level, skipping IDs &lt;= 0 and
		/// Samsara-gated rules. A team result above 0 wins, then a solo one, else EGRADE_ONE. E.g.
		/// team rules with MinLv 0, 30 and 60 at level 45 give index 1.
		/// </summary>
		public int GetFitGrade(int copysceneid)
		{
			// Without a main player there is no level to compare, so the first grade is returned.
			if(ObjManager.MainPlayer == null)
			{
				return (int)EGRADE.EGRADE_ONE;
			}
			int nMyLevel = ObjManager.MainPlayer.Level;
			Tab_CopyScene copyScene = TableManager.GetCopySceneByID(copysceneid, 0);
			if(copyScene != null)
			{
				int iRestultTeam = 0;
				for(int i=0; i<copyScene.getTeamRuleCount(); i++)
				{
					int iRuleID = copyScene.GetTeamRulebyIndex(i);
					if(iRuleID > 0)
					{
                        Tab_CopySceneRule rule = TableManager.GetCopySceneRuleByID(iRuleID, 0);
                        if (rule != null)
                        {
                            if (rule.MinLv > GlobeVar.SAMSARA_1_MAX_LEVEL && !GlobeVar._GameConfig.m_bOpenSamsaraShow)
                            {
                                continue;
                            }
                            if (rule.MinLv > 0 && nMyLevel >= rule.MinLv)
                            {
                                iRestultTeam = i;
                            }
                            if (rule.MinLv <= 0)
                            {
                                iRestultTeam = i;
                            }
                        }
					}
				}
				int iResultSolo = 0;
				for(int i=0; i<copyScene.getSoloRuleCount(); i++)
				{
					int iRuleID = copyScene.GetSoloRulebyIndex(i);
					if(iRuleID > 0)
					{
                        Tab_CopySceneRule rule = TableManager.GetCopySceneRuleByID(iRuleID, 0);
                        if (rule != null)
                        {
                            if (rule.MinLv > GlobeVar.SAMSARA_1_MAX_LEVEL && !GlobeVar._GameConfig.m_bOpenSamsaraShow)
                            {
                                continue;
                            }
                            if (rule.MinLv > 0 && nMyLevel >= rule.MinLv)
                            {
                                iResultSolo = i;
                            }
                            if (rule.MinLv <= 0)
                            {
                                iResultSolo = i;
                            }
                        }
					}
				}
				// Index 0 does not count as a result here, so a team list whose only reached rule
				// is index 0 lets a solo index above 0 win.
				if (iRestultTeam > 0)
				{
					return iRestultTeam;
				}
				else if (iResultSolo > 0)
				{
					return iResultSolo;
				}
				else
				{
					return (int)EGRADE.EGRADE_ONE;
				}
			}
			else
			{
				return (int)EGRADE.EGRADE_ONE;
			}
		}

		/// <summary>
		/// Refills the panel for m_CopySceneID and m_GradeID. Both callers run CleanUI first, which
		/// this needs, since it only sets the labels it has data for and turns bonus slots on
		/// without turning any off. Data comes from the copy-scene row, the reset row for the join
		/// display, the grade's rule and the rule's info row.
		/// </summary>
		void UpdateInfo()
		{
			if(ObjManager.MainPlayer == null)
			{
				return;
			}
            CheckBeforeShow();
            m_MJHYTip.gameObject.SetActive(false);
			Tab_CopyScene copyScene = TableManager.GetCopySceneByID(m_CopySceneID, 0);
			if(copyScene != null)
			{
				m_Title.text 		= copyScene.Name;
				
        			
        		// Solo mode holds when no team rule ID is above 0; IsOpenForSamsara and
        		// OnClickEnter use the same test, and CheckTab4or6 counts the same IDs.
        		bool bSolo = true;
        		for(int i = 0; i < copyScene.getTeamRuleCount(); ++i)
        		{
        			if (copyScene.GetTeamRulebyIndex(i) > 0)
        			{
        				bSolo = false;
        				break;
        			}
        		}
				m_CopySceneMode.text = bSolo ? StrDictionary.GetDicByID (1504) : StrDictionary.GetDicByID (1505);
				bool isOpenMastPoint=false;
                // Join count per scene and mode: above 0 shows count/max, 0 takes the exhausted
                // branch, and a negative value falls to the last branch, which shows max/max.
                int   iJoinCount = GameManager.PlayerDataPool.GetCopySceneJoinCount(m_SceneID, bSolo);
                int iMasterPoint = GameManager.PlayerDataPool.GetCopySceneMasterPointCount(m_SceneID);

                // Clamped so that a negative master-point count reads as 0 in the checks below.
                if (iMasterPoint < 0)
                {
                    iMasterPoint = 0;
                }

                Tab_CopySceneReset copyReset = TableManager.GetCopySceneResetByID(copyScene.ResetID, 0);
                if (copyReset != null)
                {
                    int iMax= 0;
                    if (bSolo)
                    {
                        iMax = copyReset.ResetSolo;
                    }
                    else
                    {
                        iMax = copyReset.ResetTeam;
                    }
                    if (iJoinCount > 0)
                    {
                        m_JoinType.text = StrDictionary.GetClientDictionaryString("#{1427}");
                       
                        m_JoinCount.text = (iJoinCount).ToString() + "/" + iMax.ToString();
                    }
                    else if (iJoinCount == 0)
                    {
                        // With no joins left, master points take over the count display only when
                        // the feature flag is on and points remain; the bonus section below then
                        // shows the master-point reward instead of the table items.
                        if (GlobeVar._GameConfig.m_bOpenCopySceneMasterPoint && iMasterPoint > 0)
                        {
                            isOpenMastPoint = true;
                        }
                        if (isOpenMastPoint)
                        {
                            m_JoinType.text = StrDictionary.GetClientDictionaryString("#{7615}");
                            m_JoinCount.text = iMasterPoint.ToString() + "/" + copyReset.ResetMasterPoint.ToString();
                            if (iMasterPoint == 0)
                            {
                                m_JoinCount.text = m_DisableColor + m_JoinCount.text;
                            }
                        
                            m_BottomText.gameObject.SetActive(true);
                            m_BottomText.text = StrDictionary.GetClientDictionaryString("#{7616}");
                        }
                        else
                        {
                            m_JoinType.text = StrDictionary.GetClientDictionaryString("#{1427}");
                            m_JoinCount.text = (iJoinCount).ToString() + "/" + iMax.ToString();
                            // No joins left without master points: a count such as 0/3 gets the
                            // disable colour prefix.
                            m_JoinCount.text = m_DisableColor + m_JoinCount.text;
                            m_BottomText.gameObject.SetActive(!m_bHideGrade);
                            m_BottomText.text = StrDictionary.GetClientDictionaryString("#{5085}");
                        }                    
                    }
                    else
                    {
                        m_JoinType.text = StrDictionary.GetClientDictionaryString("#{1427}");
                        m_JoinCount.text = iMax.ToString() + "/" + iMax.ToString();
                    }
				}
                // Copy scene 26 builds its intro and tip from MengJingHeYangData level limits
                // formatted by Utils.GetLevelName; the tip shows only when master points are not
                // in use.
                if (m_CopySceneID == 26)
                {
                    m_Introduction.text = StrDictionary.GetClientDictionaryString("#{5912}",
                        Utils.GetLevelName(MengJingHeYangData.leaderLevelMin),
                        Utils.GetLevelName(MengJingHeYangData.memberLevelMin),
                        Utils.GetLevelName(MengJingHeYangData.memberLevelMax));
                    if (isOpenMastPoint)
                    {
                        m_MJHYTip.gameObject.SetActive(false);
                    }
                    else
                    {
                        m_MJHYTip.gameObject.SetActive(true);
                    }
                    m_MJHYTip.text = StrDictionary.GetClientDictionaryString("#{5913}",
                        Utils.GetLevelName(MengJingHeYangData.serverLevel),
                        Utils.GetLevelName(MengJingHeYangData.leaderLevelMin),
                        Utils.GetLevelName(MengJingHeYangData.leaderLevelMin),
                        Utils.GetLevelName(MengJingHeYangData.leaderLevelMin));
                }
                else if(m_CopySceneID == 2 || m_CopySceneID == 3 || m_CopySceneID == 7)
                {
                    // Copy scenes 2, 3 and 7 keep one intro per grade in Info, separated by '|'.
                    // E.g. "a|b|c" shows "b" for grade 1, while grade 5 or -1 falls back to "a".
                    string strInfo = copyScene.Info;
                    string[] strTempList = strInfo.Split('|');
                    if (m_GradeID >= 0 && m_GradeID < strTempList.Length)
                    {
                        m_Introduction.text = strTempList[m_GradeID];
                    }
                    else if (strTempList.Length >= 1)
                    {
                        m_Introduction.text = strTempList[0];
                    }
                    else
                    {
                        m_Introduction.text = string.Empty;
                    }
                }
                else
				{
                    m_Introduction.text = copyScene.Info;
				}

                // Both labels start with the same dictionary text and keep it when the rule row
                // has no member minimum or has a negative MinLv.
                m_OpenTeamCount.text = StrDictionary.GetDicByID(1294);
				m_OpenLevel.text	 = StrDictionary.GetDicByID(1294);


				// The shown rule is picked from the solo or team list by grade index, the same way
				// as in IsOpenForSamsara.
				int iRuleID = -1;
				if(bSolo)
				{
					iRuleID = copyScene.GetSoloRulebyIndex(m_GradeID);
				}
				else
				{
					iRuleID = copyScene.GetTeamRulebyIndex(m_GradeID);
				}
				Tab_CopySceneRule rule = TableManager.GetCopySceneRuleByID(iRuleID, 0);
				if(rule != null)
				{
					if(rule.MinMember > 0)
					{
						// 组队开启人数
						m_OpenTeamCount.text = rule.MinMember.ToString();
					}
					// The info row is looked up with the rule row's ID.
					Tab_CopySceneInfo sceneInfo = TableManager.GetCopySceneInfoByID(rule.Id, 0);
					if(sceneInfo != null)
					{
						// 类型
						m_CopySceneType.text = sceneInfo.Type == 0 ? StrDictionary.GetDicByID(1507) : StrDictionary.GetDicByID(1508);
                        // When the activity hides grades, the tabs are hidden again on each
                        // refresh, but only on refreshes where an info row exists.
                        if (m_bHideGrade)
                        {
                            m_Tabs4.gameObject.SetActive(false);
                            m_Tabs6.gameObject.SetActive(false);        
                        }
                        // 开放时间
						m_OpenDate.text = sceneInfo.OpenDate;
						m_OpenTime.text = sceneInfo.OpenTime;
						// 有时间区分会被重置的
						m_ResetTime.text	= sceneInfo.ResetTime;
						
						// Date and time get the disable colour when CopySceneRootLogic reports
						// that the copy scene is not open now.
						bool isOpenNow = CopySceneRootLogic.IsCopySceneOpenNow(m_CopySceneID);
						if(!isOpenNow)
						{
							m_OpenDate.text =  m_DisableColor + m_OpenDate.text;
							m_OpenTime.text =  m_DisableColor + m_OpenTime.text;
						}
						
                        if (isOpenMastPoint)
                        {
                            // In master-point mode only the first bonus slot is used, showing item
                            // ID 710 with m_nMasterPointPerCopyScene as its count.
                            if (m_BonusItems.Length > 0 && null != m_BonusItems[0])
                            {
                                m_BonusItems[0].gameObject.SetActive(true);
                                m_BonusItems[0].UpdateInfo(710, GlobeVar._GameConfig.m_nMasterPointPerCopyScene, true);
                            }

                        }
                        else
                        {

                            // 奖励物品
                            int iItemIndex = 0;
                            // Walks the three parallel item arrays up to the shortest one. Entries
                            // with an ID or count <= 0 are skipped and the rest fill slots in
                            // order: IDs 5, 0 and 7 fill slots 0 and 1. Items beyond the slot
                            // count are dropped.
                            for (int i = 0; i < sceneInfo.getItemIDCount() && i < sceneInfo.getItemNumCount() && i < sceneInfo.getItemBindCount(); ++i)
                            {
                                int iID = sceneInfo.GetItemIDbyIndex(i);
                                int iNum = sceneInfo.GetItemNumbyIndex(i);
                                int iBind = sceneInfo.GetItemBindbyIndex(i);

                                if (iID > 0 && iNum > 0 && iItemIndex >= 0 && iItemIndex < m_BonusItems.Length)
                                {
                                    m_BonusItems[iItemIndex].gameObject.SetActive(true);
                                    m_BonusItems[iItemIndex].UpdateInfo(iID, iNum, iBind > 0);
                                    iItemIndex++;
                                }
                            }
                        }
					}


					if(rule.MinLv >= 0)
					{
						// 等级
						int Mingrade = 0;
						int MinLv = 0;
						// CalcSamsara fills a grade and a level from rule.MinLv; a grade <= 0
						// shows the raw MinLv in one format, otherwise the split level is shown in
						// another.
						Utils.CalcSamsara(rule.MinLv, ref Mingrade, ref MinLv);
						if (Mingrade <= 0)
						{
							m_OpenLevel.text = StrDictionary.GetClientDictionaryString("#{1506}", rule.MinLv);
						}
						else
						{
							m_OpenLevel.text = StrDictionary.GetClientDictionaryString("#{400}", MinLv);
						}
						
						// The colour check compares the player's level with the raw MinLv, not
						// with the split level.
						if(ObjManager.MainPlayer.Level < rule.MinLv)
						{
							m_OpenLevel.text =  m_DisableColor + m_OpenLevel.text;
						}
                          
					}
				}
			}

            // Scroll position is reset after the slot set changed, so the list starts from its
            // beginning.
            m_BonusScrollView.DisableSpring();
            m_BonusScrollView.ResetPosition();
			// Button text is refreshed last, because CleanUI reset it to the default text.
			UpdateAutoTeamLabel();
		}
		
		/// <summary>
		/// Empties the text labels, resets the auto button text and hides all bonus slots;
		/// m_JoinType, m_BottomText and m_MJHYTip are left untouched here.
		/// </summary>
		void CleanUI()
		{
            m_CopySceneMode.text = string.Empty;
            m_CopySceneType.text = string.Empty;
            m_OpenTeamCount.text = string.Empty;
            m_OpenDate.text = string.Empty;
            m_OpenTime.text = string.Empty;
            m_OpenLevel.text = string.Empty;
            m_JoinCount.text = string.Empty;
            m_ResetTime.text = string.Empty;
            m_Introduction.text = string.Empty;
            m_Title.text = string.Empty;
            m_AutoButtonText.text = StrDictionary.GetDicByID(300);

            // 清理物品
            for (int j = 0; j < m_BonusItems.Length; ++j )
            {
                // Every slot is used without a null check here, so each entry of m_BonusItems must
                // be set.
                m_BonusItems[j].gameObject.SetActive(false);
            }
        }


        /// <summary>
        /// Reset on each enable: reads the cached copy-scene choice, decides hide-grade mode from
        /// the activity table, and sets button visibility by copy-scene ID. It then picks the tab
        /// strip and grade and updates the auto-team markers. Labels are not filled here directly;
        /// OnTabChanged does that.
        /// </summary>
        void Init()
        {
            m_SceneID = -1;
            m_CopySceneID = -1;
            m_GradeID = -1;
            m_bSolo = false;
            CleanUI();
			// m_CachedSelectCopySceneID must be set before the panel is enabled, since the scene
			// ID and every lookup derive from it.
			m_CopySceneID 		= CopySceneRootLogic.m_CachedSelectCopySceneID;
			m_SceneID			= CopySceneRootLogic.GetSceneIDByCopySceneID(m_CopySceneID);

            m_EnterButton.gameObject.SetActive(true);
            m_InviteFriendButton.gameObject.SetActive(false);

            m_bHideGrade = false;
            // The activity row is looked up by copy-scene ID; a missing row keeps the grades
            // shown.
            Tab_ActivityInfo p = TableManager.GetActivityInfoByID(m_CopySceneID, 0);
            if (p != null)
            {
                if (p.ShowGrade <= 0)
                {
                    m_bHideGrade = true;
                }
            }
            m_TopText.SetActive(m_bHideGrade);
            m_BottomText.gameObject.SetActive(!m_bHideGrade);
            m_BottomText.text = StrDictionary.GetClientDictionaryString("#{5085}");

            // Button layout by copy-scene ID. Only the final branch sets all five buttons.
            // Branches that skip a button leave it as the previous enable left it, except Enter
            // and invite, which are set just above.
            if (m_CopySceneID == 44)
            {
                m_MatchButton.SetActive(false);
                m_GuYongButton.SetActive(false);
                m_EnterGuildButton.SetActive(false);
                m_GuildHanHuaButton.SetActive(false);
            }
            else if (m_CopySceneID == 26)
            {
                m_MatchButton.SetActive(true);
                m_GuYongButton.SetActive(false);

                if (ObjManager.MainPlayer != null)
                {
                    // In copy scene 26, levels below the member range, or between member max and
                    // leader min, lose the match button, and levels below leader min also lose
                    // Enter. E.g. with members 20 to 40 and leader min 50, level 45 loses both and
                    // level 30 keeps match but loses Enter.
                    if (ObjManager.MainPlayer.Level < MengJingHeYangData.memberLevelMin
                        || (ObjManager.MainPlayer.Level > MengJingHeYangData.memberLevelMax
                          && ObjManager.MainPlayer.Level < MengJingHeYangData.leaderLevelMin))
                    {
                        m_MatchButton.gameObject.SetActive(false);
                        m_GuYongButton.SetActive(false);                               
                    }

                    if (ObjManager.MainPlayer.Level < MengJingHeYangData.leaderLevelMin)
                    {
                        m_EnterButton.gameObject.SetActive(false);
                    }
                }

                m_EnterGuildButton.SetActive(false);
                m_GuildHanHuaButton.SetActive(false);
            }
            else if (m_CopySceneID == 35 || m_CopySceneID == 36)
            {
                m_MatchButton.SetActive(false);
                m_GuYongButton.SetActive(false);
                m_EnterButton.SetActive(false);

                m_EnterGuildButton.SetActive(true);
                // Without a guild, the guild entry button is disabled rather than hidden, and the
                // HanHua button only shows for guild members.
                UIButton widget = m_EnterGuildButton.GetComponent<UIButton>();
                if (widget != null && GameManager.PlayerDataPool != null)
                {
                    if (GameManager.PlayerDataPool.IsHaveGuild())
                    {
                        widget.isEnabled = true;
                        m_GuildHanHuaButton.SetActive(true);
                    }
                    else
                    {
                        widget.isEnabled = false;
                        m_GuildHanHuaButton.SetActive(false);
                    }
                }

            }
            else if (m_CopySceneID == 43)
            {
                m_GuYongButton.SetActive(false);
                m_EnterGuildButton.SetActive(false);
                m_InviteFriendButton.gameObject.SetActive(true);
            }
            else if (m_CopySceneID == 39)
            {
                m_InviteFriendButton.gameObject.SetActive(true);
            }
            else if (m_CopySceneID == 29)
            {
                m_InviteFriendButton.gameObject.SetActive(true);
            }
            else if (m_CopySceneID == 77)
            {
                m_GuYongButton.SetActive(false);
                m_EnterGuildButton.SetActive(false);
                m_InviteFriendButton.gameObject.SetActive(true);
            }
            else
            {
                m_MatchButton.SetActive(true);
                m_GuYongButton.SetActive(true);
                m_EnterGuildButton.SetActive(false);
                m_GuildHanHuaButton.SetActive(false);
                m_InviteFriendButton.gameObject.SetActive(false);
            }
            // The grid is repositioned after the visibility changes, so the shown buttons close
            // up.
            m_ButtonGrid.Reposition();
            // Tabs are set up after the buttons, and the auto-team markers last, once the active
            // strip is known.
            CheckTab4or6();
			UpdateAutoTeamSpr();
        }

		/// <summary>
		/// Counts rule IDs above 0, team rules first and solo rules only when no team rule exists.
		/// Up to four shows the 4-tab strip and more shows the 6-tab strip; the active strip then
		/// switches to the tab for GetFitGrade. E.g. five team rules give the 6-tab strip, and zero
		/// rules still give the 4-tab strip.
		/// </summary>
		public void CheckTab4or6()
		{
			int iCount = 0;
			Tab_CopyScene copyScene = TableManager.GetCopySceneByID(m_CopySceneID, 0);
			if(copyScene != null)
			{
				for (int i = 0; i < copyScene.getTeamRuleCount(); i++)
				{
					if (copyScene.GetTeamRulebyIndex(i) > 0)
					{
						iCount ++;
					}
				}
				
				if (iCount == 0)
				{
					for (int i = 0; i < copyScene.getSoloRuleCount(); i++)
					{
						if (copyScene.GetSoloRulebyIndex(i) > 0)
						{
							iCount ++;
						}
					}
				}
			}
			
			m_Tabs4.gameObject.SetActive(iCount <= 4);
			m_Tabs6.gameObject.SetActive(iCount > 4);
			
			string strips = GetTabNameByGrade(GetFitGrade(m_CopySceneID));
			// activeInHierarchy is checked rather than the flag just set, so a strip under an
			// inactive parent is not switched.
			if(m_Tabs4.gameObject.activeInHierarchy)
			{
				m_Tabs4.ChangeTab(strips);
			}
			if(m_Tabs6.gameObject.activeInHierarchy)
			{
				m_Tabs6.ChangeTab(strips);
			}
		}

		/// <summary>
		/// Blocks entry while PK matching runs. When joins remain or the count is -1 it enters
		/// directly. With none left it checks in order: master points when enabled, a negative
		/// no-gain count, then a positive no-gain count shown in the text; each of these asks for
		/// confirmation before entering. A zero no-gain count only shows a notice with the reset
		/// maximum.
		/// </summary>
		public void OnClickEnter()
		{
            if (PKOnlineController.GetMatching())
            {
                Utils.CentreNotice("#{2591}");
                return;
            }
			Tab_CopyScene copyScene = TableManager.GetCopySceneByID(m_CopySceneID, 0);
			if(copyScene != null)
			{
        		bool bSolo = true;
        		for(int i = 0; i < copyScene.getTeamRuleCount(); ++i)
        		{
        			if (copyScene.GetTeamRulebyIndex(i) > 0)
        			{
        				bSolo = false;
        				break;
        			}
        		}
				
				m_bSolo = bSolo;

                int iJoinCount = GameManager.PlayerDataPool.GetCopySceneJoinCount(m_SceneID, bSolo);

				if(iJoinCount > 0 || iJoinCount == -1)
				{
					doEnter();
				}
				else
				{
                    int iTempCount = GameManager.PlayerDataPool.GetCopySceneNoGainCount(m_SceneID);
                    int iTempMax = GameManager.PlayerDataPool.GetCopySceneResetNoGainCount(m_SceneID);
                    int iMasterPointCount = GameManager.PlayerDataPool.GetCopySceneMasterPointCount(m_SceneID);

                    if (GlobeVar._GameConfig.m_bOpenCopySceneMasterPoint && iMasterPointCount > 0)
                    {
                        MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(7679), string.Empty,
                            doEnter, null, MessageBoxController.PASSWORD.INVALID);
                    }
                    else if (iTempCount < 0)
                    {
                        MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(1702), string.Empty,
                            doEnter, null, MessageBoxController.PASSWORD.INVALID);
                    }
                    else if (iTempCount > 0)
                    {
                        string strTemp = StrDictionary.GetClientDictionaryString("#{7438}", iTempCount);
                        MessageBoxController.OpenOKCancelBox(strTemp, string.Empty,
                            doEnter, null, MessageBoxController.PASSWORD.INVALID);
                    }
                    else
                    {
                        string strTemp = StrDictionary.GetClientDictionaryString("#{7444}", iTempMax);
                        Utils.CentreNotice(strTemp);
                    }
				}
			}
		}

        /// <summary>
        /// Entry step shared by the direct path and the confirm boxes. For copy scene 26 with no
        /// team, or a team of one, a box offers MengJingHeYangTeam and MengJingHeYangSolo as its
        /// callbacks; otherwise it sends mode 1.
        /// </summary>
        public void doEnter()
        {
            if (m_CopySceneID == 26)
            {
                if (GameManager.PlayerDataPool.TeamInfo.TeamID == -1 || GameManager.PlayerDataPool.TeamInfo.GetTeamMemberCount() == 1)
                {
                    MessageBoxController.SetCustomButtonText(StrDictionary.GetDicByID(18), StrDictionary.GetDicByID(4507));
                    string strTips = StrDictionary.GetClientDictionaryString("#{2864}",
                        Utils.GetLevelName(MengJingHeYangData.memberLevelMin),
                        Utils.GetLevelName(MengJingHeYangData.memberLevelMax));

                    MessageBoxController.OpenOKCancelDynamicBox(strTips,
                                                  string.Empty,
                                                  StrDictionary.GetDicByID(4506),
                        MengJingHeYangTeam, null,
                        MengJingHeYangSolo,
                        MessageBoxController.PASSWORD.INVALID);
                }
                else
                {
                    SendEnterCopyScene(1);
                }
            }
            else
            {
                SendEnterCopyScene(1);
            }
        }

        /// <summary>
        /// Sends mode 0, while every other entry path here sends mode 1.
        /// </summary>
        void MengJingHeYangSolo()
        {
            SendEnterCopyScene(0);
        }

        /// <summary>
        /// Starts the auto-team flow for the current scene and grade instead of entering.
        /// </summary>
        void MengJingHeYangTeam()
        {
            AskAutoTeam(m_SceneID, m_GradeID);
        }

		/// <summary>
		/// The packet carries the scene ID, not the copy-scene ID, plus the grade index and the
		/// mode.
		/// </summary>
		void SendEnterCopyScene(int mode)
		{
			CG_OPEN_COPYSCENE_PAK pak = new CG_OPEN_COPYSCENE_PAK();
			pak.data.SceneID = m_SceneID;
			pak.data.Grade = m_GradeID;
			pak.data.Mode = mode;
			
			pak.SendPacket();
		}


        public void OnClickEnterGuild()
        {
            if (null != ObjManager.MainPlayer)
            {
                if (GameManager.PlayerDataPool.IsHaveGuild())
                {
                    // The copy-scene root UI is closed only for guild members, while the
                    // guild-city request is sent either way.
                    UIManager.CloseUI(UIInfo.CopySceneRoot);
                }
                ObjManager.MainPlayer.ReqEnterGuildCity();
            }
        }

        public void OnClickGuildHanHua()
        {
            if (null != ObjManager.MainPlayer)
            {
                // helpType is 1 for copy scene 35, 2 for 36 and 0 otherwise; Init only shows this
                // button for 35 and 36.
                CG_HELPHELPHELPHELP_PAK package = new CG_HELPHELPHELPHELP_PAK();
                package.data.helpType = 0;
                if (m_CopySceneID == 35)
                {
                    package.data.helpType = 1;
                }
                if (m_CopySceneID == 36)
                {
                    package.data.helpType = 2;
                }
                package.SendPacket();
            }

        }




		/// <summary>
		/// Toggles auto-teaming in order. A pending big-world copy-scene request is ended first.
		/// Team members who are not the leader get a notice. In the big world it starts big-world
		/// teaming with level bounds from the platform row, or -1 when the row is missing.
		/// Otherwise it ends a running auto-team or asks to start one.
		/// </summary>
		public void OnClickAuto()
		{
            if (GameManager.PlayerDataPool.IsForBigWorldCopyScene)
            {
                AutoTeamData.EndAutoTeam_BW();
                return;
            }

            if (ObjManager.MainPlayer == null)
            {
                return;
            }

            if (GameManager.PlayerDataPool.IsHaveTeam() && !ObjManager.MainPlayer.IsTeamLeader())
            {
                Utils.CentreNotice(80);
                return;
            }

            if (GameManager.IsInBigWorld)
            {
                int minLv = -1;
                int maxLv = -1;
                int targetID = CalcPlatformID(m_SceneID, m_GradeID);
                if (targetID >= 0)
                {
                    Tab_TeamPlatform Platinfo = Team.GetTeamPlatfInfo(targetID);
                    if (Platinfo != null)
                    {
                        AutoTeamData.CalcAutoTeamMinMaxLevel(Platinfo, ref minLv, ref maxLv);
                    }
                }

                // do invite
                AutoTeamData.BeginAutoTeam_BW(m_SceneID, m_GradeID, minLv, maxLv, targetID);
                return;
            }

			if (GameManager.PlayerDataPool.AutoTeamState)
			{				
				AutoTeamData.EndAutoTeam();	
			}
			else
			{
                AskAutoTeam(m_SceneID, m_GradeID);
			}
		}

        /// <summary>
        /// Requests a mercenary list for the current scene and grade, only for leaders or players
        /// without a team and only when the platform row allows mercenaries. The level range comes
        /// from the team when it already targets this platform; otherwise Team.GetLv derives it
        /// starting from LEVEL_TEN and Team.GetMaxLevel.
        /// </summary>
        public void OnGuYongClick()
        {

            if (ObjManager.MainPlayer == null)
            {
                return;
            }

            if (GameManager.PlayerDataPool.IsHaveTeam() && !ObjManager.MainPlayer.IsTeamLeader())
            {
                Utils.CentreNotice(1274);
                return;
            }


            int targetID = CalcPlatformID(m_SceneID, m_GradeID);
            Tab_TeamPlatform platinfo = Team.GetTeamPlatfInfo(targetID);
            if (platinfo == null || platinfo.CanMercenary != 1)
            {
                return;
            }

            int uiMinLv = (int)EPlayerLevel.LEVEL_TEN;
            int uiMaxLv = (int)Team.GetMaxLevel();
            if (GameManager.PlayerDataPool.IsHaveTeam() && GameManager.PlayerDataPool.TeamInfo.TargetId == targetID)
            {
                // 如果有队伍，就使用队伍的副本等级的数据
                uiMinLv = (int)GameManager.PlayerDataPool.TeamInfo.MinLevel;
                uiMaxLv = (int)GameManager.PlayerDataPool.TeamInfo.MaxLevel;
            }
            else
            {
                uiMinLv = (int)Team.GetLv(targetID, uiMinLv, (int)platinfo.MinLevel, true, platinfo.IsAll == 1);
                uiMaxLv = (int)Team.GetLv(targetID, uiMaxLv, (int)platinfo.MinLevel, false, platinfo.IsAll == 1);
            }

            CG_MERCENARY_LIST_REQ_PAK pak = new CG_MERCENARY_LIST_REQ_PAK();
            pak.data.sceneclass = (int)platinfo.SceneID;
            pak.data.diffcult = (int)platinfo.Grade;
            pak.data.targetId = targetID;
            pak.data.minLv = uiMinLv;
            pak.data.maxLv = uiMaxLv;
            pak.SendPacket();
        }

        /// <summary>
        /// Platform ID held between AskAutoTeam and the confirm-box callbacks; it is static because
        /// those callbacks are static, and both callbacks reset it to -1.
        /// </summary>
        private static int m_CacheTargeID = -1;
        static void AutoTeamCanel()
        {
            m_CacheTargeID = -1;
        }

        static void AutoTeamOK()
        {
            Tab_TeamPlatform platinfo = Team.GetTeamPlatfInfo(m_CacheTargeID);
            // Cleared right after the lookup, so every exit leaves it at -1.
            m_CacheTargeID = -1;
            if (platinfo == null)
            {
                return;
            }
            int minLv = -1;
            int maxLv = -1;
            AutoTeamData.CalcAutoTeamMinMaxLevel(platinfo, ref minLv, ref maxLv);

            // do invite
            AutoTeamData.BeginAutoTeam(platinfo.SubActivity, platinfo.SceneID, platinfo.Grade, minLv, maxLv
                                       , platinfo.QingYunLv, platinfo.HeHuanLv, platinfo.GuiWangLv, platinfo.TianYinLv);
            // The computed bounds are also stored on the player data pool, and a combat-value
            // warning follows for the platform's CombatIndex.
            GameManager.PlayerDataPool.TargetMinLv = minLv;
            GameManager.PlayerDataPool.TargetMaxLv = maxLv;
            CopySceneCombatTiShi(platinfo.CombatIndex);
            
        }

        /// <summary>
        /// Resolves the scene and grade to a platform ID and stops when there is none or its row is
        /// missing. When AutoTeamData asks for confirmation, it marks the tip as shown and opens a
        /// box wired to AutoTeamOK and AutoTeamCanel; otherwise it starts at once. Scenes 52 and 96
        /// use a different prompt text.
        /// </summary>
        public static void AskAutoTeam(int nSceneID, int nGradeID)
        {
            int targetID = CalcPlatformID(nSceneID, nGradeID);
            if (targetID >= 0)
            {
                Tab_TeamPlatform platinfo = Team.GetTeamPlatfInfo(targetID);
                if (platinfo == null)
                {
                    return;
                }
                m_CacheTargeID = targetID;
                if (AutoTeamData.NeedConfirmAutoTeam(platinfo))
                {
                    UserConfigData.SetAutoTeamAlreadyTip(platinfo.SubActivity);
                    MessageBoxController.SetCustomButtonText(StrDictionary.GetDicByID(6261), StrDictionary.GetDicByID(6262));
                    int iTempID = 6202;
                    if (platinfo.SceneID == 52 || platinfo.SceneID == 96)
                    {
                        iTempID = 6203;
                    }
                    MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(iTempID), string.Empty,
                                    AutoTeamOK, AutoTeamCanel, MessageBoxController.PASSWORD.INVALID);
                }
                else
                {
                    AutoTeamOK();
                }
            }

        }
				
		/// <summary>
		/// Warns when the player's combat value is below the minimum at combatIndex in the combat
		/// row for their level. A negative or out-of-range index, or a missing player or row, makes
		/// it return without a notice.
		/// </summary>
		public static void CopySceneCombatTiShi(int combatIndex)
		{
            if (combatIndex < 0)
            {
                return;
            }
            Obj_MainPlayer player = ObjManager.MainPlayer;
            if (player == (Obj_MainPlayer)null)
				return;
			Tab_CopySceneCombat info = TableManager.GetCopySceneCombatByID(player.Level, 0);
			if (info == null)
				return;
			if (combatIndex >= info.getCombatCount())
				return;
			int minValue = info.GetCombatbyIndex(combatIndex);
			if (player.CombatValue >= minValue)
				return;
			string tipText = StrDictionary.GetClientDictionaryString("#{6237}", Utils.GetLevelName(player.Level), minValue);
			Utils.CentreNotice(tipText);
		}

		/// <summary>
		/// Sets the auto button text: the default, or for copy scene 26 one of two texts by level,
		/// checking the leader range first and hiding the match button for levels that fit neither.
		/// Any running auto-team overrides this with the leave text.
		/// </summary>
		public void UpdateAutoTeamLabel()
		{
			if(m_AutoButtonText == null)
			{
				return;
			}
			if(ObjManager.MainPlayer == null)
			{
				return;
			}

            string strTips = StrDictionary.GetDicByID(300); // 自动组队
            if (m_CopySceneID == 26)
            {
                if (ObjManager.MainPlayer.Level >= MengJingHeYangData.leaderLevelMin)
                {
                    strTips = StrDictionary.GetDicByID(4487);// 匹配空位
                }
                else if (ObjManager.MainPlayer.Level >= MengJingHeYangData.memberLevelMin
                    && ObjManager.MainPlayer.Level <= MengJingHeYangData.memberLevelMax)
                {
                    strTips = StrDictionary.GetDicByID(4486);// 匹配
                }
                else
                {
                    m_MatchButton.gameObject.SetActive(false);
                }
            }


            if (AutoTeamData.IsInAnyAutoTeam())
            {
                strTips = StrDictionary.GetDicByID(301); // 退组
            }
                
            m_AutoButtonText.text = strTips;
                
		}

        /// <summary>
        /// Only strips that are active themselves (activeSelf) update their markers, so both are
        /// skipped when hide-grade mode turned the tabs off.
        /// </summary>
        public void UpdateAutoTeamSpr()
        {
            if (m_Tabs4 != null && m_Tabs4.gameObject.activeSelf)
            {
                UpdateAutoTeamSpr(m_AutoTeamSpr4, m_AutoTeamSpr4_BW);
            }
            if (m_Tabs6 != null && m_Tabs6.gameObject.activeSelf)
            {
                UpdateAutoTeamSpr(m_AutoTeamSpr6, m_AutoTeamSpr6_BW);
            }
        }
		/// <summary>
		/// Marks grade i when auto-teaming targets a platform with this scene and grade i. It then
		/// clears the big-world array and marks the grade that matches the big-world copy-scene
		/// request. If any big-world marker shows, all normal markers are hidden, so the big-world
		/// state takes precedence.
		/// </summary>
		void UpdateAutoTeamSpr(GameObject[] autoSpr, GameObject[] autoSpr_bw)
		{
			if(autoSpr == null)
			{
				return;
			}
            bool bSpr = false;
            Tab_TeamPlatform platinfo = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.AutoTeamTargetId);
			for(int i=0; i<autoSpr.Length; ++i)
			{
                bSpr = false;
                if (autoSpr[i]==null)
                    {
                      continue;
                    }
                if (GameManager.PlayerDataPool.AutoTeamState )
                {
                    bSpr = (platinfo != null) && (platinfo.SceneID == m_SceneID) && (platinfo.Grade == i);
                }                
               
                autoSpr[i].SetActive(bSpr);
			}
            if (autoSpr_bw != null)
            {
                for (int i=0; i<autoSpr_bw.Length; ++i)
                {
                    if (autoSpr_bw[i] != null)
                    {
                        autoSpr_bw[i].SetActive(false);
                    }
                }
              
                bool bSpr_bw = false;
                bool bHide = false;
                for (int i = 0; i<autoSpr_bw.Length; ++i)
                {
                    bSpr_bw = false;
                    if (GameManager.PlayerDataPool.BigWorldCopySceneID == m_SceneID
                        && GameManager.PlayerDataPool.BigWorldCopySceneGrade == i
                        && GameManager.PlayerDataPool.IsForBigWorldCopyScene)
                    {
                        bSpr_bw = true;
                    }

                    if (autoSpr_bw[i] != null)
                    {
                        autoSpr_bw[i].SetActive(bSpr_bw);
                    }
					
					if(bSpr_bw)
					{
						bHide = true;
					}
                }
				
				if (bHide)
            		{
					for (int i=0; i<autoSpr.Length; ++i)
					{
						if (autoSpr[i] != null)
						{
							autoSpr[i].SetActive(false);
						}
					}
            		}
            }
        }
		
		public void OnCreateTeam()
		{
		}
		
		public void OnClickBonusItem(GameObject obj)
		{
		}

        /// <summary>
        /// Linear search over every team-platform list for the first row with this scene and grade;
        /// it returns that row's SubActivity as the platform ID used by Team.GetTeamPlatfInfo, or
        /// -1 when none matches. Dictionary enumeration order decides which row wins if several
        /// match.
        /// </summary>
        public static int CalcPlatformID(int nScene, int nGrade)
        { 
            Dictionary<int, List<Tab_TeamPlatform>> platinfoes = TableManager.GetTeamPlatform();
            foreach(KeyValuePair<int, List<Tab_TeamPlatform>> pair in platinfoes)
            {
                List<Tab_TeamPlatform> list = pair.Value;
                if (list == null)
                {
                    continue;
                }
                for(int i = 0; i < list.Count; ++i)
                {
                    if (list[i].SceneID == nScene && list[i].Grade == nGrade)
                    {
                        return list[i].SubActivity;
                    }
                }
            }

            return -1;
        }

        public void OnClickInviteFriendTeam()
        {
            UIManager.ShowUI(UIInfo.InviteFriendTeam, null, null);
            InviteFriendTeamLogic.m_DeafultCopySceneId = m_CopySceneID;
        }
    }  
