/*
 * Tells the present friend window that a pending payment was added, when that window exists. The
 * packet's content is not read.
 */
using ProtobufPacket;

public class GC_WAITPAY_ADD_Handler
{
    public GC_WAITPAY_ADD_Handler()
    {

    }

    public static void ReceivePacket(ProtobufPacket.GC_WAITPAY_ADD packet)
    {
        if (PresentFriendWindow.Instance() != null)
        {
            PresentFriendWindow.Instance().HandlePresentAdd();
        }
    }
}
