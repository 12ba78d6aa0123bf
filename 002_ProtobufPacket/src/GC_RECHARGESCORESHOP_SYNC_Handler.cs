/*
 * Rebuilds the recharge score shop list from a sync packet. It clears the cached goods, builds one
 * entry per index from parallel field lists and sorts them. It then stamps the request time with
 * the server time and refreshes the red dot and open shop window, if they exist.
 */
using System;
using Games.Table;


public class GC_RECHARGESCORESHOP_SYNC_Handler
{
  
	public static void ReceivePacket(ProtobufPacket.GC_RECHARGESCORESHOP_SYNC packet)
	{
		GameManager.PlayerDataPool.RechargeScoreShopInfo.Clear();

		// The count of ItemId drives the loop, so every other field list must be at least as long
		// as ItemId.
		for (int i = 0; i < packet.ItemId.Count; ++i)
		{
			RechargeScoreShopGoods good = new RechargeScoreShopGoods(packet.GoodsIndex[i], packet.ItemId[i], packet.Stack[i], packet.Price[i]
				, packet.Discount[i], packet.PlayerRemain[i], packet.ServerRemain[i], packet.ShowSort[i], packet.RemainTime[i]);
			GameManager.PlayerDataPool.RechargeScoreShopInfo.Add(good);
		}

		GameManager.PlayerDataPool.RechargeScoreShopInfo.Sort(new RechargeScoreShopCompare());

		GameManager.PlayerDataPool.RechargeScoreShopReqTime = GameManager.ServerAnsiTime;

        if (FunctionButtonController.Instance() != null)
        {
            FunctionButtonController.Instance().UpdateShouChongRedDot();
        }

        if (RechargeScoreShopWindow.Instance() != null)
        {
            RechargeScoreShopWindow.Instance().HandleRechargeScoreShopSync();
        }
	}
}
