/*
 * Hands the packet unchanged to SpiritsData.UpdateMatrixAttrLevelUp, where all the handling
 * happens.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SPIRITSMATRIX_LEVELUPATTR_Handler
{
    public static void ReceivePacket(GC_SPIRITSMATRIX_LEVELUPATTR packet)
    {
        // Execute Code
        SpiritsData.UpdateMatrixAttrLevelUp(packet);
    }

}
