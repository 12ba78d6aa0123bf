/*
 * Passes the level packet straight to MengJingHeYangData.UpdateLevel with no checks.
 */
using UnityEngine;

public class GC_MENGJINGHEYANG_LEVEL_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MENGJINGHEYANG_LEVEL packet)
    {
        MengJingHeYangData.UpdateLevel(packet);
    }
}
