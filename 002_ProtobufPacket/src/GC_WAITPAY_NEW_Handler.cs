/*
 * Forwards the new pending payment packet to BillRecord. It returns early when no bill record
 * exists.
 */
using ProtobufPacket;

public class GC_WAITPAY_NEW_Handler
{
    public GC_WAITPAY_NEW_Handler()
    {

    }

    public static void ReceivePacket(ProtobufPacket.GC_WAITPAY_NEW packet)
    {
        if (GameManager.PlayerDataPool.BillRecord == null)
            return;
        GameManager.PlayerDataPool.BillRecord.HandlePacket(packet);
    }
}
