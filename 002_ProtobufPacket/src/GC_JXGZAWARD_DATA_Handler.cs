/*
 * Forwards the packet unchanged to GameManager.PlayerDataPool.HandlePacket.
 */
using ProtobufPacket;

public class GC_JXGZAWARD_DATA_Handler
{
    public static void ReceivePacket(GC_JXGZAWARD_DATA packet)
    {
        GameManager.PlayerDataPool.HandlePacket(packet);
    }
}
