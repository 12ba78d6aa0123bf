/// <summary>
/// GC_RECOMMEND_FRIENDRET_Handler 的摘要说明 。

/// </summary>
public class GC_RECOMMEND_FRIENDRET_Handler
{

	public static void ReceivePacket(ProtobufPacket.GC_RECOMMEND_FRIENDRET packet)
	{
        // The result is shown only when the relation controller exists; otherwise the packet is
        // dropped without being cached.
        if (RelationController.Instance() != null)
        {
            RelationController.Instance().ShowCondationRecmmendResult(packet);
        }
    }
}
