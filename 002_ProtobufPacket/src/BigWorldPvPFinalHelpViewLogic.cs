/*
 * Fills a support panel for two competing members, A and B, from the last help-info message cached
 * in GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet, and sends support and team-info requests for
 * the side that applies. UpdateInfo runs on every enable. It first blanks every widget through
 * CleanUp. Then, for each of the four score types of each member, it looks up a buff row that
 * gives a level and a target score, and writes "score/target" text and a fill ratio. The click
 * handlers read the same cached message again instead of anything stored on the component, so they
 * act on whatever message is current when the click happens. A static open type, set through
 * SetOpenType before the panel opens, decides whether closing the panel reopens the final info
 * view.
 */
using System;
using UnityEngine;
using Games.Table;
using ProtobufPacket;

/// <summary>
/// 群雄逐鹿助阵界面
/// </summary>
public class BigWorldPvPFinalHelpViewLogic : UIControllerBase<BigWorldPvPFinalHelpViewLogic>
{
    #region 成员变量
    #region 成员A控件
    /// <summary>
    /// 成员A控件引用
    /// </summary>
    public UILabel m_MemANameLabel;
    public UILabel m_MemAWorldNameLabel;
    public UILabel m_MemACombatLabel;
    public UILabel m_MemAQLScoreLabel;
    public UILabel m_MemABHScoreLabel;
    public UILabel m_MemAZQScoreLabel;
    public UILabel m_MemAXWScoreLabel;
    public UILabel m_MemAQLLevLabel;
    public UILabel m_MemABHLevLabel;
    public UILabel m_MemAZQLevLabel;
    public UILabel m_MemAXWLevLabel;
    /// <summary>
    /// The four fill sprites per member show a score divided by its target. They are only written
    /// when the target is positive; otherwise they keep the 0 set by CleanUp.
    /// </summary>
    public UISprite m_MemAQLSpri;
    public UISprite m_MemABHSpri;
    public UISprite m_MemAZQSpri;
    public UISprite m_MemAXWSpri;
    /// <summary>
    /// 成员B控件引用
    /// </summary>
    public UILabel m_MemBNameLabel;
    public UILabel m_MemBWorldNameLabel;
    public UILabel m_MemBCombatLabel;
    public UILabel m_MemBQLScoreLabel;
    public UILabel m_MemBBHScoreLabel;
    public UILabel m_MemBZQScoreLabel;
    public UILabel m_MemBXWScoreLabel;
    public UILabel m_MemBQLLevLabel;
    public UILabel m_MemBBHLevLabel;
    public UILabel m_MemBZQLevLabel;
    public UILabel m_MemBXWLevLabel;
    public UISprite m_MemBQLSpri;
    public UISprite m_MemBBHSpri;
    public UISprite m_MemBZQSpri;
    public UISprite m_MemBXWSpri;

    /// <summary>
    /// Friend and enemy markers are shown as a pair: the supported member gets Friend and the other
    /// member gets Enemy. All four stay hidden when neither side is flagged in the message.
    /// </summary>
    public GameObject m_MemAFriend;
    public GameObject m_MemAEnemy;
    public GameObject m_MemBFriend;
    public GameObject m_MemBEnemy;
    #endregion

    /// <summary>
    /// Per-member pop-up menus. ShowMemMenu_A/B open them only while a message is cached; they are
    /// closed by the Cancel handlers or after a team-info request is sent.
    /// </summary>
    public GameObject m_MenuGameObj_A;
    public GameObject m_MenuGameObj_B;

    public UILabel m_MyHelpScoreLabel;

    /// <summary>
    /// Static, so it is shared across instances and keeps its value while the panel is closed.
    /// SetOpenType writes it before the panel opens, and CloseWindow reads it and then resets it on
    /// every close.
    /// </summary>
    private static OPEN_TYPE m_oPenType = OPEN_TYPE.OPEN_TYPE_INVALID;
    #endregion

    #region 内部函数
    /// <summary>
    /// Awake runs before OnEnable in Unity, so the instance is registered before the first
    /// UpdateInfo call.
    /// </summary>
    void Awake()
    {
        BigWorldPvPFinalHelpViewLogic.SetInstance(this);
    }

    void OnEnable()
    {
        // Refreshes from the cached message each time the panel becomes visible, so reopening
        // shows the latest data without waiting for a new message.
        UpdateInfo();
    }

    /// <summary>
    /// 清空相关UI的函数
    /// </summary>
    void CleanUp()
    {
        // Blanks every widget so that any slot UpdateInfo skips, such as a buff row that is not
        // found or a zero target, never shows values left over from an earlier message.
        m_MemANameLabel.text = string.Empty;
        m_MemAWorldNameLabel.text = string.Empty;
        m_MemACombatLabel.text = string.Empty;
        m_MemAQLScoreLabel.text = string.Empty;
        m_MemABHScoreLabel.text = string.Empty;
        m_MemAZQScoreLabel.text = string.Empty;
        m_MemAXWScoreLabel.text = string.Empty;
        m_MemAQLLevLabel.text = string.Empty;
        m_MemABHLevLabel.text = string.Empty;
        m_MemAZQLevLabel.text = string.Empty;
        m_MemAXWLevLabel.text = string.Empty;
        m_MemAQLSpri.fillAmount = 0;
        m_MemABHSpri.fillAmount = 0;
        m_MemAZQSpri.fillAmount = 0;
        m_MemAXWSpri.fillAmount = 0;

        m_MemBNameLabel.text = string.Empty;
        m_MemBWorldNameLabel.text = string.Empty;
        m_MemBCombatLabel.text = string.Empty;
        m_MemBQLScoreLabel.text = string.Empty;
        m_MemBBHScoreLabel.text = string.Empty;
        m_MemBZQScoreLabel.text = string.Empty;
        m_MemBXWScoreLabel.text = string.Empty;
        m_MemBQLLevLabel.text = string.Empty;
        m_MemBBHLevLabel.text = string.Empty;
        m_MemBZQLevLabel.text = string.Empty;
        m_MemBXWLevLabel.text = string.Empty;
        m_MemBQLSpri.fillAmount = 0;
        m_MemBBHSpri.fillAmount = 0;
        m_MemBZQSpri.fillAmount = 0;
        m_MemBXWSpri.fillAmount = 0;

        m_MyHelpScoreLabel.text = string.Empty;

        // Markers and menus are hidden here too, so with no message cached the panel shows no
        // supported side and no open menu.
        m_MemAEnemy.SetActive(false);
        m_MemAFriend.SetActive(false);
        m_MemBEnemy.SetActive(false);
        m_MemBFriend.SetActive(false);

        m_MenuGameObj_A.SetActive(false);
        m_MenuGameObj_B.SetActive(false);
    }
    #endregion

    #region 外部调用
    /// <summary>
    /// 接收到下发时调用的函数
    /// </summary>
    public void UpdateInfo()
    {
        // Clearing comes first, so when no message is cached the panel stays fully blank.
        CleanUp();
        if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet != null)
        {
            GC_BWPVPFINAL_HELPMEMINFO msg = GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet;
            m_MemANameLabel.text = msg.MemAName;
            m_MemAWorldNameLabel.text = msg.MemAWorldName;
            // The combat labels are blanked even when a message exists; nothing from the message
            // is written to them.
            m_MemACombatLabel.text = string.Empty;

            // QingLong score, type 0. The GetBuffId result is used as a row id into the help-buff
            // table at index 0. When the row is found, the text is "score/MaxHelpScore" and the
            // level comes from the row. For example, score 150 with MaxHelpScore 300 gives
            // "150/300" and fill 0.5.
            int nBuffIdIndex = BigWorldPvPFinalHelpViewBaseLogic.GetBuffId(0, msg.MemAQingLongScore);   // 青龙BUFF
            // -1 means there is no row id. The else branch then shows level 0 against the score
            // returned by GetLev1BuffScore for the same type.
            if (nBuffIdIndex != -1)
            {
                Tab_BigWoldPvPFinalHelpBuffInfo buffData = TableManager.GetBigWoldPvPFinalHelpBuffInfoByID(nBuffIdIndex, 0);
                // If an id is returned but no row exists, neither branch writes anything, so the
                // score, level and bar keep the values set by CleanUp.
                if (buffData != null)
                {
                    m_MemAQLScoreLabel.text = msg.MemAQingLongScore + "/" + buffData.MaxHelpScore;
                    m_MemAQLLevLabel.text = StrDictionary.GetClientDictionaryString("#{161}", buffData.Lev);
                    // Guards the division. A target of 0 leaves the bar at 0 instead of producing
                    // infinity or NaN from a float division.
                    if (buffData.MaxHelpScore > 0)
                    {
                        // The cast to float is needed; integer division would truncate 150/300 to
                        // 0 and leave the bar empty.
                        m_MemAQLSpri.fillAmount = ((float)msg.MemAQingLongScore) / buffData.MaxHelpScore;
                    }
                }
            }
            else
            {
                // The fallback target is guarded the same way before dividing.
                int nDefSocor = BigWorldPvPFinalHelpViewBaseLogic.GetLev1BuffScore(0);
                m_MemAQLScoreLabel.text = msg.MemAQingLongScore + "/" + nDefSocor;
                m_MemAQLLevLabel.text = StrDictionary.GetClientDictionaryString("#{161}", 0);
                if (nDefSocor > 0)
                {
                    m_MemAQLSpri.fillAmount = ((float)msg.MemAQingLongScore) / nDefSocor;
                }
            }
            // Same pattern for BaiHu, type 1. The type numbers 0 to 3 passed here match those used
            // by GetBuffIdByHelpType and by the Buff1 to Buff4 click mapping.
            nBuffIdIndex = BigWorldPvPFinalHelpViewBaseLogic.GetBuffId(1, msg.MemABaiHuScore);         // 白虎BUFF
            if (nBuffIdIndex != -1)
            {
                Tab_BigWoldPvPFinalHelpBuffInfo buffData = TableManager.GetBigWoldPvPFinalHelpBuffInfoByID(nBuffIdIndex, 0);
                if (buffData != null)
                {
                    m_MemABHScoreLabel.text = msg.MemABaiHuScore + "/" + buffData.MaxHelpScore;
                    m_MemABHLevLabel.text = StrDictionary.GetClientDictionaryString("#{161}", buffData.Lev);
                    if (buffData.MaxHelpScore > 0)
                    {
                        m_MemABHSpri.fillAmount = ((float)msg.MemABaiHuScore) / buffData.MaxHelpScore;
                    }
                }
            }
            else
            {
                int nDefSocor = BigWorldPvPFinalHelpViewBaseLogic.GetLev1BuffScore(1);
                m_MemABHScoreLabel.text = msg.MemABaiHuScore + "/" + nDefSocor;
                m_MemABHLevLabel.text = StrDictionary.GetClientDictionaryString("#{161}", 0);
                if (nDefSocor > 0)
                {
                    m_MemABHSpri.fillAmount = ((float)msg.MemABaiHuScore) / nDefSocor;
                }
            }
            // Same pattern for ZhuQue, type 2.
            nBuffIdIndex = BigWorldPvPFinalHelpViewBaseLogic.GetBuffId(2, msg.MemAZhuQueScore);         // 朱雀BUFF
            if (nBuffIdIndex != -1)
            {
                Tab_BigWoldPvPFinalHelpBuffInfo buffData = TableManager.GetBigWoldPvPFinalHelpBuffInfoByID(nBuffIdIndex, 0);
                if (buffData != null)
                {
                    m_MemAZQScoreLabel.text = msg.MemAZhuQueScore + "/" + buffData.MaxHelpScore;
                    m_MemAZQLevLabel.text = StrDictionary.GetClientDictionaryString("#{161}", buffData.Lev);
                    if (buffData.MaxHelpScore > 0)
                    {
                        m_MemAZQSpri.fillAmount = ((float)msg.MemAZhuQueScore) / buffData.MaxHelpScore;
                    }
                }
            }
            else
            {
                int nDefSocor = BigWorldPvPFinalHelpViewBaseLogic.GetLev1BuffScore(2);
                m_MemAZQScoreLabel.text = msg.MemAZhuQueScore + "/" + nDefSocor;
                m_MemAZQLevLabel.text = StrDictionary.GetClientDictionaryString("#{161}", 0);
                if (nDefSocor > 0)
                {
                    m_MemAZQSpri.fillAmount = ((float)msg.MemAZhuQueScore) / nDefSocor;
                }
            }
            // Same pattern for XuanWu, type 3.
            nBuffIdIndex = BigWorldPvPFinalHelpViewBaseLogic.GetBuffId(3, msg.MemAXuanWuScore);         // 玄武BUFF
            if (nBuffIdIndex != -1)
            {
                Tab_BigWoldPvPFinalHelpBuffInfo buffData = TableManager.GetBigWoldPvPFinalHelpBuffInfoByID(nBuffIdIndex, 0);
                if (buffData != null)
                {
                    m_MemAXWScoreLabel.text = msg.MemAXuanWuScore + "/" + buffData.MaxHelpScore;
                    m_MemAXWLevLabel.text = StrDictionary.GetClientDictionaryString("#{161}", buffData.Lev);
                    if (buffData.MaxHelpScore > 0)
                    {
                        m_MemAXWSpri.fillAmount = ((float)msg.MemAXuanWuScore) / buffData.MaxHelpScore;
                    }
                }
            }
            else
            {
                int nDefSocor = BigWorldPvPFinalHelpViewBaseLogic.GetLev1BuffScore(3);
                m_MemAXWScoreLabel.text = msg.MemAXuanWuScore + "/" + nDefSocor;
                m_MemAXWLevLabel.text = StrDictionary.GetClientDictionaryString("#{161}", 0);
                if (nDefSocor > 0)
                {
                    m_MemAXWSpri.fillAmount = ((float)msg.MemAXuanWuScore) / nDefSocor;
                }
            }
            // Member B repeats member A's four blocks using B's fields, so any change to one
            // member's logic has to be mirrored in the other.
            m_MemBNameLabel.text = msg.MemBName;
            m_MemBWorldNameLabel.text = msg.MemBWorldName;
            m_MemBCombatLabel.text = string.Empty;

            nBuffIdIndex = BigWorldPvPFinalHelpViewBaseLogic.GetBuffId(0, msg.MemBQingLongScore);   // 青龙BUFF
            if (nBuffIdIndex != -1)
            {
                Tab_BigWoldPvPFinalHelpBuffInfo buffData = TableManager.GetBigWoldPvPFinalHelpBuffInfoByID(nBuffIdIndex, 0);
                if (buffData != null)
                {
                    m_MemBQLScoreLabel.text = msg.MemBQingLongScore + "/" + buffData.MaxHelpScore;
                    m_MemBQLLevLabel.text = StrDictionary.GetClientDictionaryString("#{161}", buffData.Lev);
                    if (buffData.MaxHelpScore > 0)
                    {
                        m_MemBQLSpri.fillAmount = ((float)msg.MemBQingLongScore) / buffData.MaxHelpScore;
                    }
                }
            }
            else
            {
                int nDefSocor = BigWorldPvPFinalHelpViewBaseLogic.GetLev1BuffScore(0);
                m_MemBQLScoreLabel.text = msg.MemBQingLongScore + "/" + nDefSocor;
                m_MemBQLLevLabel.text = StrDictionary.GetClientDictionaryString("#{161}", 0);
                if (nDefSocor > 0)
                {
                    m_MemBQLSpri.fillAmount = ((float)msg.MemBQingLongScore) / nDefSocor;
                }
            }
            nBuffIdIndex = BigWorldPvPFinalHelpViewBaseLogic.GetBuffId(1, msg.MemBBaiHuScore);         // 白虎BUFF
            if (nBuffIdIndex != -1)
            {
                Tab_BigWoldPvPFinalHelpBuffInfo buffData = TableManager.GetBigWoldPvPFinalHelpBuffInfoByID(nBuffIdIndex, 0);
                if (buffData != null)
                {
                    m_MemBBHScoreLabel.text = msg.MemBBaiHuScore + "/" + buffData.MaxHelpScore;
                    m_MemBBHLevLabel.text = StrDictionary.GetClientDictionaryString("#{161}", buffData.Lev);
                    if (buffData.MaxHelpScore > 0)
                    {
                        m_MemBBHSpri.fillAmount = ((float)msg.MemBBaiHuScore) / buffData.MaxHelpScore;
                    }
                }
            }
            else
            {
                int nDefSocor = BigWorldPvPFinalHelpViewBaseLogic.GetLev1BuffScore(1);
                m_MemBBHScoreLabel.text = msg.MemBBaiHuScore + "/" + nDefSocor;
                m_MemBBHLevLabel.text = StrDictionary.GetClientDictionaryString("#{161}", 0);
                if (nDefSocor > 0)
                {
                    m_MemBBHSpri.fillAmount = ((float)msg.MemBBaiHuScore) / nDefSocor;
                }
            }
            nBuffIdIndex = BigWorldPvPFinalHelpViewBaseLogic.GetBuffId(2, msg.MemBZhuQueScore);         // 朱雀BUFF
            if (nBuffIdIndex != -1)
            {
                Tab_BigWoldPvPFinalHelpBuffInfo buffData = TableManager.GetBigWoldPvPFinalHelpBuffInfoByID(nBuffIdIndex, 0);
                if (buffData != null)
                {
                    m_MemBZQScoreLabel.text = msg.MemBZhuQueScore + "/" + buffData.MaxHelpScore;
                    m_MemBZQLevLabel.text = StrDictionary.GetClientDictionaryString("#{161}", buffData.Lev);
                    if (buffData.MaxHelpScore > 0)
                    {
                        m_MemBZQSpri.fillAmount = ((float)msg.MemBZhuQueScore) / buffData.MaxHelpScore;
                    }
                }
            }
            else
            {
                int nDefSocor = BigWorldPvPFinalHelpViewBaseLogic.GetLev1BuffScore(2);
                m_MemBZQScoreLabel.text = msg.MemBZhuQueScore + "/" + nDefSocor;
                m_MemBZQLevLabel.text = StrDictionary.GetClientDictionaryString("#{161}", 0);
                if (nDefSocor > 0)
                {
                    m_MemBZQSpri.fillAmount = ((float)msg.MemBZhuQueScore) / nDefSocor;
                }
            }
            nBuffIdIndex = BigWorldPvPFinalHelpViewBaseLogic.GetBuffId(3, msg.MemBXuanWuScore);         // 玄武BUFF
            if (nBuffIdIndex != -1)
            {
                Tab_BigWoldPvPFinalHelpBuffInfo buffData = TableManager.GetBigWoldPvPFinalHelpBuffInfoByID(nBuffIdIndex, 0);
                if (buffData != null)
                {
                    m_MemBXWScoreLabel.text = msg.MemBXuanWuScore + "/" + buffData.MaxHelpScore;
                    m_MemBXWLevLabel.text = StrDictionary.GetClientDictionaryString("#{161}", buffData.Lev);
                    if (buffData.MaxHelpScore > 0)
                    {
                        m_MemBXWSpri.fillAmount = ((float)msg.MemBXuanWuScore) / buffData.MaxHelpScore;
                    }
                }
            }
            else
            {
                int nDefSocor = BigWorldPvPFinalHelpViewBaseLogic.GetLev1BuffScore(3);
                m_MemBXWScoreLabel.text = msg.MemBXuanWuScore + "/" + nDefSocor;
                m_MemBXWLevLabel.text = StrDictionary.GetClientDictionaryString("#{161}", 0);
                if (nDefSocor > 0)
                {
                    m_MemBXWSpri.fillAmount = ((float)msg.MemBXuanWuScore) / nDefSocor;
                }
            }

            m_MyHelpScoreLabel.text = msg.myHelpScore.ToString();
            
            // The markers are reset again before deciding which pair to show.
            m_MemAEnemy.SetActive(false);
            m_MemAFriend.SetActive(false);
            m_MemBEnemy.SetActive(false);
            m_MemBFriend.SetActive(false);
            if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet != null)
            {
                // Both the has_ flag and the value must be true. A is checked first, so if the
                // message flags both members, only A is shown as supported. For example,
                // MemAIsHelp true gives A Friend and B Enemy.
                if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.has_MemAIsHelp && GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemAIsHelp)
                {
                    m_MemAFriend.SetActive(true);
                    m_MemBEnemy.SetActive(true);
                }
                else if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.has_MemBIsHelp && GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemBIsHelp)
                {
                    m_MemBFriend.SetActive(true);
                    m_MemAEnemy.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// 点击元宝助阵按钮时调用函数
    /// </summary>
    public void ClickHelp_YB()
    {
        if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet != null)
        {
            // MaxValue stands for "no supported member". The request is sent only when one of the
            // flags selected a member, using that member's Guid and name.
            UInt64 nUserGuild = UInt64.MaxValue;
            string sMemName = string.Empty;
            // Uses the same A-first priority as the markers in UpdateInfo, so the request targets
            // the member shown as Friend.
            if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.has_MemAIsHelp && GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemAIsHelp)
            {
                nUserGuild = GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemAGuid;
                sMemName = GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemAName;
            }
            else if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.has_MemBIsHelp && GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemBIsHelp)
            {
                nUserGuild = GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemBGuid;
                sMemName = GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemBName;
            }
            if (nUserGuild != UInt64.MaxValue)
            {
                // Passing false here and true in ClickHelp_YB_10 is the only difference between
                // the two buttons.
                Games.LogicObj.Obj_MainPlayer.ReqBigWorldPvPHelp_YB(nUserGuild, false, sMemName);
            }
        }
    }

    /// <summary>
    /// 点击十倍元宝助阵按钮时调用函数
    /// </summary>
    public void ClickHelp_YB_10()
    {
        if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet != null)
        {
            // Member selection is identical to ClickHelp_YB, including the A-first priority and
            // the MaxValue sentinel.
            UInt64 nUserGuild = UInt64.MaxValue;
            string sMemName = string.Empty;
            if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.has_MemAIsHelp && GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemAIsHelp)
            {
                nUserGuild = GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemAGuid;
                sMemName = GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemAName;
            }
            else if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.has_MemBIsHelp && GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemBIsHelp)
            {
                nUserGuild = GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemBGuid;
                sMemName = GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemBName;
            }
            if (nUserGuild != UInt64.MaxValue)
            {
                Games.LogicObj.Obj_MainPlayer.ReqBigWorldPvPHelp_YB(nUserGuild, true, sMemName);
            }
        }
    }

    public void ShowMemMenu_A()
    {
        // GetMemAGuid returns MaxValue only when no message is cached, so the menu opens whenever
        // a message exists, whether or not A is the supported member.
        UInt64 nMemAGuid = GetMemAGuid();
        if (nMemAGuid != UInt64.MaxValue)
        {
            m_MenuGameObj_A.SetActive(true);
        }
    }

    public void CancelMemMenu_A()
    {
        m_MenuGameObj_A.SetActive(false);
    }

    public void ClickTeamInfo_A()
    {
        UInt64 nMemGuid = GetMemAGuid();
        // Also requires the main player, because the request is issued through it. The menu stays
        // open if either check fails.
        if (nMemGuid != UInt64.MaxValue && ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.ReqOtherSwordTeamInfo(nMemGuid);  // 点击奇侠信息的时候
            m_MenuGameObj_A.SetActive(false);
        }
    }

    public void ShowMemMenu_B()
    {
        // Mirrors ShowMemMenu_A for member B.
        UInt64 nMemBGuid = GetMemBGuid();
        if (nMemBGuid != UInt64.MaxValue)
        {
            m_MenuGameObj_B.SetActive(true);
        }
    }

    public void CancelMemMenu_B()
    {
        m_MenuGameObj_B.SetActive(false);
    }

    public void ClickTeamInfo_B()
    {
        UInt64 nMemGuid = GetMemBGuid();
        // Mirrors ClickTeamInfo_A for member B, closing only menu B on success.
        if (nMemGuid != UInt64.MaxValue && ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.ReqOtherSwordTeamInfo(nMemGuid);  // 点击奇侠信息的时候
            m_MenuGameObj_B.SetActive(false);
        }
    }

    /// <summary>
    /// Reads the Guid straight from the cached message. MaxValue is the no-message sentinel that
    /// the callers test.
    /// </summary>
    UInt64 GetMemAGuid()
    {
        if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet != null)
        {
            return GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemAGuid;
        }
        return UInt64.MaxValue;
    }

    UInt64 GetMemBGuid()
    {
        if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet != null)
        {
            return GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet.MemBGuid;
        }
        return UInt64.MaxValue;
    }

    /// <summary>
    /// 点击关闭按钮时触发的函数
    /// </summary>
    public void CloseWindow()
    {
        // Closes this panel first, then reopens the final info view only when the stored open type
        // asks for it.
        UIManager.CloseUI(UIInfo.BWPvPHelpPopInfo);

        if (m_oPenType == OPEN_TYPE.TYPE_FIANLVIEWUI)
        {
            // 把相对应的UI打开
            UIManager.ShowUI(UIInfo.BWPvPFinalInfoRoot);
        }
        // Reset so that a later open which skips SetOpenType does not reopen the final view.
        m_oPenType = OPEN_TYPE.OPEN_TYPE_INVALID;
    }

    /// <summary>
    /// 点击BUFF图片时触发的事件
    /// </summary>
    public void OnClickShowBuff_MemA(GameObject buffGameObject)
    {
        // One handler is shared by member A's four buff sprites, which are identified by
        // GameObject name: Buff1 to Buff4 map to types 0 to 3. Renaming those objects stops the
        // tip from opening, and any other name does nothing.
        if (buffGameObject != null)
        {
            if (buffGameObject.name == "Buff1")
            {
                ShowBuff_MemA(0);
            }
            else if (buffGameObject.name == "Buff2")
            {
                ShowBuff_MemA(1);
            }
            else if (buffGameObject.name == "Buff3")
            {
                ShowBuff_MemA(2);
            }
            else if (buffGameObject.name == "Buff4")
            {
                ShowBuff_MemA(3);
            }
        }
    }

    /// <summary>
    /// 点击BUFF图片时触发的事件
    /// </summary>
    public void OnClickShowBuff_MemB(GameObject buffGameObject)
    {
        // Same name mapping as OnClickShowBuff_MemA, routed to member B's scores.
        if (buffGameObject != null)
        {
            if (buffGameObject.name == "Buff1")
            {
                ShowBuff_MemB(0);
            }
            else if (buffGameObject.name == "Buff2")
            {
                ShowBuff_MemB(1);
            }
            else if (buffGameObject.name == "Buff3")
            {
                ShowBuff_MemB(2);
            }
            else if (buffGameObject.name == "Buff4")
            {
                ShowBuff_MemB(3);
            }
        }
    }

    void ShowBuff_MemA(int nType)
    {
        // Gets the highest buff that A's score of this type has reached.
        int nBuffId = GetBuffIdByHelpType_MemA(nType);

        // When no buff is reached (the score is missing, zero, or below every threshold), a fixed
        // id per type is used so that a tip still opens. An nType outside 0 to 3 would leave -1,
        // but the click handlers only pass 0 to 3.
        if (nBuffId == -1)
        {
            if (nType == 0)
            {
                nBuffId = 485000;
            }
            else if (nType == 1)
            {
                nBuffId = 485100;
            }
            else if (nType == 2)
            {
                nBuffId = 485200;
            }
            else if (nType == 3)
            {
                nBuffId = 485300;
            }
        }
        ImpactTipsInfo.ShowTip(nBuffId);
    }

    void ShowBuff_MemB(int nType)
    {
        // Same fallback logic as ShowBuff_MemA, but using member B's scores.
        int nBuffId = GetBuffIdByHelpType_MemB(nType);

        if (nBuffId == -1)
        {
            if (nType == 0)
            {
                nBuffId = 485000;
            }
            else if (nType == 1)
            {
                nBuffId = 485100;
            }
            else if (nType == 2)
            {
                nBuffId = 485200;
            }
            else if (nType == 3)
            {
                nBuffId = 485300;
            }
        }
        ImpactTipsInfo.ShowTip(nBuffId);
    }

    int GetBuffIdByHelpType_MemA(int nHelpType)
    {
        // Returns -1 when no message is cached, the type is outside 0 to 3, or the score for that
        // type is absent or not positive.
        if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet != null)
        {
            if (nHelpType >= 0 && nHelpType < 4)
            {
                GC_BWPVPFINAL_HELPMEMINFO msg = GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet;

                // Holds member A's current score for the chosen type. It stays 0 when the has_
                // flag is false, which then leads to the -1 return.
                int nMaxHelpSocre = 0;
                if (nHelpType == 0)
                {
                    if (msg.has_MemAQingLongScore)
                    {
                        nMaxHelpSocre = msg.MemAQingLongScore;
                    }
                }
                else if (nHelpType == 1)
                {
                    if (msg.has_MemABaiHuScore)
                    {
                        nMaxHelpSocre = msg.MemABaiHuScore;
                    }
                }
                else if (nHelpType == 2)
                {
                    if (msg.has_MemAZhuQueScore)
                    {
                        nMaxHelpSocre = msg.MemAZhuQueScore;
                    }
                }
                else if (nHelpType == 3)
                {
                    if (msg.has_MemAXuanWuScore)
                    {
                        nMaxHelpSocre = msg.MemAXuanWuScore;
                    }
                }
                if (nMaxHelpSocre > 0)
                {
                    int nBuffId = -1;
                    int nMaxConditionSocore = 0;
                    // Scans every table entry using only its index-0 row, and keeps the row of
                    // this type with the largest NeedMinHelpScore not above the score. For
                    // example, thresholds 100, 300 and 600 with a score of 450 pick the 300 row,
                    // whatever the table order. Because the comparison is a strict > against a
                    // start of 0, rows with a threshold of 0 or below never match, and among equal
                    // thresholds the first one met wins.
                    foreach(var itTableID in TableManager.GetBigWoldPvPFinalHelpBuffInfo())
                    {
                        if (itTableID.Value != null && itTableID.Value[0] != null && itTableID.Value[0].NeedHelpType == nHelpType
                            && itTableID.Value[0].NeedMinHelpScore <= nMaxHelpSocre && itTableID.Value[0].NeedMinHelpScore > nMaxConditionSocore)
                        {
                            nMaxConditionSocore = itTableID.Value[0].NeedMinHelpScore;
                            nBuffId = itTableID.Value[0].Id;
                        }
                    }
                    // Can still be -1 when the score is positive but below every threshold for
                    // this type.
                    return nBuffId;
                }
            }
        }
        return -1;
    }

    int GetBuffIdByHelpType_MemB(int nHelpType)
    {
        // Mirror of GetBuffIdByHelpType_MemA that reads member B's scores; both must stay in step.
        if (GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet != null)
        {
            if (nHelpType >= 0 && nHelpType < 4)
            {
                GC_BWPVPFINAL_HELPMEMINFO msg = GC_BWPVPFINAL_HELPMEMINFO_Handler.m_HelpInfoRet;

                int nMaxHelpSocre = 0;
                if (nHelpType == 0)
                {
                    if (msg.has_MemBQingLongScore)
                    {
                        nMaxHelpSocre = msg.MemBQingLongScore;
                    }
                }
                else if (nHelpType == 1)
                {
                    if (msg.has_MemBBaiHuScore)
                    {
                        nMaxHelpSocre = msg.MemBBaiHuScore;
                    }
                }
                else if (nHelpType == 2)
                {
                    if (msg.has_MemBZhuQueScore)
                    {
                        nMaxHelpSocre = msg.MemBZhuQueScore;
                    }
                }
                else if (nHelpType == 3)
                {
                    if (msg.has_MemBXuanWuScore)
                    {
                        nMaxHelpSocre = msg.MemBXuanWuScore;
                    }
                }
                if (nMaxHelpSocre > 0)
                {
                    int nBuffId = -1;

                    int nMaxConditionSocore = 0;
                    foreach (var itTableID in TableManager.GetBigWoldPvPFinalHelpBuffInfo())
                    {
                        if (itTableID.Value != null && itTableID.Value[0] != null && itTableID.Value[0].NeedHelpType == nHelpType
                            && itTableID.Value[0].NeedMinHelpScore <= nMaxHelpSocre && itTableID.Value[0].NeedMinHelpScore > nMaxConditionSocore)
                        {
                            nMaxConditionSocore = itTableID.Value[0].NeedMinHelpScore;
                            nBuffId = itTableID.Value[0].Id;
                        }
                    }
                    return nBuffId;
                }
            }
        }
        return -1;
    }

    /// <summary>
    /// Called before the panel opens to record where it was opened from; CloseWindow reads and
    /// resets the value.
    /// </summary>
    public static void SetOpenType(OPEN_TYPE opentype)
    {
        m_oPenType = opentype;
    }

    /// <summary>
    /// Only TYPE_FIANLVIEWUI makes CloseWindow reopen the final info view.
    /// </summary>
    public enum OPEN_TYPE
    {
        OPEN_TYPE_INVALID = -1,
        TYPE_FIANLVIEWUI = 0,       // 需要打开外围界面
    }
    #endregion
}
