/// <summary>
/// GC_PSYCHIC_UNEQUIP_Handler 的摘要说明 。
/// </summary>
public class GC_PSYCHIC_UNEQUIP_Handler
{
	/// <summary>
	/// Passes the unequip packet unchanged to the player's psychic data; nothing else happens here.
	/// </summary>
	public static void ReceivePacket(ProtobufPacket.GC_PSYCHIC_UNEQUIP packet)
	{
		GameManager.PlayerDataPool.PlayerPsychic.HandlePacket(packet);
	}
}
