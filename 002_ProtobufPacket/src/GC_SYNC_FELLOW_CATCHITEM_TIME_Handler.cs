/*
 * Stores the fellow catch item's remaining time and updates the fellow picture window when its
 * instance exists.
 */
using ProtobufPacket;

public class GC_SYNC_FELLOW_CATCHITEM_TIME_Handler
{
    public static void ReceivePacket(GC_SYNC_FELLOW_CATCHITEM_TIME packet)
    {
        GameManager.PlayerDataPool.FellowCatchItemLeftTimes = packet.lefttime;
        if (null != PetWindow_Picture.Instance())
        {
            PetWindow_Picture.Instance().UpdateCatchItem();
        }
    }
}
