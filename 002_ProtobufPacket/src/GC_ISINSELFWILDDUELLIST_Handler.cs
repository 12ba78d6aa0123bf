/*
 * Finds the other player by the packet's target GUID and stores IsInSelfDuelList as that player's
 * IsInMainPlayerWildDuelList. Players not in the scene are ignored.
 */
using Games.LogicObj;
using ProtobufPacket;

public class GC_ISINSELFWILDDUELLIST_Handler
{
    public static void ReceivePacket(GC_ISINSELFWILDDUELLIST packet)
    {
        Obj_Player player = ObjManager.FindOtherPlayerInScene(packet.tarGuid);
        if (player != null)
            player.IsInMainPlayerWildDuelList = packet.IsInSelfDuelList;
    }
}
