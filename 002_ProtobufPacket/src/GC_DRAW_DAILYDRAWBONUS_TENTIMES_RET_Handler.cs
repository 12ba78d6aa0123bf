/*
 * Passes the ten bonus ids of a ten-draw result to the daily draw window.
 */
using Games.Item;
using ProtobufPacket;
using System.Collections.Generic;
using Games.Table;

public class GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET_Handler
{
    public static void ReceivePacket(GC_DRAW_DAILYDRAWBONUS_TENTIMES_RET packet)
    {
        // Any packet without exactly ten ids is ignored, so the window never receives a partial
        // result.
        if (packet.bonusid.Count != 10)
        {
            return;
        }

        // The ids are copied into a new list so the window gets a plain List<int> rather than the
        // packet's collection.
        List<int> listBonusId = new List<int>(10);
        for (int i = 0; i < 10; i++)
        {
            listBonusId.Add(packet.bonusid[i]);
        }

        if (DailyDrawWindow.Instance())
        {
            DailyDrawWindow.Instance().ShowTenTimesBonus(listBonusId);
        }
    }
}
