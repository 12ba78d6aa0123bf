/// <summary>
/// GC_RET_GETREWARDFORSIGNIN_Handler 的摘要说明 。

/// 获取月卡返回
/// </summary>
public class GC_RET_GETREWARDFORSIGNIN_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_RET_GETREWARDFORSIGNIN packet)
	{
        // Passes the sign-in reward reply to MonthCardInfo's HandlePacket, with no null check.
        GameManager.PlayerDataPool.MonthCardInfo.HandlePacket(packet);
	}
}
