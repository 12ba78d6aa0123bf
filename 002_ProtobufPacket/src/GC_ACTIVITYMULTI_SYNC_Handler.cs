/*
 * Passes the sync packet to the player's multi-activity data, and drops it when that data does not
 * exist.
 */
using ProtobufPacket;

public class GC_ACTIVITYMULTI_SYNC_Handler
{
    public static void ReceivePacket(GC_ACTIVITYMULTI_SYNC packet)
    {
        if (GameManager.PlayerDataPool.TotalActivityMulti != null)
        {
            GameManager.PlayerDataPool.TotalActivityMulti.HandlePacket(packet);
        }
    }
}
