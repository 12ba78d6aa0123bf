/*
 * Hands the boss time packet to CopySceneProgress.UpdateFromPacket.
 */
using UnityEngine;

public class GC_COPYSCENE_BOSSTIME_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_COPYSCENE_BOSSTIME packet)
    {
        CopySceneProgress.UpdateFromPacket(packet);
    }
}
