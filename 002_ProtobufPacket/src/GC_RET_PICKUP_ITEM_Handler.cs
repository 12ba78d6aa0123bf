/*
 * Marks a scene drop item as no longer valid once the server reports its pickup; unknown ids and
 * objects that are not drop items are ignored.
 */
using UnityEngine;
using Games.LogicObj;
using ProtoBuf;

public class GC_RET_PICKUP_ITEM_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_PICKUP_ITEM packet)
    {
        // The as cast yields null for an object of another type, so the null check below covers
        // both a missing id and a wrong type.
        Obj_DropItem dropItem = ObjManager.FindObjInScene(packet.objId) as Obj_DropItem;

        if (null != dropItem)
        {
            dropItem.IsValid = false;
        }
    }
}
