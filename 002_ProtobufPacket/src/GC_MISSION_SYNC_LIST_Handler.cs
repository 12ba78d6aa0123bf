/*
 * Hands the full mission list packet to MissionManager.SyncMisList unchanged.
 */
using UnityEngine;

public class GC_MISSION_SYNC_LIST_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MISSION_SYNC_LIST packet)
    {
        Games.Mission.MissionManager.SyncMisList(packet);
    }
}
