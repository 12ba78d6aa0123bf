/*
 * Hands a trans-stone use packet to PlayerTransStone, which applies it. No checks are done here.
 */
using Games.Item;
using ProtobufPacket;

public class GC_TRANSSTONE_USE_Handler
{
    public GC_TRANSSTONE_USE_Handler()
    {

    }

    public static void ReceivePacket(ProtobufPacket.GC_TRANSSTONE_USE packet)
    {
        GameManager.PlayerDataPool.PlayerTransStone.HandlePacket(packet);
    }
}
