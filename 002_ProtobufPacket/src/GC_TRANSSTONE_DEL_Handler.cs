/*
 * Hands a trans-stone delete packet to PlayerTransStone, which applies it. No checks are done
 * here.
 */
using Games.Item;
using ProtobufPacket;

public class GC_TRANSSTONE_DEL_Handler
{
    public GC_TRANSSTONE_DEL_Handler()
    {

    }

    public static void ReceivePacket(ProtobufPacket.GC_TRANSSTONE_DEL packet)
    {
        GameManager.PlayerDataPool.PlayerTransStone.HandlePacket(packet);
    }
}
