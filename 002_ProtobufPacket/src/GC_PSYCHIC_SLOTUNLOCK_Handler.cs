/// <summary>
/// GC_PSYCHIC_SLOTUNLOCK_Handler 的摘要说明 。
/// </summary>
public class GC_PSYCHIC_SLOTUNLOCK_Handler
{
	/// <summary>
	/// Does no work of its own; the unlock packet goes unchanged to the psychic data held in the
	/// player data pool.
	/// </summary>
	public static void ReceivePacket(ProtobufPacket.GC_PSYCHIC_SLOTUNLOCK packet)
	{
		GameManager.PlayerDataPool.PlayerPsychic.HandlePacket(packet);
	}
}
