/*
 * Starts a flight for the NPC the packet names; other kinds of character are ignored.
 */
using ProtobufPacket;
using UnityEngine;
using Games.LogicObj;
using Games.Scene;

public class GC_FLIGHT_Handler
{
    public static void ReceivePacket(GC_FLIGHT packet)
    {
        Games.LogicObj.Obj_Char charObj = ObjManager.FindObjCharInScene(packet.objid);
        if (charObj != null && charObj.IsNpc())
        {
            Obj_NPC npcObj = charObj as Obj_NPC;
            if (npcObj != null)
            {
                // The time is divided by 1000 before use, so 2500 becomes 2.5f.
                npcObj.StartFlight(packet.hight, packet.time/1000f);
            }
        }
    }
}
