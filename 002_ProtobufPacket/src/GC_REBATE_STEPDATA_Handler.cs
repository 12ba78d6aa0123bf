/// <summary>
/// 服务器返回累充／累消数据
/// </summary>
public class GC_REBATE_STEPDATA_Handler
{

	public static void ReceivePacket(ProtobufPacket.GC_REBATE_STEPDATA packet)
	{
        // Passes the step data packet straight to RebateData, unchecked.
        RebateData.HandlePacket(packet);
	}

}
