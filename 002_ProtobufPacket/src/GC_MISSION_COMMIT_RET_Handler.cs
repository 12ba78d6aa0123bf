/*
 * Reports a committed mission by id to MissionManager only when the result flag equals 1.
 */
using UnityEngine;

public class GC_MISSION_COMMIT_RET_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MISSION_COMMIT_RET packet)
    {
        if (packet.bRet == 1)
        {
            Games.Mission.MissionManager.OnMisCommitted(packet.nMisID);
        }
    }
}
