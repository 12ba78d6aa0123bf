/// <summary>
/// GC_PSYCHIC_SYNC_Handler 的摘要说明 。
/// </summary>
public class GC_PSYCHIC_SYNC_Handler
{
	/// <summary>
	/// Hands the sync packet straight to the player's psychic data; no check is made here, not even
	/// for null.
	/// </summary>
	public static void ReceivePacket(ProtobufPacket.GC_PSYCHIC_SYNC packet)
	{

		GameManager.PlayerDataPool.PlayerPsychic.HandlePacket(packet);

	}
}
