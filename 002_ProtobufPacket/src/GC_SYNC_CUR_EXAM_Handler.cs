using ProtobufPacket;

public class GC_SYNC_CUR_EXAM_Handler
{
    /// <summary>The current lantern festival question, passed to the festival window as the exam result is.</summary>
    public static void ReceivePacket(GC_SYNC_CUR_EXAM packet)
    {
        if (UIControllerBase<FestivalController>.Instance() != null)
        {
            UIControllerBase<FestivalController>.Instance().ReceiveExam(packet.examorder, packet.isanswered, packet.isanswerok, packet.curstate);
        }
    }
}
