/*
 * Drives the team panel. It rebuilds up to five member slots from the player data pool, adds hired
 * mercenaries after the members when the main player leads the team, and pairs a selected slot
 * with a TeamListMenu popup. UpdateTeamMember is the rebuild entry point: it first calls
 * ClearTeamListUI to reset every slot, then fills slots in order, and reopens the popup for the
 * same player if that player is still listed. m_curSelectItem and m_lastGuid carry the selection
 * across rebuilds. The m_ZhiYin object is a timed hint for non-leader followers, and Update hides
 * it after about one second.
 */
using System;
using Games.GlobeDefine;
using Games.LogicObj;
using UnityEngine;

public class TeamList : MonoBehaviour
{
    /// <summary>
    /// Slot whose highlight is on and whose player the popup targets; null when nothing is
    /// selected.
    /// </summary>
    private TeamMemberUIInfo m_curSelectItem;
    /// <summary>
    /// Seconds gathered since the last one-second step of the m_ZhiYin countdown.
    /// </summary>
    private float m_fCountDonwTime;
    /// <summary>
    /// Seconds left before m_ZhiYin is hidden; the tick runs only while this is above zero, so -1
    /// (idle) and 0 (expired) both stop it.
    /// </summary>
    private float m_fCountDown = -1f;
    /// <summary>
    /// Guid of the last selected player, kept so UpdateTeamMember can reselect that player after
    /// the slots are rebuilt; ulong.MaxValue means none.
    /// </summary>
    private ulong m_lastGuid = ulong.MaxValue;

    public TeamMemberUIInfo[] m_TeamMemberUI;
    public UnityEngine.GameObject m_BtnGrid;
    public UnityEngine.GameObject m_TeamBak;
    public UnityEngine.GameObject m_NoTeamBak;
    public UnityEngine.GameObject m_FollowBtnGrid;
    public UnityEngine.GameObject m_LeaveFollowBtn;
    public UILabel m_FollowLabel;
    public TeamListMenu m_Menu;
    public UnityEngine.GameObject m_ZhiYin;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() returns null whenever no panel exists.
    /// </summary>
    private static TeamList m_Instance = null;

    public static TeamList Instance()
    {
        return m_Instance;
    }

    private void Awake()
    {
        m_Instance = this;
    }

    private void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Each time the panel is shown, the selection and countdown are reset and the slots are
    /// rebuilt from current data.
    /// </summary>
    private void OnEnable()
    {
        m_curSelectItem = null;
        m_fCountDonwTime = 0;
        m_fCountDown = -1;
        UpdateTeamMember();
    }

    /// <summary>
    /// Closing the panel closes the popup, drops the highlight and hides m_ZhiYin, so no stale
    /// state shows on reopen.
    /// </summary>
    private void OnDisable()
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

        if (m_ZhiYin)
        {
            if (m_ZhiYin.activeSelf)
                m_ZhiYin.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        Tick_CountDownBox();
    }

    private void Tick_CountDownBox()
    {
        // Time builds up only while a countdown is running and the hint is visible, and it is
        // taken off in whole steps of at least one second.
        if (m_fCountDown > 0 && m_ZhiYin != null && m_ZhiYin.activeSelf)
        {
            m_fCountDonwTime += Time.deltaTime;
            if (m_fCountDonwTime >= 1)
            {
                // The whole amount built up is subtracted, not just 1. With 0.3 s frames the step
                // fires at 1.2 s, 1 - 1.2 leaves -0.2, and that is clamped to 0 and hides the
                // object.
                m_fCountDown -= m_fCountDonwTime;
                if (m_fCountDown <= 0)
                {
                    m_fCountDown = 0;
                    m_ZhiYin.SetActive(false);
                }

                m_fCountDonwTime = 0;
            }
        }
    }

    /// <summary>
    /// Shows m_ZhiYin only to a player who has a team, is not its leader and is in team follow,
    /// then starts a one-second countdown for Tick_CountDownBox.
    /// </summary>
    public void ActiveZhiYin()
    {
        if (m_ZhiYin == null)
            return;

        if (GameManager.PlayerDataPool.IsHaveTeam() == false)
            return;

        Obj_MainPlayer pMainPlayer = ObjManager.MainPlayer;
        if (pMainPlayer == null)
            return;

        if (pMainPlayer.IsTeamLeader())
            return;

        if (pMainPlayer.IsInTeamFollow == false)
            return;

        m_ZhiYin.SetActive(true);
        m_fCountDonwTime = 0;
        m_fCountDown = 1;
    }

    public void UpdateTeamMember()
    {
        // Clearing first sets slot visibility and the backgrounds; with a TeamID below zero the
        // method stops there, in the no-team state.
        ClearTeamListUI();

        if (GameManager.PlayerDataPool.TeamInfo.TeamID < 0)
        {
            return;
        }

        Obj_MainPlayer pMainPlayer = ObjManager.MainPlayer;
        if (null == pMainPlayer)
        {
            return;
        }

        bool bTeamLeader = pMainPlayer.IsTeamLeader();
        if (m_FollowLabel)
        {
            string str = string.Empty;
            // These three cases match the three branches of OnFollow, so the label fits the action
            // the follow button will take.
            if (bTeamLeader)
            {
                str = StrDictionary.GetDicByID(975);
            }
            else if (pMainPlayer.IsInTeamFollow)
            {
                str = StrDictionary.GetDicByID(291);
            }
            else
            {
                str = StrDictionary.GetDicByID(5279);
            }

            m_FollowLabel.text = str;
        }

        if (m_LeaveFollowBtn)
        {
            // Only a leader sees this button, which matches the leader-only check in
            // OnLeaveFollow.
            m_LeaveFollowBtn.SetActive(bTeamLeader);
        }

        if (m_FollowBtnGrid)
        {
            m_FollowBtnGrid.SetActive(true);
        }

        // Empty entries (Guid of ulong.MaxValue) are skipped and slots are packed. Members [A,
        // empty, B] fill slot 0 with A and slot 1 with B.
        int nSlotInd = 0;
        TeamMember[] teamMemberList = GameManager.PlayerDataPool.TeamInfo.teamMember;
        // Stops at the end of the member array or the slot array, or at five slots, whichever
        // comes first.
        for (int i = 0; i < teamMemberList.Length && i < m_TeamMemberUI.Length && nSlotInd < m_TeamMemberUI.Length && nSlotInd < 5; ++i)
        {
            if (teamMemberList[i].Guid != ulong.MaxValue)
            {
                ShowMemberInfo(m_TeamMemberUI[nSlotInd], teamMemberList[i], nSlotInd);
                nSlotInd++;
            }
        }

        // Mercenaries go in the slots after the real members.
        ShowMercenaryEmployed();

        // If the popup was open for a player, it is reopened for that player's new slot so it
        // follows them after a reorder.
        if (m_lastGuid != ulong.MaxValue && m_Menu != null && m_Menu.gameObject.activeSelf)
        {
            bool bFind = false;
            for (int i = 0; i < m_TeamMemberUI.Length; i++)
            {
                if (m_TeamMemberUI[i] == null)
                {
                    continue;
                }

                if (m_TeamMemberUI[i].Guid == m_lastGuid)
                {
                    // ClearTeamListUI has already set m_curSelectItem to null, so the selection is
                    // rebuilt through the slot's own OnItemClick.
                    m_TeamMemberUI[i].OnItemClick();
                    bFind = true;
                    break;
                }
            }

            // The player is no longer listed, so the open popup would refer to nobody and is
            // closed.
            if (!bFind)
            {
                m_lastGuid = ulong.MaxValue;
                m_Menu.OnCancel();
            }
        }
    }

    void ShowMercenaryEmployed()
    {
        var pMainPlayer = ObjManager.MainPlayer;
        if (pMainPlayer == null || pMainPlayer.IsTeamLeader() == false)
            return;

        // Mercenaries start at the index equal to the member count, just after the member slots
        // filled by UpdateTeamMember.
        int nSlotInd = GameManager.PlayerDataPool.TeamInfo.GetTeamMemberCount();
        if (nSlotInd <= 0) //队伍没有人不显示雇佣兵
            return;

        for (int i = 0; i < PVPData.MercenaryEmployedList.Count && nSlotInd < m_TeamMemberUI.Length && nSlotInd < 5; ++i)
        {
            if (PVPData.MercenaryEmployedList[i].Guid != ulong.MaxValue)
            {
                ShowMemberInfo(m_TeamMemberUI[nSlotInd], PVPData.MercenaryEmployedList[i], nSlotInd);
                nSlotInd++;
            }
        }
    }

    void ShowMemberInfo(TeamMemberUIInfo teamMemberUI, TeamMember memberInfo, int index)
    {
        if (null == teamMemberUI || memberInfo == null)
        {
            return;
        }

        teamMemberUI.UpdateInfo(memberInfo, index);
    }

    /// <summary>
    /// A slot is visible when its index is within 0..4 and below the member count, plus the
    /// mercenary count for a leader. With 3 members and 2 mercenaries, indices 0 to 4 show; a
    /// non-leader with 3 members shows only 0 to 2.
    /// </summary>
    bool IsShowMemUI(int index)
    {
        if (index >= 0 && index < 5)
        {
            var j = 0;
            if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsTeamLeader())
                j = PVPData.MercenaryEmployedList.Count;
            return index < (GameManager.PlayerDataPool.TeamInfo.GetTeamMemberCount() + j);
        }

        return false;
    }

    /// <summary>
    /// Resets the selection and slot contents and sets which slots and backgrounds are visible.
    /// UpdateTeamMember relies on this to fill slots afterwards.
    /// </summary>
    public void ClearTeamListUI()
    {
        if (m_curSelectItem != null)
        {
            m_curSelectItem.EnableHighlight(false);
            m_curSelectItem = null;
        }

        for (int i = 0; i < m_TeamMemberUI.Length; i++)
        {
            if (null == m_TeamMemberUI[i])
            {
                continue;
            }

            m_TeamMemberUI[i].CleanUp();
            // Visibility is set here, before any data is filled, so slots beyond the count stay
            // hidden even though they were cleaned.
            if (!IsShowMemUI(i))
            {
                if (m_TeamMemberUI[i].gameObject.activeSelf)
                    m_TeamMemberUI[i].gameObject.SetActive(false);
            }
            else
            {
                if (!m_TeamMemberUI[i].gameObject.activeSelf)
                    m_TeamMemberUI[i].gameObject.SetActive(true);
            }
        }

        bool bHaveTeam = GameManager.PlayerDataPool.IsHaveTeam();
        if (m_TeamBak)
        {
            m_TeamBak.SetActive(bHaveTeam);
        }

        if (m_NoTeamBak)
        {
            m_NoTeamBak.SetActive(!bHaveTeam);
        }
        if (m_BtnGrid)
        {
            // m_BtnGrid shows only without a team, the opposite of m_TeamBak.
            m_BtnGrid.SetActive(!bHaveTeam);
        }

        if (!bHaveTeam && m_Menu != null && m_Menu.gameObject.activeSelf)
        {
            // Losing the team closes any open popup and forgets the last selection.
            m_lastGuid = ulong.MaxValue;
            m_Menu.OnCancel();
        }

        if (m_FollowBtnGrid)
        {
            // Hidden here; UpdateTeamMember shows it again only when a team and a main player
            // exist.
            m_FollowBtnGrid.SetActive(false);
        }

        if (m_ZhiYin != null)
        {
            if (m_ZhiYin.activeSelf)
            {
                // The hint stays only while the player is still a non-leader team follower;
                // otherwise it is hidden at once instead of waiting for the countdown.
                if (bHaveTeam == false || ObjManager.MainPlayer == null ||
                    ObjManager.MainPlayer.IsTeamLeader() || !ObjManager.MainPlayer.IsInTeamFollow)
                    m_ZhiYin.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Clicking a slot selects it and opens the popup beside it. Clicking the selected slot again
    /// closes the popup and clears the selection.
    /// </summary>
    public void OnItemClick(TeamMemberUIInfo item)
    {
        if (m_Menu == null)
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

        // Same slot clicked twice: the highlight and popup were just turned off above, so only the
        // selection is cleared.
        if (m_curSelectItem == item)
        {
            m_lastGuid = ulong.MaxValue;
            m_curSelectItem = null;
            return;
        }

        m_curSelectItem = item;
        m_lastGuid = item.Guid;
        m_curSelectItem.EnableHighlight(true);
        m_Menu.m_Guid = item.Guid;
        m_Menu.m_bFollow = item.Follow;
        m_Menu.m_PlayerName = item.PlayerName;
        m_Menu.m_Profession = item.PlayerProf;
        Vector3 pos = m_Menu.transform.localPosition;
        // Each slot is 40 units lower, so index 0 puts the popup at y 35 and index 2 puts it at y
        // -45.
        pos.y = 35 - item.Index * 40;
        m_Menu.transform.localPosition = pos;
        m_Menu.OnShowMenu();

        // Only players present in the current scene get a selection request, sent with their
        // server object ID.
        Obj_Player obj = ObjManager.FindOtherPlayerInScene(item.Guid);
        if (obj != null)
        {
            CG_ASK_SELOBJ_INFO_PAK sendpak = new CG_ASK_SELOBJ_INFO_PAK();
            sendpak.data.seleobjId = obj.ServerID;
            sendpak.SendPacket();
        }
    }

    public void OnCloseMenu()
    {
        if (m_curSelectItem != null)
        {
            m_curSelectItem.EnableHighlight(false);
            m_curSelectItem = null;
            m_lastGuid = ulong.MaxValue;
        }

        if (m_Menu != null)
        {
            m_Menu.OnCancel();
        }
    }

    public void OnCreateTeam()
    {
        Obj_MainPlayer pMainPlayer = ObjManager.MainPlayer;
        if (pMainPlayer != null)
        {
            // Passes ulong.MaxValue, the same "no player" value this class uses for guids.
            pMainPlayer.ReqInviteTeam(ulong.MaxValue, 0);
        }
    }

    public void OnFindPeople()
    {
		// In the big world a notice is shown and the fast-team UI is not opened.
		if (GameManager.IsInBigWorld)
        {
            Utils.CentreNotice(7427, false);
            return;
        }

        UIManager.ShowUI(UIInfo.FastTeam);
    }

    /// <summary>
    /// Leader: summon members. Follower: stop following. Otherwise: start following.
    /// </summary>
    public void OnFollow()
    {
        Obj_MainPlayer pMainPlayer = ObjManager.MainPlayer;
        if (pMainPlayer == null)
        {
            return;
        }

        if (pMainPlayer.IsTeamLeader())
        {
            pMainPlayer.ReqCallMember();
        }
        else if (pMainPlayer.IsInTeamFollow)
        {
            pMainPlayer.AskLeaveTeamFollow();
        }
        else
        {
            pMainPlayer.AskTeamFollow();
        }
    }

    /// <summary>
    /// Only a leader may send this request; the button is also shown only to a leader.
    /// </summary>
    public void OnLeaveFollow()
    {
        Obj_MainPlayer pMainPlayer = ObjManager.MainPlayer;
        if (pMainPlayer == null)
        {
            return;
        }

        if (!pMainPlayer.IsTeamLeader())
        {
            return;
        }

        pMainPlayer.AskLeaveTeamFollow();
    }
}
