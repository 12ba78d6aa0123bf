/*
 * Hands the packet unchanged to SpiritsData.UpdateReplaceAttr for all its handling.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SPIRITS_REPELACEATTR_Handler
{
    public static void ReceivePacket(GC_SPIRITS_REPELACEATTR packet)
    {
        // Execute Code
        SpiritsData.UpdateReplaceAttr(packet);
    }

}
