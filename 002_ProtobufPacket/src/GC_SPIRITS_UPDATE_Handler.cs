/*
 * Hands the packet unchanged to SpiritsData.UpdateSpiritsInfo for all its handling.
 */
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;

public class GC_SPIRITS_UPDATE_Handler
{
    public static void ReceivePacket(GC_SPIRITS_UPDATE packet)
    {
        SpiritsData.UpdateSpiritsInfo(packet);
    }

}
