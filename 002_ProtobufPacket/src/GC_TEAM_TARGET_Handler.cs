/*
 * Applies a team target packet only when the player has a team whose TeamID matches the packet,
 * then refreshes the target label if the team window exists.
 */
using ProtobufPacket;

public class GC_TEAM_TARGET_Handler
{
	public GC_TEAM_TARGET_Handler()
	{

	}
	
	public static  void ReceivePacket(ProtobufPacket.GC_TEAM_TARGET packet)
	{
		if (!GameManager.PlayerDataPool.IsHaveTeam())
		{
			return;
		}
		
		if (GameManager.PlayerDataPool.TeamInfo.TeamID != packet.teamID)
		{
			return;
		}

		GameManager.PlayerDataPool.TeamInfo.UpdateTeamInfo(packet);

		if (null != MyTeamController.Instance())
		{
			MyTeamController.Instance().UpdateTargetLabel();
		}
	}
}
