/*
 * Drives the small help panel in the PvP final, which shows a countdown, a tip line and the
 * supported member's name, all taken from the static m_HelpInfoRet held by
 * GC_BWPVPFINAL_HELPMEMINFO_Handler. Show records the server time in a static field; each fixed
 * step then subtracts the elapsed time from the packet's remainTime to count down. The panel works
 * only while the running scene id is 704, and it closes itself in any other scene. The static
 * helpers search the help-buff table for the highest score threshold reached within each of the
 * four help types and add up the combat values of the matching buffs.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;

public class BigWorldPvPFinalHelpViewBaseLogic : UIControllerBase<BigWorldPvPFinalHelpViewBaseLogic>
{
    //整理后，倒计时信息
    public UILabel m_ReTimeInfoLabel;
    //提示文字信息(距离决赛还有...，恭喜你闯入决赛...)
    public UILabel m_ReTimeTipsLabel;
    //助筹英雄名字
    public UILabel m_HelpNameLabel;

    /// <summary>
    /// Server time at the last Show call. It is static, so it outlives panel instances, and it
    /// stays 0 until Show has run at least once.
    /// </summary>
    private static int m_ShowTime = 0;
    void Awake()
    {
        // Registers this panel as the controller instance that Show checks to decide between
        // refreshing in place and opening the UI.
        UIControllerBase<BigWorldPvPFinalHelpViewBaseLogic>.SetInstance(this);
    }

    /// <summary>
    /// Skips outside scene 704 or before any help packet has arrived; m_ShowTime is reset only
    /// after both checks pass.
    /// </summary>
    public static void Show()
    {
        if (GameManager.RunningScene != 704)
        {
            return;
        }

        if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet == null)
        {
            return;
        }

        m_ShowTime = GameManager.ServerAnsiTime;
        // If the panel is already visible it is refreshed in place; otherwise the UI is opened,
        // and OnEnable fills it once it is enabled.
        if (UIControllerBase<BigWorldPvPFinalHelpViewBaseLogic>.Instance() != null 
            && UIControllerBase<BigWorldPvPFinalHelpViewBaseLogic>.Instance().gameObject.activeInHierarchy)
        {
            UIControllerBase<BigWorldPvPFinalHelpViewBaseLogic>.Instance().UpdateInfo();
        }
        else
        {
            UIManager.ShowUI(UIInfo.BWPvPHelpBaseInfo);
        }
    }

    /// <summary>
    /// Polled every fixed step, so leaving scene 704 closes the panel automatically; inside the
    /// scene, only the countdown text is refreshed.
    /// </summary>
    void FixedUpdate()
    {
        if (GameManager.RunningScene != 704)
        {
            UIManager.CloseUI(UIInfo.BWPvPHelpBaseInfo);
            return;
        }

        UpdateTimeInfo();
    }

    void UpdateTimeInfo()
    {
        if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet == null)
            return;

        // Counts down locally from the packet's remaining time. Example: remainTime 300, Show at
        // server time T, now T+125, so nRunTime is 125, nReTime is 175, and the formatter receives
        // 2 and 55 as minutes and seconds.
        int nRunTime = GameManager.ServerAnsiTime - m_ShowTime;

        int nReTime = GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.remainTime - nRunTime;
        if (nReTime > 0)
        {//还有倒计时
            m_ReTimeTipsLabel.text = StrDictionary.GetClientDictionaryString("#{7757}");//您支持的军师团
            m_ReTimeInfoLabel.text = StrDictionary.GetClientDictionaryString("#{6869}", nReTime / 60, nReTime % 60);//当前战斗还有00:00结束
        }
        else
        {
            // Once the countdown reaches zero, the next start time decides between the two texts.
            // Its hour and minute come from converting that server time to a date.
            if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.has_nextStartTime)
            {//还有下一轮战斗
                m_ReTimeTipsLabel.text = StrDictionary.GetClientDictionaryString("#{7763}");//提示文字信息(距离决赛还有...，恭喜你闯入决赛...)
                m_ReTimeInfoLabel.text = StrDictionary.GetClientDictionaryString("#{7769}",
                    Utils.GetServerAnsiDateTime(GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.nextStartTime).Hour,
                    Utils.GetServerAnsiDateTime(GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.nextStartTime).Minute);
                    //{0}点{1}分开始
            }
            else
            {
                m_ReTimeTipsLabel.text = StrDictionary.GetClientDictionaryString("#{7757}");//您支持的军师团
                m_ReTimeInfoLabel.text = StrDictionary.GetClientDictionaryString("#{7053}");//决赛已经结束
            }
        }
    }

    /// <summary>
    /// Fills the panel when it becomes active, but only in scene 704.
    /// </summary>
    void OnEnable()
    {
        if (GameManager.RunningScene != 704)
        {
            return;
        }

        UpdateInfo();
    }

    public void UpdateInfo()
    {
        UpdateTimeInfo();
        // Cleared first so a stale name does not survive when neither side is flagged.
        m_HelpNameLabel.text = string.Empty;
        if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet != null)
        {
            // Side A wins when both sides are flagged. Each flag counts only when it is present in
            // the packet and true.
            if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.has_MemAIsHelp
                && GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemAIsHelp)
            {
                m_HelpNameLabel.text = GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemAName;
            }
            else if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.has_MemBIsHelp
                && GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemBIsHelp)
            {
                m_HelpNameLabel.text = GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemBName;
            }
        }
    }

    public void ClickMoreInfo()
    {
        UIManager.ShowUI(UIInfo.BWPvPHelpPopInfo);
    }

    /// <summary>
    /// 得到有神助册战斗力(战前持久化后)
    /// </summary>
    /// <returns></returns>
    public static int GetBuffTotalCombat_Help()
    {
        // Uses side A's four scores. For each help type 0 to 3 it keeps the table row with the
        // highest NeedMinHelpScore that does not exceed the score; a strict comparison keeps the
        // first row met on equal thresholds, in dictionary order. Example: type 0 thresholds 100,
        // 300 and 500 with MemAQingLongScore 350 select the row at 300. A type with no row reached
        // keeps id -1 and adds nothing.
        if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet != null)
        {
            ProtobufPacket.GC_BWPVPFINAL_HELPMEMINFO RetInfo = GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet;

            int nQLBuffId = -1;
            int nBHBuffId = -1;
            int nZQBuffId = -1;
            int nXWBuffId = -1;
            int nQLScore = -1;
            int nBHScore = -1;
            int nZQScore = -1;
            int nXWScore = -1;
            Dictionary<int, List<Tab_BigWoldPvPFinalHelpBuffInfo>> dic = TableManager.GetBigWoldPvPFinalHelpBuffInfo();
            foreach (var pair in dic)
            {
                // Only the first entry of each table list is considered.
                if (pair.Value == null || pair.Value[0] == null)
                    continue;

                if (pair.Value[0].NeedHelpType == 0
                    && pair.Value[0].NeedMinHelpScore <= RetInfo.MemAQingLongScore
                    && pair.Value[0].NeedMinHelpScore > nQLScore)
                {
                    nQLScore = pair.Value[0].NeedMinHelpScore;
                    nQLBuffId = pair.Value[0].Id;
                }
                else if (pair.Value[0].NeedHelpType == 1
                    && pair.Value[0].NeedMinHelpScore <= RetInfo.MemABaiHuScore
                    && pair.Value[0].NeedMinHelpScore > nBHScore)
                {
                    nBHScore = pair.Value[0].NeedMinHelpScore;
                    nBHBuffId = pair.Value[0].Id;
                }
                else if (pair.Value[0].NeedHelpType == 2
                    && pair.Value[0].NeedMinHelpScore <= RetInfo.MemAZhuQueScore
                    && pair.Value[0].NeedMinHelpScore > nZQScore)
                {
                    nZQScore = pair.Value[0].NeedMinHelpScore;
                    nZQBuffId = pair.Value[0].Id;
                }
                else if (pair.Value[0].NeedHelpType == 3
                    && pair.Value[0].NeedMinHelpScore <= RetInfo.MemAXuanWuScore
                    && pair.Value[0].NeedMinHelpScore > nXWScore)
                {
                    nXWScore = pair.Value[0].NeedMinHelpScore;
                    nXWBuffId = pair.Value[0].Id;
                }
            }

            // Each chosen id is looked up again with index 0, and its CombatValue is added. A
            // missing row adds nothing, so the total ranges from 0 up to the sum of four buffs.
            int nTotalCombatValue = 0;
            if (nQLBuffId != -1)
            {
                Tab_BigWoldPvPFinalHelpBuffInfo TBWPVPHelpBuffInfo = TableManager.GetBigWoldPvPFinalHelpBuffInfoByID(nQLBuffId, 0);
                if (TBWPVPHelpBuffInfo != null)
                {
                    nTotalCombatValue += TBWPVPHelpBuffInfo.CombatValue;
                }
            }

            if (nBHBuffId != -1)
            {
                Tab_BigWoldPvPFinalHelpBuffInfo TBWPVPHelpBuffInfo = TableManager.GetBigWoldPvPFinalHelpBuffInfoByID(nBHBuffId, 0);
                if (TBWPVPHelpBuffInfo != null)
                {
                    nTotalCombatValue += TBWPVPHelpBuffInfo.CombatValue;
                }
            }

            if (nZQBuffId != -1)
            {
                Tab_BigWoldPvPFinalHelpBuffInfo TBWPVPHelpBuffInfo = TableManager.GetBigWoldPvPFinalHelpBuffInfoByID(nZQBuffId, 0);
                if (TBWPVPHelpBuffInfo != null)
                {
                    nTotalCombatValue += TBWPVPHelpBuffInfo.CombatValue;
                }
            }

            if (nXWBuffId != -1)
            {
                Tab_BigWoldPvPFinalHelpBuffInfo TBWPVPHelpBuffInfo = TableManager.GetBigWoldPvPFinalHelpBuffInfoByID(nXWBuffId, 0);
                if (TBWPVPHelpBuffInfo != null)
                {
                    nTotalCombatValue += TBWPVPHelpBuffInfo.CombatValue;
                }
            }
            return nTotalCombatValue;
        }
        return 0;
    }

    /// <summary>
    /// 得到自己方战斗力(战斗中实时变化)
    /// </summary>
    /// <returns></returns>
    public static int GetBuffTotalCombat_Fight()
    {
        // Same selection and sum as GetBuffTotalCombat_Help, but fed with side B's four scores, so
        // the two methods differ only in which side's scores they read.
        if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet != null)
        {
            ProtobufPacket.GC_BWPVPFINAL_HELPMEMINFO RetInfo = GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet;

            int nQLBuffId = -1;
            int nBHBuffId = -1;
            int nZQBuffId = -1;
            int nXWBuffId = -1;
            int nQLScore = -1;
            int nBHScore = -1;
            int nZQScore = -1;
            int nXWScore = -1;
            // The starting value of -1 for each best score lets a row with threshold 0 qualify
            // whenever that side's score is 0 or more.
            Dictionary<int, List<Tab_BigWoldPvPFinalHelpBuffInfo>> dic = TableManager.GetBigWoldPvPFinalHelpBuffInfo();
            foreach (var pair in dic)
            {
                if (pair.Value == null || pair.Value[0] == null)
                    continue;

                if (pair.Value[0].NeedHelpType == 0
                    && pair.Value[0].NeedMinHelpScore <= RetInfo.MemBQingLongScore
                    && pair.Value[0].NeedMinHelpScore > nQLScore)
                {
                    nQLScore = pair.Value[0].NeedMinHelpScore;
                    nQLBuffId = pair.Value[0].Id;
                }
                else if (pair.Value[0].NeedHelpType == 1
                    && pair.Value[0].NeedMinHelpScore <= RetInfo.MemBBaiHuScore
                    && pair.Value[0].NeedMinHelpScore > nBHScore)
                {
                    nBHScore = pair.Value[0].NeedMinHelpScore;
                    nBHBuffId = pair.Value[0].Id;
                }
                else if (pair.Value[0].NeedHelpType == 2
                    && pair.Value[0].NeedMinHelpScore <= RetInfo.MemBZhuQueScore
                    && pair.Value[0].NeedMinHelpScore > nZQScore)
                {
                    nZQScore = pair.Value[0].NeedMinHelpScore;
                    nZQBuffId = pair.Value[0].Id;
                }
                else if (pair.Value[0].NeedHelpType == 3
                    && pair.Value[0].NeedMinHelpScore <= RetInfo.MemBXuanWuScore
                    && pair.Value[0].NeedMinHelpScore > nXWScore)
                {
                    nXWScore = pair.Value[0].NeedMinHelpScore;
                    nXWBuffId = pair.Value[0].Id;
                }
            }

            // Adds the combat value of each type's chosen buff; a type with no chosen buff adds
            // nothing.
            int nTotalCombatValue = 0;
            if (nQLBuffId != -1)
            {
                Tab_BigWoldPvPFinalHelpBuffInfo TBWPVPHelpBuffInfo = TableManager.GetBigWoldPvPFinalHelpBuffInfoByID(nQLBuffId, 0);
                if (TBWPVPHelpBuffInfo != null)
                {
                    nTotalCombatValue += TBWPVPHelpBuffInfo.CombatValue;
                }
            }

            if (nBHBuffId != -1)
            {
                Tab_BigWoldPvPFinalHelpBuffInfo TBWPVPHelpBuffInfo = TableManager.GetBigWoldPvPFinalHelpBuffInfoByID(nBHBuffId, 0);
                if (TBWPVPHelpBuffInfo != null)
                {
                    nTotalCombatValue += TBWPVPHelpBuffInfo.CombatValue;
                }
            }

            if (nZQBuffId != -1)
            {
                Tab_BigWoldPvPFinalHelpBuffInfo TBWPVPHelpBuffInfo = TableManager.GetBigWoldPvPFinalHelpBuffInfoByID(nZQBuffId, 0);
                if (TBWPVPHelpBuffInfo != null)
                {
                    nTotalCombatValue += TBWPVPHelpBuffInfo.CombatValue;
                }
            }

            if (nXWBuffId != -1)
            {
                Tab_BigWoldPvPFinalHelpBuffInfo TBWPVPHelpBuffInfo = TableManager.GetBigWoldPvPFinalHelpBuffInfoByID(nXWBuffId, 0);
                if (TBWPVPHelpBuffInfo != null)
                {
                    nTotalCombatValue += TBWPVPHelpBuffInfo.CombatValue;
                }
            }
            return nTotalCombatValue;
        }
        return 0;
    }

    /// <summary>
    /// Single-type form of the same search: the id of the row with the highest threshold not above
    /// nScore, or -1 if none qualifies. Example: thresholds 100 and 300 with nScore 99 return -1.
    /// </summary>
    public static int GetBuffId(int nHelpType, int nScore)
    {
        int nBuffId = -1;
        int nMaxScore = -1;
        Dictionary<int, List<Tab_BigWoldPvPFinalHelpBuffInfo>> dic = TableManager.GetBigWoldPvPFinalHelpBuffInfo();
        foreach (var pair in dic)
        {
            if (pair.Value == null || pair.Value[0] == null)
                continue;

            if (pair.Value[0].NeedHelpType == nHelpType
                && pair.Value[0].NeedMinHelpScore <= nScore
                && pair.Value[0].NeedMinHelpScore > nMaxScore)
            {
                nMaxScore = pair.Value[0].NeedMinHelpScore;
                nBuffId = pair.Value[0].Id;
            }
        }
        return nBuffId;
    }

    /// <summary>
    /// Returns the threshold of the first row in dictionary order with this help type and Lev 1, or
    /// 0 when the table has none, so callers cannot tell a missing row from a real threshold of 0.
    /// </summary>
    public static int GetLev1BuffScore(int nHelpType)
    {
        Dictionary<int, List<Tab_BigWoldPvPFinalHelpBuffInfo>> dic = TableManager.GetBigWoldPvPFinalHelpBuffInfo();
        foreach (var pair in dic)
        {
            if (pair.Value == null || pair.Value[0] == null)
                continue;

            if (pair.Value[0].NeedHelpType == nHelpType
                && pair.Value[0].Lev == 1)
            {
                return pair.Value[0].NeedMinHelpScore;
            }
        }
        return 0;
    }
}
