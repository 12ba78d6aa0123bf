/*
 * Forwards the packet unchanged to LoveWallData.UpdateDataFromPacket.
 */
using ProtobufPacket;

public class GC_LOVEWALL_RETINFO_Handler
{
    public static void ReceivePacket(GC_LOVEWALL_RETINFO packet)
    {
        LoveWallData.UpdateDataFromPacket(packet);
    }
}
