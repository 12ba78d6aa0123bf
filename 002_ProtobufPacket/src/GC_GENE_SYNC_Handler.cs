/*
 * Hands the gene sync packet to the player data's GeneInfo.
 */
using ProtobufPacket;

public class GC_GENE_SYNC_Handler
{
    public static void ReceivePacket(GC_GENE_SYNC packet)
    {
        GameManager.PlayerDataPool.GeneInfo.HandlePacket(packet);
    }
}
