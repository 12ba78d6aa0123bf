/*
 * Passes the random name packet to LoginData so it can refresh its name list.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_RANDOMNAMES_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_RANDOMNAMES packet)
    {
        LoginData.UpdateRandomNameList(packet);
    }
}
