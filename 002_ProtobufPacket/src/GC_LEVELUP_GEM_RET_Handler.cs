/*
 * Receives the packet and takes no action on it.
 */
using ProtobufPacket;

    public class GC_LEVELUP_GEM_RET_Handler
{
    public static void ReceivePacket(GC_LEVELUP_GEM_RET packet)
    {
    }
}
