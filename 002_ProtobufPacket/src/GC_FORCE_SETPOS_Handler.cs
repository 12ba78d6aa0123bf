/*
 * Forcibly teleports a character to a server X/Z, rebuilding its navigation agent around the move,
 * and in some showcase scenes turns it toward the LookAtPoint object.
 */
using ProtobufPacket;
using UnityEngine;
using Games.LogicObj;
using Games.Scene;
using Games.GlobeDefine;

public class GC_FORCE_SETPOS_Handler
{
    public static void ReceivePacket(GC_FORCE_SETPOS packet)
    {
        Games.LogicObj.Obj obj = ObjManager.FindObjInScene(packet.ServerID);
        if (obj != null)
        {
            // Only these five object types are moved; any other type is ignored.
            if (obj.ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER || obj.ObjType == OBJ_TYPE.OBJ_PLAYER || obj.ObjType == OBJ_TYPE.OBJ_ZOMBIE_PLAYER || obj.ObjType == OBJ_TYPE.OBJ_FELLOW || obj.ObjType == OBJ_TYPE.OBJ_NPC)
            {
                Obj_Char charObj = obj as Obj_Char;
                Vector3 targetPos = new Vector3(packet.PosX, 0, packet.PosZ);

                // DestroyImmediate removes the agent at once, so the null check below sees it gone
                // in this same call and a new agent is built at the new position.
                if (charObj.NavAgent != null)
                {
                    UnityEngine.Object.DestroyImmediate(charObj.NavAgent);
                }
                // Only X and Z come from the packet; the height is taken from GetTerrainPosition.
                charObj.Position = Games.Scene.ActiveSceneLogic.GetTerrainPosition(targetPos);
                // A character that is landing finishes the landing at the new spot.
                if (charObj.IsLanding())
                {
                    charObj.FinishStopFly(charObj.Position);
                }

                // Rebuilds the agent after the move, so it starts from the teleported position.
                if (charObj.NavAgent == null)
                {
                    charObj.InitNavAgent();
                }

                // hero 称号面 & 对战贴吧: 确保英雄面向前方
                if (GameManager.RunningScene == (int)EGameScene.EGameScene_HeroState 
					|| GameManager.RunningScene == (int)EGameScene.EGameScene_FightFan
					|| GameManager.RunningScene == (int)EGameScene.EGameScene_HuoYunMorning
					|| GameManager.RunningScene == (int)EGameScene.EGameScene_BWPVPEffigyChallange
					)
                {
                    // The point is found by name each time; if the scene has no such object, the
                    // character keeps its facing.
                    GameObject go = GameObject.Find("LookAtPoint");
                    if (null != go)
                    {
                        charObj.FaceTo(go.transform.position);
                        
                        // 让相机始终面向人物
                        if (charObj == ObjManager.MainPlayer
                            && null != ObjManager.MainPlayer
                            && null != ObjManager.MainPlayer.CameraController)
                        {
                            // The camera is reset only when the moved character is the main
                            // player.
                            ObjManager.MainPlayer.CameraController.StartCameraReset(true);
                        }
                    }
                }
            }
        }
    }
}
