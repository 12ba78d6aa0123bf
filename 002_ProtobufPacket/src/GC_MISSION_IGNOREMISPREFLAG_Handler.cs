/*
 * Sets MissionManager's ignore flag: true only for a flag of 1, false for any other value.
 */
using UnityEngine;

public class GC_MISSION_IGNOREMISPREFLAG_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MISSION_IGNOREMISPREFLAG packet)
    {
        Games.Mission.MissionManager.IsIgnoreMisPre = packet.flag == 1 ? true : false;
    }
}
