/*
 * Stores the copy-scene end time from the server in FunctionButtonController, three less than the
 * packet value (ntime 600 gives 597).
 */
using UnityEngine;

using Games.GlobeDefine;
using Games.Table;
using ProtobufPairDefine;
using ProtobufPacket;
using Games.LogicObj;
using Games.Events;

public class GC_COPYSCENE_LEFTIME_Handler 
{
    public static void ReceivePacket(GC_COPYSCENE_LEFTIME packet)
    {
        FunctionButtonController.CopySceneEndTime = packet.ntime - 3;
    }
}
