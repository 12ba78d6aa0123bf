/*
 * Hands a trans-stone add packet to PlayerTransStone, which applies it. No checks are done here.
 */
using Games.Item;
using ProtobufPacket;

public class GC_TRANSSTONE_ADD_Handler
{
    public GC_TRANSSTONE_ADD_Handler()
    {

    }

    public static void ReceivePacket(ProtobufPacket.GC_TRANSSTONE_ADD packet)
    {
        GameManager.PlayerDataPool.PlayerTransStone.HandlePacket(packet);
    }
}
