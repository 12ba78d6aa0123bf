/*
 * Forwards the packet unchanged to LoveWallData.UpdateDataFromPacket.
 */
using ProtobufPacket;

public class GC_LOVEWALL_RETONWALL_Handler
{
    public static void ReceivePacket(GC_LOVEWALL_RETONWALL packet)
    {
        LoveWallData.UpdateDataFromPacket(packet);
    }
}
