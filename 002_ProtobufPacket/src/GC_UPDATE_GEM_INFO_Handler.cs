/*
 * Forwards the gem info update to GemData when the player data pool exists.
 */
using ProtobufPacket;

public class GC_UPDATE_GEM_INFO_Handler
{
	public GC_UPDATE_GEM_INFO_Handler()
	{

	}
	
	public static  void ReceivePacket(ProtobufPacket.GC_UPDATE_GEM_INFO packet)
	{
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.GemData.HandleUpdatePacket(packet);
        }
	}
}
