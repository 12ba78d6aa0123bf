/*
 * Applies a server mount state change to a player or the main player, starting flight or landing
 * at the given X/Z, and resets the mount button when the main player changes.
 */
using ProtobufPacket;
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

public class GC_FLY_DATA_Handler
{
    public static void ReceivePacket(GC_FLY_DATA packet)
    {
        int serverId = packet.serverid;
        bool bFlyState = packet.flystat;
        float fPosX = packet.posx;
        float fPosZ = packet.poxz;
        int nSceneID = GameManager.PlayerDataPool.CreateMainPlayerCache.m_SceneID;

        if(serverId == nSceneID)
        {
            return;
        }

        Games.LogicObj.Obj_Char charObj = ObjManager.FindObjCharInScene(serverId);
        if(charObj)
        {
            // Only player objects are handled; NPCs and other characters are ignored.
            if(charObj.ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER || charObj.ObjType == OBJ_TYPE.OBJ_PLAYER)
            {
                Obj_Player ppObj = charObj as Obj_Player;
                
                // A true state begins flight; false lands at the packet's X/Z.
                if (bFlyState)
                {//上坐骑
                    ppObj.BeginFly();
                }
                else
                {//下坐骑
                    ppObj.StartStopFly(fPosX, fPosZ);
                }

                // 坐骑
                if (SkillBarController.Instance() != null && charObj.ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER)
                {
                    // Only the local player's skill bar reflects its own mount state.
                    SkillBarController.Instance().ResetMountButton();
                }
            }
        }     
    }
}
