/*
 * Drives the big-world PvP final-fight panel from the group-info packet held in RetInfo of the
 * BigWorldPvPFinalLogic instance. It shows the player's own bracket pair (names, worlds, win and
 * lose markers), the help count, and four help buffs with score progress. OnEnable clears the
 * panel and then fills it. The member guids kept in UpdateView gate the member menus and team-info
 * requests. A buff's level is resolved by scanning the help-buff table for the highest threshold
 * reached by the current score. The ask-help dialog sends a request packet built from two toggles.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

public class BigWorldPvPFinalFightLogic : UIControllerBase<BigWorldPvPFinalFightLogic>
{
    public UILabel m_MemNameLabel_A;
    public UILabel m_MemWorldNameLabel_A;
    public UnityEngine.GameObject m_WinGameObj_A;
    public UnityEngine.GameObject m_LostGameObj_A;

    public UnityEngine.GameObject m_Sele_A;
    public UnityEngine.GameObject m_MenuGameObj_A;

    public UILabel m_MemNameLabel_B;
    public UILabel m_MemWorldNameLabel_B;
    public UnityEngine.GameObject m_WinGameObj_B;
    public UnityEngine.GameObject m_LostGameObj_B;
    public UnityEngine.GameObject m_Sele_B;
    public UnityEngine.GameObject m_MenuGameObj_B;

    public UILabel m_HelpCountInfo;
    public UnityEngine.GameObject[] m_BuffInfoGameObj;
    public UILabel[] m_BuffNameLabel;
    public UISprite[] m_BuffIconSpri;
    public UISprite[] m_ScoreSpri;
    public UILabel[] m_ScoreLabel;

    public UnityEngine.GameObject m_MatchViewGameObj;

    public UnityEngine.GameObject m_AskHelpwGameObj;
    public UIGrid m_UIGird;
    public UIToggle m_ReqGuildHelpToggle;
    public UIToggle m_ReqWorldHelpToggle;


    /// <summary>
    /// UInt64.MaxValue marks an empty side. CleanUp resets both fields to it, and every member
    /// action checks for it before doing anything.
    /// </summary>
    private UInt64 m_MemAGuid;
    private UInt64 m_MemBGuid;

    void Awake()
    {
        SetInstance(this);
    }

    void CleanUp()
    {
        m_MemNameLabel_A.text = string.Empty;
        m_MemWorldNameLabel_A.text = string.Empty;
        m_WinGameObj_A.SetActive(false);
        m_LostGameObj_A.SetActive(false);
        m_MenuGameObj_A.SetActive(false);
        m_Sele_A.SetActive(false);

        m_MemNameLabel_B.text = string.Empty;
        m_MemWorldNameLabel_B.text = string.Empty;
        m_WinGameObj_B.SetActive(false);
        m_LostGameObj_B.SetActive(false);
        m_MenuGameObj_B.SetActive(false);
        m_Sele_B.SetActive(false);

        m_HelpCountInfo.text = string.Empty;

        // Restores the default buff names, because UpdateView overwrites a name only when it
        // resolves a buff whose impact row exists.
        for (int nIndex = 0; nIndex < m_BuffInfoGameObj.Length; nIndex++)
        {
            m_BuffNameLabel[nIndex].text = GetDefBuffName(nIndex);
            m_BuffInfoGameObj[nIndex].SetActive(true);
        }
        m_MatchViewGameObj.SetActive(false);

        m_AskHelpwGameObj.SetActive(false);

        m_MemAGuid = UInt64.MaxValue;
        m_MemBGuid = UInt64.MaxValue;
    }

    string GetDefBuffName(int nIndex)
    {
        // Indexes outside the GlobeVar name table yield an empty name rather than throwing.
        if ((nIndex >= 0) && (nIndex < GlobeVar.BWPvPFinalBuffDefName.Length))
        {
            return StrDictionary.GetClientDictionaryString(GlobeVar.BWPvPFinalBuffDefName[nIndex]);
        }
        return string.Empty;
    }

    void OnEnable()
    {
        CleanUp();
        UpdateView();
    }

    /// <summary>
    /// Does nothing without a BigWorldPvPFinalLogic instance holding a packet, leaving the cleared
    /// state on screen.
    /// </summary>
    public void UpdateView()
    {
        if ((UIControllerBase<BigWorldPvPFinalLogic>.Instance() != null)
            && (UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo != null))
        {
            ProtobufPacket.GC_BWPVPFINAL_RETGROUPINFO retInfo = UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo;

            // selfGroupIndex picks one entry from every parallel per-group list. All ten lists are
            // bounds-checked, so one short list skips the whole pair display while the help count
            // and buffs still update.
            int nIndex = retInfo.selfGroupIndex;
            if ((nIndex >= 0) && (nIndex < retInfo.MemAGuid.Count)
                && (nIndex < retInfo.MemAName.Count) && (nIndex < retInfo.MemAWorldName.Count) && (nIndex < retInfo.MemAIsSameWorld.Count)
                && (nIndex < retInfo.MemBGuid.Count) && (nIndex < retInfo.MemBName.Count) && (nIndex < retInfo.MemBWorldName.Count)
                && (nIndex < retInfo.MemBIsSameWorld.Count) && (nIndex < retInfo.WinType.Count))
            {
                // A MaxValue guid means nobody holds slot A. The labels stay blank and m_MemAGuid
                // stays at the sentinel, so the A menu cannot open.
                if (retInfo.MemAGuid[nIndex] != UInt64.MaxValue)
                {
                    m_MemNameLabel_A.text = retInfo.MemAName[nIndex];
                    m_MemWorldNameLabel_A.text = retInfo.MemAWorldName[nIndex];
                    m_MemAGuid = retInfo.MemAGuid[nIndex];
                    // WinType 1 lights A's win marker and B's lose marker, and WinType 2 does the
                    // reverse. Any other value shows neither. The markers are set only when the
                    // winning side's guid is present.
                    if (retInfo.WinType[nIndex] == 1)
                    {
                        m_WinGameObj_A.SetActive(true);
                        m_LostGameObj_B.SetActive(true);
                    }
                }
                if (retInfo.MemBGuid[nIndex] != UInt64.MaxValue)
                {
                    m_MemNameLabel_B.text = retInfo.MemBName[nIndex];
                    m_MemWorldNameLabel_B.text = retInfo.MemBWorldName[nIndex];
                    m_MemBGuid = retInfo.MemBGuid[nIndex];
                    if (retInfo.WinType[nIndex] == 2)
                    {
                        m_WinGameObj_B.SetActive(true);
                        m_LostGameObj_A.SetActive(true);
                    }
                }
            }

            if (retInfo.has_helpCounts)
            {
                // The count appears only when the packet carries the field. Otherwise the label
                // stays as CleanUp left it.
                m_HelpCountInfo.text = StrDictionary.GetClientDictionaryString("#{6887}", new object[] { retInfo.helpCounts });
            }

            // Runs over the shortest of the five buff UI arrays, so missing widgets cut the loop
            // short instead of throwing.
            for(int nBuffIndex = 0; (nBuffIndex < m_BuffInfoGameObj.Length) && (nBuffIndex < m_BuffIconSpri.Length)
                && (nBuffIndex < m_BuffNameLabel.Length)
                && (nBuffIndex < m_ScoreLabel.Length) && (nBuffIndex < m_ScoreSpri.Length); nBuffIndex++)
            {
                // Slot i is passed as help type i, so the order of the UI slots must match the
                // numbering of ENBWPvPFinalHelpType.
                int nBuffId = GetBuffIdByHelpType(nBuffIndex);
                int nBuffMaxScore = 0;
                int nBuffScore = GetBuffScoreHelpType(nBuffIndex);
                if (nBuffId != -1)
                {
                    Tab_Impact impInfo = TableManager.GetImpactByID(nBuffId, 0);
                    if (impInfo != null)
                    {
                        m_BuffNameLabel[nBuffIndex].text = impInfo.Name;
                    }
                    Tab_BigWoldPvPFinalHelpBuffInfo buffInfo = TableManager.GetBigWoldPvPFinalHelpBuffInfoByID(nBuffId, 0);
                    if(buffInfo!=null)
                    {
                        // A reached buff shows progress toward the MaxHelpScore of its table row.
                        // A missing row leaves the maximum at 0.
                        nBuffMaxScore = buffInfo.MaxHelpScore;
                    }
                    
                }
                else
                {
                    // When no buff level is reached yet (score 0 or below every threshold), the
                    // maximum comes from the level-one score, so the bar shows progress toward the
                    // first level.
                    nBuffMaxScore = BigWorldPvPFinalHelpViewBaseLogic.GetLev1BuffScore(nBuffIndex);
                }
                // For example, score 30 with maximum 50 shows "30/50" and a fill of 0.6. The 1.0f
                // factor avoids integer division, which would always give 0 here. With a maximum
                // of 0 the fill is left as it was.
                m_ScoreLabel[nBuffIndex].text = nBuffScore + "/" + nBuffMaxScore;
                if (nBuffMaxScore > 0)
                {
                    m_ScoreSpri[nBuffIndex].fillAmount = nBuffScore * 1.0f / nBuffMaxScore;
                }
            }
            // Re-lays out the grid after buff rows may have changed.
            m_UIGird.Reposition();
        }
    }

    /// <summary>
    /// Reads the same score GetBuffScoreHelpType does, then maps it to a buff id. It returns -1
    /// when there is no packet, the help type is out of range, the score is 0 or below, or no table
    /// row qualifies.
    /// </summary>
    int GetBuffIdByHelpType(int nHelpType)
    {
        if ((UIControllerBase<BigWorldPvPFinalLogic>.Instance() != null)
            && (UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo != null))
        {
            if ((nHelpType >= 0) && (nHelpType < (int)ENBWPvPFinalHelpType.ENBFHT_MAX))
            {
                ProtobufPacket.GC_BWPVPFINAL_RETGROUPINFO retInfo = UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo;

                int nScore = 0;
                 switch (nHelpType)
                 {
                     case (int)ENBWPvPFinalHelpType.ENBFHT_QingLong:
                         if (retInfo.has_QingLongScore)
                         {
                             nScore = retInfo.QingLongScore;
                         }
                         break;
                     case (int)ENBWPvPFinalHelpType.ENBFHT_BaiHu:
                         if (retInfo.has_BaiHuScore)
                         {
                             nScore = retInfo.BaiHuScore;
                         }
                         break;
                     case (int)ENBWPvPFinalHelpType.ENBFHT_ZhuQue:
                         if (retInfo.has_ZhuQueScore)
                         {
                             nScore = retInfo.ZhuQueScore;
                         }
                         break;
                     case (int)ENBWPvPFinalHelpType.ENBFHT_XuanWu:
                         if (retInfo.has_XuanWuScore)
                         {
                             nScore = retInfo.XuanWuScore;
                         }
                         break;
                 }

                 if (nScore > 0)
                 {
                     int nBuffId = -1;
                     int nCheck = 0;

                     // Only the first row of each table entry is inspected. The loop keeps the row
                     // with the largest NeedMinHelpScore not above the score. For example,
                     // thresholds 10, 50 and 100 with score 60: 10 passes, 50 replaces it, 100
                     // fails, so the row at 50 wins. Because the comparison with nCheck is strict,
                     // a threshold of 0 never qualifies and the first of two equal thresholds is
                     // kept.
                     foreach (KeyValuePair<int, List<Tab_BigWoldPvPFinalHelpBuffInfo>> pair in TableManager.GetBigWoldPvPFinalHelpBuffInfo())
                     {
                         if ((pair.Value != null)
                             && (pair.Value[0] != null)
                             && (pair.Value[0].NeedHelpType == nHelpType)
                             && (pair.Value[0].NeedMinHelpScore <= nScore)
                             && (pair.Value[0].NeedMinHelpScore > nCheck))
                         {
                             nCheck = pair.Value[0].NeedMinHelpScore;
                             nBuffId = pair.Value[0].Id;
                         }
                     }

                     return nBuffId;

                 }
            }
        }
        return -1;
    }

    /// <summary>
    /// Returns 0 when the packet is absent, the type is out of range, or the packet lacks that
    /// score field.
    /// </summary>
    int GetBuffScoreHelpType(int nHelpType)
    {
        int nScore = 0;
        if ((UIControllerBase<BigWorldPvPFinalLogic>.Instance() != null)
            && (UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo != null))
        {
            if ((nHelpType >= 0) && (nHelpType < (int)ENBWPvPFinalHelpType.ENBFHT_MAX))
            {
                ProtobufPacket.GC_BWPVPFINAL_RETGROUPINFO retInfo = UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo;

                
                switch (nHelpType)
                {
                    case (int)ENBWPvPFinalHelpType.ENBFHT_QingLong:
                        if (retInfo.has_QingLongScore)
                        {
                            nScore = retInfo.QingLongScore;
                        }
                        break;
                    case (int)ENBWPvPFinalHelpType.ENBFHT_BaiHu:
                        if (retInfo.has_BaiHuScore)
                        {
                            nScore = retInfo.BaiHuScore;
                        }
                        break;
                    case (int)ENBWPvPFinalHelpType.ENBFHT_ZhuQue:
                        if (retInfo.has_ZhuQueScore)
                        {
                            nScore = retInfo.ZhuQueScore;
                        }
                        break;
                    case (int)ENBWPvPFinalHelpType.ENBFHT_XuanWu:
                        if (retInfo.has_XuanWuScore)
                        {
                            nScore = retInfo.XuanWuScore;
                        }
                        break;
                }
            }
        }
        return nScore;
    }

    public void ClickQingLongBuff()
    {
        // Each click handler falls back to a fixed impact id when no level is reached, so a tip is
        // still shown for a buff with no score.
        int nId = GetBuffIdByHelpType((int)ENBWPvPFinalHelpType.ENBFHT_QingLong);
        if (nId == -1)
        {
            nId = 485000;
        }
        ImpactTipsInfo.ShowTip(nId);
    }
    public void ClickBaiHuBuff()
    {
        int nId = GetBuffIdByHelpType((int)ENBWPvPFinalHelpType.ENBFHT_BaiHu);
        if (nId == -1)
        {
            nId = 485100;
        }
        ImpactTipsInfo.ShowTip(nId);
    }
    public void ClickZhuQueBuff()
    {
        int nId = GetBuffIdByHelpType((int)ENBWPvPFinalHelpType.ENBFHT_ZhuQue);
        if (nId == -1)
        {
            nId = 485200;
        }
        ImpactTipsInfo.ShowTip(nId);
    }
    public void ClickXuanWuBuff()
    {
        int nId = GetBuffIdByHelpType((int)ENBWPvPFinalHelpType.ENBFHT_XuanWu);
        if (nId == -1)
        {
            nId = 485300;
        }
        ImpactTipsInfo.ShowTip(nId);
    }

    public void ClickAskHelp()
    {
        m_AskHelpwGameObj.SetActive(true);
    }

    public void ClickMatchInfo()
    {
        m_MatchViewGameObj.SetActive(true);
    }

    public void ClickCancelMatchInfo()
    {
        m_MatchViewGameObj.SetActive(false);
    }

    /// <summary>
    /// Sends the request with both toggle states and closes the dialog at once, without waiting for
    /// a reply.
    /// </summary>
    public void ClickAskHelpOk()
    {
        CG_BWPVPFINAL_REQHELP_PAK packet = new CG_BWPVPFINAL_REQHELP_PAK();
        packet.data.isReqGuild = m_ReqGuildHelpToggle.value;
        packet.data.isReqWorld = m_ReqWorldHelpToggle.value;
        packet.SendPacket();

        m_AskHelpwGameObj.SetActive(false);
    }

    public void ClickAskHelpCancel()
    {
        m_AskHelpwGameObj.SetActive(false);
    }

    /// <summary>
    /// Opens the menu and selection highlight only when slot A holds a member.
    /// </summary>
    public void ShowMemMenu_A()
    {
        if (m_MemAGuid != UInt64.MaxValue)
        {
            m_MenuGameObj_A.SetActive(true);
            m_Sele_A.SetActive(true);
        }
    }

    public void CancelMemMenu_A()
    {
        m_MenuGameObj_A.SetActive(false);
        m_Sele_A.SetActive(false);
    }

    public void ClickTeamInfo_A()
    {
        if (m_MemAGuid != UInt64.MaxValue)
        {
            // Without a main player nothing is sent and the menu stays open.
            if (ObjManager.MainPlayer != null)
            {
                ObjManager.MainPlayer.ReqOtherSwordTeamInfo(m_MemAGuid);
                m_MenuGameObj_A.SetActive(false);
                m_Sele_A.SetActive(false);
            }
        }
    }

    public void ShowMemMenu_B()
    {
        if (m_MemBGuid != UInt64.MaxValue)
        {
            m_MenuGameObj_B.SetActive(true);
            m_Sele_B.SetActive(true);
        }
    }

    public void CancelMemMenu_B()
    {
        m_MenuGameObj_B.SetActive(false);
        m_Sele_B.SetActive(false);
    }

    public void ClickTeamInfo_B()
    {
        if (m_MemBGuid != UInt64.MaxValue)
        {
            if (ObjManager.MainPlayer != null)
            {
                ObjManager.MainPlayer.ReqOtherSwordTeamInfo(m_MemBGuid);
                m_MenuGameObj_B.SetActive(false);
                m_Sele_B.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Static request on the main-player class. It does not depend on this panel's state.
    /// </summary>
    public void ClickGoToBigWorld()
    {
        Games.LogicObj.Obj_MainPlayer.ReqGoToBigWorldPvPRestScene();
    }
}
