/*
 * Stores the packet's rank_combatvalue as VipRankCombatValue; a null packet changes nothing.
 */
using ProtobufPacket;

public class GC_SYNC_RANK_COMBATVALUE_Handler
{
    public static void ReceivePacket(GC_SYNC_RANK_COMBATVALUE packet)
    {
        if (packet != null)
        {
            GameManager.PlayerDataPool.VipRankCombatValue = packet.rank_combatvalue;
        }
    }
}
