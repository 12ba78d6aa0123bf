/*
 * Writes each exchange slot's data ID and count into the player data pool.
 */
using ProtobufPacket;

public class GC_SYNC_EXCHANGECOUNT_Handler
{
    /// <summary>Exchange counts by slot index, in parallel lists.</summary>
    public static void ReceivePacket(GC_SYNC_EXCHANGECOUNT packet)
    {
        // The loop stops at the shortest of the three lists, so unmatched trailing entries are
        // dropped; e.g. 3 indexes with 2 counts writes 2 slots.
        for (int i = 0; i < packet.index.Count && i < packet.excDataID.Count && i < packet.exccount.Count; i++)
        {
            GameManager.PlayerDataPool.SetExchangeCount(packet.index[i], packet.excDataID[i], packet.exccount[i]);
        }
    }
}
