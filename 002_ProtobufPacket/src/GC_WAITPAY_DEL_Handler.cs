/*
 * Forwards the pending payment delete packet to BillRecord. It returns early when no bill record
 * exists.
 */
using ProtobufPacket;

public class GC_WAITPAY_DEL_Handler
{
    public GC_WAITPAY_DEL_Handler()
    {

    }

    public static void ReceivePacket(ProtobufPacket.GC_WAITPAY_DEL packet)
    {
        if (GameManager.PlayerDataPool.BillRecord == null)
            return;
        GameManager.PlayerDataPool.BillRecord.HandlePacket(packet);
    }
}
