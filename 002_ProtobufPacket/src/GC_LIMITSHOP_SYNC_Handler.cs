/*
 * Rebuilds the limit shop list from a sync packet and sorts it with LimitShopCompare. It records
 * the packet version and the server time of the sync. It then refreshes the shop button red dot
 * and the shop window if they exist.
 */
using ProtobufPacket;
using System;
using System.Collections.Generic;

public class GC_LIMITSHOP_SYNC_Handler
{
    public static void ReceivePacket(GC_LIMITSHOP_SYNC packet)
    {
        // This is a full replacement: the list is cleared first, so an empty packet leaves no
        // goods.
        GameManager.PlayerDataPool.LimitShopInfo.Clear();
        // The packet carries parallel lists read at the same index. ItemId sets the count, so
        // every other list must be at least as long.
        for (int i = 0; i < packet.ItemId.Count; i++)
        {
            LimitShopGoods goods = new LimitShopGoods(packet.GoodsIndex[i],
                packet.ItemId[i], packet.Stack[i], packet.MoneyType[i], packet.Price[i],
                packet.Discount[i], packet.PlayerRemain[i], packet.ServerRemain[i], packet.ShowSort[i], 
                packet.RemainTime[i], packet.LimitType[i]);
            GameManager.PlayerDataPool.LimitShopInfo.Add(goods);
        }
        GameManager.PlayerDataPool.LimitShopInfo.Sort(new LimitShopCompare());
        GameManager.PlayerDataPool.LimitShopVersion = packet.Version;
        // The current server time is stored as the time of this sync.
        GameManager.PlayerDataPool.LimitShopReqTime = GameManager.ServerAnsiTime;

        if (FunctionButtonController.Instance() != null)
        {
            FunctionButtonController.Instance().UpdateShopBtnRedDot();
        }
        if (LimitShopWindow.Instance() != null)
        {
            LimitShopWindow.Instance().HandleLimitShopSync();
        }
    }
}
