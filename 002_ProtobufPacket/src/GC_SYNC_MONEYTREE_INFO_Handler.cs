/*
 * Passes the packet unchanged to the PlayerDataPool HandlePacket overload for its type.
 */
using ProtobufPacket;

//摇钱树当前状态
public class GC_SYNC_MONEYTREE_INFO_Handler
{
    public static void ReceivePacket(GC_SYNC_MONEYTREE_INFO packet)
    {
        GameManager.PlayerDataPool.HandlePacket(packet);
    }
}
