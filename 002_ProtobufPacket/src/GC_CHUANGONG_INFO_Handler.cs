/*
 * Passes chuangong info to the player data pool's ChuangongInfo.UpdateData.
 */
using UnityEngine;

public class GC_CHUANGONG_INFO_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_CHUANGONG_INFO packet)
	{		
		GameManager.PlayerDataPool.ChuangongInfo.UpdateData(packet);
	}
}
