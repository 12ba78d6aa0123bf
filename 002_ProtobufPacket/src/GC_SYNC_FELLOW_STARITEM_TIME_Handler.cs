/*
 * Stores the fellow star item's remaining time and updates the fellow star window when its
 * instance exists.
 */
using ProtobufPacket;

public class GC_SYNC_FELLOW_STARITEM_TIME_Handler
{
    public static void ReceivePacket(GC_SYNC_FELLOW_STARITEM_TIME packet)
    {
        GameManager.PlayerDataPool.FellowStarItemLeftTimes = packet.lefttime;
        if (null != PetWindow_Star.Instance())
        {
            PetWindow_Star.Instance().UpdateStarItem();
        }
    }
}
