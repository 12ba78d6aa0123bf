/*
 * Accepts the pay-activity reply packet and takes no action on it.
 */
using ProtobufPacket;

public class GC_ASK_PAYACT_RET_Handler
{
    public static void ReceivePacket(GC_ASK_PAYACT_RET packet)
    {
    }
}
