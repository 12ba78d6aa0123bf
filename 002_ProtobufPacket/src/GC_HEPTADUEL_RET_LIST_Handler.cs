/*
 * Caches the duel list reply first, so it is kept even when no controller instance exists to
 * process it.
 */
using ProtobufPacket;

public class GC_HEPTADUEL_RET_LIST_Handler
{
    public static void ReceivePacket(GC_HEPTADUEL_RET_LIST packet)
    {
        PKOnlineController.s_LastPak = packet;
        if (PKOnlineController.Instance() != null)
            PKOnlineController.Instance().ProcessRetListPacket(packet);
    }
}
