/*
 * Hands the packet unchanged to SpiritsData.UpdateTrainInfo for handling.
 */
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;

public class GC_SPIRITS_TRAIN_Handler
{
    public static void ReceivePacket(GC_SPIRITS_TRAIN packet)
    {
        SpiritsData.UpdateTrainInfo(packet);
    }

}
