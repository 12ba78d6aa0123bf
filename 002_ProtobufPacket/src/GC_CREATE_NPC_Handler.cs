/*
 * Creates an NPC object from the packet, skipping negative server IDs and replacing any object
 * with the same server ID. The born flag and title come from the packet, and the sex type comes
 * from the Tab_NpcAttrMount row when one exists.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPairDefine;
using ProtobufPacket;
using Games.LogicObj;
using Games.Events;

public class GC_CREATE_NPC_Handler 
{
    public static void ReceivePacket(GC_CREATE_NPC packet)
    {
        if (packet.charBaseAttr.serverId < 0)
            return;

        //如果服务器对象ID不为-1
        if (ObjManager.IsObjExist(packet.charBaseAttr.serverId))
        {
            ObjManager.RemoveObj(packet.charBaseAttr.serverId);
        }
        
        Obj_Init_Data data = new Obj_Init_Data();
        data.BuildCommonBaseAttr(packet.charBaseAttr);
        data.m_bNpcBornCreate = packet.isBorn;
        data.m_strTitleName = packet.NpcTitle;

        // m_RoleBaseID is filled by BuildCommonBaseAttr, so this lookup must come after it. With
        // no row, the sex type keeps Obj_Init_Data's default.
        Tab_NpcAttrMount oNpcAttrMount = TableManager.GetNpcAttrMountByID(data.m_RoleBaseID, 0);
        if (oNpcAttrMount != null)
        {
            data.m_nSexType = oNpcAttrMount.SexyType;
        }

		ObjManager.NewCharacterObj( OBJ_TYPE.OBJ_NPC, data );
    }
}
