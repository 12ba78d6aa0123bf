/*
 * Copies the activity point value into the month card, the daily sign and the pool's own fields.
 * It then replaces the add-times list with the packet's entries.
 */
using ProtobufPacket;

public class GC_UPDATEACTIVITY_POINT_Handler
{
    public GC_UPDATEACTIVITY_POINT_Handler()
    {

    }

    public static void ReceivePacket(ProtobufPacket.GC_UPDATEACTIVITY_POINT packet)
    {
        GameManager.PlayerDataPool.MonthCardInfo.CurActivityPoint = packet.activenessValue;
        GameManager.PlayerDataPool.DailySignInfo.CurActivityPoint = packet.activenessValue;

        GameManager.PlayerDataPool.ActivenessValue = packet.activenessValue;
        GameManager.PlayerDataPool.ActivenessBoundFlag = packet.activenessBounsFlag;
        // The list is cleared first so that it mirrors the packet exactly. An empty addTimes
        // leaves it empty.
        GameManager.PlayerDataPool.ActivenessAddTimesList.Clear();
        for (int i = 0; i < packet.addTimes.Count; i++)
        {
            GameManager.PlayerDataPool.ActivenessAddTimesList.Add(packet.addTimes[i]);
        }
    }
}
