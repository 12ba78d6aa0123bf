/*
 * Hands the packet unchanged to SpiritsData.UpdateSpiritsFragToStuff, where all the handling
 * happens.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SPIRITS_CONVFRAGTOSTUFF_Handler
{
    public static void ReceivePacket(GC_SPIRITS_CONVFRAGTOSTUFF packet)
    {
        // Execute Code

        SpiritsData.UpdateSpiritsFragToStuff(packet);
    }
}
