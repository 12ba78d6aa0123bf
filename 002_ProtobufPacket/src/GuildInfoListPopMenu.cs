/*
 * Action menu for a selected guild member row, offering team invite, team join, friend request,
 * profile view and private chat. GuildInfoLogic sets CurItem and then activates the menu; OnEnable
 * places the menu using that row and OnDisable clears it, so each action needs the menu to have
 * been opened for a row. Every action except chat ends with OnClose, which clears the parent's
 * selection and hides the menu.
 */
using UnityEngine;
using System;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;

public class GuildInfoListPopMenu : MonoBehaviour 
{
    public GameObject m_BtnInviteTeam;
    public GameObject m_BtnJoinTeam;

    GuildInfoListItemLogic m_CurItem = null;
    public GuildInfoListItemLogic CurItem
    {
        get { return m_CurItem; }
        set { m_CurItem = value; }
    }

    /// <summary>
    /// Chat target cached for the SocialRoot load callback; UInt64.MaxValue means no target has
    /// been chosen.
    /// </summary>
    private UInt64 m_MemberGuid = UInt64.MaxValue;
    private int m_MemberProf = -1;
    private string m_MemberName = string.Empty;

    void OnEnable()
    {
        m_BtnJoinTeam.SetActive(false);
        m_BtnInviteTeam.SetActive(true);

        if ( null != m_CurItem )
        {
            // The menu moves to the row's world position and then 150 units up in local space;
            // this replaces the local position GuildInfoLogic assigned before activating it.
            int iOffset = 150;
            Vector3 pos = m_CurItem.gameObject.transform.position;
            gameObject.transform.position = pos;
            gameObject.transform.localPosition += new Vector3(0, iOffset, 0);
        }
    }

    void OnDisable()
    {
        m_CurItem = null;
    }

    // 邀请入队
    public void OnClickInviteTeam()
    {
        if(null == m_CurItem)
        {
            return;
        }

        if(null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqInviteTeam(m_CurItem.MemberInfo.Guid, 0);
        }
        OnClose();
    }

    // 申请入队
    public void OnClickJoinTeam()
    {
        if(null == m_CurItem)
        {
            return;
        }

        if(null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqJoinTeam(m_CurItem.MemberInfo.Guid);
        }
        OnClose();
    }

    // 添加好友
    public void OnClickAddFriend()
    {
        if(null == m_CurItem)
        {
            return;
        }
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqAddFriend(m_CurItem.MemberInfo.Guid, AddFrienType.RETTYPE_TRYADD, 0, string.Empty);
        }
        OnClose();    
    }

    // 查看信息
    public void OnClickViewMemberInfo()
    {
        if(null == m_CurItem || null == m_CurItem.MemberInfo)
        {
            return;
        }
        // Choosing your own entry does nothing and leaves the menu open.
        if(null != ObjManager.MainPlayer && ObjManager.MainPlayer.GUID == m_CurItem.MemberInfo.Guid )
        {
            return;
        }

        CG_ASKOTHEROLE_VIEWINFO_PAK msg = new CG_ASKOTHEROLE_VIEWINFO_PAK();
        msg.data.roleguid = m_CurItem.MemberInfo.Guid;
        msg.SendPacket();

        OnClose();
    }

    // 私聊
    public void OnClickChat()
    {
        if(null == m_CurItem)
        {
            return;
        }

        // Copied into fields because OnSocialLoaded receives only a success flag and a null param;
        // the menu is not closed here.
        m_MemberGuid = m_CurItem.MemberInfo.Guid;
        m_MemberProf = m_CurItem.MemberInfo.Profession;
        m_MemberName = m_CurItem.MemberInfo.MemberName;

        UIManager.ShowUI(UIInfo.SocialRoot, OnSocialLoaded, null);
    }

    public void OnSocialLoaded(bool bSuccess, System.Object param)
    {
        if(!bSuccess)
        {
            return;
        }
        if(m_MemberGuid == UInt64.MaxValue)
        {
            return;
        }

        // The relation panel is opened first, then the static target fields are set, and
        // UpdateRelationPanel runs last so it reads the new target.
        if (SocialRootController.Instance() != null)
        {
            SocialRootController.Instance().OpenRelation();
            SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;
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

    public void OnClose()
    {
        // The parent is searched for up the hierarchy, so the selection is cleared only when the
        // menu sits under a GuildInfoLogic; deactivating afterwards runs OnDisable, which drops
        // CurItem.
        GuildInfoLogic parent = gameObject.GetComponentInParent<GuildInfoLogic>();
        if (null != parent)
        {
            parent.CancelGuildMemberItemSelected();
        }

        this.gameObject.SetActive(false);
    }
}
