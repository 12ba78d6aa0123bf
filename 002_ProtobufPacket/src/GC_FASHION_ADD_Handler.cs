/*
 * Passes a fashion add packet to FashionInfo.HandlePacket, if FashionInfo exists.
 */
using ProtobufPacket;
using UnityEngine;
public class GC_FASHION_ADD_Handler
{
    public static void ReceivePacket(GC_FASHION_ADD packet)
    {
        if (GameManager.PlayerDataPool.FashionInfo != null)
        {
            GameManager.PlayerDataPool.FashionInfo.HandlePacket(packet);
        }

    }
}
