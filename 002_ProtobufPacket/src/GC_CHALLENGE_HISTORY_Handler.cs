/*
 * Hands the challenge history packet to PVEData.UpdateChallengeHistory.
 */
using UnityEngine;

public class GC_CHALLENGE_HISTORY_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_CHALLENGE_HISTORY packet)
	{
	    PVEData.UpdateChallengeHistory(packet);
	}
}
