/*
 * Hands the player's own challenge data to PVEData.UpdateMyData.
 */
using UnityEngine;

public class GC_CHALLENGE_MYDATA_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_CHALLENGE_MYDATA packet)
	{
	    PVEData.UpdateMyData(packet);
	}
}
