/*
 * Creates a fellow object in the running scene. Packets for another scene class or with a negative
 * server ID are dropped, and any object already under that server ID is removed so the new one
 * replaces it. In scene 95, when the config flag is off, only fellows owned by the main player are
 * created. Init data holds the base attributes plus the owner object ID, owner GUID and star
 * level, and goes to NewCharacterObj as OBJ_FELLOW.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPairDefine;
using ProtobufPacket;
using Games.LogicObj;
using Games.Events;

public class GC_CREATE_FELLOW_Handler
{
    public static void ReceivePacket(GC_CREATE_FELLOW packet)
    {
        if (GameManager.RunningScene != packet.sceneClass)
            return;

        if (packet.charBaseAttr.serverId < 0)
            return;

        //如果服务器对象ID不为-1
        if (ObjManager.IsObjExist(packet.charBaseAttr.serverId))
        {
            ObjManager.RemoveObj(packet.charBaseAttr.serverId);
        }

        if (GameManager.RunningScene == 95 && !GlobeVar._GameConfig.m_bShowBWWildSceneOtherPlayerPet)
        {
            if (ObjManager.MainPlayer == null || ObjManager.MainPlayer.GUID != packet.ownerGuid)
                return;
        }
        



        Obj_Init_Data data = new Obj_Init_Data();
        data.BuildCommonBaseAttr(packet.charBaseAttr);
        data.m_OwnerObjId = packet.ownerObjId;
        data.m_OwnerGuid = packet.ownerGuid;
        data.m_FellowStarLevel = packet.starLevel;

        ObjManager.NewCharacterObj(OBJ_TYPE.OBJ_FELLOW, data);  
    }
}
