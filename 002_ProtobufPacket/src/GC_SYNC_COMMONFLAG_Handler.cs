/*
 * Forwards the packet unchanged to PlayerCommonData.HandlePacket, which does all the handling.
 */
using ProtobufPacket;

public class GC_SYNC_COMMONFLAG_Handler
{
    public static void ReceivePacket(GC_SYNC_COMMONFLAG packet)
    {
        PlayerCommonData.HandlePacket(packet);
    }
}
