/*
 * Finds the other player by the packet's target GUID and stores IsInTargetDuelList as that
 * player's IsInSelfWildDuelList. Players not in the scene are ignored.
 */
using Games.LogicObj;
using ProtobufPacket;

public class GC_ISINTARGETWILDDUELLIST_Handler
{
    public static void ReceivePacket(GC_ISINTARGETWILDDUELLIST packet)
    {
        Obj_Player player = ObjManager.FindOtherPlayerInScene(packet.tarGuid);
        if (player != null)
            player.IsInSelfWildDuelList = packet.IsInTargetDuelList;
    }
}
