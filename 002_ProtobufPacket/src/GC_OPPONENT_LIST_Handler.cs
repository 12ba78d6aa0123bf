/*
 * Forwards non-null opponent-list packets to PVEData.UpdateOpponentInfo; null packets are dropped.
 */
using UnityEngine;

/// <summary>
/// 同步天梯对手列表
/// </summary>
public class GC_OPPONENT_LIST_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_OPPONENT_LIST packet)
	{
		if ( packet == null )
		{
			return;
		}

        PVEData.UpdateOpponentInfo(packet);	    
    }
}
