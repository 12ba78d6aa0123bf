/*
 * Forwards the copy-scene progress packet unchanged to CopySceneProgress.UpdateFromPacket, with no
 * checks.
 */
using UnityEngine;

using Games.GlobeDefine;
using Games.Table;
using ProtobufPairDefine;
using ProtobufPacket;
using Games.LogicObj;
using Games.Events;

public class GC_COPYSCENE_PROGRESS_Handler 
{
    public static void ReceivePacket(GC_COPYSCENE_PROGRESS packet)
    {
        CopySceneProgress.UpdateFromPacket(packet);
    }
}
