/*
 * Creates a collectable object from server data. Any object already holding the same ID is removed
 * first so the new one replaces it, and negative IDs are ignored.
 */
using UnityEngine;

public class GC_COLLECT_INFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_COLLECT_INFO packet)
    {
        if (packet.objId < 0)
            return;

        if (ObjManager.IsObjExist(packet.objId))
        {
            ObjManager.RemoveObj(packet.objId);
        }

		ObjManager.CreateCollect(new Obj_CollectData()
				 { m_nObjId = packet.objId, m_uOwnerGuid = packet.ownerGuid, m_nCollectId = packet.collectid
				 , m_fX = packet.pos_x, m_fZ = packet.pos_z, m_Type = packet.cotype });
    }
}
