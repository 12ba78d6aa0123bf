/*
 * Pushes the packet's charname to the festival controller's UpExamRank, but only while that
 * controller instance exists; otherwise the packet is dropped.
 */
using ProtobufPacket;

public class GC_SYNC_LANTERN_EXAM_RANK_Handler
{
    public static void ReceivePacket(GC_SYNC_LANTERN_EXAM_RANK packet)
    {
        if (UIControllerBase<FestivalController>.Instance() != null)
        {
            UIControllerBase<FestivalController>.Instance().UpExamRank(packet.charname);
        }
    }
}
