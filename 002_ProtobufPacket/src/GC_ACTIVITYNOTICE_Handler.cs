/*
 * Adds the packet's notice text to the scrolling notice at the given priority, but only when both
 * fields are present and the notice exists.
 */
using ProtobufPacket;

public class GC_ACTIVITYNOTICE_Handler
{
    public static void ReceivePacket(GC_ACTIVITYNOTICE packet)
    {
        if (RollNotice.Instance() != null && packet.has_strNotice && packet.has_priority)
        {
            RollNotice.Instance().AddRollNotice(packet.strNotice, packet.priority);
        }
    }
}
