/*
 * Hands the packet's result to the festival controller's AnswerRet when that instance exists; with
 * no instance the result is discarded and nothing stores it.
 */
using ProtobufPacket;

public class GC_SYNC_LANTERN_EXAM_RESULT_Handler
{
    public static void ReceivePacket(GC_SYNC_LANTERN_EXAM_RESULT packet)
    {
        if (UIControllerBase<FestivalController>.Instance() != null)
        {
            UIControllerBase<FestivalController>.Instance().AnswerRet(packet.result);
        }
    }
}
