/*
 * Reports the role selection result and the player guid to LoginData, with freezeminute as the
 * freeze time, or 0 when the packet lacks it.
 */
using UnityEngine;
using ProtoBuf;

public class GC_SELECT_ROLE_RET_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SELECT_ROLE_RET packet)
    {
		int freezeTime = 0;
		if(packet.has_freezeminute)
		{
			freezeTime = packet.freezeminute;
		}

        LoginData.OnSelectRoleResult(packet.result, packet.playerGuid, freezeTime);
    }
}
