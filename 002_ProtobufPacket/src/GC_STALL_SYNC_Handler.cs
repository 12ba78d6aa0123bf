/*
 * Passes the stall sync data to StallData.SyncData for updating.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_STALL_SYNC_Handler
{
    public static void ReceivePacket(GC_STALL_SYNC packet)
    {
        StallData.SyncData.UpdateSyncData(packet);
    }

}
