/*
 * Stores the fellow close item's remaining times and updates the fellow kiss window when its
 * instance exists.
 */
using ProtobufPacket;

public class GC_SYNC_FELLOW_CLOSE_TIMES_Handler
{
    public static void ReceivePacket(GC_SYNC_FELLOW_CLOSE_TIMES packet)
    {
        GameManager.PlayerDataPool.FellowCloseItemLeftTimes = packet.times;
        if (null != PetWindow_Kiss.Instance())
        {
            PetWindow_Kiss.Instance().UpdateCloseTimes();
        }
    }
}
