/*
 * Revives a character at the position the server sends. The nav agent is removed, the character is
 * placed on the flying nav mesh or on the terrain, and the agent is rebuilt. For the main player,
 * LastSyncPos and the nav destination are then reset to the new position. OnRelife runs last,
 * after all of these changes.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Scene;
using ProtoBuf;

public class GC_RET_RELIVE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_RELIVE packet)
    {
        // Without a main player the packet is dropped, because the main player branch below reads
        // its ServerID.
        if(null == ObjManager.MainPlayer)
        {
            return;
        }

        int objId = packet.objId;

        Obj_Char target = ObjManager.FindObjCharInScene(objId);
        if (target == null)
        {
            return;
        }

        if (null != target.NavAgent)
        {
            // The agent is destroyed before Position is set and recreated afterwards, so the
            // character is moved while no agent is attached.
            GameObject.DestroyImmediate(target.NavAgent);
        }

        // All three fields must be present to move the character. The Y of 0 is only a starting
        // value that the height lookup below replaces.
        if (packet.has_pos_x && packet.has_pos_z && packet.has_facedir)
        {
            Vector3 pos = new Vector3(packet.pos_x, 0f, packet.pos_z);

            if (target.IsFly)
            {
                pos = ActiveSceneLogic.GetNavMeshFlyPosition(pos);
            }
            else
            {
                pos = ActiveSceneLogic.GetTerrainPosition(pos);
            }
            target.Position = pos;
        }

        // The agent is recreated even when no position was sent, because it was destroyed above.
        if (null == target.NavAgent)
        {
            target.InitNavAgent();
        }
        
        // Both the id match and the object type are checked, so only the local player's own revive
        // resets its sync state.
        if( objId == ObjManager.MainPlayer.ServerID 
            && target.ObjType == OBJ_TYPE.OBJ_MAIN_PLAYER)
        {
            ObjManager.MainPlayer.LastSyncPos = ObjManager.MainPlayer.Position;
            if (null == ObjManager.MainPlayer.NavAgent)
            {
                ObjManager.MainPlayer.InitNavAgent();
                // Setting the destination to the current position leaves the agent with nowhere to
                // travel after the revive.
                ObjManager.MainPlayer.NavAgent.destination = ObjManager.MainPlayer.Position;
            }
            else
            {
                ObjManager.MainPlayer.NavAgent.destination = ObjManager.MainPlayer.Position;
            }
        }
        target.OnRelife();
    }

}
