/*
 * Drives a popup of actions on one team member whose guid, profession and name are set on the
 * public fields before OnShowTeamMenu opens it. Opening shows the kick and leader buttons only
 * when the main player leads the team, then resizes the background to fit. Each button handler
 * sends its request through the main player or a packet, then closes the popup. A guid of
 * ulong.MaxValue means no target and turns each action into a plain close.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using UnityEngine;

public class TeamMenu : MonoBehaviour
{
	public GameObject m_LeaderBtn;

	public GameObject m_KickBtn;

	public UISprite m_bg;

	public ulong m_Guid = ulong.MaxValue;

	public int m_Profession;

	public string m_PlayerName = string.Empty;

	public void OnClickLeaderBtn()
	{
		Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		// Leader-only actions are checked again on click: the target must be valid, not the main
		// player, and the main player must currently lead.
		if (mainPlayer != null && m_Guid != ulong.MaxValue && m_Guid != mainPlayer.GUID && mainPlayer.IsTeamLeader())
		{
			mainPlayer.ReqChangeTeamLeader(m_Guid);
		}
		base.gameObject.SetActive(value: false);
	}

	public void OnClickKickBtn()
	{
		Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		if (mainPlayer != null && m_Guid != ulong.MaxValue && m_Guid != mainPlayer.GUID && mainPlayer.IsTeamLeader())
		{
			mainPlayer.ReqKickTeamMember(m_Guid);
		}
		base.gameObject.SetActive(value: false);
	}

	public void OnClickAddFriendBtn()
	{
		Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		if (null != mainPlayer && m_Guid != ulong.MaxValue)
		{
			// For someone already on the friend list, notice 107 is shown instead of a request.
			if (GameManager.PlayerDataPool.FriendList.IsExist(m_Guid))
			{
				Utils.CentreNotice(107);
			}
			else
			{
				mainPlayer.ReqAddFriend(m_Guid, AddFrienType.RETTYPE_TRYADD);
			}
		}
		base.gameObject.SetActive(value: false);
	}

	public void OnClickChatBtn()
	{
		// Opens the social UI only when no ChatInfoController exists; ShowChatInfoOver fills in
		// the chat target once loading finishes.
		if (m_Guid != ulong.MaxValue && null == ChatInfoController.Instance())
		{
			UIManager.ShowUI(UIInfo.SocialRoot, ShowChatInfoOver);
		}
		base.gameObject.SetActive(value: false);
	}

	private void UpdateBtnBg()
	{
		if (m_bg == null)
		{
			return;
		}
		// Starts at 5 rows and drops one for each hidden kick or leader button, at 60 units each.
		// With both hidden the height is 3 × 60 = 180, and the background moves to y 26 instead of
		// -27.
		int num = 5;
		if (m_KickBtn != null && !m_KickBtn.activeSelf)
		{
			num--;
		}
		if (m_LeaderBtn != null && !m_LeaderBtn.activeSelf)
		{
			num--;
		}
		m_bg.height = 60 * num;
		Vector3 localPosition = m_bg.transform.localPosition;
		if (num < 5)
		{
			localPosition.y = 26f;
		}
		else
		{
			localPosition.y = -27f;
		}
		m_bg.transform.localPosition = localPosition;
	}

	public void OnShowTeamMenu()
	{
		Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		if (null != mainPlayer && m_Guid != ulong.MaxValue && m_Guid != mainPlayer.GUID)
		{
			if ((bool)m_KickBtn)
			{
				m_KickBtn.SetActive(mainPlayer.IsTeamLeader());
			}
			if ((bool)m_LeaderBtn)
			{
				m_LeaderBtn.SetActive(mainPlayer.IsTeamLeader());
			}
			UpdateBtnBg();
			// The popup appears only for another player's valid guid; otherwise its active state
			// is left as it was.
			base.gameObject.SetActive(value: true);
		}
	}

	public void OnCancel()
	{
		base.gameObject.SetActive(value: false);
		m_Guid = ulong.MaxValue;
		m_PlayerName = string.Empty;
	}

	/// <summary>
	/// Reads the target fields when the load callback fires; the chat click closes the popup
	/// without clearing them, so they still hold the chosen member.
	/// </summary>
	private void ShowChatInfoOver(bool bSuccess, object param)
	{
		if (!bSuccess)
		{
			return;
		}
		if (SocialRootController.Instance() != null)
		{
			SocialRootController.Instance().OpenRelation();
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
			CG_ASKOTHEROLE_VIEWINFO_PAK cG_ASKOTHEROLE_VIEWINFO_PAK = new CG_ASKOTHEROLE_VIEWINFO_PAK();
			cG_ASKOTHEROLE_VIEWINFO_PAK.data.roleguid = m_Guid;
			cG_ASKOTHEROLE_VIEWINFO_PAK.SendPacket();
			// Marks the role view as opened from the team, alongside the info request just sent.
			OtherRoleViewController.SetOpenType(OtherRoleViewController.OPEN_TYPE.OPEN_TYPE_MYTEAM);
		}
		base.gameObject.SetActive(value: false);
	}
}
