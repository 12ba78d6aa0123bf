/*
 * Passes the win flag and the nScore, nAdd, nExp, nHonour and nSilver fields of a duel result
 * packet straight to FightRewardController.Show.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_HEPTADUEL_RESULT_Handler
{

    public static void ReceivePacket(ProtobufPacket.GC_RET_HEPTADUEL_RESULT packet)
    {
        FightRewardController.Show(packet.isWin, packet.nScore, packet.nAdd, packet.nExp, packet.nHonour, packet.nSilver);
    }
}
