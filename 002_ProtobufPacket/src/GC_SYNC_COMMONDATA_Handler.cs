/*
 * Forwards the packet unchanged to PlayerCommonData.HandlePacket, which does all the handling.
 */
using ProtobufPacket;

public class GC_SYNC_COMMONDATA_Handler
{
    public static void ReceivePacket(GC_SYNC_COMMONDATA packet)
    {
        PlayerCommonData.HandlePacket(packet);
    }
}
