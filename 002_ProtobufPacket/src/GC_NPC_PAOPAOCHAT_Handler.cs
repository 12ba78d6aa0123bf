/*
 * Shows a chat bubble over an NPC in the scene; packets for unknown ids or non-NPC characters are
 * ignored.
 */
using UnityEngine;
using Games.LogicObj;

public class GC_NPC_PAOPAOCHAT_Handler
{
    // NPC在聊天
    public static void ReceivePacket(ProtobufPacket.GC_NPC_PAOPAOCHAT packet)
    {
        int iServerID = packet.serverid;
        // Holds the bubble text that is passed to PaoPaoChat.
        string npcName = packet.paopaoContent;

        Obj_Char objChar = ObjManager.FindObjCharInScene(iServerID);

        if (objChar != null && objChar.IsNpc())
        {
            Obj_NPC objNpc = objChar as Obj_NPC;
            objNpc.PaoPaoChat(npcName);
        }
    }
}
