/*
 * Hands the sync packet to the compensation window first, if one exists. It then updates the
 * stored compensation data and refreshes the red-dot state.
 */
using ProtobufPacket;

public class GC_ITEMCOMPENSATE_SYNCINFO_Handler
{
    public static void ReceivePacket(GC_ITEMCOMPENSATE_SYNCINFO packet)
    {
        if (null != ItemCompensateWindow.Instance())
        {
            ItemCompensateWindow.Instance().RecvNewPacket(packet);
        }
        ItemCompensateData.UpdateData(packet);
        ItemCompensateData.UpdateRedDotShow();
    }
}
