/*
 * Forwards the pending payment refuse packet to BillRecord. It returns early when no bill record
 * exists.
 */
using ProtobufPacket;

public class GC_WAITPAY_REFUSE_Handler
{
    public GC_WAITPAY_REFUSE_Handler()
    {

    }

    public static void ReceivePacket(ProtobufPacket.GC_WAITPAY_REFUSE packet)
    {
        if (GameManager.PlayerDataPool.BillRecord == null)
            return;
        GameManager.PlayerDataPool.BillRecord.HandlePacket(packet);
    }
}
