/*
 * Hands a trans-stone sync packet to PlayerTransStone, which applies it. No checks are done here.
 */
using Games.Item;
using ProtobufPacket;

public class GC_TRANSSTONE_SYNC_Handler
{
    public GC_TRANSSTONE_SYNC_Handler()
    {

    }

    public static void ReceivePacket(ProtobufPacket.GC_TRANSSTONE_SYNC packet)
    {
        GameManager.PlayerDataPool.PlayerTransStone.HandlePacket(packet);
    }
}
