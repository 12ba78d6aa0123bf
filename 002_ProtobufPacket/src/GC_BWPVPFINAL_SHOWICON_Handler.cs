/*
 * Receives the final show-icon packet and takes no action on it.
 */
using ProtobufPacket;

public class GC_BWPVPFINAL_SHOWICON_Handler
{
    public static void ReceivePacket(GC_BWPVPFINAL_SHOWICON packet)
    {
    }
}
