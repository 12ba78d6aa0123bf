/// <summary>
/// GC_RES_CLICK_JUSTICEOREVIL_Handler 的摘要说明 。
/// </summary>
public class GC_RES_CLICK_JUSTICEOREVIL_Handler
{
	public static void ReceivePacket( ProtobufPacket.GC_RES_CLICK_JUSTICEOREVIL packet)
	{

        // Hands the click result to the player data pool's HandlePacket for this packet type.
        GameManager.PlayerDataPool.HandlePacket(packet);


	}

}
