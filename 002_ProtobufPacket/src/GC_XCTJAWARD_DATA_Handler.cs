/*
 * Passes the award data packet to the player data pool's HandlePacket overload for this packet
 * type.
 */
using Games.Item;
using ProtobufPacket;

public class GC_XCTJAWARD_DATA_Handler
{
    public GC_XCTJAWARD_DATA_Handler()
    {
		
    }
    
    public static  void ReceivePacket(ProtobufPacket.GC_XCTJAWARD_DATA packet)
    {
        GameManager.PlayerDataPool.HandlePacket(packet);
    }
}
