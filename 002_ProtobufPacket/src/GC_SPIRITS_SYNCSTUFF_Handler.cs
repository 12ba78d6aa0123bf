/*
 * Hands the packet unchanged to SpiritsData.UpdateStuffInfo, where all the handling happens.
 */
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;

public class GC_SPIRITS_SYNCSTUFF_Handler
{
    public static void ReceivePacket(GC_SPIRITS_SYNCSTUFF packet)
    {
        // Execute Code
        SpiritsData.UpdateStuffInfo(packet);
    }
}
