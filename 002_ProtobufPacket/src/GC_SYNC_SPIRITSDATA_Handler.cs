/*
 * Passes the packet to the static SpiritsData.UpdateSpiritsData, which does all the processing.
 */
using ProtobufPacket;

public class GC_SYNC_SPIRITSDATA_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_SPIRITSDATA packet)
    {
        SpiritsData.UpdateSpiritsData(packet);
    }
}
