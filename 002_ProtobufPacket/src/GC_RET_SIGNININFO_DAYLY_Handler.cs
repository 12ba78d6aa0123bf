/*
 * Refreshes the cached daily sign-in data. The current, first signable and month indices are
 * copied, and the cache is cleared. One DailySignInItem is then built for each entry of
 * packet.index. The other per-day lists run parallel to index and are read at the same position i.
 * A list that is null or shorter leaves that field at its default. Items are appended with
 * AddDaySignInfo in index order.
 */
using System;
using UnityEngine;
using ProtoBuf;

public class GC_RET_SIGNININFO_DAYLY_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_SIGNININFO_DAYLY packet)
    {
        GameManager.PlayerDataPool.DailySignInfo.NowDayIndex = packet.curNaturalIndex;
        GameManager.PlayerDataPool.DailySignInfo.DefaultFirstSignIndex = packet.firstCanSignIndex;
        // The selected day starts on the first signable day, so every packet resets any earlier
        // selection.
        GameManager.PlayerDataPool.DailySignInfo.CurSelectedDayIndex = packet.firstCanSignIndex;
        GameManager.PlayerDataPool.DailySignInfo.CurMounthId = packet.curMounthIndex;
        // Clearing before the loop makes each packet a full replacement, because the loop only
        // adds items.
        GameManager.PlayerDataPool.DailySignInfo.ClearSignInItemListInCache();
        // A null index list leaves the cache empty after the clear above.
        if (packet.index != null)
        {
            for (int i = 0; i < packet.index.Count; ++i)
            {
                CycleDailySignDataInfo.DailySignInItem dataItem;
                dataItem = new CycleDailySignDataInfo.DailySignInItem();
                dataItem.ItemIndex = packet.index[i];
                // Example: with 5 index entries and only 3 status entries, items 3 and 4 keep the
                // default ItemStatus while the other fields still fill in.
                if (packet.status != null && i < packet.status.Count)
                {
                    dataItem.ItemStatus = packet.status[i];
                }
                if (packet.requiredVip != null && i < packet.requiredVip.Count)
                {
                    dataItem.vipLimit = packet.requiredVip[i];
                }
                if (packet.Exp != null && i < packet.Exp.Count)
                {
                    dataItem.Exp = packet.Exp[i];
                }
                if (packet.Jinbin != null && i < packet.Jinbin.Count)
                {
                    dataItem.Jinbi = packet.Jinbin[i];
                }
                if (packet.Yinbin != null && i < packet.Yinbin.Count)
                {
                    dataItem.Yinbi = packet.Yinbin[i];
                }
                if (packet.BindYuanbao != null && i < packet.BindYuanbao.Count)
                {
                    dataItem.BindYuanbao = packet.BindYuanbao[i];
                }
                if (packet.Item1DataID != null && i < packet.Item1DataID.Count)
                {
                    dataItem.Item1DataID = packet.Item1DataID[i];
                }
                if (packet.Item1Count != null && i < packet.Item1Count.Count)
                {
                    dataItem.Item1Count = packet.Item1Count[i];
                }
                if (packet.Item2DataID != null && i < packet.Item2DataID.Count)
                {
                    dataItem.Item2DataID = packet.Item2DataID[i];
                }
                if (packet.Item2count != null && i < packet.Item2count.Count)
                {
                    dataItem.Item2count = packet.Item2count[i];
                }
                if (packet.supplySignCost != null && i < packet.supplySignCost.Count)
                {
                    dataItem.SupplyCost = packet.supplySignCost[i];
                }
                // Every index entry adds exactly one item, even when all the parallel lists are
                // missing.
                GameManager.PlayerDataPool.DailySignInfo.AddDaySignInfo(dataItem);
            }
        }
    }
}
