/// <summary>
/// GC_RET_GETREWARDFORSIGNIN_DAILY_Handler 的摘要说明 。
/// 签到每日 签到
/// </summary>
public class GC_RET_GETREWARDFORSIGNIN_DAILY_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_RET_GETREWARDFORSIGNIN_DAILY packet)
	{
        GameManager.PlayerDataPool.DailySignInfo.HandlePacket(packet);
	}
}
