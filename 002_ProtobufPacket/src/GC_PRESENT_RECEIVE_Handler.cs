/*
 * Passes the present-received packet to the bill record, which is skipped when it is null.
 */
using UnityEngine;

public class GC_PRESENT_RECEIVE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_PRESENT_RECEIVE packet)
    {
        if (GameManager.PlayerDataPool.BillRecord == null)
            return;

        GameManager.PlayerDataPool.BillRecord.HandlePacket(packet);
    }
}
