/*
 * Sets the broadcast snare state on the scene object with snareObjId. This happens only when that
 * object reports IsSnare and casts to Obj_Snare; others are ignored.
 */
using UnityEngine;
using Games.LogicObj;
using ProtoBuf;

public class GC_SNARESTATE_BROADCAST_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SNARESTATE_BROADCAST packet)
    {
        Obj snareObj = ObjManager.FindObjInScene(packet.snareObjId);
        if (snareObj != null && snareObj.IsSnare())
        {
            Obj_Snare objSnare = snareObj as Obj_Snare;
            if (objSnare != null)
            {
                objSnare.SnareState = packet.snarestate;
            }
        }
    }
}
