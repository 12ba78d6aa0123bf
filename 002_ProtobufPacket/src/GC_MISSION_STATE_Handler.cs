/*
 * Casts the raw state number to MISSTATE and stores it for the given mission id.
 */
using UnityEngine;

public class GC_MISSION_STATE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MISSION_STATE packet)
    {
        Games.Mission.MissionManager.SetMisState(packet.nMisID, (Games.GlobeDefine.MISSTATE)packet.State);

        return;
    }
}
