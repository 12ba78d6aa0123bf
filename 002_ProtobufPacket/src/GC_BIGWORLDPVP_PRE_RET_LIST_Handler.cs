/*
 * Hands the pre-list reply to BigWorldPVPData, which updates its state from it.
 */
using ProtobufPacket;

public class GC_BIGWORLDPVP_PRE_RET_LIST_Handler
{
    public static void ReceivePacket(GC_BIGWORLDPVP_PRE_RET_LIST packet)
    {
        BigWorldPVPData.UpdateBWPPState(packet);
    }
}
