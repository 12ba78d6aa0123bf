/*
 * Hands the master-pupil sync packet to MasterData.HandlePacket unchanged.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_MASTER_SYNC_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MASTER_SYNC packet)
    {
        MasterData.HandlePacket(packet);
    }
}
