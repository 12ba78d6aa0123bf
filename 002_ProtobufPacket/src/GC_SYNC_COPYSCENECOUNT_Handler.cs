/*
 * Writes the copy-scene counts of each scene class ID into the player data pool, one
 * SetCopySceneCount call per ID.
 */
using ProtobufPacket;

public class GC_SYNC_COPYSCENECOUNT_Handler
{
    /// <summary>Copy-scene counts per scene class, in parallel lists.</summary>
    public static void ReceivePacket(GC_SYNC_COPYSCENECOUNT packet)
    {
        for (int i = 0; i < packet.nSceneClassID.Count; i++)
        {
            // The ID list sets the loop length, and a count list shorter than it gives 0 for the
            // missing entries; e.g. 3 IDs with 2 solo counts gives the third class a solo count of
            // 0.
            int nSolo = i < packet.nSoloCount.Count ? packet.nSoloCount[i] : 0;
            int nTeam = i < packet.nTeamCount.Count ? packet.nTeamCount[i] : 0;
            int nMasterPoint = i < packet.nMasterPointCount.Count ? packet.nMasterPointCount[i] : 0;
            int nNoGain = i < packet.nNoGainCount.Count ? packet.nNoGainCount[i] : 0;
            GameManager.PlayerDataPool.SetCopySceneCount(packet.nSceneClassID[i], nSolo, nTeam, nMasterPoint, nNoGain);
        }
    }
}
