/*
 * Receives the join packet and does nothing with it.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SWORDTEAM_JOIN_Handler
{
    public static void ReceivePacket(GC_SWORDTEAM_JOIN packet)
    {
    }

}
