/*
 * Forwards the packet unchanged to HongBaoData.OnGCHongBaoRob.
 */
using ProtobufPacket;

public class GC_HONGBAO_ROB_Handler
{
    public static void ReceivePacket(GC_HONGBAO_ROB packet)
    {
        HongBaoData.OnGCHongBaoRob(packet);
    }
}
