/*
 * Reports an abandoned mission to MissionManager only when the result flag is 1.
 */
using UnityEngine;

public class GC_MISSION_ABANDON_RET_Handler 
{
    public static void ReceivePacket(ProtobufPacket.GC_MISSION_ABANDON_RET packet)
    {
        if (packet.bRet == 1)
        {
            Games.Mission.MissionManager.OnMisAbandoned(packet.nMisID);
        }
    }
}
