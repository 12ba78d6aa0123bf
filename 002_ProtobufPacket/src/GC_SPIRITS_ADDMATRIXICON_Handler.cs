/*
 * Hands the packet unchanged to SpiritsData.UpdateMatrixIconInfo for all its handling.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SPIRITS_ADDMATRIXICON_Handler
{
    public static void ReceivePacket(GC_SPIRITS_ADDMATRIXICON packet)
    {
        // Execute Code
        SpiritsData.UpdateMatrixIconInfo(packet);
    }

}
