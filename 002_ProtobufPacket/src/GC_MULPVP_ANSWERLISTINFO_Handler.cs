/*
 * Opens the multi-PvP answer list window with the packet's data.
 */
using UnityEngine;

public class GC_MULPVP_ANSWERLISTINFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MULPVP_ANSWERLISTINFO packet)
    {
        MulPvPAnswerLogic.OpenWindow(packet);
    }
}
