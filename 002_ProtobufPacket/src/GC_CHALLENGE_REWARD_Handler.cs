/*
 * Hands the challenge reward packet to PVEData.UpdateChallengeReward.
 */
using UnityEngine;

public class GC_CHALLENGE_REWARD_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CHALLENGE_REWARD packet)
    {
        PVEData.UpdateChallengeReward(packet);
    }
}
