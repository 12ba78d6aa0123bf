/*
 * Hands the packet unchanged to SpiritsData.UpdateMatrixActiveInfo for all its handling.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SPIRITS_ACTIVEMATRIX_Handler
{
    public static void ReceivePacket(GC_SPIRITS_ACTIVEMATRIX packet)
    {
        // Execute Code
        SpiritsData.UpdateMatrixActiveInfo(packet);
    }

}
