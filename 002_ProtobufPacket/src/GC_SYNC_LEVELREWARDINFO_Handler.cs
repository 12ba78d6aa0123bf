/*
 * Hands the whole packet to the player's LevelReward data, which updates itself from it.
 */
using ProtobufPacket;

public class GC_SYNC_LEVELREWARDINFO_Handler
{
    public static void ReceivePacket(GC_SYNC_LEVELREWARDINFO packet)
    {
        GameManager.PlayerDataPool.LevelReward.UpdateData(packet);
    }
}
