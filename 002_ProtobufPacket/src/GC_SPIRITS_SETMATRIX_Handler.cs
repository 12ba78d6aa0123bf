/*
 * Hands the packet unchanged to SpiritsData.UpdateMatrixData for all its handling.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SPIRITS_SETMATRIX_Handler
{
    public static void ReceivePacket(GC_SPIRITS_SETMATRIX packet)
    {
        // Execute Code
        SpiritsData.UpdateMatrixData(packet);

    }

}
