/*
 * Opens the copy scene ready view from the invite packet via CopySceneReady.OpenWithPacket.
 */
using UnityEngine;

public class GC_COPYSCENE_INVITEVIEW_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_COPYSCENE_INVITEVIEW packet)
    {
        CopySceneReady.OpenWithPacket(packet);
    }
}
