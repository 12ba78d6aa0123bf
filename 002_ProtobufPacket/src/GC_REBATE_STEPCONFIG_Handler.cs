/// <summary>
/// 服务器返回返利的累充/累消的配置数据（版本和有哪些累冲/累消活动）
/// </summary>
public class GC_REBATE_STEPCONFIG_Handler
{

	public static void ReceivePacket(ProtobufPacket.GC_REBATE_STEPCONFIG packet)
	{
        // Passes the step config packet to RebateData unchanged, with no null check.
        RebateData.HandlePacket(packet);
	}

}
