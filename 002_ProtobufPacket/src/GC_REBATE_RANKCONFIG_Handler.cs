/// <summary>
/// 服务器返回返利的排行榜活动的配置数据（版本和有哪些排行榜活动）
/// </summary>
public class GC_REBATE_RANKCONFIG_Handler
{

	public static void ReceivePacket(ProtobufPacket.GC_REBATE_RANKCONFIG packet)
	{
        // Passes the rank config packet to RebateData unchanged, with no null check.
        RebateData.HandlePacket(packet);
	}

}
