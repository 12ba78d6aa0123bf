/// <summary>
/// 服务器推排行榜的数据
/// </summary>
public class GC_REBATE_RANKDATA_Handler
{

	public static void ReceivePacket(ProtobufPacket.GC_REBATE_RANKDATA packet)
	{
        // Passes the rank data packet straight to RebateData, unchecked.
        RebateData.HandlePacket(packet);
	}

}
