/*
 * Hands gene experience gains to the player data's GeneInfo unchanged.
 */
using ProtobufPacket;

public class GC_GENE_INCEXP_Handler
{
    public static void ReceivePacket(GC_GENE_INCEXP packet)
    {
        GameManager.PlayerDataPool.GeneInfo.HandlePacket(packet);
    }
}
