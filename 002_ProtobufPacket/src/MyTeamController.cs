/*
 * Drives the team panel by laying out up to five member slots from the pooled team data, with real
 * members first and then, for the leader, hired mercenaries. It also keeps the leader-only
 * buttons, the target and level labels and the auto-team label in step with that data.
 * UpdateTeamMember is the refresh path: it calls ClearMyTeamUI to reset every slot and label,
 * fills the slots, then re-clicks the slot of the member remembered in m_lastGuid if the member
 * menu was open. Slot clicks go through OnItemClick, which shares m_curSelectItem and m_lastGuid
 * with the refresh and close paths. Button handlers check team state and the platform table row
 * for the current target, then open a sub-panel, show a notice or send a request packet.
 */
using UnityEngine;
using System;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Mission;
using Games.Item;
using Games.Table;

public class MyTeamController : MonoBehaviour
{
    //------------------------------------------------------------------------------------
    // 组队的5个框
    public TeamMemberItem[] m_TeamMemberUI;
    // 组队标题
    public UILabel m_Team;
    /// <summary>
    /// Shown only while the player has no team; ClearMyTeamUI toggles it opposite to m_Loud.
    /// </summary>
    public GameObject m_PortableTeam; // 快速组队按钮
    public GameObject m_Loud; // 吆喝按钮
    /// <summary>
    /// Shown only without a team, while m_TargetInfo is shown only with one.
    /// </summary>
    public GameObject m_TextTure; // 文字图片
    // 上次菜单选中的item对象
    private TeamMemberItem m_curSelectItem = null;

    //------------------------------------------------------------------------------------
    // 选择菜单
    public TeamMenu m_Menu;
    //------------------------------------------------------------------------------------
    // "目标" 修改
    public TeamTargetAdjust m_TargetAdjust;
    //------------------------------------------------------------------------------------
    // "目标信息" 
    public GameObject m_TargetInfo;
    // "修改" 按钮
    public UIButton m_AdjustBtn;
    // "自动组队"
    public UIButton m_AutoTeamBtn;
    // "自动组队确认"
    public UILabel m_AutoTeamLabel;
    // "目标" 副本名称
    public UILabel m_TargetLabel;
    // "目标" 难度等级
    public UILabel m_TargetLvLabel;
    // "进入副本" 按钮
    public GameObject m_EnterSceneBtn;

    // 雇佣界面
    public MercenaryWindow m_MercenaryWin;
    // 雇佣按钮
    public UIButton m_MercenaryBtn;

    // 喊话菜单
    public GameObject m_HanHuaRoot;
    /// <summary>
    /// Its repositionNow is set after OnLoudPeople toggles the shout buttons, so hidden buttons
    /// leave no gaps.
    /// </summary>
    public UIGrid m_HanHuaGrid;
    public GameObject m_HanHuaGuild; // 帮派喊话
    public GameObject m_HanHuaNomal; // 普通喊话
    public GameObject m_HanHuaWorld; // 世界喊话
    // 邀请
    public GameObject m_InivteBtn;
    public GameObject m_InviteMenu;
    public TeamInvite m_InvitePanel;

    /// <summary>
    /// Returns the instance set in Awake. It is null before any Awake and after OnDestroy.
    /// OnDestroy clears the field unconditionally, so destroying any instance leaves this null.
    /// </summary>
    public static MyTeamController Instance()
    {
        return m_Instance;
    }

    private static MyTeamController m_Instance = null;
    private void Awake()
    {
        m_Instance = this;
    }

    private void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Each time the panel opens, the selection is dropped and the shout cooldown is reset. The
    /// shout and invite menus start hidden. A packet with isOpen = 1 is sent, paired with the
    /// isOpen = 0 packet in OnDisable. Guild info is requested only when the main player reports it
    /// is needed.
    /// </summary>
    void OnEnable()
    {
        m_curSelectItem = null;
        OnHanRentimeSend = 0;
        HideHanHuaRoot();
        if (m_InviteMenu)
        {
            m_InviteMenu.SetActive(false);
        }
        CG_SET_SOCIALUI_IS_NEEDTO_UPDATE_PAK p = new CG_SET_SOCIALUI_IS_NEEDTO_UPDATE_PAK();
        p.data.isOpen = 1;
        p.SendPacket();

        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.NeedRequestGuildInfo)
        {
            ObjManager.MainPlayer.ReqGuildInfo();
        }
    }

    /// <summary>
    /// Undoes every transient piece of UI before the panel closes: the member menu, the slot
    /// highlight together with the remembered Guid, the shout menu, the invite menu and the invite
    /// panel. Then the isOpen = 0 packet is sent.
    /// </summary>
    void OnDisable()
    {
        if (m_Menu != null && m_Menu.gameObject.activeSelf)
        {
            m_Menu.OnCancel();
        }

        if (m_curSelectItem != null)
        {
            m_curSelectItem.EnableHighlight(false);
            m_curSelectItem = null;
            m_lastGuid = ulong.MaxValue;
        }

        HideHanHuaRoot();
        if (m_InviteMenu)
        {
            m_InviteMenu.SetActive(false);
        }
        if (m_InvitePanel && m_InvitePanel.gameObject.activeSelf)
        {
            m_InvitePanel.OnClose();
        }

        CG_SET_SOCIALUI_IS_NEEDTO_UPDATE_PAK p = new CG_SET_SOCIALUI_IS_NEEDTO_UPDATE_PAK();
        p.data.isOpen = 0;
        p.SendPacket();
    }

    /// <summary>
    /// Only for the leader. Slot filling starts at the current member count, so mercenaries sit
    /// right after the real members. Entries whose Guid is ulong.MaxValue are skipped. Example: 3
    /// members and a list of [valid, MaxValue, valid] gives mercenaries in slots 3 and 4. The loop
    /// stops at slot 5 or at the end of m_TeamMemberUI, whichever comes first.
    /// </summary>
    private void ShowMercenaryEmployed()
    {
        Obj_MainPlayer MainPlayer = ObjManager.MainPlayer;
        if (MainPlayer == null || !MainPlayer.IsTeamLeader())
        {
            return;
        }
        int index = GameManager.PlayerDataPool.TeamInfo.GetTeamMemberCount();
        // With no members counted there is no team to extend, so no mercenary is shown.
        if (index <= 0)
        {
            return;
        }

        for (int i = 0; i < PVPData.MercenaryEmployedList.Count && index < m_TeamMemberUI.Length && index < 5; i++)
        {
            if (PVPData.MercenaryEmployedList[i].Guid != ulong.MaxValue)
            {
                ShowMemberInfo(m_TeamMemberUI[index], PVPData.MercenaryEmployedList[i], index);
                index++;
            }
        }
    }

    /// <summary>
    /// Guid of the member whose menu was last opened; ulong.MaxValue means none. UpdateTeamMember
    /// uses it to reopen the menu after a refresh.
    /// </summary>
    private ulong m_lastGuid = ulong.MaxValue;

    //根据界面队形  更新 队员
    public void UpdateTeamMember()
    {
        // ClearMyTeamUI runs first so every slot is cleaned and its visibility set before any slot
        // is filled again.
        ClearMyTeamUI();
        //没组队  把队员菜单关掉 
        if (GameManager.PlayerDataPool.TeamInfo.TeamID < 0)
        {
            // Without a team no member menu or invite UI can stay open, and the remembered Guid is
            // dropped so no later refresh reopens it.
            if (m_Menu != null && m_Menu.gameObject.activeSelf)
            {
                m_lastGuid = ulong.MaxValue;
                m_Menu.OnCancel();
            }
            if (m_InviteMenu != null && m_InviteMenu.activeSelf)
            {
                m_InviteMenu.SetActive(false);
            }
            if (m_InvitePanel && m_InvitePanel.gameObject.activeSelf)
            {
                m_InvitePanel.OnClose();
            }
            // The pending-mercenary flag is consumed here too, so the window opens once even when
            // there is no team.
            if (GameManager.PlayerDataPool.ShowMercenaryUI)
            {
                GameManager.PlayerDataPool.ShowMercenaryUI = false;
                ShowMercenary(true);
            }
            return;
        }

        Obj_MainPlayer player = ObjManager.MainPlayer;
        if (null == player)
        {
            return;
        }

        int index = 0;
        TeamMember[] arr = GameManager.PlayerDataPool.TeamInfo.teamMember;
        // Members are packed into consecutive slots. A team array of [A, empty, B] fills slots 0
        // and 1, not 0 and 2. Both the team array index and the slot index are bounded by the slot
        // count and by 5.
        for (int i = 0; (i < arr.Length) && (i < m_TeamMemberUI.Length) && (index < m_TeamMemberUI.Length) && (index < 5); i++)
        {
            if (arr[i].Guid != ulong.MaxValue)
            {
                ShowMemberInfo(m_TeamMemberUI[index], arr[i], index);
                index++;
            }
        }

        ShowMercenaryEmployed();
        // If the menu was open for m_lastGuid, the slot now holding that Guid gets OnItemClick
        // again. If the member is gone, the Guid is cleared and the menu closed.
        if (m_lastGuid != ulong.MaxValue &&
            m_Menu != null && m_Menu.gameObject.activeSelf)
        {
            //如果 有激活菜单 则对其刷新
            bool hss = false;
            for (int i = 0; i < m_TeamMemberUI.Length; i++)
            {
                if (m_TeamMemberUI[i] == null)
                {
                    continue;
                }
                if (m_TeamMemberUI[i].Guid == m_lastGuid)
                {
                    m_TeamMemberUI[i].OnItemClick();
                    hss = true;
                    break;
                }
            }

            if (!hss)
            {
                m_lastGuid = ulong.MaxValue;
                m_Menu.OnCancel();
            }
        }

        // The flag is reset before ShowMercenary so the window is shown once per request, not on
        // every later refresh.
        if (GameManager.PlayerDataPool.ShowMercenaryUI)
        {
            GameManager.PlayerDataPool.ShowMercenaryUI = false;
            ShowMercenary(true);
        }
    }

    void ShowMemberInfo(TeamMemberItem teamMemberUI, TeamMember memberInfo, int index)
    {
        // Skips null slots and null member data. Indexes outside 0..4 are skipped as well, which
        // keeps the panel at five slots even if m_TeamMemberUI is longer.
        if (null == teamMemberUI || memberInfo == null || index < 0 || index >= 5)
        {
            return;
        }

        teamMemberUI.UpdateInfo(memberInfo, index);
    }

    /// <summary>
    /// True only when the platform row for the current target has CanMercenary == 1. With no row,
    /// for example no target set, it is false.
    /// </summary>
    bool CanGuYong()
    {
        Tab_TeamPlatform info = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.TeamInfo.TargetId);
        if (info != null)
        {
            return info.CanMercenary == 1;
        }

        return false;
    }

    /// <summary>
    /// True only when the platform row for the current target has ShowEnterScene == 1. With no row
    /// it is false.
    /// </summary>
    bool CanEnterScene()
    {
        Tab_TeamPlatform info = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.TeamInfo.TargetId);
        if (info != null)
        {
            return info.ShowEnterScene == 1;
        }

        return false;
    }

    /// <summary>
    /// A slot is visible when its index is below the member count plus, for the leader, the full
    /// mercenary list count. Example: a leader with 2 members and 3 list entries sees slots 0–4,
    /// while a non-leader with 3 members sees slots 0–2. This count includes list entries with an
    /// empty Guid, which ShowMercenaryEmployed does not fill.
    /// </summary>
    bool IsShowMemUI(int index)
    {
        if (index >= 0 && index < 5)
        {
            int num = 0;
            if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsTeamLeader())
            {
                num = PVPData.MercenaryEmployedList.Count;
            }
            return (index < (GameManager.PlayerDataPool.TeamInfo.GetTeamMemberCount() + num));
        }

        return false;
    }

    //清空UI
    public void ClearMyTeamUI()
    {
        if (m_curSelectItem != null)
        {
            m_curSelectItem.EnableHighlight(false);
            m_curSelectItem = null;
        }

        bool haveTeam = GameManager.PlayerDataPool.IsHaveTeam();
        if (m_TargetInfo) { m_TargetInfo.SetActive(haveTeam); }
        if (m_TextTure) { m_TextTure.SetActive(!haveTeam); }

        if (m_Team != null)
        {
            string str = StrDictionary.GetClientDictionaryString("#{306}");
            // The title uses a different dictionary key depending on whether the player has a
            // team.
            if (!haveTeam)
            {
                str = StrDictionary.GetClientDictionaryString("#{289}");
            }
            m_Team.text = str;
        }

        if (m_PortableTeam != null)
        {
            m_PortableTeam.SetActive(!haveTeam);
        }

        if (m_Loud != null)
        {
            m_Loud.SetActive(haveTeam);
        }

        for (int i = 0; i < m_TeamMemberUI.Length; i++)
        {
            if (null != m_TeamMemberUI[i])
            {
                m_TeamMemberUI[i].CleanUp();
                m_TeamMemberUI[i].gameObject.SetActive(IsShowMemUI(i));
            }
        }

        UpdateTargetLabel();
        UpdateAutoTeamLabel();


        Obj_MainPlayer player = ObjManager.MainPlayer;
        // The leader-only buttons keep their previous state when there is no main player.
        if (player != null)
        {
            if (m_AdjustBtn != null)
            {
                m_AdjustBtn.isEnabled = player.IsTeamLeader();
            }

            if (m_AutoTeamBtn != null)
            {
                m_AutoTeamBtn.isEnabled = player.IsTeamLeader();
            }

            if (m_InivteBtn)
            {
                //队长才能显示邀请
                m_InivteBtn.SetActive(player.IsTeamLeader());
            }
        }
    }

    /// <summary>
    /// Toggles selection. Clicking the selected slot again deselects it and forgets its Guid.
    /// Clicking another slot cancels any open menu, highlights the new slot and remembers its Guid.
    /// All three checks at the top must pass before selection changes.
    /// </summary>
    public void OnItemClick(TeamMemberItem item)
    {
        if (m_Menu == null)
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        if (item == null)
        {
            return;
        }

        if (null != m_curSelectItem)
        {
            m_curSelectItem.EnableHighlight(false);
            m_Menu.OnCancel();
        }

        if (m_curSelectItem == item)
        {
            m_curSelectItem = null;
            m_lastGuid = ulong.MaxValue;
        }
        else
        {
            m_curSelectItem = item;
            m_lastGuid = item.Guid;
            m_curSelectItem.EnableHighlight(true);

            // 不对自己打开菜单
            if (item.Guid == ObjManager.MainPlayer.GUID || item.Guid == ulong.MaxValue)
            {
                return;
            }

            // 调整菜单的位置
            int next = GetNextIndex(m_curSelectItem.Index);
            UpdateMenuPos(next);

            m_Menu.m_Guid = item.Guid;
            m_Menu.m_PlayerName = item.PlayerName;
            m_Menu.m_Profession = item.Profession;
            m_Menu.OnShowTeamMenu();
        }
    }

    /// <summary>
    /// Returns the slot to the right, or the one to the left for the last slot. With 5 slots: 0
    /// gives 1, 2 gives 3, and 4 gives 3.
    /// </summary>
    int GetNextIndex(int curIndex)
    {
        if (curIndex == (m_TeamMemberUI.Length - 1))
        {
            curIndex--;
        }
        else
        {
            curIndex++;
        }

        return curIndex;
    }

    /// <summary>
    /// Puts the menu x at (index − 2) × 186 so slot 2 is centred at 0. Slot index 1 gives x = −186
    /// and index 3 gives x = 186. Only x changes; y and z are kept.
    /// </summary>
    void UpdateMenuPos(int index)
    {
        Vector3 lp = m_Menu.transform.localPosition;
        lp.x = (index - 2) * 186;
        m_Menu.transform.localPosition = lp;
    }
    /// <summary>
    /// One button both leaves and creates: with a team it asks to leave, without one it sends an
    /// invite with ulong.MaxValue and 0 to create a team.
    /// </summary>
    public void OnClickTeam()
    {
        Obj_MainPlayer player = ObjManager.MainPlayer;
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        // 有队
        if (GameManager.PlayerDataPool.IsHaveTeam())
        {
            player.ReqLeaveTeam();
        }
        else
        {
            // 无队伍创建队伍
            player.ReqInviteTeam(ulong.MaxValue, 0);
        }

    }

    /// <summary>
    /// Opens the shout menu only after four checks pass: a target is set (TargetId −1 means none,
    /// notice 221), the platform row exists, the scene class row exists, and the team is not full
    /// (notice 48).
    /// </summary>
    public void OnLoudPeople()
    {
        if (GameManager.PlayerDataPool.TeamInfo.TargetId == -1)
        {
            Utils.CentreNotice(221);
            return;
        }

        Tab_TeamPlatform info = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.TeamInfo.TargetId);
        if (info == null)
        {
            return;
        }
        Tab_SceneClass tsc = TableManager.GetSceneClassByID(info.SceneID, 0);
        if (null == tsc)
        {
            return;
        }
        if (GameManager.PlayerDataPool.TeamInfo.IsFull() == true)
        {
            Utils.CentreNotice(48);
            return;
        }

        bool isGuildAct = (info.IsGuildAct == 1);

        // The guild shout button depends only on having a guild. The normal and world buttons are
        // hidden for guild activities, so a guild activity shows only the guild channel, or
        // nothing without a guild.
        if (m_HanHuaGuild)
        {
            m_HanHuaGuild.SetActive(GameManager.PlayerDataPool.IsHaveGuild());
        }
        if (m_HanHuaNomal)
        {
            m_HanHuaNomal.SetActive(!isGuildAct);
        }
        if (m_HanHuaWorld)
        {
            m_HanHuaWorld.SetActive(!isGuildAct);
        }
        if (m_HanHuaRoot)
        {
            m_HanHuaRoot.SetActive(true);
        }
        if (m_HanHuaGrid)
        {
            m_HanHuaGrid.repositionNow = true;
        }
    }

    public void onPortableTeam()
    {
        // Quick team is blocked in the big world with notice 7427.
        if (GameManager.IsInBigWorld)
        {
            Utils.CentreNotice(7427);
            return;
        }
        UIManager.ShowUI(UIInfo.FastTeam);
    }

    public void onClickTarget()
    {
        if (GameManager.IsInBigWorld)
        {
            Utils.CentreNotice(7427);
            return;
        }
        Obj_MainPlayer player = ObjManager.MainPlayer;
        if (player == null)
        {
            return;
        }
        // Only the leader may change the target. Any slot selection and its menu are cleared first
        // so they do not stay open behind the adjust panel.
        if (!player.IsTeamLeader())
        {
            return;
        }

        if (m_TargetAdjust != null)
        {
            if (m_curSelectItem != null)
            {
                m_Menu.OnCancel();
                m_curSelectItem.EnableHighlight(false);
                m_curSelectItem = null;
                m_lastGuid = ulong.MaxValue;
            }

            m_TargetAdjust.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// The checks run in a fixed order. The big-world copy-scene flag ends that auto-team mode for
    /// anyone, before the leader check. In the big world a leader starts the big-world auto-team,
    /// and this does not toggle. Elsewhere the button toggles on AutoTeamState.
    /// </summary>
    public void OnClickAutoTeam()
    {
        if (GameManager.PlayerDataPool.IsForBigWorldCopyScene)
        {
            //军团活动
            AutoTeamData.EndAutoTeam_BW();
            return;
        }

        Obj_MainPlayer player = ObjManager.MainPlayer;
        if (player == null)
        {
            return;
        }
        if (!player.IsTeamLeader())
        {
            return;
        }

        // A target must be chosen before auto-team can start in either mode.
        if (GameManager.PlayerDataPool.TeamInfo.TargetId == -1)
        {
            Utils.CentreNotice(221);
            return;
        }

        if (GameManager.IsInBigWorld)
        {
            Team team = GameManager.PlayerDataPool.TeamInfo;
            Tab_TeamPlatform teamInfo = Team.GetTeamPlatfInfo(team.TargetId);
            if (teamInfo == null)
            {
                return;
            }
            AutoTeamData.BeginAutoTeam_BW(teamInfo.SceneID, teamInfo.Grade, team.MinLevel, team.MaxLevel, team.TargetId);
            return;
        }

        if (GameManager.PlayerDataPool.AutoTeamState)
        {
            AutoTeamData.EndAutoTeam();
        }
        else
        {
            StartAutoTeam();
        }
    }

    /// <summary>
    /// Starts auto-team with the team's target and level range and the platform row's scene, grade
    /// and per-class level fields. It copies the range into TargetMinLv and TargetMaxLv, then shows
    /// the combat hint for the row's CombatIndex. It also runs as the OK callback of the confirm
    /// box.
    /// </summary>
    private void AutoTeamOK()
    {
        Team team = GameManager.PlayerDataPool.TeamInfo;
        Tab_TeamPlatform teamInfo = Team.GetTeamPlatfInfo(team.TargetId);
        if (teamInfo == null)
        {
            return;
        }
        AutoTeamData.BeginAutoTeam(team.TargetId, teamInfo.SceneID, teamInfo.Grade, team.MinLevel, team.MaxLevel, teamInfo.QingYunLv,
            teamInfo.HeHuanLv, teamInfo.GuiWangLv, teamInfo.TianYinLv);

        GameManager.PlayerDataPool.TargetMinLv = team.MinLevel;
        GameManager.PlayerDataPool.TargetMaxLv = team.MaxLevel;


        CopySceneSubView.CopySceneCombatTiShi(teamInfo.CombatIndex);
    }

    public void StartAutoTeam()
    {
        Team team = GameManager.PlayerDataPool.TeamInfo;
        Tab_TeamPlatform teamInfo = Team.GetTeamPlatfInfo(team.TargetId);
        if (teamInfo == null)
        {
            return;
        }
        // When confirmation is needed, the tip is recorded for the row's SubActivity before the
        // box is shown. Cancelling the box leaves auto-team off.
        if (AutoTeamData.NeedConfirmAutoTeam(teamInfo))
        {
            UserConfigData.SetAutoTeamAlreadyTip(teamInfo.SubActivity);
            MessageBoxController.SetCustomButtonText(StrDictionary.GetDicByID(6261), StrDictionary.GetDicByID(6262));
            int dicID = 6202;
            // Scene IDs 52 and 96 use message 6203 instead of 6202.
            if (teamInfo.SceneID == 52 || teamInfo.SceneID == 96) { dicID = 6203; }
            MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(dicID), string.Empty, AutoTeamOK);
        }
        else
        {
            AutoTeamOK();
        }
    }

    /// <summary>
    /// Shows message 301 while any auto-team mode is active, otherwise 300.
    /// </summary>
    public void UpdateAutoTeamLabel()
    {
        if (m_AutoTeamLabel != null)
        {
            string str = StrDictionary.GetDicByID(300);
            if (AutoTeamData.IsInAnyAutoTeam())
            {
                str = StrDictionary.GetDicByID(301);
            }

            m_AutoTeamLabel.text = str;
        }
    }

    /// <summary>
    /// Rebuilds the target name and level range labels from the team data. With no platform row,
    /// the name uses the #{79} string inside the #{222} format. It also sets the mercenary and
    /// enter-scene buttons, which need both leadership and the row's flags.
    /// </summary>
    public void UpdateTargetLabel()
    {
        if (m_TargetLabel != null)
        {
            string copyName = string.Empty;
            Tab_TeamPlatform info = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.TeamInfo.TargetId);
            if (info == null)
            {
                copyName = StrDictionary.GetClientDictionaryString("#{222}", StrDictionary.GetClientDictionaryString("#{79}"));
            }
            else
            {
                copyName = StrDictionary.GetClientDictionaryString("#{222}", info.SubActName);
            }
            m_TargetLabel.text = copyName;
        }


        if (m_TargetLvLabel != null)
        {
            string minLv = Utils.GetLevelName(GameManager.PlayerDataPool.TeamInfo.MinLevel);
            string maxLv = Utils.GetLevelName(GameManager.PlayerDataPool.TeamInfo.MaxLevel);

            m_TargetLvLabel.text = StrDictionary.GetClientDictionaryString("#{223}", minLv, maxLv);
        }

        Obj_MainPlayer player = ObjManager.MainPlayer;
        if (player != null)
        {
            if (m_MercenaryBtn != null)
            {
                m_MercenaryBtn.gameObject.SetActive(player.IsTeamLeader() && CanGuYong());
            }

            if (m_EnterSceneBtn != null)
            {
                m_EnterSceneBtn.SetActive(player.IsTeamLeader() && CanEnterScene());
            }
        }
    }

    /// <summary>
    /// Showing the mercenary window first closes the target adjust panel, so both are never open
    /// together. Hiding leaves the adjust panel as it is.
    /// </summary>
    public void ShowMercenary(bool isShow)
    {
        if (m_MercenaryWin != null)
        {
            if (isShow && m_TargetAdjust != null && m_TargetAdjust.gameObject.activeSelf)
            {
                m_TargetAdjust.OnClose();
            }
            m_MercenaryWin.gameObject.SetActive(isShow);
        }
    }

    /// <summary>
    /// Requests the mercenary list for the current target's scene, grade and level range. It sends
    /// nothing without a row or when the row disallows mercenaries.
    /// </summary>
    public void OnGuYongClick()
    {
        Tab_TeamPlatform info = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.TeamInfo.TargetId);
        if (info == null)
        {
            return;
        }

        if (info.CanMercenary != 1)
        {
            return;
        }

        CG_MERCENARY_LIST_REQ_PAK p = new CG_MERCENARY_LIST_REQ_PAK();
        p.data.sceneclass = info.SceneID;
        p.data.diffcult = info.Grade;
        p.data.targetId = GameManager.PlayerDataPool.TeamInfo.TargetId;
        p.data.minLv = GameManager.PlayerDataPool.TeamInfo.MinLevel;
        p.data.maxLv = GameManager.PlayerDataPool.TeamInfo.MaxLevel;
        p.SendPacket();
    }

    /// <summary>
    /// Time of the last shout in Time.realtimeSinceStartup seconds. Setting it to 0 on enable lifts
    /// the cooldown unless the app has been running for under 30 seconds.
    /// </summary>
    float OnHanRentimeSend = 0.0f;     // 终点喊话时间 限制时间 界面重新激活 则可以喊话
    public void HideHanHuaRoot()
    {
        if (m_HanHuaRoot)
        {
            m_HanHuaRoot.SetActive(false);
        }
    }

    public void OnHanHuaGuild()     // 帮派喊话
    {
        SendHanHuaPak((int)TeamHelpReq_Channel.TEAMHELPREQ_GUILD);
        HideHanHuaRoot();
    }

    public void OnHanHuaNomal()    // 普通喊话 
    {
        SendHanHuaPak((int)TeamHelpReq_Channel.TEAMHELPREQ_NORMAL);
        HideHanHuaRoot();
    }

    public void OnHanHuaWorld()    // 世界喊话
    {
        SendHanHuaPak((int)TeamHelpReq_Channel.TEAMHELPREQ_WORLD);
        HideHanHuaRoot();
    }

    /// <summary>
    /// Enforces a 30-second cooldown across all three channels. After a shout at 100.0 s, one at
    /// 120.0 s gets notice 75, and one at 130.5 s goes through. The timestamp is taken before the
    /// platform row lookup, so a missing row still starts the cooldown with nothing sent.
    /// </summary>
    void SendHanHuaPak(int channel)
    {
        if (Time.realtimeSinceStartup - OnHanRentimeSend < 30)
        {
            Utils.CentreNotice(75);
            return;
        }
        OnHanRentimeSend = Time.realtimeSinceStartup;

        Tab_TeamPlatform info = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.TeamInfo.TargetId);
        if (info == null)
        {
            return;
        }

        CG_TEAM_HANREN_PAK p = new CG_TEAM_HANREN_PAK();

        p.data.channel = channel;
        p.data.content = StrDictionary.GetClientDictionaryString("#{76}", info.SubActName);
        p.data.sceneID = info.SceneID;
        p.data.grade = info.Grade;

        p.SendPacket();
    }

    /// <summary>
    /// Scene and grade are kept in fields because doEnter is also passed as a parameterless dialog
    /// callback and reads them when the player confirms.
    /// </summary>
    private int bufferSceneID = -1;
    private int bufferGrade = -1;
    public void OnEnterSceneClick()
    {
        Obj_MainPlayer player = ObjManager.MainPlayer;
        if (player == null)
        {
            return;
        }
        if (!player.IsTeamLeader())
        {
            return;
        }
        Tab_TeamPlatform info = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.TeamInfo.TargetId);
        if (info == null || info.ShowEnterScene != 1)
        {
            return;
        }

        bufferSceneID = info.SceneID;
        bufferGrade = info.Grade;
        int enterCount = GameManager.PlayerDataPool.GetCopySceneJoinCount(bufferSceneID, false);
        // With remaining entries, or −1 from the count lookup, the player enters at once.
        // Otherwise the first matching prompt below is shown.
        if (enterCount > 0 || enterCount == -1)
        {
            doEnter();
        }
        else
        {
            int noGainCount = GameManager.PlayerDataPool.GetCopySceneNoGainCount(bufferSceneID);
            int noGainResetCount = GameManager.PlayerDataPool.GetCopySceneResetNoGainCount(bufferSceneID);
            int masterPointCount = GameManager.PlayerDataPool.GetCopySceneMasterPointCount(bufferSceneID);
            // The master-point prompt takes priority over the no-reward prompts whenever that
            // feature is on and the count is above 0.
            if (GlobeVar._GameConfig.m_bOpenCopySceneMasterPoint && masterPointCount > 0)
            {
                MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(7679), string.Empty, doEnter);
            }
            else if (noGainCount < 0)
            {
                MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(1702), string.Empty, doEnter);
            }
            else if (noGainCount > 0)
            {
                string str = StrDictionary.GetClientDictionaryString("#{7438}", noGainCount);
                MessageBoxController.OpenOKCancelBox(str, string.Empty, doEnter);
            }
            else
            {
                // With a no-gain count of 0 the player cannot enter: only a notice with the reset
                // count is shown, and doEnter is not called.
                string str = StrDictionary.GetClientDictionaryString("#{7444}", noGainResetCount);
                Utils.CentreNotice(str, false);
            }
        }
    }

    /// <summary>
    /// Uses the buffered scene and grade from the last OnEnterSceneClick. Scene 184 opens a UI
    /// instead of sending the open request. Every other scene sends CG_OPEN_COPYSCENE_PAK with Mode
    /// 1.
    /// </summary>
    public void doEnter()
    {
        //雷尊幻境 单独处理
        if (bufferSceneID == 184)
        {
            UIManager.ShowUI(UIInfo.ShenWuTianJiTaRoot);
        }
        else
        {
            //生成队员请求打开副本
            CG_OPEN_COPYSCENE_PAK cg = new CG_OPEN_COPYSCENE_PAK();
            cg.data.SceneID = bufferSceneID;
            cg.data.Grade = bufferGrade;
            cg.data.Mode = 1;
            cg.SendPacket();
        }
    }

    /// <summary>
    /// Toggles the invite menu's active state on each click.
    /// </summary>
    public void OnClickInvite()
    {
        if (m_InviteMenu)
        {
            m_InviteMenu.SetActive(!m_InviteMenu.gameObject.activeSelf);
        }
    }

    /// <summary>
    /// Notice 5437 is shown both when the friend list is null and when no friend is online. The
    /// invite menu is closed before the friend invite panel opens.
    /// </summary>
    public void OnClickInviteFriend()
    {
        if (GameManager.PlayerDataPool.FriendList == null)
        {
            Utils.CentreNotice(5437);
            return;
        }

        if (GameManager.PlayerDataPool.FriendList.GetOnLinePlayerCount() <= 0)
        {
            Utils.CentreNotice(5437);
            return;
        }

        if (m_InviteMenu)
        {
            m_InviteMenu.SetActive(false);
        }

        if (m_InvitePanel)
        {
            m_InvitePanel.ShowUI(TeamInvite.InviteType.Friend);
        }
    }

    /// <summary>
    /// Without a guild or guild info the notice is 5439. An online guild count of 1 or less gives
    /// 5438, so the panel opens only when the count is at least 2.
    /// </summary>
    public void OnClickInviteGuild()
    {
        if (!GameManager.PlayerDataPool.IsHaveGuild() || GameManager.PlayerDataPool.GuildInfo == null)
        {
            Utils.CentreNotice(5439);
            return;
        }

        if (GameManager.PlayerDataPool.GetGuildOnLinePlayerCount() <= 1)
        {
            Utils.CentreNotice(5438);
            return;
        }

        if (m_InviteMenu)
        {
            m_InviteMenu.SetActive(false);
        }

        if (m_InvitePanel)
        {
            m_InvitePanel.ShowUI(TeamInvite.InviteType.Guild);
        }
    }
}
