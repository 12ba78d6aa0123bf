/*
 * Pop-up action menu for another member of the chat room: kick, add friend, invite to or join a
 * team, and private chat. The caller fills m_Guid, m_PlayerName, m_Profession and m_TeamId, then
 * calls OnShowMenu, which shows only the buttons that apply and resizes the background. Every
 * action checks the stored GUID, sends its request through the main player and hides the menu.
 */
using UnityEngine;
using Games.GlobeDefine;

public class ChatRoomMenu : MonoBehaviour
{
    public UIGrid m_buttons;
    public UISprite m_bg;

    public GameObject m_KickBtn;
    public GameObject m_JoinTeamBtn;
    public GameObject m_InviteTeamBtn;
    
    public int      m_Profession;
    /// <summary>
    /// ulong.MaxValue means no target: every action is skipped while it holds, and OnCancel sets it
    /// back.
    /// </summary>
    public ulong    m_Guid              = ulong.MaxValue ;
    public string   m_PlayerName        = string.Empty ;
    /// <summary>
    /// -1 means the target is in no team, which decides between the join and invite buttons.
    /// </summary>
    public int      m_TeamId            = -1 ;



    public void OnClickKickBtn()
    {
        Games.LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        // Kicking needs a real target other than the player and needs IsChatRoomOwner to be true.
        if (mainPlayer != null 
            && m_Guid != ulong.MaxValue 
            && m_Guid != mainPlayer.GUID
            && mainPlayer.IsChatRoomOwner())
        {
            mainPlayer.ReqKickChatRoomMem(m_Guid);
        }

        gameObject.SetActive(false);
    }

    public void OnClickAddFriendBtn()
    {
        Games.LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (null != mainPlayer
            && m_Guid != ulong.MaxValue)
        {
            // A GUID already in the friend list only gets a notice instead of a request.
            if (GameManager.PlayerDataPool.FriendList.IsExist(m_Guid))
            {
                Utils.CentreNotice(107, false);
            }
            else
            {
                mainPlayer.ReqAddFriend(m_Guid, AddFrienType.RETTYPE_TRYADD, 0, string.Empty);
            }
        }

        gameObject.SetActive(false);
    }

    public void OnClickInviteTeamBtn()
    {
        Games.LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (null != mainPlayer
            && m_Guid != ulong.MaxValue)
        {
            mainPlayer.ReqInviteTeam(m_Guid, 0);
        }

        gameObject.SetActive(false);
    }

    public void OnClickJoinTeamBtn()
    {
        Games.LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        if (null != mainPlayer
            && m_Guid != ulong.MaxValue)
        {
            mainPlayer.ReqJoinTeam(m_Guid);
        }
        gameObject.SetActive(false);
    }

    public void OnClickChatBtn()
    {
        // The social window is opened only when ChatInfoController has no instance; either way the
        // menu closes.
        if (m_Guid != ulong.MaxValue
            && null == ChatInfoController.Instance())
        {
            UIManager.ShowUI(UIInfo.SocialRoot, ShowChatInfoOver, null);
        }       

        gameObject.SetActive(false);
    }

    /// <summary>
    /// Callback after the social window loads. It switches to the relation page, selects the
    /// chat-relation sub list and points the relation target at the stored member before refreshing
    /// the panel.
    /// </summary>
    private void ShowChatInfoOver(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }

        if (SocialRootController.Instance() != null)
        {
            //1.打开社交界面
            SocialRootController.Instance().OpenRelation();

            //2.模拟点击具体的二级菜单
            SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;

            //3.打开私聊界面
            Relation rFriend = new Relation();
            SocialRootController.RelationToFriend.Guid = m_Guid;
            SocialRootController.RelationToFriend.Profession = m_Profession;
            SocialRootController.RelationToFriend.Name = m_PlayerName;
            SocialRootController.Instance().UpdateRelationPanel();
        }
    }

    public void OnShowMenu()
    {   
        Games.LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        // The menu stays hidden when there is no target or the target is the player's own GUID.
        if (null != mainPlayer
            && m_Guid != ulong.MaxValue
            && m_Guid != mainPlayer.GUID)
        {
            //踢人
            if (m_KickBtn)
            {
                bool bKick = mainPlayer.IsChatRoomOwner();
                m_KickBtn.SetActive(bKick);
            }
            //加入队伍
            if (m_JoinTeamBtn)
            {
                // The join and invite conditions are exact opposites, so exactly one of the two
                // buttons is shown. Join appears only when the player has no team and the target
                // has one.
                m_JoinTeamBtn.SetActive(!GameManager.PlayerDataPool.IsHaveTeam() && m_TeamId != -1);
            }

            //邀请入队
            if (m_InviteTeamBtn)
            {                
                m_InviteTeamBtn.SetActive(GameManager.PlayerDataPool.IsHaveTeam() || m_TeamId == -1);
            }

            if (m_buttons)
            {
                m_buttons.repositionNow = true;
            }
            UpdateBtnBg();
            gameObject.SetActive(true);
        }
    }

    private void UpdateBtnBg()
    {
        if (m_bg == null)
        {
            return;
        }
        // Four rows of 60 by default. A hidden kick button makes three, giving a height of 180
        // instead of 240 and moving the background up to y 26.
        int num = 4;
        if (m_KickBtn != null && !m_KickBtn.activeSelf)
        {
            num--;
        }
        m_bg.height = 60 * num;
        Vector3 pos = m_bg.transform.localPosition;
        if (num < 4)
        {
            pos.y = 26;
        }
        else
        {
            pos.y = 0;
        }
        m_bg.transform.localPosition = pos;
    }

    public void OnCancel()
    {
        gameObject.SetActive(false);
        // Cleared after hiding, so later actions and OnShowMenu do nothing until the caller sets a
        // new target.
        m_Guid = ulong.MaxValue;
    }
}
