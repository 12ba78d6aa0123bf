/*
 * Shows the reward controller with the combat result's win flag, score, gain, exp, honour and
 * silver.
 */
using ProtobufPacket;

public class GC_BWPPCOMBAT_RESULT_Handler
{
    public static void ReceivePacket(GC_BWPPCOMBAT_RESULT packet)
    {
        BWPPRewardController.Show(packet.isWin, packet.nScore, packet.nAdd, packet.nExp, packet.nHonour, packet.nSilver);
    }
}
