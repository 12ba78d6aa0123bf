/*
 * Forwards the packet unchanged to HongBaoData.OnGCHongBaoSend.
 */
using ProtobufPacket;

public class GC_HONGBAO_SEND_Handler
{
    public static void ReceivePacket(GC_HONGBAO_SEND packet)
    {
        HongBaoData.OnGCHongBaoSend(packet);
    }
}
