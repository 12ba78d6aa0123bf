/*
 * Hands the packet unchanged to SpiritsData.UpdateMatrixUnlockInfo, where all the handling
 * happens.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SPIRITSMATRIX_UNLOCKMULTI_Handler
{
    public static void ReceivePacket(GC_SPIRITSMATRIX_UNLOCKMULTI packet)
    {
        // Execute Code
        SpiritsData.UpdateMatrixUnlockInfo(packet);
    }

}
