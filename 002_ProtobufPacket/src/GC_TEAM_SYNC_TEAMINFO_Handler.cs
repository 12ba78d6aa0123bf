/*
 * Applies a whole-team sync packet to TeamInfo and then runs the same refresh sequence as the
 * member sync. It flags a team-count change when the member count differs before and after. It
 * also clears the auto-team target, then updates and closes the team platform window whenever that
 * window exists.
 */
using ProtobufPacket;
using Games.LogicObj;

public class GC_TEAM_SYNC_TEAMINFO_Handler
{
	public GC_TEAM_SYNC_TEAMINFO_Handler()
	{

	}
	
	public static  void ReceivePacket(ProtobufPacket.GC_TEAM_SYNC_TEAMINFO packet)
	{
		int preTeamMemberCount = GameManager.PlayerDataPool.TeamInfo.GetTeamMemberCount();

		GameManager.PlayerDataPool.TeamInfo.UpdateTeamInfo(packet);

		int updateTeamMemberCount = GameManager.PlayerDataPool.TeamInfo.GetTeamMemberCount();

		if (preTeamMemberCount != updateTeamMemberCount && PlayerPreferenceData.LeftInfoTab != 1)
		{
			LeftInfoController.m_bIsTeamCountChange = true;
			if (LeftInfoController.Instance() != null)
			{
				LeftInfoController.Instance().UpdateTeamRedDotShow();
			}
		}

		if (null != TeamList.Instance())
		{
			TeamList.Instance().UpdateTeamMember();
		}

		if (null != MyTeamController.Instance())
		{
			MyTeamController.Instance().UpdateTeamMember();
		}

		ObjManager.UpdateTeamMemberPlayerShow();
		
		if (ObjManager.MainPlayer != null)
		{
			ObjManager.MainPlayer.ResetOtherPlayerEnemyFlag();
		}
		
		if (LeftInfoController.Instance() != null)
		{
			LeftInfoController.Instance().UpdateRedFlagShow();
		}
		
		if (AutoCombatFlagController.Instance() != null)
		{
			AutoCombatFlagController.Instance().UpdateSingleFlag();
		}

		// The instance is tested for truth directly, so this block runs only while the window is
		// present. The target is set to -1 before the window is updated and closed.
		if (TeamPlatformWindow.Instance())
		{
			GameManager.PlayerDataPool.AutoTeamTargetId = -1;
			TeamPlatformWindow.Instance().UpdateAutoTeamItem(false);
			TeamPlatformWindow.Instance().OnClose();
		}
	}
}
