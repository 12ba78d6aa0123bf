/*
 * Finds the other player whose GUID matches targetGuid among all pooled objects, and sets whether
 * that player is in the main player's attack list. Their name board enemy flag is then updated.
 */
using UnityEngine;
using Games.LogicObj;
using ProtoBuf;

public class GC_SET_ISINPKATTACKLIST_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SET_ISINPKATTACKLIST packet)
    {
        foreach (Obj obj in ObjManager.ObjPools.Values)
        {
            // Only other players are checked, so the main player and non-player objects are never
            // changed.
            if (obj != null && obj.IsOtherPlayer())
            {
                Obj_Player objPlayer = obj as Obj_Player;
                if (objPlayer != null && objPlayer.GUID == packet.targetGuid)
                {
                    objPlayer.InMainPlayerAttackList = packet.IsInAttackList;
                    objPlayer.UpdateNameBordEnemyFlag();
                    // The loop stops at the first match, so at most one player is updated per
                    // packet.
                    break;
                }
            }
        }
    }
}
