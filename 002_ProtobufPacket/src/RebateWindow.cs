/*
 * Shows a rebate activity window in one of two views: a list of step bonus tiers or a ranking
 * list. Which RebateData config and data pair feeds a view is picked by the static flags
 * IsForConsume and IsForEveryday, and IsForStep picks the view. Callers set these flags before the
 * window is enabled, because OnEnable hides both views and builds only the selected one. FreshShow
 * lets a data update of a given info type redraw the open view, but only when that type matches
 * the current flags. Dates arrive as integers in year-month-day digit form and are split
 * arithmetically for display and for a countdown against server time.
 */
using UnityEngine;
using Games.GlobeDefine;
using System;

public class RebateWindow : MonoBehaviour
{     
    //-----------------------------------------------------------------
    static RebateWindow m_Instance = null;
    //--------  info  ----------------
    public UILabel m_Intro1 = null;
    public UILabel m_Intro2 = null;
    public UILabel m_IntorBonus = null;
    //---------------- Tab ---------------
    public UILabel m_TabLabel_StepDay = null;
    public UILabel m_TabLabel_RankDay = null;
    public UILabel m_TabLabel_Step = null;
    public UILabel m_TabLabel_Rank = null;
    public UILabel m_RankLabel = null;

    public UIGrid m_TabGrid = null;
    public TabController m_TabController = null;
    
    //------------- Rank --------------
    public GameObject m_RankShow = null;
    public GameObject m_StepShow = null;
    public GameObject m_RankBonusShow = null;
    public GameObject m_RankBonusButton = null;



    public UIScrollView m_RankScroll = null;

    public UIScrollView m_StepScroll = null;
    public UIGrid m_StepGrid = null;
    public RebateStepItem m_StandardStepItem = null;
    //--------------
    public UIGrid m_RankGrid = null;
    public RebateRankItem m_StandardRankItem = null;
    //--------------


	//-----------------------------------------------------------------
    static public RebateWindow Instance()
    {
        return m_Instance;
    }
    //----------------------------------------------------------------
    public static bool IsForConsume = true;
    public static bool IsForEveryday = false;
    public static bool IsForStep = false;

    public GameObject m_Tab_Step = null;
    public GameObject m_Tab_Rank = null;
    public GameObject m_Tab_StepDay = null;
    public GameObject m_Tab_RankDay = null;
    
    void OnEnable()
    {
        // Every enable rebuilds from scratch, so flags changed while the window was closed take
        // effect here.
        m_Instance = this;
		
        Init();
    }
    void OnDisable()
    {
        m_Instance = null;
    }

    public void OnClickBonusButton()
    {
        m_RankBonusShow.SetActive(true);
    }

    void Init()
    {
        CleanUI();
        InitBase();
    }
    
    /// <summary>
    /// Both views start hidden; a view becomes active only once ShowRank or ShowStep finds non-null
    /// data for it.
    /// </summary>
    void CleanUI()
    {
        m_RankShow.SetActive(false);
        m_StepShow.SetActive(false);
        m_RankBonusShow.SetActive(false);
        m_RankBonusButton.SetActive(false);
    }

    /// <summary>
    /// Three filters run in turn. Types 1–4 are dropped unless IsForConsume is set, and types 5–8
    /// are dropped if it is set. Types 3, 4, 7 and 8 need IsForEveryday, and 1, 2, 5 and 6 need it
    /// unset. Any other value passes the first two switches and returns at the default case. For
    /// example, infotype 4 with both flags true passes both checks and redraws the rank view.
    /// </summary>
    public void FreshShow(int infotype)
    {
        switch (infotype)
        {
            //otherwise return
            case 1:    //WORLD_CONSUMEDATA_LOW = 1; //全服消费日=7天到无限期  万元活动-步奖
            case 2:    //WORLD_CONSUMEDATA_HIGH = 2; //全服消费日=7天到无限期 万元活動-排行
            case 3:    //WORLD_CONSUMEDATA_LOW_DAY = 3; //全服消费日=只有1天 万元活动-步奖
            case 4:    //WORLD_CONSUMEDATA_HIGH_DAY = 4; //全服消费日=只有1天 万元活動-排行
                if (!IsForConsume) 
                {
                    return;
                }
                break;
            case 5://CHARGEDATA_LOW 充值日=7天到无限期步奖
            case 6://CHARGEDATA_HIGH 充值日=7天到无限期 排行
            case 7://CHARGEDATA_LOW_DAY 充值日=只有1天 步奖
            case 8://CHARGEDATA_HIGH_DAY 充值日=只有1天 排行
                if (IsForConsume) 
                {
                    return;
                }
                break;
        }
        //---- every day check
        switch (infotype)
        {
            case 3:    //WORLD_CONSUMEDATA_LOW_DAY = 3; //全服消费日=只有1天 万元活动-步奖
            case 4:    //WORLD_CONSUMEDATA_HIGH_DAY = 4; //全服消费日=只有1天 万元活動-排行
            case 7:    //CHARGEDATA_LOW_DAY 充值日=只有1天 步奖
            case 8:    //CHARGEDATA_HIGH_DAY 充值日=只有1天 排行
                if (!IsForEveryday)
                {
                    return;
                }
                break;
            case 1:    //WORLD_CONSUMEDATA_LOW = 1; //全服消费日=7天到无限期  万元活动-步奖
            case 2:    //WORLD_CONSUMEDATA_HIGH = 2; //全服消费日=7天到无限期 万元活動-排行
            case 5://CHARGEDATA_LOW 充值日=7天到无限期步奖
            case 6://CHARGEDATA_HIGH 充值日=7天到无限期 排行
                if (IsForEveryday)
                {
                    return;
                }
                break;
        }

        switch (infotype)
        {
            case 1:    //WORLD_CONSUMEDATA_LOW = 1; //全服消费日=7天到无限期  万元活动-步奖
            case 3:    //WORLD_CONSUMEDATA_LOW_DAY = 3; //全服消费日=只有1天 万元活动-步奖
            case 5://CHARGEDATA_LOW 充值日=7天到无限期步奖
            case 7://CHARGEDATA_LOW_DAY 充值日=只有1天 步奖
                // Only a view that is already visible is redrawn, so a data update never switches
                // the window to the other view.
                if (m_StepShow.activeSelf)
                {
                    ShowStep();
                }
                break;
            case 2:    //WORLD_CONSUMEDATA_HIGH = 2; //全服消费日=7天到无限期 万元活動-排行
            case 4:    //WORLD_CONSUMEDATA_HIGH_DAY = 4; //全服消费日=只有1天 万元活動-排行
            case 6://CHARGEDATA_HIGH 充值日=7天到无限期 排行
            case 8://CHARGEDATA_HIGH_DAY 充值日=只有1天 排行
                if (m_RankShow.activeSelf)
                {
                    ShowRank();
                }
                break;

            default:
                return;
        }
        
    }

    void InitBase()
    {
        if (IsForStep)
        {
            ShowStep();
        }
        else
        {
            ShowRank();
        }
    }

    void ShowRank()
    {
        // ShowRank takes one of four config and rank pairs from the two flags, mirroring the
        // selection in ShowStep.
        RebateData.RebateRankConfig cfg = null;
        RebateData.RebateRank rank = null;
        if (IsForConsume)
        {
            //全服消费
            if (IsForEveryday)
            {
                cfg = RebateData.RebateConsumeRankDayConfig;
                rank = RebateData.RebateConsumeRankDay;
            }
            else
            {
                cfg = RebateData.RebateConsumeRankConfig;
                rank = RebateData.RebateConsumeRank;
            }
        }
        else
        {
            //全服充值
            if (IsForEveryday)
            {
                cfg = RebateData.RebateRechargeRankDayConfig;
                rank = RebateData.RebateRechargeRankDay;
            }
            else
            {
                cfg = RebateData.RebateRechargeRankConfig;
                rank = RebateData.RebateRechargeRank;
            }
        }

        

        // If either piece is missing, the rank view and bonus button stay hidden as CleanUI left
        // them.
        if (cfg != null && rank != null)
        {
            m_RankShow.SetActive(true);
            m_RankBonusButton.SetActive(true);
            m_Intro1.text = GetCountDownTime(cfg.m_EndTime);
            if (IsForConsume)
            {
                //5533
                m_Intro2.text = StrDictionary.GetClientDictionaryString("#{5533}", rank.m_MyRankValue);
				m_Intro2.text += "           "; 
				m_Intro2.text += StrDictionary.GetDicByID(5523);
				// A negative m_MyRank gets dictionary text 5524 instead of a number; otherwise the
				// zero-based rank is shown one-based, so 0 displays as 1.
				if( rank.m_MyRank < 0 )
				{
					m_Intro2.text += StrDictionary.GetDicByID(5524);
				}
				else
				{
			        m_Intro2.text += (rank.m_MyRank + 1).ToString();
				}
                m_RankLabel.text = StrDictionary.GetDicByID(5747);
            }
            else
            {
                m_Intro2.text = StrDictionary.GetClientDictionaryString("#{5522}", rank.m_MyRankValue);
                m_Intro2.text += "            "; 
				m_Intro2.text += StrDictionary.GetDicByID(5523);
				if( rank.m_MyRank < 0 )
				{
					m_Intro2.text += StrDictionary.GetDicByID(5524);
				}
				else
				{
                	m_Intro2.text += (rank.m_MyRank + 1).ToString();
				}
                m_RankLabel.text = StrDictionary.GetDicByID(5746);
            }
            Utils.CleanGrid(m_RankGrid.gameObject);
            // The -1 sentinel gives the first shown entry a diff of 0, and each later entry gets
            // the gap to the entry before it. For example, values 500, 300, 300 give diffs 0, 200,
            // 0.
            long preaval = -1;
            for (int i = 0; i < rank.m_Other.Length; ++i)
            {
                long thisval = rank.m_Other[i].m_Value;
                // The list ends at the first non-positive value, so any positive values after it
                // are not shown.
                if (thisval > 0)
                {
                    GameObject go = AssetManager.InstantiateObjToParent(m_StandardRankItem.gameObject, m_RankGrid.gameObject.transform, i.ToString());
                    // If instantiation fails, preaval is not advanced, so the next diff is
                    // measured from the last entry actually shown.
                    if (go != null && go.GetComponent<RebateRankItem>() != null)
                    {
                        if (preaval<0)
                        {
                            preaval = thisval;
                        }
                        long diff = preaval - thisval;
                        preaval = thisval;
                        go.GetComponent<RebateRankItem>().InitRank(i, rank.m_Other[i], diff);
                    }
                }
                else
                {
                    break;
                }
            }
            // The grid is repositioned after all children exist, and then the scroll view is set
            // back to its start for the new content.
            m_RankGrid.Reposition();
            m_RankScroll.DisableSpring();
            m_RankScroll.ResetPosition();
        }
    }

    /// <summary>
    /// Picks the step config and data the same way ShowRank does. Opening this view also clears the
    /// matching first-login flag and asks ChargeController to refresh its dot, even when the data
    /// turns out to be missing.
    /// </summary>
    void ShowStep()
    {
        RebateData.RebateStepConfig cfg =null;
        RebateData.RebateStep step = null;
        if (IsForConsume)
        {
            //全服消费
            if (IsForEveryday)
            {
                cfg = RebateData.RebateConsumeStepDayConfig;
                step = RebateData.RebateConsumeStepDay;
                RebateData.RebateConsumeStepDay_FirstLoginFlag = false;
            }
            else
            {
                cfg = RebateData.RebateConsumeStepConfig;
                step = RebateData.RebateConsumeStep;
                RebateData.RebateConsumeStep_FirstLoginFlag = false;
            }
        }
        else
        {
            //全服充值
            if (IsForEveryday)
            {
                cfg = RebateData.RebateRechargeStepDayConfig;
                step = RebateData.RebateRechargeStepDay;
                RebateData.RebateRechargeStepDay_FirstLoginFlag = false;
            }
            else
            {
                cfg = RebateData.RebateRechargeStepConfig;
                step = RebateData.RebateRechargeStep;
                RebateData.RebateRechargeStep_FirstLoginFlag = false;
            }
        }
        if (ChargeController.Instance() != null)
        {
            ChargeController.Instance().UpdateRebateDot();
        }
        if (step != null && cfg != null)
        {
            m_StepShow.SetActive(true);
            if (IsForConsume)
            {
                m_Intro1.text = StrDictionary.GetDicByID(5532);
                m_Intro2.text = GetActivityTime(cfg.m_StartTime, cfg.m_EndTime); 
            }
            else
            {
                m_Intro1.text = StrDictionary.GetDicByID(5512);
                m_Intro2.text = GetActivityTime(cfg.m_StartTime, cfg.m_EndTime);
            }
            // Daily activities get dictionary text 5514 appended after the date range.
            if (IsForEveryday) { m_Intro2.text += StrDictionary.GetDicByID(5514); }
            Utils.CleanGrid(m_StepGrid.gameObject);
            int step_value = step.m_StepValue;
            int step_bonus = step.m_StepBonus;
            int stepCount = 0;
            // Tiers are read until the first one with a non-positive m_Step. stepCount counts each
            // tier reached, even if its item failed to instantiate.
            for(int i=0; i<cfg.m_StepData.Length; ++i)
            {
                if (cfg.m_StepData[i].m_Step > 0)
                {
                    GameObject go = AssetManager.InstantiateObjToParent(m_StandardStepItem.gameObject, m_StepGrid.gameObject.transform,i.ToString());
                    if (go!= null && go.GetComponent<RebateStepItem>() != null)
                    {
                        // The last argument is true for the first step_bonus tiers; for example,
                        // step_bonus 2 marks tiers 0 and 1.
                        go.GetComponent<RebateStepItem>().InitStep(i, cfg.m_StepData[i], step_value, (step_bonus > i));
                    }
                    stepCount++;
                }
                else
                {
                    break;
                }
            }
            m_StepGrid.Reposition();
            m_StepScroll.DisableSpring();
            StepMoveRelative(step_bonus, stepCount);
        }
    }
    /// <summary>
    /// The scroll view is reset to its start, then moved by nGetIndex * 90 on y. With nGetIndex 3
    /// and nMax 5 it moves 270. When nGetIndex is zero or equals nMax, it stays at the start.
    /// </summary>
    private void StepMoveRelative(int nGetIndex, int nMax)
    {
        m_StepScroll.ResetPosition();
        if (nGetIndex > 0 && nGetIndex != nMax)
        {
            Vector3 deltaMove;
            deltaMove = new Vector3();
            deltaMove.y = nGetIndex * 90;
            m_StepScroll.MoveRelative(deltaMove);
        }
    }
    /// <summary>
    /// Splits each integer into parts: n / 10000 gives the year digits, the remainder / 100 the
    /// month and n % 100 the day. For example, 123456 gives 12, 34 and 56.
    /// </summary>
    string GetActivityTime(int nStart, int nEnd)
    {
        int nYS = nStart / 10000;
        int nYE = nEnd / 10000;
        int nMS = (nStart - nYS * 10000) / 100;
        int nME = (nEnd - nYE * 10000) / 100;
        int nDS = nStart % 100;
        int nDE = nEnd % 100;
        string strMessage = StrDictionary.GetClientDictionaryString("#{5513}", nYS, nMS, nDS, nYE, nME, nDE);
        return strMessage;
    }

    /// <summary>
    /// Counts down to midnight after the end day, that is, the end date plus one day. With
    /// IsForEveryday the end day is the server's current day, so it counts to the next server
    /// midnight. A non-positive nEndTime, or an end already past, shows all zeros.
    /// </summary>
    string GetCountDownTime(int nEndTime)
    {
        long nDay = 0;
        long nHour = 0;
        long nMin = 0;
        if(nEndTime>0)
        {
            DateTime serverTime = Utils.GetServerDateTime();
            int nYear = nEndTime / 10000;
            int nMonth = (nEndTime - nYear * 10000) / 100;
            int nDay2 = nEndTime % 100;
            if( IsForEveryday )
            {
                nYear = serverTime.Year;
                nMonth = serverTime.Month;
                nDay2 = serverTime.Day;
            }
            // If the split parts do not form a valid date, the DateTime constructor throws.
            DateTime datetimeEnd = new DateTime(nYear, nMonth, nDay2);
            DateTime datetimeEndPlus1 = datetimeEnd.AddDays(1);
            if(datetimeEndPlus1>serverTime)
            {
                TimeSpan aims = datetimeEndPlus1 - serverTime;
                // Whole seconds are split into days, hours and minutes, and leftover seconds are
                // dropped; for example, 90061 seconds gives 1 day, 1 hour and 1 minute.
                long nTotal = (long)aims.TotalSeconds;
                nDay = nTotal / 60 / 60 / 24;
                nHour = (nTotal - nDay * 60 * 60 * 24) / 60 / 60;
                nMin = (nTotal - nDay * 60 * 60 * 24 - nHour * 60 * 60) / 60;
            }
        }

        string strMessage = StrDictionary.GetClientDictionaryString("#{5521}", nDay, nHour, nMin);
        
        return strMessage;
    }
}
