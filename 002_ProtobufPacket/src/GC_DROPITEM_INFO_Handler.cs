/*
 * Creates a drop-item object in the scene from the server's position, item, count and owner data,
 * replacing any object already using that id.
 */
using ProtobufPacket;
using UnityEngine;
using Games.GlobeDefine;

public class GC_DROPITEM_INFO_Handler
{
    public static void ReceivePacket(GC_DROPITEM_INFO packet)
	{
        if (packet.objId < 0)
        {
            return;
        }

        // Removing first makes a re-sent drop with the same id replace the old one instead of
        // duplicating it.
        if (ObjManager.IsObjExist(packet.objId))
        {
            ObjManager.RemoveObj(packet.objId);
        }

        // The packet fields are copied one-to-one into the init data that ObjManager uses to build
        // the drop.
        Obj_DropItemData oid = new Obj_DropItemData();
        oid.m_nObjID = packet.objId;
        oid.m_fX = packet.pos_x;
        oid.m_fZ = packet.pos_z;
        oid.m_nType = packet.type;
        oid.m_nItemId = packet.dropItemId;
        oid.m_nItemCount = packet.count;
        oid.m_OwnerGuid = packet.ownerGuid;
        oid.m_NpcPosX = packet.npc_posx;
        oid.m_NpcPosZ = packet.npc_posz;
        ObjManager.NewCreateDropObj(OBJ_TYPE.OBJ_DROP_ITEM, oid);
	}
}
