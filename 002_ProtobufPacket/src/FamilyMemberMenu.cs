/*
 * Context menu for one family member. A caller fills m_Guid, m_PlayerName and m_IsTempMember, then
 * OnShowTeamMenu activates the object. OnEnable therefore sees those values when it looks the
 * player up in the scene and picks which buttons to show. The other handlers use m_Guid to send
 * chat, team, leader, kick and friend requests through the main player, and OnCancel resets the
 * fields and hides the menu.
 */
using Games.LogicObj;
using Games.GlobeDefine;
using UnityEngine;

public class FamilyMemberMenu : MonoBehaviour 
{
	public int m_Profession;
	public UILabel m_TeamLabel;
    public GameObject m_ChangeJob;
    public GameObject m_kickMember;
    public UISprite m_bg;

	/// <summary>
	/// Found in OnEnable and null when the member is not in the current scene. A null target blocks
	/// the chat hand-off and makes team requests fall back to an invite.
	/// </summary>
	Obj_Player m_PlayerTarget = null;

	//窗口中的角色数据
	public ulong  m_Guid = System.UInt64.MaxValue;
	public string m_PlayerName = string.Empty; 
	public bool m_IsTempMember=true;

	void OnEnable()
	{
		m_PlayerTarget = ObjManager.FindOtherPlayerInScene(m_Guid);
		if (null != m_PlayerTarget)
		{
			// A TeamID other than -1 means the target already has a team. That picks a different
			// label here, and a join request instead of an invite in OnTeamClick.
			if(m_PlayerTarget.TeamID != -1)
			{
				m_TeamLabel.text = StrDictionary.GetDicByID(638);
			}
			else
			{
				m_TeamLabel.text = StrDictionary.GetDicByID(637);
			}  
		}
		else
		{
			m_TeamLabel.text = StrDictionary.GetDicByID(637);
		}

        if (m_IsTempMember)
        {
            m_ChangeJob.SetActive(false);
        }
        else
        {
            m_ChangeJob.SetActive(true);
        }


        m_kickMember.SetActive(true);

        // Only the family chief sees the change-job and kick buttons, whatever the member type
        // decided above.
        if (!GameManager.PlayerDataPool.IsFamilyChief())
        {
            m_ChangeJob.SetActive(false);
            m_kickMember.SetActive(false);
        }

        UpdateBtnBg();
	}

    private void UpdateBtnBg()
    {
        if(m_bg == null)
        {
            return;
        }
        // Starts from five rows of 60 units and removes one per hidden button. With both buttons
        // hidden the background is 180 high at y 55; with one hidden it is 240 high at y 25.
        int lis = 5;
        if (m_kickMember != null && m_kickMember.activeSelf == false)
            --lis;
        if (m_ChangeJob != null && m_ChangeJob.activeSelf == false)
            --lis;
        m_bg.height = 60 * lis;
        Vector3 pos = m_bg.transform.localPosition;
        if(lis == 4)
        {
            pos.y = 25f;
        }
        else if(lis < 4)
        {
            pos.y = 55f;
        }
        else
        {
            pos.y = 0;
        }
        m_bg.transform.localPosition = pos;
    }
	public void OnShowTeamMenu()
	{
		Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		if (null == mainPlayer) 
			return;
        // Opens only for a set member who is not the local player.
        if (m_Guid != System.UInt64.MaxValue && m_Guid != mainPlayer.GUID)
		{
			this.gameObject.SetActive(true);
		}
	}


	// 处理和菜单相关的按钮消息
	public void OnChatClick()
	{
		UIManager.ShowUI(UIInfo.SocialRoot, OnSocialLoaded);
	}

	private void OnSocialLoaded(bool bSuccess, object param)
	{
		if (!bSuccess)
		{
			return;
		}
		// ShowUI reports through this callback. The chat target is filled only when loading
		// succeeded and the player was found in the scene.
		if (null != m_PlayerTarget && SocialRootController.Instance() != null)
		{
			SocialRootController.Instance().OpenRelation();

			SocialRootController.EnterRelationType = SocialRootController.RELATION_ENTER_TYPE.RELATION_LIST_CHATRELATION;

			SocialRootController.RelationToFriend.Guid = m_PlayerTarget.GUID;
			SocialRootController.RelationToFriend.Profession = m_PlayerTarget.Profession;
			SocialRootController.RelationToFriend.Name = m_PlayerTarget.RoleName;

			SocialRootController.Instance().UpdateRelationPanel();
		}
	}

	public void OnTeamClick()
	{
        if (null == ObjManager.MainPlayer)
            return;
		if (m_Guid == System.UInt64.MaxValue || m_Guid == ObjManager.MainPlayer.GUID)
		{
			return;
		}

		if (null != m_PlayerTarget)
		{
			if(m_PlayerTarget.TeamID != -1)
			{
				ObjManager.MainPlayer.ReqJoinTeam(m_Guid);
			}
			else
			{
				ObjManager.MainPlayer.ReqInviteTeam(m_Guid,0);
			}  
		}
		else
		{
			ObjManager.MainPlayer.ReqInviteTeam(m_Guid,0);
		}	

	}

	public void OnLeaderClick()
	{
        if (null == ObjManager.MainPlayer)
            return;
		if (!GameManager.PlayerDataPool.IsFamilyChief())
		{
			//提示错误代码
			Utils.CentreNotice((int)ERROR_CODE.FAMILY_NOT_IS_CHIEF);
			return;
		}

        ObjManager.MainPlayer.ReqChangeFamilyMaster(m_Guid);

	}

	public void OnKickClick()
	{
		if (null == ObjManager.MainPlayer)
			return;

        if (m_Guid == System.UInt64.MaxValue)
		{
			return;
		}

		if (!GameManager.PlayerDataPool.IsFamilyChief())
		{
			//提示错误代码
			Utils.CentreNotice((int)ERROR_CODE.FAMILY_NOT_IS_CHIEF);
			return;
		}
		
		// Kicking needs confirmation; the OK callback sends the request with the current m_Guid.
		MessageBoxController.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{6958}", m_PlayerName),string.Empty, MsgBoxOK,null,MessageBoxController.PASSWORD.INVALID);
	}
	void MsgBoxOK()
	{
		ObjManager.MainPlayer.ReqKickFamilyMember(m_Guid);
	}

	public void OnFriendClick()
	{
		if (null != ObjManager.MainPlayer 
            && m_Guid != System.UInt64.MaxValue 
            && m_Guid != ObjManager.MainPlayer.GUID)
		{
			ObjManager.MainPlayer.ReqAddFriend(m_Guid, AddFrienType.RETTYPE_TRYADD, 0, string.Empty);
		}
	}

   public void OnCancel()
   {
       m_Guid = System.UInt64.MaxValue;
       m_PlayerName = string.Empty;
       m_Profession = 0;
       this.gameObject.SetActive(false);
   }
}
