/*
 * Passes a fashion show packet to FashionInfo.HandlePacket, if FashionInfo exists.
 */
using ProtobufPacket;
using UnityEngine;
using Games.Item;

public class GC_FASHION_SHOW_Handler
{
    public static void ReceivePacket(GC_FASHION_SHOW packet)
    {
        if (GameManager.PlayerDataPool.FashionInfo != null)
        {
            GameManager.PlayerDataPool.FashionInfo.HandlePacket(packet);
        }
    }
}
