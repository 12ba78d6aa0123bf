/*
 * Passes the queue index to the login view only when status is 1 and that view exists; other
 * statuses are ignored.
 */
using ProtobufPacket;

public class GC_LOGIN_QUEUE_STATUS_Handler
{
    public static void ReceivePacket(GC_LOGIN_QUEUE_STATUS packet)
    {
        if (packet.status == 1 && UIControllerBase<LoginController>.Instance() != null)
            UIControllerBase<LoginController>.Instance().UpdateQueueStatus(packet.index);
    }
}
