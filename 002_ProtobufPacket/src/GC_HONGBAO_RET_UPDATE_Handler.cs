/*
 * Forwards the update packet unchanged to HongBaoData.OnUpdateHongBaoList.
 */
using ProtobufPacket;

public class GC_HONGBAO_RET_UPDATE_Handler
{
    public static void ReceivePacket(GC_HONGBAO_RET_UPDATE packet)
    {
        HongBaoData.OnUpdateHongBaoList(packet);
    }
}
