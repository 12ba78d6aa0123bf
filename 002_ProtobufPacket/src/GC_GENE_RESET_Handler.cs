/*
 * Hands a gene reset to the player data's GeneInfo unchanged.
 */
using ProtobufPacket;

public class GC_GENE_RESET_Handler
{
    public static void ReceivePacket(GC_GENE_RESET packet)
    {
        GameManager.PlayerDataPool.GeneInfo.HandlePacket(packet);
    }
}
