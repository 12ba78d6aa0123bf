/*
 * Drives a menu bar panel by lighting red-dot indicator objects from player data and by routing
 * button clicks to other UI windows after gate checks. A static instance is set in Awake and
 * cleared in OnDestroy. OnEnable recomputes every indicator once and subscribes to three
 * PlayerData events, so the visual and role-view dots refresh when that data changes. OnDisable
 * removes those same handlers. Most click handlers first check a FuncBtnLock slot indexed by
 * BtnLockIndex, then a config switch, and show a centre notice and return when either blocks.
 * HandlePlayerLevelUp forwards level-ups to every lock.
 */
using System;
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using ProtoBuf;
using Games.Mission;

public class MenuBarController :  MonoBehaviour
{
    /// <summary>
    /// Indexes into m_FuncBtnLock. Max is not a button: it is the count that sizes the array, so a
    /// new entry must go before Max to get a slot.
    /// </summary>
    public enum BtnLockIndex
    {
        MagicWeapon,
        Fellow,
        TianGong,
        Guild,
        Family,
        Strenthen,
        Master,
        Max
    }

    /// <summary>
    /// Holds one live controller. A second Awake overwrites it, and any OnDestroy clears it to
    /// null.
    /// </summary>
    private static MenuBarController m_Instance = null;

    public GameObject m_TeamTiShiGameObj;
    public GameObject m_SkillTiShiGameObj;
    public GameObject m_GuildTiShiGameObj;
    public GameObject m_VisualRed;
    public GameObject m_SpiritsTiShiGameObj;
    public GameObject m_FellowTiShiGameObj;
    public GameObject m_RoleViewRed;
    public GameObject m_ZhuyuanRed;
    public GameObject m_SecPasswordRed;
    public GameObject m_QiangHuaTiShiGameObj;
    public static bool m_OpenSpirits = false;

    /// <summary>
    /// Holds one lock per BtnLockIndex value before Max, which gives seven slots. Click handlers
    /// read Locked from it, and HandlePlayerLevelUp updates every slot.
    /// </summary>
    public FuncBtnLock[] m_FuncBtnLock = new FuncBtnLock[(int)BtnLockIndex.Max];


    /// <summary>
    /// Returns null before Awake or after OnDestroy, so callers must check the result.
    /// </summary>
    public static MenuBarController Instance()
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
        // Sets most dots, but it sets the visual dot from fashion alone. UpdateVisualRed runs
        // after it and overrides that dot to include trans stones, so swapping the order would
        // drop the trans stone case.
        ChecShowTiShi();

        // Adding handlers on every enable is balanced by the removals in OnDisable, so repeated
        // enable cycles don't stack duplicate calls. The Zhuyuan and second-password dots have no
        // event and refresh only here.
        PlayerData.delegateNewFashionListChange += UpdateVisualRed;
        PlayerData.delegateNewTransStoneListChange += UpdateVisualRed;
        PlayerData.delegateGeneLevelChanged += UpdateRoleViewRed;
        UpdateVisualRed();
        UpdateRoleViewRed();
        UpdateZhuYuanRed();
        UpdateSecPasswordRed();
    }

    void OnDisable()
    {
        PlayerData.delegateNewFashionListChange -= UpdateVisualRed;
        PlayerData.delegateNewTransStoneListChange -= UpdateVisualRed;
        PlayerData.delegateGeneLevelChanged -= UpdateRoleViewRed;
    }

    void ChecShowTiShi()
    {
        if (GameManager.PlayerDataPool != null)
        {
            // The skill dot lights when either the skill flag or the talent flag is set. It is
            // forced off when the data pool is missing.
            if (GameManager.PlayerDataPool.NeedShowSkillRedDot ||  GameManager.PlayerDataPool.NeedShowTalentRedDot)
            {
                m_SkillTiShiGameObj.SetActive(true);
            }
            else
            {
                m_SkillTiShiGameObj.SetActive(false);
            }
        }
        else
        {
            m_SkillTiShiGameObj.SetActive(false);
        }


        // The team dot lights only when the pool exists and there is at least one team applicant.
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.TeamInfo.GetTeamApplicantCount() > 0)
        {
            m_TeamTiShiGameObj.SetActive(true);
        }
        else
        {
            m_TeamTiShiGameObj.SetActive(false);
        }


        // The guild dot is reset first, then GetTiShi is checked for indices 0 to 3. Any true
        // result turns the dot on, and the loop does not break after that.
        m_GuildTiShiGameObj.SetActive(false);
        if (GameManager.PlayerDataPool.IsHaveGuild())
        {
            for (int i = 0; i < 4; i++)
            {
                if (GameManager.PlayerDataPool.GuildInfo.GetTiShi(i))
                {
                    m_GuildTiShiGameObj.SetActive(true);
                }
            }
        }

        m_VisualRed.SetActive(GameManager.PlayerDataPool.FashionInfo.IsHaveNewFashion());

        m_SpiritsTiShiGameObj.SetActive(SpiritsData.GetIsTipMenuBar());
        m_FellowTiShiGameObj.SetActive(GameManager.PlayerDataPool.IsNeedFellowRedPoint());
        m_QiangHuaTiShiGameObj.SetActive(IsNeedQiangHuaRed());
    }

    /// <summary>
    /// Returns true if any one of three independent checks passes, tested in order. Example: at
    /// level 165 the common-data check is skipped, so the result depends only on the two gem
    /// checks.
    /// </summary>
    bool IsNeedQiangHuaRed()
    {
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Level >= 166)
        {
            int nState = PlayerCommonData.GetCommonData(COMMONDATA.CD_POLISHEQUIP_GETSTATE);
            if (nState == 1)
                return true;
        }

        // Requires the gem index level check for (6, 0) to pass and the matching first-click flag
        // to still be unset.
        if (GemData.IsGemIndexLevelOpen(6, 0) && !PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_GEMSET_FIRST_CLICK))
            return true;

        // Requires the gem index level check for (6, 3) to pass, gem index 3 to be all empty, and
        // its first-click flag to be unset.
        if (GemData.IsGemIndexLevelOpen(6, 3) && (GemData.IsGemIndexAllEmpty(3) && !PlayerCommonData.GetCommondFlag(COMMONFLAG.CF_FIRST_CLICK_4SLOT_GEM)))
            return true;

        return false;
    }

    void UpdateVisualRed()
    {
        // Runs on both fashion-list and trans-stone-list events, and lights the dot if either
        // source reports something new.
        m_VisualRed.SetActive(GameManager.PlayerDataPool.FashionInfo.IsHaveNewFashion()
            || GameManager.PlayerDataPool.PlayerTransStone.IsHaveNewTransStone());

    }

    public void OnSetupClick(GameObject obj)
    {

    }

    public void OnBackPack()
    {
        UIManager.ShowUI(UIInfo.Knapsack);

    }

    public void OnMasterRoot()
    {
        // Notice 3762 is shared by every lock check in this class, and by the Spirits
        // function-open check.
        if (m_FuncBtnLock[(int)BtnLockIndex.Master].Locked)
        {
            Utils.CentreNotice(3762);
            return;
        }
        UIManager.ShowUI(UIInfo.MasterRoot);
    }

    public void OnMagicWaepon()
    {
        if (m_FuncBtnLock[(int)BtnLockIndex.MagicWeapon].Locked)
        {
            Utils.CentreNotice(3762);
            return;
        }

        if (!GlobeVar._GameConfig.m_bOpenTalismanFunction)
        {
            Utils.CentreNotice("#{4385}");
            return;
        }

        UIManager.ShowUI(UIInfo.MagicWeapon);
    }

    public void OnRoleView()
    {
        UIManager.ShowUI(UIInfo.RoleView);
    }

    public void OnStrenthenClick()
    {
        if (m_FuncBtnLock[(int)BtnLockIndex.Strenthen].Locked)
        {
            Utils.CentreNotice(3762);
            return;
        }
        UIManager.ShowUI(UIInfo.EquipIntensity);
    }

    public void OnTianGongClick()
    {
        if (m_FuncBtnLock[(int)BtnLockIndex.TianGong].Locked)
        {
            Utils.CentreNotice(3762);
            return;
        }

        if (!GlobeVar._GameConfig.m_bOpenLiveSkill)
        {
            Utils.CentreNotice(4429);
            return;
        }

        UIManager.ShowUI(UIInfo.TianGongRoot);
    }

    public void OnRankClick()
    {
        RankWindow.ShowRankWindow(1);
    }

    public void OnMisLogClick()
    {
        UIManager.ShowUI(UIInfo.MisInfoRoot);
    }

    public void OnTeamClick()
    {
        UIManager.ShowUI(UIInfo.Team);
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.MenuBar);
    }

    public void OnSocialClick()
    {
        // Passes OnSocialLoaded as the load callback, so relation setup happens only after the
        // window has loaded.
        UIManager.ShowUI(UIInfo.SocialRoot, OnSocialLoaded);
    }


    /// <summary>
    /// Nothing happens if loading failed, if there is no main player, or if the social controller
    /// has no instance.
    /// </summary>
    public void OnSocialLoaded(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        ulong uPlayerId = ObjManager.MainPlayer.GUID;

        if (SocialRootController.Instance() != null)
        {
            SocialRootController.Instance().OpenRelation();
            // The unread count is looked up by the main player's GUID as a string. A positive
            // count opens the chat-relation list at the newest chat partner.
            int nUnread = PersonalChatData.PlayerChatData.GetNewestConstractUnreadCount(uPlayerId.ToString());
            if (nUnread > 0)
            {
                SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;
                Relation relation = PersonalChatData.PlayerChatData.GetNewestChatRelation(uPlayerId.ToString());

                if (relation != null)
                {
                    SocialRootController.RelationToFriend.Guid = relation.Guid;
                    SocialRootController.RelationToFriend.Profession = relation.Profession;
                    SocialRootController.RelationToFriend.Name = relation.Name;
                }
                else
                {
                    // With unread messages but no relation found, this falls back to the normal
                    // list. RelationToFriend is left unchanged in that case.
                    SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_NORMAL;
                }
            }
            else
            {
                SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_NORMAL;
            }
            // Called after EnterRelationType is set, so the panel refreshes in the mode chosen
            // above.
            SocialRootController.Instance().UpdateRelationPanel();
        }

    }

    public void OnStorageClick()
    {
        UIManager.ShowUI(UIInfo.WareHouse);
    }

    public void OnClickSystemSet()
    {
        UIManager.ShowUI(UIInfo.SystemSet);
    }

    public void OnGuildClick()
    {
        if (m_FuncBtnLock[(int)BtnLockIndex.Guild].Locked)
        {
            Utils.CentreNotice(3762);
            return;
        }

        if (!GlobeVar._GameConfig.m_bOpenGuild)
        {
            Utils.CentreNotice(3540);
            return;
        }

        // The lock, the config and the big-world state are checked in that order, and each shows
        // its own notice.
        if (GameManager.IsInBigWorld)
        {
            Games.UiTools.Utils.CentreNotice(6793);
            return;
        }

        // A GuildGuid of ulong.MaxValue opens the guild list, with its open type set before
        // ShowUI. Any other value opens the guild root.
        if (GameManager.PlayerDataPool.GuildInfo.GuildGuid == ulong.MaxValue)
        {
            GuildListController.m_GuildListOpenType = GUILD_LIST_OPEN_TYPE.NORMAL;
            UIManager.ShowUI(UIInfo.GuildListRoot);
        }
        else
        {
            UIManager.ShowUI(UIInfo.GuildRoot);
        }
    }

    public void OnFamilyClick()
    {
        // This comes before the Family lock and config, so while the sword team flag is on,
        // neither is consulted.
        if (SwordTeam.IsOpenSwordTeam)
        {
            SwordTeamController.OpenSwordTeamUI(SwordTeamController.OPEN_TYPE.OPEN_TYPE_INVALID, false);
            return;
        }


        if (m_FuncBtnLock[(int)BtnLockIndex.Family].Locked)
        {
            Utils.CentreNotice(3762);
            return;
        }

        if (!GlobeVar._GameConfig.m_bOpenFamily)
        {
            Utils.CentreNotice(2250);
            return;
        }

        UIManager.ShowUI(UIInfo.FamilyRoot);
    }

    public void OnSkillClick()
    {
        UIManager.ShowUI(UIInfo.SkillRoot);
    }

    public void OnPetClick()
    {
        if (m_FuncBtnLock[(int)BtnLockIndex.Fellow].Locked)
        {
            Utils.CentreNotice(3762);
            return;
        }

        if (!GlobeVar._GameConfig.m_bOpenFellow)
        {
            Utils.CentreNotice(4205);
            return;
        }

        int nFellowCount = GameManager.PlayerDataPool.FellowPack.GetFellowCount();
        // With the fellow picture switch off, the player must own at least one fellow. A count of
        // 0 gets the same notice, 4205, as the config-off case.
        if (!GlobeVar._GameConfig.m_bOpenFellowPicture && nFellowCount <= 0)
        {
            Utils.CentreNotice(4205);
            return;
        }

        UIManager.ShowUI(UIInfo.PetRoot);
    }

    public void OnBeautifulClick()
    {
        UIManager.ShowUI(UIInfo.BeautifulRoot);
    }

    public void OnQianKunDaiClick()
    {
        UIManager.ShowUI(UIInfo.QianKunDai);
    }

    public void OnSpiritsClick()
    {
        // Spirits gating uses SpiritsData rather than a FuncBtnLock slot.
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        if (!SpiritsData.functionIsOpen)
        {
            Utils.CentreNotice(3762);
            return;
        }
        if (ObjManager.MainPlayer.Level < SpiritsData.functionOpenLevel)
        {
            // The required open level is passed into the formatted notice.
            Utils.CentreNotice(StrDictionary.GetClientDictionaryString("#{3631}", SpiritsData.functionOpenLevel));
            return;
        }

        if (SpiritsData.GetIsTipSpirits())
        {
            // Stores today's day number in player preferences whenever the Spirits tip is showing
            // at the moment of opening.
            PlayerPreferenceData.SpiritsLevelRetDotTipDay = Utils.DateToNumeralDay(System.DateTime.Now);
        }

        UIManager.ShowUI(UIInfo.SpiritsRoot);
    }

    public void OnLiveShowClick()
    {
        if (GlobeVar._GameConfig.m_bLiveShowOpen)
        {
            UIManager.ShowUI(UIInfo.LiveShowRoot);
        }
        else
        {
            Games.UiTools.Utils.CentreNotice(3540);
            return;
        }
    }

    public void HandlePlayerLevelUp()
    {
        // Each lock receives the level-up so it can update its own Locked state.
        for (int i = 0; i < m_FuncBtnLock.Length; ++i)
        {
            m_FuncBtnLock[i].HandlePlayerLevelUp();
        }
    }

    private void UpdateRoleViewRed()
    {
        // Lights the dot when any one of the gene, psychic or PeiYuan checks is true.
        m_RoleViewRed.SetActive(GameManager.PlayerDataPool.IsShowGeneRed() || GameManager.PlayerDataPool.IsShowPsychicRed() || GameManager.PlayerDataPool.IsShowPeiYuanRed());
    }

    void UpdateZhuYuanRed()
    {
        m_ZhuyuanRed.SetActive(AutoPlayerData.IsNeedShowZhuYuanRed);
    }

    void UpdateSecPasswordRed()
    {
        if (!GlobeVar._GameConfig.m_IsOpenSecPassword)
        {
            m_SecPasswordRed.SetActive(false);
            return;
        }

        if (GameManager.PlayerDataPool.PlayerSecPassWordData == null)
        {
            m_SecPasswordRed.SetActive(false);
            return;
        }

        // With the feature on and data present, the dot lights only while today's dot is unread
        // and no second password has been set.
        m_SecPasswordRed.SetActive(!GameManager.PlayerDataPool.PlayerSecPassWordData.IsTodayRedPointReaded && !GameManager.PlayerDataPool.PlayerSecPassWordData.IsSecPasswordSetted);
    }
}
