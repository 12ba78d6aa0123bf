/*
 * Stores one mission parameter, by mission id and index, in MissionManager.
 */
using UnityEngine;

public class GC_MISSION_PARAM_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MISSION_PARAM packet)
    {
        Games.Mission.MissionManager.SetMisParam(packet.nMisID, packet.nIndex, packet.nVal);
    }
}
