/*
 * Forwards the pending payment pay packet to BillRecord. It returns early when no bill record
 * exists.
 */
using ProtobufPacket;

public class GC_WAITPAY_PAY_Handler
{
    public GC_WAITPAY_PAY_Handler()
    {

    }

    public static void ReceivePacket(ProtobufPacket.GC_WAITPAY_PAY packet)
    {
        if (GameManager.PlayerDataPool.BillRecord == null)
            return;
        GameManager.PlayerDataPool.BillRecord.HandlePacket(packet);
    }
}
