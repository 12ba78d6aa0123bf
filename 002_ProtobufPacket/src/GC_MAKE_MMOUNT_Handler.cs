/*
 * Receives the packet and takes no action on it.
 */
using ProtobufPacket;

public class GC_MAKE_MMOUNT_Handler
{
    public static void ReceivePacket(GC_MAKE_MMOUNT packet)
    {
    }
}
