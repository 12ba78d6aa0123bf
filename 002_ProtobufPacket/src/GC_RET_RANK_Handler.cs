/*
 * Routes rank list packets. RebateData sees each packet first. With no rank window open, only BWPP
 * damage, HongBao activity and rose activity ranks are stored, and only when their own panel
 * exists, which is then refreshed. With the window open, a packet is stored only if the window
 * accepts its type.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_RANK_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_RET_RANK packet)
    {
        // When HandlePacket returns true, nothing else is done with the packet.
        if(RebateData.HandlePacket(packet))
        {
            return;
        }

        // Without a rank window the data is stored only when the matching activity panel exists;
        // any other rank type, or a type whose panel is closed, is dropped.
        if(null == RankWindow.Instance())
        {
			if(packet.type == ProtobufPacket.RANK_TYPE.RANKTYPE_BWPP_DAMAGEDEALT_DAY)
			{
				if(null != BWPPController.Instance())
				{
					// The data is stored in RankData before the panel refreshes, so the refresh
					// can read it.
					RankData.ShowRankData(packet);
					BWPPController.Instance().FreshWindow();
				}
			}
			else if(
				packet.type == ProtobufPacket.RANK_TYPE.RANKTYPE_HONGBAOACTIVITY_24HOUR || 
				packet.type == ProtobufPacket.RANK_TYPE.RANKTYPE_HONGBAOACTIVITYs_7DAY)
			{
				if(null != HongBaoFestivalLogic.Instance())
				{
					RankData.ShowRankData(packet);
					HongBaoFestivalLogic.Instance().ShowRankInfo();
				}
			}
			else if(
				packet.type == ProtobufPacket.RANK_TYPE.RANKTYPE_ROSEACTIVITY_24HOUR || 
				packet.type == ProtobufPacket.RANK_TYPE.RANKTYPE_ROSEACTIVITY_7DAY)
			{
				if(null != ValentineLogic.Instance())
				{
					RankData.ShowRankData(packet);
					ValentineLogic.Instance().LoadRankItemList();
				}
			}
            return;
        }

        // A type the open rank window does not report as its own is discarded.
        if(!RankWindow.Instance().IsRankType(packet.type))
        {
            return;
        }

        RankData.ShowRankData(packet);
    }
}
