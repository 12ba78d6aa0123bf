/*
 * Passes the new present packet to the bill record, skipping it when none exists.
 */
using UnityEngine;

public class GC_PRESENT_NEW_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_PRESENT_NEW packet)
    {
        if (GameManager.PlayerDataPool.BillRecord == null)
            return;

        GameManager.PlayerDataPool.BillRecord.HandlePacket(packet);
    }
}
