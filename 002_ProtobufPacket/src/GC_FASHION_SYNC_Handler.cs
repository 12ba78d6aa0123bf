/*
 * Passes a fashion sync packet to FashionInfo.HandlePacket, if FashionInfo exists.
 */
using ProtobufPacket;
using UnityEngine;
using Games.Item;

public class GC_FASHION_SYNC_Handler
{
    public static void ReceivePacket(GC_FASHION_SYNC packet)
    {
        if (GameManager.PlayerDataPool.FashionInfo != null)
        {
            GameManager.PlayerDataPool.FashionInfo.HandlePacket(packet);
        }
    }
}
