/*
 * Removes a scene object by server id, first clearing the selection, bind links and sound tied to
 * it, so nothing is left pointing at the removed object.
 */
using ProtobufPacket;
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using System.Collections.Generic;
public class GC_DELETE_OBJ_Handler
{
    public static void ReceivePacket(GC_DELETE_OBJ packet)
    {
        int serverId = packet.serverId;
        // Negative ids are ignored before any lookup.
        if (serverId < 0)
        {
            return;
        }

        Obj obj = ObjManager.FindObjInScene(serverId);
        if (null != obj)
        {
            // The selection circle is hidden only when it marks this object's game object.
            if (GameManager.CurActiveScene != null && obj.gameObject == GameManager.CurActiveScene.m_SelectGameObject)
            {
                GameManager.CurActiveScene.DeactiveSelectCircle();
            }

            // Clears the main player's target when that target is the object being deleted.
            if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.SelectTarget != null && ObjManager.MainPlayer.SelectTarget.ServerID == serverId)
            {
                ObjManager.MainPlayer.OnSelectTarget(null, true);
            }

            Obj_Char charObj = obj as Obj_Char;
            if (null != charObj)
            {
                charObj.BindParent = -1;           //将对象的绑定父节点置空
                // An empty child list is passed so the character ends up with no bound children,
                // just as its parent is cleared above.
                List<int> childList = new List<int>();
                charObj.UpdateBindChildren(childList);
                if (obj.ObjType == OBJ_TYPE.OBJ_PLAYER)
                {
                    Obj_Player otherPlayer = obj as Obj_Player;
                    if (null != otherPlayer)
                    {
                        // Other players also have team bindings, which are cleared the same way.
                        otherPlayer.TeamBindParent = -1;
                        List<int> childList1 = new List<int>();
                        otherPlayer.UpdateTeamBindChildren(childList1);
                    }
                }

                // When an object with this role base id is removed, sound effect 591 is stopped as
                // well.
                if (charObj.RoleBaseID == 1500 && GameManager.SoundManager != null)
                {
                    GameManager.SoundManager.StopSoundEffect(591);
                }
            }
        }
        // Runs even when the object was not found in the scene, so ObjManager still gets the
        // removal.
        ObjManager.RemoveObj(serverId);
    }
}
