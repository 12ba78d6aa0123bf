/*
 * Fills and drives the festival Nian copy-scene panel. On enable it registers the static instance,
 * hides the festival controller's red marker and runs InitData. InitData reads copy scene 85 to
 * decide between solo and team mode, then fills the join count, team size, level, dates and reward
 * slots, tinting times and level red when they are closed or out of reach. OnClickAuto toggles
 * auto team matching for scene 218. OnClickEnter checks the remaining joins and either calls
 * doEnter directly or asks for confirmation first.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

public class MonstorNianCopy : MonoBehaviour
{
    // 控制
    public UILabel m_OpenTeamCount;       // 开启队伍数
    // 描述
    public UILabel m_CopyDesc;            // 副本说明
    public UILabel m_CopySceneMode;       // 开放模式

    // 面板属性
    public UILabel m_OpenDate;            // 开启日期
    public UILabel m_OpenTime;            // 开启时间
    public UILabel m_OpenLevel;           // 开启等级
    public UILabel m_JoinCount;           // 参加次数
    public UILabel m_ResetTime;           // 重置时间

    public CopySceneBonusItem[] m_BonusItems;   // 通关奖励

    public UILabel m_AutoMatch;

    /// <summary>
    /// Colour prefix prepended to label text to mark closed opening times or an unmet level.
    /// </summary>
    private string m_DisableColor = "[df0024]";

    /// <summary>
    /// Set while the panel is enabled and cleared on disable, so Instance() returns null whenever
    /// the panel is hidden.
    /// </summary>
    private static MonstorNianCopy m_Instance = null;
    public static MonstorNianCopy Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {

        m_Instance = this;
        InitData();

        if (UIControllerBase<FestivalController>.Instance() != null )
        {
            UIControllerBase<FestivalController>.Instance().m_NianshouRed.SetActive(false);

			// Set only when the festival controller exists.
			GameManager.PlayerDataPool.ClickMonsterNian = true;
        }
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public void InitData()
    {
        // Every reward slot is hidden first; the reward loop below reactivates only the slots it
        // fills.
        for (int i = 0; i < m_BonusItems.Length; ++i)
        {
            m_BonusItems[i].gameObject.SetActive(false);
        }

        if (GameManager.PlayerDataPool.AutoTeamState)
        {
            // The button label reflects the current auto-team state.
            m_AutoMatch.text = StrDictionary.GetClientDictionaryString("#{301}");         
        }
        else
        {
            m_AutoMatch.text = StrDictionary.GetClientDictionaryString("#{300}");
        }
        
        Games.Table.Tab_CopyScene tab = Games.Table.TableManager.GetCopySceneByID(85, 0);
        if (null != tab)
        {
            m_CopyDesc.text = tab.Info;

            // The mode is team if any team rule id is positive, otherwise solo; OnClickEnter
            // repeats the same test.
            bool bDefaultSolo = true;
            for (int i = 0; i < tab.getTeamRuleCount(); ++i)
            {
                if (tab.GetTeamRulebyIndex(i) > 0)
                {
                    bDefaultSolo = false;
                    break;
                }
            }
            m_CopySceneMode.text = (bDefaultSolo ? StrDictionary.GetDicByID(1504) : StrDictionary.GetDicByID(1505));

            int joincount = GameManager.PlayerDataPool.GetCopySceneJoinCount(218, bDefaultSolo);
            int nCopySceneMasterCount = GameManager.PlayerDataPool.GetCopySceneMasterPointCount(218);
            if (nCopySceneMasterCount < 0)
            {
                nCopySceneMasterCount = 0;
            }

            Games.Table.Tab_CopySceneReset resettab = Games.Table.TableManager.GetCopySceneResetByID(tab.ResetID, 0);
            if (null != resettab)
            {
                int resetmaxcount = 0;
                if (bDefaultSolo)
                {
                    // The maximum count comes from the reset table according to the mode.
                    resetmaxcount = resettab.ResetSolo;
                }
                else
                {
                    resetmaxcount = resettab.ResetTeam;
                }
                // A join count of -1 is displayed as full, e.g. a maximum of 3 shows "3/3".
                if (joincount == -1)
                {
                    m_JoinCount.text = resetmaxcount.ToString() + "/" + resetmaxcount.ToString();
                }
                else
                {
                    m_JoinCount.text = joincount.ToString() + "/" + resetmaxcount.ToString();
                }
            }

            // Both labels start with the same fallback text; values from the rule table replace it
            // where present.
            m_OpenTeamCount.text = StrDictionary.GetDicByID(1294);
            m_OpenLevel.text = StrDictionary.GetDicByID(1294);

            // Only the first solo or team rule is used.
            int ruleid = -1;
            if (bDefaultSolo)
            {
                ruleid = tab.GetSoloRulebyIndex(0);
            }
            else
            {
                ruleid = tab.GetTeamRulebyIndex(0);
            }
            Games.Table.Tab_CopySceneRule ruletab = Games.Table.TableManager.GetCopySceneRuleByID(ruleid, 0);
            if (null != ruletab)
            {
                // The team size is shown only when the rule requires a positive minimum.
                if (ruletab.MinMember > 0)
                {
                    m_OpenTeamCount.text = ruletab.MinMember.ToString();
                }

                Games.Table.Tab_CopySceneInfo infotab = TableManager.GetCopySceneInfoByID(ruletab.Id, 0);
                if (null != infotab)
                {
                    m_OpenDate.text = infotab.OpenDate;
                    m_OpenTime.text = infotab.OpenTime;
                    m_ResetTime.text = infotab.ResetTime;

                    // Date and time are tinted red when the festival copy is not open.
                    bool isopen = FestivalController.IsOpenSpringFestivalMonsterNian();
                    if (!isopen)
                    {
                        m_OpenDate.text = m_DisableColor + m_OpenDate.text;
                        m_OpenTime.text = m_DisableColor + m_OpenTime.text;
                    }
                    int bonusindex = 0;
                    // Walks the three parallel item lists only as far as the shortest one. Entries
                    // with a non-positive id or count are skipped without taking a slot, and no
                    // more slots are filled once all are used. Example: ids {10, 0, 12} with
                    // counts {1, 1, 2} fill slot 0 with item 10 and slot 1 with item 12.
                    for (int i = 0; i < infotab.getItemIDCount() && i < infotab.getItemNumCount() && i < infotab.getItemBindCount(); ++i)
                    {
                        int itemid = infotab.GetItemIDbyIndex(i);
                        int itemcount = infotab.GetItemNumbyIndex(i);
                        int isbind = infotab.GetItemBindbyIndex(i);
                        if (itemid > 0 && itemcount > 0 && bonusindex >= 0 && bonusindex < m_BonusItems.Length)
                        {
                            m_BonusItems[bonusindex].gameObject.SetActive(true);
                            m_BonusItems[bonusindex].UpdateInfo(itemid, itemcount, isbind > 0);
                            bonusindex++;
                        }
                    }
                }

                if (ruletab.MinLv >= 0)
                {
                    int dimensional = 0;
                    int level = 0;
                    // CalcSamsara splits MinLv into a dimensional part and a level. A non-positive
                    // dimensional part shows MinLv directly; otherwise only the split level is
                    // shown, in another format.
                    Utils.CalcSamsara(ruletab.MinLv, ref dimensional, ref level);
                    if (dimensional <= 0)
                    {
                        m_OpenLevel.text = StrDictionary.GetClientDictionaryString("#{1506}", ruletab.MinLv);
                    }
                    else
                    {
                        m_OpenLevel.text = StrDictionary.GetClientDictionaryString("#{400}", level);
                    }
                    // The level text turns red when the main player is below the minimum.
                    if (ObjManager.MainPlayer.Level < ruletab.MinLv)
                    {
                        m_OpenLevel.text = m_DisableColor + m_OpenLevel.text;
                    }
                }
            }
        }
    }
    public void OnClickAuto()
    {
        if (!FestivalController.IsOpenSpringFestivalMonsterNian())
        {
            Utils.CentreNotice(360);
            return;
        }

        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        // 成为队员的时候不自动匹配
        if (GameManager.PlayerDataPool.IsHaveTeam() && !ObjManager.MainPlayer.IsTeamLeader())
        {
            Utils.CentreNotice(80);
            return;
        }

        int gotoSceneID = 218;
        // Acts as a toggle: stops matching if it is on, otherwise requests auto team for the
        // scene. The label switches at once, without waiting for a reply.
        if (GameManager.PlayerDataPool.AutoTeamState)
        {
            AutoTeamData.EndAutoTeam();
            m_AutoMatch.text = StrDictionary.GetClientDictionaryString("#{300}");
        }
        else
        {
            CopySceneSubView.AskAutoTeam(gotoSceneID, 0);
            m_AutoMatch.text = StrDictionary.GetClientDictionaryString("#{301}");           
        }
    }

    public void OnClickEnter()
    {
        if (!FestivalController.IsOpenSpringFestivalMonsterNian())
        {
            Utils.CentreNotice(360);
            return;
        }

        // Entry is blocked while PK matching is running.
        if (PKOnlineController.GetMatching())
        {
            Utils.CentreNotice("#{2591}");
            return;
        }

        Games.Table.Tab_CopyScene tab = Games.Table.TableManager.GetCopySceneByID(85, 0);
        if (null != tab)
        {
            bool bDefaultSolo = true;
            for (int i = 0; i < tab.getTeamRuleCount(); ++i)
            {
                if (tab.GetTeamRulebyIndex(i) > 0)
                {
                    bDefaultSolo = false;
                    break;
                }
            }
            int joincount = GameManager.PlayerDataPool.GetCopySceneJoinCount(218, bDefaultSolo);
            // A positive remaining count, or -1, enters directly. Zero or any other negative value
            // goes to the confirmation branches.
            if (joincount > 0 || joincount == -1)
            {
                doEnter();
            }
            else
            {
                int nNoGainCount = GameManager.PlayerDataPool.GetCopySceneNoGainCount(218);
                int nResetNoGainCount = GameManager.PlayerDataPool.GetCopySceneResetNoGainCount(218);
                int nCopySceneMasterCount = GameManager.PlayerDataPool.GetCopySceneMasterPointCount(218);

                // Checked in this order: master points (when the feature is on), then a negative
                // no-gain count, then a positive one. Each opens an OK/Cancel box whose OK runs
                // doEnter; with none of them, only a notice is shown and nothing is sent.
                if (GlobeVar._GameConfig.m_bOpenCopySceneMasterPoint && nCopySceneMasterCount > 0)
                {
                    MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(7679), string.Empty, doEnter);
                }
                else if (nNoGainCount < 0)
                {
                    MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(1702), string.Empty, doEnter);
                }
                else if (nNoGainCount > 0)
                {
                    string strOk = StrDictionary.GetClientDictionaryString("#{7438}", nNoGainCount);
                    MessageBoxController.OpenOKCancelBox(strOk, string.Empty, doEnter);
                }
                else
                {
                    string strWarning = StrDictionary.GetClientDictionaryString("#{7444}", nResetNoGainCount);
                    Utils.CentreNotice(strWarning);
                }
            }
        }
    }

	public void doEnter()
    {
        // Rechecks the open state because this can run later, from a message box.
        if (!FestivalController.IsOpenSpringFestivalMonsterNian())
        {
            Utils.CentreNotice(360);
            return;
        }
        // Scene 218 is always opened with grade 0 and mode 1.
        CG_OPEN_COPYSCENE_PAK open = new CG_OPEN_COPYSCENE_PAK();
        open.data.SceneID = 218;
        open.data.Grade = 0;
        open.data.Mode = 1;
        open.SendPacket();
	}
}
