/*
 * Hands a trans-stone unuse packet to PlayerTransStone, which applies it. No checks are done here.
 */
using Games.Item;
using ProtobufPacket;

public class GC_TRANSSTONE_UNUSE_Handler
{
    public GC_TRANSSTONE_UNUSE_Handler()
    {

    }

    public static void ReceivePacket(ProtobufPacket.GC_TRANSSTONE_UNUSE packet)
    {
        GameManager.PlayerDataPool.PlayerTransStone.HandlePacket(packet);
    }
}
