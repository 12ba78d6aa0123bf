/*
 * Receives this packet and ignores it, because the handler body has no statements.
 */
using ProtobufPacket;

public class GC_TAKE_GEM_RET_Handler
{
    public static void ReceivePacket(GC_TAKE_GEM_RET packet)
    {
        
    }
}
