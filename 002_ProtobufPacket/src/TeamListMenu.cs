/*
 * Popup of actions for one team member, driven by the team list. The caller writes m_Guid,
 * m_bFollow, m_PlayerName and m_Profession and then calls OnShowMenu. OnShowMenu picks the visible
 * buttons based on whether the target is the main player and whether the main player leads the
 * team. Each button handler acts on m_Guid, either through the main player or by sending a request
 * packet, and then hides the popup. OnCancel clears the target fields, and UpdateBtnBg resizes the
 * background to fit the buttons still shown.
 */
using System;
using Games.GlobeDefine;
using Games.LogicObj;
using UnityEngine;
using Games.Events;

public class TeamListMenu : MonoBehaviour
{
    public UIGrid m_buttons;
    public UISprite m_bg;
    public UnityEngine.GameObject m_FollowBtn;
    public UILabel m_FollowLabel;
    public UnityEngine.GameObject m_GatherTeam;
    public UnityEngine.GameObject m_Leader;
    public UnityEngine.GameObject m_LeaveBtn;
    public UILabel m_LeaveLabel;
    public UnityEngine.GameObject m_SendChat;
    public UnityEngine.GameObject m_AddFriend;
    public UnityEngine.GameObject m_View;
    /// <summary>
    /// Follow state of the target as copied from its slot; it decides the follow label and whether
    /// the follow button shows.
    /// </summary>
    public bool m_bFollow = false;
    public int m_Profession = 0;

    /// <summary>
    /// Target player; while this is ulong.MaxValue the handlers send nothing and only hide the
    /// popup.
    /// </summary>
    public ulong m_Guid = ulong.MaxValue;

    public string m_PlayerName = string.Empty;

    /// <summary>
    /// On the main player's own row, a non-leader who is not following asks to follow; otherwise
    /// the player asks to stop following. On another player's row, the request names that player.
    /// </summary>
    public void OnClickFollowBtn()
    {
        Obj_MainPlayer pMainPlayer = ObjManager.MainPlayer;
        if (pMainPlayer != null && m_Guid != ulong.MaxValue)
        {
            if (pMainPlayer.GUID == m_Guid)
            {
                if (!pMainPlayer.IsTeamLeader() && !m_bFollow)
                {
                    pMainPlayer.AskTeamFollow();
                }
                else
                {
                    pMainPlayer.AskLeaveTeamFollow();
                }
            }
            else
            {
                pMainPlayer.ReqTeamFollow(m_Guid);
            }
        }
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Leaving the team when the row is the player's own, otherwise kicking the target.
    /// </summary>
    public void OnClickLeaveBtn()
    {
        Obj_MainPlayer pMainPlayer = ObjManager.MainPlayer;
        if (pMainPlayer != null && m_Guid != ulong.MaxValue)
        {
            if (pMainPlayer.GUID == m_Guid)
            {
                pMainPlayer.ReqLeaveTeam();
            }
            else
            {
                pMainPlayer.ReqKickTeamMember(m_Guid);
            }
        }
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Sent only when the main player leads the team and the target is someone else.
    /// </summary>
    public void OnClickLeaderBtn()
    {
        Obj_MainPlayer pMainPlayer = ObjManager.MainPlayer;
        if (pMainPlayer != null && m_Guid != ulong.MaxValue)
        {
            if (pMainPlayer.IsTeamLeader() && pMainPlayer.GUID != m_Guid)
            {
                pMainPlayer.ReqChangeTeamLeader(m_Guid);
            }
        }
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Counts the visible buttons out of seven and sizes the background to fit. A button left
    /// unassigned counts as visible. On the player's own row, chat, friend, view and leader are
    /// hidden, so the count starts at 3; with gather also hidden it is 2, giving height 150 and y
    /// 45.
    /// </summary>
    void UpdateBtnBg()
    {
        if (m_bg == null)
        {
            return;
        }

        int nCount = 7;

        if (m_FollowBtn != null && !m_FollowBtn.activeSelf)
        {
            nCount--;
        }
        if (m_GatherTeam != null && !m_GatherTeam.activeSelf)
        {
            nCount--;
        }
        if (m_Leader != null && !m_Leader.activeSelf)
        {
            nCount--;
        }
        if (m_AddFriend != null && !m_AddFriend.activeSelf)
        {
            nCount--;
        }
        if (m_SendChat != null && !m_SendChat.activeSelf)
        {
            nCount--;
        }
        if (m_LeaveBtn != null && !m_LeaveBtn.activeSelf)
        {
            nCount--;
        }
        if (m_View != null && !m_View.activeSelf)
        {
            nCount--;
        }

        // The background never grows past four rows, or 300 units.
        if (nCount > 4)
        {
            nCount = 4;
        }
        m_bg.height = 75 * nCount;
        var postion = m_bg.transform.localPosition;
        // The y offset is fixed per count; counts of 4 or more, and 0, all use 9.
        if (nCount == 3)
        {
            postion.y = 24;
        }
        else if (nCount == 2)
        {
            postion.y = 45;
        }
        else if (nCount == 1)
        {
            postion.y = 92;
        }
        else
        {
            postion.y = 9;
        }
        m_bg.transform.localPosition = postion;
    }

    /// <summary>
    /// Shows the popup only when a main player exists and a target is set; otherwise the popup's
    /// active state is left as it was.
    /// </summary>
    public void OnShowMenu()
    {
        Obj_MainPlayer pMainPlayer = ObjManager.MainPlayer;
        if (null != pMainPlayer && m_Guid != ulong.MaxValue)
        {
            if (pMainPlayer.GUID == m_Guid)
            {
                m_LeaveLabel.text = StrDictionary.GetClientDictionaryString("#{292}");
                m_FollowLabel.text = StrDictionary.GetClientDictionaryString("#{291}");
                // Entry 0 of the team array is compared with the main player's guid, and the
                // result chooses how the follow button is decided.
                TeamMember selfMember = GameManager.PlayerDataPool.TeamInfo.teamMember[0];
                if (pMainPlayer.GUID == selfMember.Guid)
                {
                    SetFollowTeam(pMainPlayer.IsInTeamFollow);
                }
                else
                {
                    if (!m_bFollow)
                    {
                        m_FollowLabel.text = StrDictionary.GetClientDictionaryString("#{1934}");
                    }
                    // Besides the player's own follow flag, a MemberState of 1 on entry 0 also
                    // shows the follow button.
                    SetFollowTeam(pMainPlayer.IsInTeamFollow || selfMember.MemberState == 1);
                }

                // The gather button is only considered on the player's own row and uses
                // UpdateGatherTeam's rules.
                UpdateGatherTeam();

                SetSendChat(false);
                SetAddFriend(false);
                SetView(false);
                SetLeader(false);
                SetLeave(true);
            }
            else
            {
                bool bTeamLeader = pMainPlayer.IsTeamLeader();
                m_LeaveLabel.text = StrDictionary.GetClientDictionaryString("#{294}");
                m_FollowLabel.text = StrDictionary.GetClientDictionaryString("#{293}");
                // On another member's row, the follow button shows only for a leader who is in
                // team follow and only when the target is not following.
                SetFollowTeam(bTeamLeader && pMainPlayer.IsInTeamFollow && !m_bFollow);
                SetLeave(bTeamLeader);
                SetLeader(bTeamLeader);
                SetGatherTeam(false);

                SetSendChat(true);
                SetAddFriend(true);
                SetView(true);
            }

            // The grid is marked for repositioning before the background is sized, because
            // UpdateBtnBg reads the activeSelf of the buttons just set.
            m_buttons.repositionNow = true;
            UpdateBtnBg();

            this.gameObject.SetActive(true);
        }
    }

    void SetGatherTeam(bool isShow)
    {
        if (m_GatherTeam)
        {
            m_GatherTeam.SetActive(isShow);
        }
    }

    void SetLeader(bool isShow)
    {
        if (m_Leader)
        {
            m_Leader.SetActive(isShow);
        }
    }

    void SetFollowTeam(bool isShow)
    {
        if (m_FollowBtn)
        {
            m_FollowBtn.SetActive(isShow);
        }
    }

    void SetSendChat(bool isShow)
    {
        if (m_SendChat)
        {
            m_SendChat.SetActive(isShow);
        }
    }

    void SetView(bool isShow)
    {
        if (m_View)
        {
            m_View.SetActive(isShow);
        }
    }

    void SetAddFriend(bool isShow)
    {
        if (m_AddFriend)
        {
            m_AddFriend.SetActive(isShow);
        }
    }

    void SetLeave(bool isShow)
    {
        if (m_LeaveBtn)
        {
            m_LeaveBtn.SetActive(isShow);
        }
    }

    /// <summary>
    /// Clears the target so the handlers, which check m_Guid, do nothing until OnShowMenu runs with
    /// new data.
    /// </summary>
    public void OnCancel()
    {
        m_Guid = ulong.MaxValue;
        m_bFollow = false;
        m_PlayerName = string.Empty;
        m_Profession = 0;
        m_FollowLabel.text = string.Empty;
        m_LeaveLabel.text = string.Empty;
        this.gameObject.SetActive(false);
    }

    void UpdateGatherTeam()
    {
        if (m_GatherTeam == null)
        {
            return;
        }

        bool bShow = false;
        Obj_MainPlayer pMainPlayer = ObjManager.MainPlayer;
        if (pMainPlayer != null)
        {
            // Gathering needs a leader with at least two members who is not in team follow itself.
            if (pMainPlayer.IsTeamLeader() && GameManager.PlayerDataPool.TeamInfo.GetTeamMemberCount() >= 2 && !pMainPlayer.IsInTeamFollow)
            {
                bShow = true;
            }
        }

        m_GatherTeam.SetActive(bShow);
    }

    /// <summary>
    /// Rechecks the gather conditions at click time, since team state can change while the popup is
    /// open; with fewer than two members it shows notice 61 instead.
    /// </summary>
    public void OnGatherTeam()
    {
        Obj_MainPlayer pMainPlayer = ObjManager.MainPlayer;
        if (pMainPlayer != null)
        {
            if (!pMainPlayer.IsTeamLeader() || pMainPlayer.IsInTeamFollow)
            {
                this.gameObject.SetActive(false);
                return;
            }

            if (GameManager.PlayerDataPool.TeamInfo.GetTeamMemberCount() < 2)
            {
                Utils.CentreNotice(61, false);
                this.gameObject.SetActive(false);
                return;
            }

            pMainPlayer.ReqCallMember();
        }
        this.gameObject.SetActive(false);
    }

    public void OnClickAddFriendBtn()
    {
        Obj_MainPlayer pMainPlayer = ObjManager.MainPlayer;
        if ((null != pMainPlayer) && (m_Guid != ulong.MaxValue))
        {
            // Players already on the friend list get notice 107 and no request is sent.
            if (GameManager.PlayerDataPool.FriendList.IsExist(m_Guid))
            {
                Utils.CentreNotice(107, false);
            }
            else
            {
                pMainPlayer.ReqAddFriend(m_Guid, AddFrienType.RETTYPE_TRYADD, 0, string.Empty);
            }
        }
        this.gameObject.SetActive(false);
    }

    public void OnClickChatBtn()
    {
        // The social UI is opened only when no ChatInfoController instance exists; the popup is
        // hidden either way.
        if ((m_Guid != ulong.MaxValue) && (null == ChatInfoController.Instance()))
        {
            UIManager.ShowUI(UIInfo.SocialRoot, ShowChatInfoOver);
        }

        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Runs after the social UI has loaded. It reads m_Guid, m_Profession and m_PlayerName at that
    /// moment; SetActive(false) does not clear them, only OnCancel does.
    /// </summary>
    private void ShowChatInfoOver(bool bSuccess, object param)
    {
        if (!bSuccess)
            return;

        if (SocialRootController.Instance() != null)
        {
            SocialRootController.Instance().OpenRelation();
            // The entry type and target are set before UpdateRelationPanel so the panel opens on a
            // chat with this player.
            SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;
            SocialRootController.RelationToFriend.Guid = m_Guid;
            SocialRootController.RelationToFriend.Profession = m_Profession;
            SocialRootController.RelationToFriend.Name = m_PlayerName;
            SocialRootController.Instance().UpdateRelationPanel();
        }
    }

    public void OnClickViewBtn()
    {
        if (m_Guid != ulong.MaxValue)
        {
            // Asks the server for the target's role view data.
            CG_ASKOTHEROLE_VIEWINFO_PAK sendpak = new CG_ASKOTHEROLE_VIEWINFO_PAK();
            sendpak.data.roleguid = m_Guid;
            sendpak.SendPacket();
        }
        this.gameObject.SetActive(false);
    }
}
