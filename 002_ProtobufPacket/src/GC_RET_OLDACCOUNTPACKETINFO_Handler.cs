/*
 * Hands the packet to the OldAccountPacketLogic instance for UpdateInfo, and drops it when no
 * instance exists.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_OLDACCOUNTPACKETINFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_OLDACCOUNTPACKETINFO packet)
    {
        if(null != OldAccountPacketLogic.Instance())
        {
            OldAccountPacketLogic.Instance().UpdateInfo(packet);
        }
    }
}
