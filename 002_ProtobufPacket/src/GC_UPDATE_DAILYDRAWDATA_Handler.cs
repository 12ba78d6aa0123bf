/*
 * Forwards the daily draw update to m_DailyDrawData when the player data pool exists. Otherwise
 * the packet is dropped.
 */
using ProtobufPacket;

public class GC_UPDATE_DAILYDRAWDATA_Handler
{
    public GC_UPDATE_DAILYDRAWDATA_Handler()
	{
		
	}

    public static void ReceivePacket(ProtobufPacket.GC_UPDATE_DAILYDRAWDATA packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.m_DailyDrawData.HandleUpdatePacket(packet);
        }
    }
}
