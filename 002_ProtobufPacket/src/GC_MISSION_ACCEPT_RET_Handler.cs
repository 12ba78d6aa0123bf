/*
 * Passes the whole packet to MissionManager only when its result flag is 1.
 */
using UnityEngine;

public class GC_MISSION_ACCEPT_RET_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MISSION_ACCEPT_RET packet)
    {
        if (packet.bRet == 1)
        {
            Games.Mission.MissionManager.OnMisAccepted(packet);
        }
    }
}
