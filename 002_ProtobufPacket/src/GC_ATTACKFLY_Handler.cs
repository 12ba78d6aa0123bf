/*
 * Plays an attack-fly on the NPC whose id is objId. isXp chooses the XP or the normal fly state,
 * and StartAttackFly then runs with the packet's distance and fly time. Characters that are not
 * NPCs, and ids not found in the scene, are ignored.
 */
using ProtobufPacket;

public class GC_ATTACKFLY_Handler
{
    public static void ReceivePacket(GC_ATTACKFLY packet)
    {
        if (packet == null)
        {
            return;
        }

        Games.LogicObj.Obj_Char objCar = ObjManager.FindObjCharInScene(packet.objId);
        if (objCar != null && objCar.IsNpc())
        {
            // The as cast covers an object that reports IsNpc but is not an Obj_NPC.
            Games.LogicObj.Obj_NPC objNPC = objCar as Games.LogicObj.Obj_NPC;
            if (objNPC != null)
            {
                if (packet.isXp == true)
                {
                    objNPC.CurObjAnimState = Games.GlobeDefine.OBJ_ANIMSTATE.STATE_ATTACKFLY_XP;
                }
                else
                {
                    objNPC.CurObjAnimState = Games.GlobeDefine.OBJ_ANIMSTATE.STATE_ATTACKFLY;
                }

                objNPC.StartAttackFly(packet.Dis, packet.FlyTime);
            }
        }
    }
}
