/*
 * Passes this sync packet unchanged to the PlayerDataPool HandlePacket overload for its type.
 */
using ProtobufPacket;

public class GC_SYNC_KXJFAWARDTABLE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_KXJFAWARDTABLE packet)
    {
        GameManager.PlayerDataPool.HandlePacket(packet);
    }
}
