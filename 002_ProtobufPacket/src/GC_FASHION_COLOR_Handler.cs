/*
 * Passes a fashion color packet to FashionInfo.HandlePacket.
 */
using ProtobufPacket;
using UnityEngine;
using Games.LogicObj;
public class GC_FASHION_COLOR_Handler
{
	public static void ReceivePacket(GC_FASHION_COLOR packet)
	{
        GameManager.PlayerDataPool.FashionInfo.HandlePacket(packet);
	}
}
