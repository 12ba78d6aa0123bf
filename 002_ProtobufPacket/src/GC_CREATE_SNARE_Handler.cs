/*
 * Creates a snare object from the packet's server ID, owner GUID and object ID, X/Z position,
 * snare ID and state, after removing any object with the same server ID. A null packet is ignored.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPairDefine;
using ProtobufPacket;
using Games.LogicObj;
using Games.Events;

// 创建机关对象
public class GC_CREATE_SNARE_Handler
{
    public static void ReceivePacket(GC_CREATE_SNARE packet)
    {
        if (packet != null)
        {
            //如果服务器对象ID不为-1
            if (ObjManager.IsObjExist(packet.serverId))
            {
                ObjManager.RemoveObj(packet.serverId);
            }

	        ObjSnare_Init_Data data = new ObjSnare_Init_Data();
			data.m_ServerID = packet.serverId;
			data.m_OwerGuid = packet.Owerguid;
			data.m_OwnerObjId = packet.OwerId;
			data.m_fX = packet.posX;
			data.m_fZ = packet.posZ;
			data.m_SnareID = packet.SnareId;
			data.m_nState = packet.nState;
			ObjManager.CreateSnareObj(data);            
        }
    }
}
