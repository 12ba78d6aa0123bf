/// <summary>
/// GC_PSYCHIC_STAGELEVELUP_Handler 的摘要说明 。
/// </summary>
public class GC_PSYCHIC_STAGELEVELUP_Handler
{

	/// <summary>
	/// Nothing happens here, so a stage level-up changes no client state on this path.
	/// </summary>
	public static void ReceivePacket(ProtobufPacket.GC_PSYCHIC_STAGELEVELUP packet)
	{
	}

}
