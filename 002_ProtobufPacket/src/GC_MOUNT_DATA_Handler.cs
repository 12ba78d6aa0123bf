/*
 * Applies a mount change to a character: a match with the cached main-player server id only
 * updates that cache, while other players in the scene ride or dismount.
 */
using UnityEngine;

public class GC_MOUNT_DATA_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MOUNT_DATA packet)
    {
        int iObjServerId = packet.ObjServerID;
        int iMountID = packet.MountID;

        int iMainId = GameManager.PlayerDataPool.CreateMainPlayerCache.m_ServerID;
        // On a match the scene object is not touched and the handler returns early.
        if(iMainId == iObjServerId)
        {
            GameManager.PlayerDataPool.CreateMainPlayerCache.m_MountID = iMountID;
            return;
        }

        Games.LogicObj.Obj_Char objChar = ObjManager.FindObjCharInScene(iObjServerId);
        if (objChar)
        {
            // Characters of any other object type, such as NPCs, are ignored.
            if(objChar.ObjType == Games.GlobeDefine.OBJ_TYPE.OBJ_MAIN_PLAYER || objChar.ObjType == Games.GlobeDefine.OBJ_TYPE.OBJ_PLAYER)
            {
                Games.LogicObj.Obj_Player objPlayer = objChar as Games.LogicObj.Obj_Player;
                objPlayer.RideOrUnMount(iMountID);
            }
        }
    }
}
