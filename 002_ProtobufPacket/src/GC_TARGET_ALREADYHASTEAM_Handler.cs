/*
 * Receives this packet and ignores it, because the handler body has no statements.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_TARGET_ALREADYHASTEAM_Handler
{
    public static void ReceivePacket(GC_TARGET_ALREADYHASTEAM packet)
    {

    }
}
