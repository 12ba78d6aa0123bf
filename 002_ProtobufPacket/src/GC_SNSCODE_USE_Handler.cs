/*
 * Forwards a code-use result to the share window when CodeType is 0, or to the fashion window when
 * it is 1, skipping either when that window has no instance.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SNSCODE_USE_Handler
{
    public static void ReceivePacket(GC_SNSCODE_USE packet)
    {
        if (packet.CodeType == 0 && SNSShareWindow.Instance() != null)
        {
            SNSShareWindow.Instance().HandleSNSCodeUse();
        }

        if (packet.CodeType == 1 && SNSFashionWindow.Instance() != null)
        {
            SNSFashionWindow.Instance().HandleSNSCodeUse();
        }
    }
}
