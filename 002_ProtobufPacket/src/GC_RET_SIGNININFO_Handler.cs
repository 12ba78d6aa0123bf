/*
 * Refreshes the cached month card sign-in data. The day and month indices are copied, and the
 * cached items are cleared. One DaySignInItem is then built for each entry of packet.index, with
 * its fields taken from the parallel lists at the same position. Lists that are null or too short
 * leave that field unset. Items are added in index order.
 */
using System;
using UnityEngine;
using ProtoBuf;

public class GC_RET_SIGNININFO_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_SIGNININFO packet)
    {
        GameManager.PlayerDataPool.MonthCardInfo.NowDayIndex = packet.curNaturalIndex;
        GameManager.PlayerDataPool.MonthCardInfo.DefaultFirstSignIndex = packet.firstCanSignIndex;
        // The selected day is reset to the first signable day on every packet.
        GameManager.PlayerDataPool.MonthCardInfo.CurSelectedDayIndex = packet.firstCanSignIndex;
        GameManager.PlayerDataPool.MonthCardInfo.CurMounthId = packet.curMounthIndex;
        // The cache is cleared first because the loop below only adds items.
        GameManager.PlayerDataPool.MonthCardInfo.ClearSignInItemListInCache();
        // A null index list leaves the month card cache empty.
        if (packet.index != null)
        {
            for (int i = 0; i < packet.index.Count; ++i)
            {
                MonthCardDataInfo.DaySignInItem dataItem;
                dataItem = new MonthCardDataInfo.DaySignInItem();
                dataItem.ItemIndex = packet.index[i];
                // Each optional list is read only within its own length. Example: with 4 index
                // entries and 2 Exp entries, only items 0 and 1 get Exp.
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
                // One item is added per index entry, whatever the other lists hold.
                GameManager.PlayerDataPool.MonthCardInfo.AddDaySignInfo(dataItem);
            }
        }
    }
}
