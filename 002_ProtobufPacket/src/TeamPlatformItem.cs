/*
 * Shows one listed team on a team platform and lets the player apply to join it. UpdateUI caches
 * the leader guid and fills the name, level, member count text and bar, and the activity name
 * looked up from the team's target. OnApplicationTeam then sends a join request keyed on that
 * cached leader guid.
 */
using UnityEngine;

public class TeamPlatformItem : MonoBehaviour
{
	public UILabel m_LeaderName;

	public UILabel m_LeaderLevel;

	public UISprite m_LeaderProf;

	public UISprite m_Count;

	public UILabel m_MemberCount;

	public UILabel m_ActivityName;

	public ulong LeaderGUID = ulong.MaxValue;

	public void UpdateUI(TeamPlatformWindow.TeamPlatformTeamInfo info)
	{
		LeaderGUID = info.leaderGuid;
		if ((bool)m_LeaderName)
		{
			m_LeaderName.text = info.leaderName;
		}
		if ((bool)m_LeaderLevel)
		{
			m_LeaderLevel.text = Utils.GetLevelName(info.leaderLevel);
		}
		if ((bool)m_MemberCount)
		{
			m_MemberCount.text = StrDictionary.GetClientDictionaryString("#{73}", info.memberCount, 5);
		}
		if ((bool)m_Count)
		{
			// Member count over 5 gives the fill; for example, 3 members fill 0.6.
			m_Count.fillAmount = (float)info.memberCount / 5f;
		}
		if ((bool)m_ActivityName)
		{
			m_ActivityName.text = string.Empty;
			Games.Table.Tab_TeamPlatform teamPlatfInfo = Team.GetTeamPlatfInfo(info.target);
			if (teamPlatfInfo != null)
			{
				m_ActivityName.text = teamPlatfInfo.SubActName;
			}
		}
	}

	public void OnApplicationTeam()
	{
		Games.LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
		if (mainPlayer == null)
		{
			return;
		}
		// No request is sent when no leader is cached or when the leader is the main player.
		if (LeaderGUID == ulong.MaxValue || LeaderGUID == mainPlayer.GUID)
		{
			return;
		}
		CG_REQ_TEAM_JOIN_PAK cG_REQ_TEAM_JOIN_PAK = new CG_REQ_TEAM_JOIN_PAK();
		cG_REQ_TEAM_JOIN_PAK.data.teamMemberGuid = LeaderGUID;
		cG_REQ_TEAM_JOIN_PAK.SendPacket();
	}
}
