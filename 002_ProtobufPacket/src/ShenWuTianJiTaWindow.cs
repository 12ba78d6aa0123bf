/*
 * Shows one tower-style copy scene with its rules, join counts, score and per-tier drops. The
 * window lets the player pick a tier, then sends an enter request or starts auto-teaming for that
 * tier. OnEnable calls UpdateInfo. UpdateInfo runs CleanUp, fills labels from the copy scene
 * tables, then calls UpdateTimes, UpdateTierInfo, UpdateScore and UpdateAutoTeamLabel in that
 * order. The tier panel builds a tier list that a wrap controller draws row by row through
 * OnUpdateTierItem. Clicking a row writes m_curSelTier and m_bChoose, and OnEnterSceneClick and
 * OnClickAuto later read both fields.
 */
using System;
using System.Collections.Generic;
using Games;
using Games.Table;
using Games.GlobeDefine;
using UnityEngine;
using ProtobufPacket;

public class ShenWuTianJiTaWindow : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() returns null whenever no window is
    /// alive.
    /// </summary>
    static ShenWuTianJiTaWindow m_Instance = null;

    public UILabel m_Title;
    public UILabel m_OpenTeamCount;
    public UILabel m_OpenDate;
    public UILabel m_OpenTime;
    public UILabel m_OpenLevel;
    public UILabel m_JoinType;
    public UILabel m_JoinCount;
    public UILabel m_ResetTime;
    public UILabel m_Introduction;

    public CopySceneBonusItem[] m_BonusItems;
    public UILabel m_AutoButtonText;

    public UILabel m_TierInfo;
    public UILabel m_DaoFa;
    public UILabel m_Score;

    /// <summary>
    /// NGUI colour tag prefixed to label text to mark a requirement the player does not currently
    /// meet.
    /// </summary>
    private string m_DisableColor = "[df0024]";
    private const int TIER_INTERVAL = 5;
    /// <summary>
    /// Highest tier the chooser list offers and that OnClickAuto accepts; the list runs 1, 5, 10 …
    /// 145.
    /// </summary>
    private const int TIER_CHOOSE_MAXTIER = 145;

    /// <summary>
    /// -1 means no tier is selected. OnEnterSceneClick only accepts values from 1 to 150.
    /// </summary>
    private int m_curSelTier = -1;
    /// <summary>
    /// Copied from the clicked tier item and sent to the server as IsChooseEnter (1 or 0).
    /// </summary>
    private bool m_bChoose = false;

    public GameObject m_Panel;
    public BoxCollider m_CurTierBox;
    public ShenWuTianJiTaItem m_CurTierItem;
    public BoxCollider m_NextTierBox;
    public ShenWuTianJiTaItem m_NextTierItem;
    public ListWrapController m_WrapController;

    //层数选择
    bool m_bOpen = false;

    /// <summary>
    /// Only UpdateTimes sets this to true, and only CleanUp sets it back to false. When it is true,
    /// UpdateTierInfo shows a single fixed bonus instead of the tier's drops.
    /// </summary>
    bool m_bShowMasterPoint = false;

    //层数列表
    List<int> m_ShowTierList = new List<int>();

    public static ShenWuTianJiTaWindow Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void OnEnable()
    {
        UpdateInfo();
    }

    public void UpdateInfo()
    {
        CleanUp();

        // The default selection is one past the saved tier, capped at 150. For example, saved 12
        // selects 13, and saved 150 stays at 150. A saved value of 0 or less leaves the -1 set by
        // CleanUp.
        int nCurTier = PlayerCommonData.GetCommonData(COMMONDATA.CD_SHENWUTIANJITA_TIER);
        if (nCurTier > 0)
        {
            m_curSelTier = nCurTier + 1;
            if (m_curSelTier > 150)
                m_curSelTier = 150;
        }

        Tab_CopyScene copyscene = TableManager.GetCopySceneByID(55, 0);
        if (copyscene != null)
        {
            m_Title.text = copyscene.Name;
            m_Introduction.text = copyscene.Info;

            //可加入队伍数
            m_OpenTeamCount.text = StrDictionary.GetDicByID(1294);
            // Both labels start with the same dictionary text, and the rule values below replace
            // them when they are present.
            m_OpenLevel.text = StrDictionary.GetDicByID(1294);

            //获取CopySceneRule
            int index = -1;
            // Only the first team rule of the copy scene is read. Its index keys both the rule
            // lookup and, through rule.Id, the scene info lookup.
            index = copyscene.GetTeamRulebyIndex(0);

            Tab_CopySceneRule rule = TableManager.GetCopySceneRuleByID(index, 0);
            if (rule != null)
            {
                if (rule.MinMember > 0)
                    m_OpenTeamCount.text = rule.MinMember.ToString();

                Tab_CopySceneInfo copysceneinfo = TableManager.GetCopySceneInfoByID(rule.Id, 0);
                if (copysceneinfo != null)
                {
                    m_OpenDate.text = copysceneinfo.OpenDate;
                    m_OpenTime.text = copysceneinfo.OpenTime;
                    m_ResetTime.text = copysceneinfo.ResetTime;
                    bool bIsOpenNow = CopySceneRootLogic.IsCopySceneOpenNow(55);
                    // When the scene is closed right now, the date and time are recoloured instead
                    // of hidden.
                    if (!bIsOpenNow)
                    {
                        m_OpenDate.text = m_DisableColor + m_OpenDate.text;
                        m_OpenTime.text = m_DisableColor + m_OpenTime.text;
                    }
                }

                if (rule.MinLv >= 0)
                {
                    //需求等级
                    int iSamsara = 0;
                    int iLevel = 0;
                    // CalcSamsara splits MinLv into a samsara count and a remaining level. With no
                    // samsara the raw MinLv goes into format 1506; otherwise only the remaining
                    // level goes into format 400.
                    Utils.CalcSamsara(rule.MinLv, ref iSamsara, ref iLevel);
                    if (iSamsara <= 0)
                    {
                        m_OpenLevel.text = StrDictionary.GetClientDictionaryString("#{1506}", rule.MinLv);
                    }
                    else
                    {
                        m_OpenLevel.text = StrDictionary.GetClientDictionaryString("#{400}", iLevel);
                    }
                    if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level < rule.MinLv)
                    {
                        m_OpenLevel.text = m_DisableColor + m_OpenLevel.text;
                    }
                }
            }
        }

        // Order matters: UpdateTimes may turn on m_bShowMasterPoint, and UpdateTierInfo reads it
        // to choose between the drop list and the single bonus.
        UpdateTimes();
        UpdateTierInfo();
        UpdateScore();
        UpdateAutoTeamLabel();
    }

    /// <summary>
    /// Resets selection state, labels, bonus slots and the auto-team button text, then hides the
    /// tier panel. This must run first in UpdateInfo because later steps only overwrite fields when
    /// table data exists.
    /// </summary>
    void CleanUp()
    {
        m_curSelTier = -1;
        m_bChoose = false;
        m_bOpen = false;

        //层数
        m_TierInfo.text = StrDictionary.GetDicByID(6432);
        m_DaoFa.text = string.Empty;

        //第一行
        m_OpenTeamCount.text = string.Empty;
        m_OpenDate.text = string.Empty;
        m_OpenTime.text = string.Empty;

        //第二行
        m_OpenLevel.text = string.Empty;
        m_JoinCount.text = string.Empty;
        m_ResetTime.text = string.Empty;

        //介绍
        m_Title.text = string.Empty;
        m_Introduction.text = string.Empty;
        // Must be reset here, because UpdateTimes only ever sets this flag to true.
        m_bShowMasterPoint = false;

        //奖励
        for (int index = 0; index < m_BonusItems.Length; ++index)
        {
            m_BonusItems[index].gameObject.SetActive(false);
        }

        //组队按钮
        m_AutoButtonText.text = StrDictionary.GetDicByID(300);

        CloseTierPanel();
    }

    public void UpdateTimes()
    {
        int nTimes = 0;
        int nMaxTimes = 0;

        // Scene class 184 drives the join counter, while the rest of the window reads copy scene
        // 55.
        int nMasterPCnt = GameManager.PlayerDataPool.GetCopySceneMasterPointCount(184);
        Tab_SceneClass sceneclass = TableManager.GetSceneClassByID(184, 0);
        if (sceneclass != null)
        {
            Tab_CopyScene copyscene = TableManager.GetCopySceneByID(sceneclass.CopySceneID, 0);
            if (copyscene != null)
            {
                Tab_CopySceneReset reset = TableManager.GetCopySceneResetByID(copyscene.ResetID, 0);
                if (reset != null)
                {
                    nMaxTimes = reset.ResetTeam;
                    nTimes = GameManager.PlayerDataPool.GetCopySceneJoinCount(184);
                    // A join count of -1 is displayed as full, for example "3/3" when ResetTeam is
                    // 3.
                    if (nTimes == -1)
                    {
                        nTimes = nMaxTimes;
                    }
                    else if (nTimes == 0 && GlobeVar._GameConfig.m_bOpenCopySceneMasterPoint && nMasterPCnt > 0)
                    {
                        m_bShowMasterPoint = true;
                        nTimes = nMasterPCnt;
                        nMaxTimes = reset.ResetMasterPoint;
                    }
                }
            }
        }

        if (m_bShowMasterPoint == true)
        {
            m_JoinType.text = StrDictionary.GetClientDictionaryString("#{7615}");
        }
        else
        {
            m_JoinType.text = StrDictionary.GetClientDictionaryString("#{1427}");
        }

        // If any table lookup above failed, this shows "0/0".
        m_JoinCount.text = nTimes.ToString() + "/" + nMaxTimes.ToString();
    }

    public void UpdateScore()
    {
        if (m_Score == null)
        {
            return;
        }
        m_Score.text = PlayerCommonData.GetCommonData(COMMONDATA.CD_SHENWU_SCORE).ToString();
    }

    private void UpdateTierInfo()
    {
        // Returns early when no row exists, for example when m_curSelTier is still -1, leaving the
        // CleanUp defaults on screen.
        Tab_ShenWuTianJiTa shenwu = TableManager.GetShenWuTianJiTaByID(m_curSelTier, 0);
        if (shenwu == null)
        {
            return;
        }

        if (m_TierInfo)
        {
            m_TierInfo.text = StrDictionary.GetClientDictionaryString("#{6153}", m_curSelTier);
        }

        if (m_DaoFa)
        {
            m_DaoFa.text = StrDictionary.GetClientDictionaryString("#{2532}", shenwu.DaoFa);
        }

        if (m_bShowMasterPoint == false)
        {
            // Shows at most as many drops as there are bonus slots. All slots are hidden first so
            // slots left over stay hidden.
            for (int index = 0; index < m_BonusItems.Length; ++index)
            {
                if (m_BonusItems[index] != null)
                    m_BonusItems[index].gameObject.SetActive(false);
            }
            // Stops at whichever is smaller, the slot count or the drop count. A drop whose item
            // row is missing leaves its slot hidden.
            for (int index = 0; index < m_BonusItems.Length && index < shenwu.getDropCount(); ++index)
            {
                if (m_BonusItems[index] == null)
                    continue;

                Tab_CommonItem common = TableManager.GetCommonItemByID(shenwu.GetDropbyIndex(index), 0);
                if (common != null)
                {
                    m_BonusItems[index].UpdateInfo(common.Id, 1, false);
                    m_BonusItems[index].gameObject.SetActive(true);
                }
            }
        }
        else
        {
            // Master point mode puts item 710 in the first slot only and does not touch the other
            // slots.
            if (m_BonusItems.Length > 0 && m_BonusItems[0] != null)
            {
                m_BonusItems[0].UpdateInfo(710, 1, false);
                m_BonusItems[0].gameObject.SetActive(true);
            }
        }
    }

    //进入副本
    public void OnEnterSceneClick()
    {
        // Rejects -1 (nothing chosen) and anything outside 1–150 with notice 6155, before any
        // packet is built.
        if (m_curSelTier < 1 || m_curSelTier > 150)
        {
            Utils.CentreNotice(6155);
            return;
        }

        CG_ENTER_SHENWUTIANJITA_PAK pak = new CG_ENTER_SHENWUTIANJITA_PAK();
        pak.data.tier = m_curSelTier;
        pak.data.IsChooseEnter = m_bChoose ? 1 : 0;
        pak.SendPacket();
    }

    public void UpdateAutoTeamLabel()
    {
        if (m_AutoButtonText == null)
        {
            return;
        }

        // Dictionary 300 is the idle text and 301 is the text while the player is in any auto
        // team. CleanUp also resets the button to 300.
        string des = StrDictionary.GetDicByID(300);
        if (AutoTeamData.IsInAnyAutoTeam())
        {
            des = StrDictionary.GetDicByID(301);
        }
        m_AutoButtonText.text = des;
    }

    //获取神武目标id
    private int GetStartTargetId()
    {
        // Returns SubActivity minus one from the first platform group whose first entry has
        // SceneID 184, or -1 if no group matches. Callers add tier / 5, so tier 5 maps exactly to
        // that SubActivity.
        foreach (KeyValuePair<int, List<Tab_TeamPlatform>> item in TableManager.GetTeamPlatform())
        {
            if (item.Value == null || item.Value.Count <= 0)
            {
                continue;
            }

            if (item.Value[0] == null)
            {
                continue;
            }

            if (item.Value[0].SceneID == 184)
            {
                return item.Value[0].SubActivity - 1;
            }
        }

        return -1;
    }

    public void OnClickAuto()
    {
        // In a big-world copy scene this button only ends big-world auto-teaming, whatever tier is
        // selected.
        if (GameManager.PlayerDataPool.IsForBigWorldCopyScene)
        {
            AutoTeamData.EndAutoTeam_BW();
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        // A player who is in a team but is not its leader gets notice 80 and nothing starts.
        if (GameManager.PlayerDataPool.IsHaveTeam() && ObjManager.MainPlayer.IsTeamLeader() == false)
        {
            //不是队长
            Utils.CentreNotice(80);
            return;
        }

        // The big-world branch always starts auto-teaming. It never toggles it off the way the
        // normal branch below does.
        if (GameManager.IsInBigWorld)
        {
            if (m_curSelTier < 0)
            {
                Utils.CentreNotice(7132);
                return;
            }

            // Only multiples of 5 from 5 to 145 are accepted. Tier 1, though listed in the
            // chooser, is rejected with notice 7131.
            if (m_curSelTier < 5 || m_curSelTier > TIER_CHOOSE_MAXTIER || m_curSelTier % 5 != 0)
            {
                Utils.CentreNotice(7131);
                return;
            }

            int shenwu_target = GetStartTargetId();
            if (shenwu_target == -1)
            {
                return;
            }
            // Example: with a base of 299, tier 20 gives target 299 + 20 / 5 = 303.
            shenwu_target = (shenwu_target + m_curSelTier / 5);
            Tab_TeamPlatform target = Team.GetTeamPlatfInfo(shenwu_target);
            if (target == null)
            {
                return;
            }

            int nLowerLimitLv = -1;
            int nUpperLimitLv = -1;
            AutoTeamData.CalcAutoTeamMinMaxLevel(target, ref nLowerLimitLv, ref nUpperLimitLv);
            AutoTeamData.BeginAutoTeam_BW(target.SceneID, target.Grade, nLowerLimitLv, nUpperLimitLv, shenwu_target);
        }
        else
        {
            // In the normal world the button toggles: if auto-teaming is already active it ends,
            // otherwise it starts for the selected tier.
            if (GameManager.PlayerDataPool.AutoTeamState)
            {
                AutoTeamData.EndAutoTeam();
            }
            else
            {
                if (m_curSelTier < 0)
                {
                    Utils.CentreNotice(7132);
                    return;
                }

                if (m_curSelTier < 5 || m_curSelTier > TIER_CHOOSE_MAXTIER || m_curSelTier % 5 != 0)
                {
                    Utils.CentreNotice(7131);
                    return;
                }

                int shenwu_target = GetStartTargetId();
                if (shenwu_target == -1)
                {
                    return;
                }
                shenwu_target = (shenwu_target + m_curSelTier / 5);
                Tab_TeamPlatform target = Team.GetTeamPlatfInfo(shenwu_target);
                if (target == null)
                {
                    return;
                }

                int nLowerLimitLv = -1;
                int nUpperLimitLv = -1;
                AutoTeamData.CalcAutoTeamMinMaxLevel(target, ref nLowerLimitLv, ref nUpperLimitLv);
                AutoTeamData.BeginAutoTeam((int)target.SubActivity, (int)target.SceneID, (int)target.Grade, nLowerLimitLv, nUpperLimitLv, target.QingYunLv, target.HeHuanLv, target.GuiWangLv, target.TianYinLv);
                // Keeps the computed level range on the data pool after the auto-team request
                // starts.
                GameManager.PlayerDataPool.TargetMinLv = nLowerLimitLv;
                GameManager.PlayerDataPool.TargetMaxLv = nUpperLimitLv;
            }
        }
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.ShenWuTianJiTaRoot);
        // Clears the cached selection before the copy scene root opens again.
        CopySceneRootLogic.m_CachedSelectCopySceneID = -1;
        UIManager.ShowUI(UIInfo.CopySceneRoot);
    }

    //点击层选择
    public void OnClickTierPanel()
    {
        // m_bOpen only tracks this toggle. Other code paths close the panel without clearing it.
        if (m_bOpen)
        {
            m_bOpen = false;
            CloseTierPanel();
        }
        else
        {

            m_bOpen = true;
            OpenTierPanel();
        }
    }

    private void OpenTierPanel()
    {
        if (m_Panel == null)
        {
            return;
        }

        // Two fixed rows come first: the saved tier and the tier after it. A row gets tier -1, a
        // disabled collider and a grey tint when it has nothing to offer: no saved tier for the
        // first row, or a saved tier of 0 or 150 for the second.
        int tierChoose = PlayerCommonData.GetCommonData(COMMONDATA.CD_SHENWUTIANJITA_TIER);
        //首层
        if (m_CurTierItem != null)
        {
            if (tierChoose >= 1)
            {
                m_CurTierItem.InitData(tierChoose, false, m_curSelTier);
            }
            else
            {
                m_CurTierItem.InitData(-1, false, m_curSelTier);
            }
            m_CurTierItem.UpDateUI();
            bool bEnable = tierChoose >= 1;
            m_CurTierBox.enabled = bEnable;
            Utils.FadeToGray(bEnable == false, m_CurTierItem.gameObject);
        }

        //下一层
        if (m_NextTierItem != null)
        {
            if (tierChoose >= 1 && tierChoose < 150)
            {
                m_NextTierItem.InitData(tierChoose + 1, false, m_curSelTier);
            }
            else
            {
                m_NextTierItem.InitData(-1, false, m_curSelTier);
            }
            m_NextTierItem.UpDateUI();
            bool bEnable = (tierChoose >= 1 && tierChoose < 150);
            m_NextTierBox.enabled = bEnable;
            Utils.FadeToGray(bEnable == false, m_NextTierItem.gameObject);
        }

        //层选择框
        if (null != m_WrapController && m_ShowTierList != null)
        {
            // Rebuilt on every open as 1, then 5 to 145 in steps of 5, which is 30 entries.
            m_ShowTierList.Clear();
            m_ShowTierList.Add(1);
            for (int index = 5; index <= TIER_CHOOSE_MAXTIER; index += 5)
            {
                m_ShowTierList.Add(index);
            }

            int shenwuTCnt = m_ShowTierList.Count;
            if (shenwuTCnt > 0)
            {
                // The wrap controller calls OnUpdateTierItem with each visible row's index, so the
                // list needs no per-row objects of its own.
                m_WrapController.InitList(shenwuTCnt, OnUpdateTierItem);
            }
        }

        m_Panel.SetActive(true);
    }

    private void OnUpdateTierItem(GameObject item, int index)
    {
        if (null == item || m_ShowTierList == null)
        {
            return;
        }

        ShenWuTianJiTaItem itemtmp = item.GetComponent<ShenWuTianJiTaItem>();
        if (itemtmp == null)
        {
            return;
        }

        // Indexes outside the list are ignored, which leaves recycled rows as they were.
        if (0 <= index && index < m_ShowTierList.Count)
        {
            // List rows pass true here, where the two fixed rows pass false. m_curSelTier is
            // passed so a row can compare itself with the current selection.
            itemtmp.InitData(m_ShowTierList[index], true, m_curSelTier);
            itemtmp.UpDateUI();
        }
    }

    //点击层
    public void OnClickTierItem(ShenWuTianJiTaItem item)
    {
        if (item == null)
        {
            return;
        }
        // Copies both values from the clicked item, then refreshes the drop slots for that tier
        // before hiding the panel.
        m_curSelTier = item.m_nTier;
        m_bChoose = item.m_bChoose;
        UpdateTierInfo();
        CloseTierPanel();
    }

    private void CloseTierPanel()
    {
        if (m_Panel)
        {
            m_Panel.SetActive(false);
        }
    }

    //每日提示
    public static void SetAlreadyTipToday()
    {
        // Stores today as a day number. IsNeedShowShenWuTipToday then returns false for the rest
        // of that day.
        PlayerPreferenceData.ShenWuTipDay = Utils.DateToNumeralDay(System.DateTime.Now);
    }

    public static bool IsNeedShowShenWuTipToday()
    {
        int tipDaySave = PlayerPreferenceData.ShenWuTipDay;
        int datetimeNow = Utils.DateToNumeralDay(System.DateTime.Now);
        // Any difference counts as a new day, including a stored value that was never set.
        return tipDaySave != datetimeNow;
    }

    //邀请好友
    public void OnClickInviteFriendTeam()
    {
        UIManager.ShowUI(UIInfo.InviteFriendTeam);
        // Sets the default copy scene to 55, the same id this window reads its rules from.
        InviteFriendTeamLogic.m_DeafultCopySceneId = 55;
    }

    //工会帮助
    public void OnGuildHelpClick()
    {
        CG_HELPHELPHELPHELP_PAK pak = new CG_HELPHELPHELPHELP_PAK();
        // Asks for guild help with the ShenWu help type and takes no other parameters.
        pak.data.helpType = (int)Games.GlobeDefine.GuildHelp.EGuildHelperType.ShenWu;
        pak.SendPacket();
    }

    //帮助
    public void OnHelpClick()
    {
        Utils.HelpTips(StrDictionary.GetDicByID(6515), StrDictionary.GetDicByID(6516));
    }

    public void OnExchangeShenwuClick()
    {
        AutoPlayerData.NeedToBackToShenWu = true;
        ShoppingMallController.ShowExchange(4);
    }
}
