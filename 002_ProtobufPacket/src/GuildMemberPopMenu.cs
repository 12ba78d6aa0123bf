/*
 * Shows a pop-up action menu for the selected guild member row. GuildMemberLogic sets
 * m_bShowReservePopmenu and CurItem and then activates the menu. OnEnable hides every button,
 * shows agree and disagree in reserve view or the invite, friend, job and kick buttons in member
 * view according to the local player's authority and job, and places the menu beside the row.
 * Handlers check the main player and the current row, send one request through
 * ObjManager.MainPlayer and call OnClose. OnClose clears the parent's selection and deactivates
 * the menu, and OnDisable then drops the row reference.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;

public class GuildMemberPopMenu : MonoBehaviour
{
    public GameObject m_ChangeJobBtn;             //编辑职位按钮
    public GameObject m_KickBtn;                  //踢人按钮
    
    public GameObject m_MuteBtn;                  //禁言按钮
    public GameObject m_ChangeJobButtons;         //编辑职位的四个按钮（帮主、副帮主、精英、堂主）
    
    public GameObject m_AgreeBtn;                 //同意和拒绝按钮
    public GameObject m_DisagreeBtn;

    public GameObject m_AddFriendBtn;             //添加好友

    public GameObject m_InviteTeamBtn;
    public GameObject m_JoinTeamBtn;
    public UILabel[] m_GuildJobNameLabel = null; //帮会职位名称

    public UIGrid m_FirstClassGrid; //帮会快捷菜单一级grid

    /// <summary>
    /// Read only in OnEnable, so it must be set before the menu is activated.
    /// </summary>
    public bool m_bShowReservePopmenu = false; //是否显示预备帮会菜单

    /// <summary>
    /// Set by the parent before activation and cleared in OnDisable, so handlers called after
    /// closing find it null.
    /// </summary>
    private GuildMemberListItemLogic m_CurItem = null; //编辑的帮会成员列表项

    /// <summary>
    /// ulong.MaxValue means no member has been captured; OnSocialLoaded stops on it.
    /// </summary>
    private ulong m_MemberGuid = ulong.MaxValue;      //帮会成员GUID
    private int m_MemberProf = -1;                   //帮会成员职业
    private string m_MemberName = "";                //帮会成员名字

    public GuildMemberListItemLogic CurItem
    {
        get { return m_CurItem; }
        set { m_CurItem = value; }
    }

    private void OnEnable()
    {
        // Every button is reset first so that none carries over from the previous member; if the
        // checks below return early, the menu stays visible but empty.
        m_ChangeJobBtn.SetActive(false);
        m_KickBtn.SetActive(false);
        m_MuteBtn.SetActive(false);
        m_AgreeBtn.SetActive(false);
        m_DisagreeBtn.SetActive(false);
        m_ChangeJobButtons.SetActive(false);
        m_AddFriendBtn.SetActive(false);
        m_InviteTeamBtn.SetActive(false);
        m_JoinTeamBtn.SetActive(false);

        if (m_CurItem == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.GuildInfo == null)
        {
            return;
        }
        Guild GuildInfo = GameManager.PlayerDataPool.GuildInfo;

        //如果预备菜单则只显示接受和拒绝
        if (m_bShowReservePopmenu)
        {
            if (null != ObjManager.MainPlayer
                && GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, (int)GUILD_AUTHORITY.JOIN))
            {
                m_AgreeBtn.SetActive(true);
                m_DisagreeBtn.SetActive(true);
            }
        }
        else
        {
            //邀请入队
            m_InviteTeamBtn.SetActive(true);

            //添加好友
            if (!GameManager.PlayerDataPool.FriendList.IsExist(m_CurItem.MemberInfo.Guid))
            {
                m_AddFriendBtn.SetActive(true);
            }

            //编辑职位
            if (null != ObjManager.MainPlayer &&
                 GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, (int)GUILD_AUTHORITY.CHANGE_JOB)
                 && GuildInfo.GetMemberJob(ObjManager.MainPlayer.GUID) < m_CurItem.MemberInfo.Job)
            {
                m_ChangeJobBtn.SetActive(true);
            }

            //踢出帮会
            if (null != ObjManager.MainPlayer &&
                 GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, (int)GUILD_AUTHORITY.KICK)
                 && GuildInfo.GetMemberJob(ObjManager.MainPlayer.GUID) < m_CurItem.MemberInfo.Job)
            {
                m_KickBtn.SetActive(true);
            }
        }

        // Asks the grid to lay out again so that only the visible buttons are packed together.
        m_FirstClassGrid.repositionNow = true;

        //调整坐标
        if (m_CurItem != null)
        {
            int nOffsetX = 400;

            int nOffsetY = 100;
            if (m_bShowReservePopmenu)
            {
                nOffsetY = 0;
            }
            // The row's world position is taken first, then a local offset of 400 right and 100 up
            // is added (0 up in reserve view).
            Vector3 ParentPos = m_CurItem.gameObject.transform.position;
            gameObject.transform.position = ParentPos;
            gameObject.transform.localPosition += new Vector3(nOffsetX, nOffsetY, 0);
        }
    }

    private void OnDisable()
    {
        m_CurItem = null;
    }

    public void OnClickMuteBtn()
    {
    }

    public void OnClickChangeJobBtn()
    {
        // Toggles the job sub-panel; label i gets job name i for indices below both the label
        // count and GUILD_MEMBER_JOB_MAX.
        m_ChangeJobButtons.SetActive(!m_ChangeJobButtons.activeInHierarchy);

        for (int i = 0; i < m_GuildJobNameLabel.Length && i < (int)GUILD_MEMBER_JOB.GUILD_MEMBER_JOB_MAX; ++i)
        {
            m_GuildJobNameLabel[i].text = GameManager.PlayerDataPool.GuildInfo.GetJobName(i);
        }
    }

    //点击同意预备帮会成员
    public void OnClickAgreeReserveMember()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        // The second argument is 1 for approve; the disagree handler sends 0.
        ObjManager.MainPlayer.ReqApproveGuildMember(m_CurItem.MemberInfo.Guid, 1);

        OnClose();
    }

    //点击拒绝预备帮会成员
    public void OnClickDisagreeReserveMember()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        ObjManager.MainPlayer.ReqApproveGuildMember(m_CurItem.MemberInfo.Guid, 0);

        OnClose();
    }

    public void OnClickKickMember()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        if (null == m_CurItem)
        {
            return;
        }

        if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, (int)GUILD_AUTHORITY.KICK))
        {
            Utils.CentreNotice(707);
            return;
        }

        // The kick window is opened by the owning GuildMemberLogic, which uses its own selected
        // row rather than m_CurItem.
        GuildMemberLogic parent = gameObject.GetComponentInParent<GuildMemberLogic>();

        if (null != parent)
        {
            parent.ShowKickMemberWnd();
            OnClose();
        }
    }

    public void OnClickChangeJob_Chief()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        
        if (null == m_CurItem)
        {
            return;
        }

        // Passing to chief requires being chief, not CHANGE_JOB authority.
        if (!GameManager.PlayerDataPool.IsGuildChief())
        {
            Utils.CentreNotice(707);
            return;
        }

        // Any value of GuildNewChiefGuid other than ulong.MaxValue blocks the request with notice
        // 1417.
        if (GameManager.PlayerDataPool.GuildInfo.GuildNewChiefGuid != ulong.MaxValue)
        {
            Utils.CentreNotice(1417);
            return;
        }

        ObjManager.MainPlayer.ReqChangeGuildMaster(m_CurItem.MemberInfo.Guid);
        GuildMemberLogic parent = gameObject.GetComponentInParent<GuildMemberLogic>();

        if (null != parent)
        {
            parent.CancelGuildMemberItemSelected();
            OnClose();
        }
    }

    public void OnClickChangeJob_ViceChief()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        if (null == m_CurItem)
        {
            return;
        }

        if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, (int)GUILD_AUTHORITY.CHANGE_JOB))
        {
            Utils.CentreNotice(707);
            return;
        }

        // Each job handler follows the same pattern: authority check, one request with the job
        // enum as int, then clear the selection and close if a parent is found.
        ObjManager.MainPlayer.ReqChangeGuildMemberJob(m_CurItem.MemberInfo.Guid, (int)GUILD_MEMBER_JOB.GUILD_MEMBER_JOB_VICE_CHIEF);
        GuildMemberLogic parent = gameObject.GetComponentInParent<GuildMemberLogic>();

        if (null != parent)
        {
            parent.CancelGuildMemberItemSelected();
            OnClose();
        }
    }

    public void OnClickChangeJob_Elite()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        if (null == m_CurItem)
        {
            return;
        }

        if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, (int)GUILD_AUTHORITY.CHANGE_JOB))
        {
            Utils.CentreNotice(707);
            return;
        }

        // Same pattern, with the elite job.
        ObjManager.MainPlayer.ReqChangeGuildMemberJob(m_CurItem.MemberInfo.Guid, (int)GUILD_MEMBER_JOB.GUILD_MEMBER_JOB_ELITE);
        GuildMemberLogic parent = gameObject.GetComponentInParent<GuildMemberLogic>();

        if (null != parent)
        {
            parent.CancelGuildMemberItemSelected();
            OnClose();
        }
    }

    public void OnClickChangeJob_TangZhu()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        if (null == m_CurItem)
        {
            return;
        }

        if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, (int)GUILD_AUTHORITY.CHANGE_JOB))
        {
            Utils.CentreNotice(707);
            return;
        }

        // Same pattern, with the TangZhu job.
        ObjManager.MainPlayer.ReqChangeGuildMemberJob(m_CurItem.MemberInfo.Guid, (int)GUILD_MEMBER_JOB.GUILD_MEMBER_JOB_TANG_ZHU);
        GuildMemberLogic parent = gameObject.GetComponentInParent<GuildMemberLogic>();

        if (null != parent)
        {
            parent.CancelGuildMemberItemSelected();
            OnClose();
        }
    }

    public void OnClickChangeJob_Member()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }
        if (null == m_CurItem)
        {
            return;
        }

        if (!GameManager.PlayerDataPool.GuildInfo.IsHaveAuthority(ObjManager.MainPlayer.GUID, (int)GUILD_AUTHORITY.CHANGE_JOB))
        {
            Utils.CentreNotice(707);
            return;
        }

        // Same pattern, with the member job.
        ObjManager.MainPlayer.ReqChangeGuildMemberJob(m_CurItem.MemberInfo.Guid, (int)GUILD_MEMBER_JOB.GUILD_MEMBER_JOB_MEMBER);
        GuildMemberLogic parent = gameObject.GetComponentInParent<GuildMemberLogic>();

        if (null != parent)
        {
            parent.CancelGuildMemberItemSelected();
            OnClose();
        }
    }

    public void OnClickInviteTeam()
    {
        if (null == m_CurItem)
        {
            return;
        }
        // An offline member gets notice 1940 and the menu closes without sending a request.
        if (m_CurItem.MemberInfo.State != 1)  //0为离线 1为在线
        {
            Utils.CentreNotice(1940);
            OnClose();
            return;
        }

        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqInviteTeam(m_CurItem.MemberInfo.Guid, 0);
        }
        OnClose();
    }

    
    public void OnClickJoinTeam()
    {
        if (null == m_CurItem)
        {
            return;
        }
        // Same online check as team invite.
        if (m_CurItem.MemberInfo.State != 1) //离线检查
        {
            Utils.CentreNotice(1940);
            OnClose();
            return;
        }

        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqJoinTeam(m_CurItem.MemberInfo.Guid);
        }
        OnClose();
    }

    public void OnClickAddFriend()
    {
        if (null == m_CurItem)
        {
            return;
        }

        // Same online check before the friend request.
        if (m_CurItem.MemberInfo.State != 1) //离线检查
        {
            Utils.CentreNotice(1940);
            OnClose();
            return;
        }

        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqAddFriend(m_CurItem.MemberInfo.Guid, AddFrienType.RETTYPE_TRYADD, 0, "");
        }
        OnClose();
    }

    public void OnClickChat()
    {
        if (null == m_CurItem)
        {
            return;
        }

        // The values are copied because the social UI loads asynchronously and m_CurItem is
        // cleared when the menu closes.
        m_MemberGuid = m_CurItem.MemberInfo.Guid;
        m_MemberProf = m_CurItem.MemberInfo.Profession;
        m_MemberName = m_CurItem.MemberInfo.MemberName;

        UIManager.ShowUI(UIInfo.SocialRoot, OnSocialLoaded);
    }

    /// <summary>
    /// Callback from UIManager.ShowUI; nothing happens on a failed load or when no member was
    /// captured.
    /// </summary>
    public void OnSocialLoaded(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }

        if (m_MemberGuid == ulong.MaxValue)
        {
            return;
        }

        if (SocialRootController.Instance() != null)
        {
            SocialRootController.Instance().OpenRelation();
            SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;

            Relation temp = new Relation();

            // The static target fields are filled before UpdateRelationPanel so that the panel
            // shows this member.
            SocialRootController.RelationToFriend.Guid = m_MemberGuid;
            SocialRootController.RelationToFriend.Profession = m_MemberProf;
            SocialRootController.RelationToFriend.Name = m_MemberName;

            SocialRootController.Instance().UpdateRelationPanel();
        }
    }

    public void OnClickCancel()
    {
        OnClose();
    }

    /// <summary>
    /// Deactivation triggers OnDisable, which nulls m_CurItem; the selection is cleared here first
    /// so the parent's highlight does not linger.
    /// </summary>
    public void OnClose()
    {
        GuildMemberLogic parent = gameObject.GetComponentInParent<GuildMemberLogic>();
        if (null != parent)
        {
            parent.CancelGuildMemberItemSelected();
        }
        
        gameObject.SetActive(false);
    }
}
