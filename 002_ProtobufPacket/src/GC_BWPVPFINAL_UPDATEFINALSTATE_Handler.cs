/*
 * Records in BigWorldPVPData whether the big-world PvP final is active.
 */
using ProtobufPacket;

public class GC_BWPVPFINAL_UPDATEFINALSTATE_Handler
{
    public static void ReceivePacket(GC_BWPVPFINAL_UPDATEFINALSTATE packet)
    {
        BigWorldPVPData.m_bIsbwpvpFinal = packet.isPvPFinal;
    }
}
