/*
 * Passes the dragon list reply straight to BWDragonController.
 */
using ProtobufPacket;

public class GC_BIGWORLD_RET_DRAGON_LIST_Handler
{
    public static void ReceivePacket(GC_BIGWORLD_RET_DRAGON_LIST packet)
    {
        BWDragonController.ReciveRetListPacket(packet);
    }
}
