/// <summary>
/// GC_RET_CHUANGONG_MISSIONINFO_Handler 的摘要说明 。
/// </summary>
public class GC_RET_CHUANGONG_MISSIONINFO_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_RET_CHUANGONG_MISSIONINFO packet)
	{
        // Passes the mission data to the player's ChuangongInfo through UpdateMissionData, with no
        // null check.
        GameManager.PlayerDataPool.ChuangongInfo.UpdateMissionData(packet);
	}
}
