/*
 * Forwards the packet to the static PersonalRebate.HandlePacket, with no checks here.
 */
using ProtobufPacket;

public class GC_SYNC_PERSONALREBATE_Handler
{
    public static void ReceivePacket(GC_SYNC_PERSONALREBATE packet)
    {
        PersonalRebate.HandlePacket(packet);
    }
}
