/*
 * Forwards the deletion to the bill record; dropped when the player has no bill record.
 */
using UnityEngine;

public class GC_PRESENT_DEL_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_PRESENT_DEL packet)
    {
        if (GameManager.PlayerDataPool.BillRecord == null)
            return;

        GameManager.PlayerDataPool.BillRecord.HandlePacket(packet);
    }
}
