/*
 * Passes a fashion change packet to FashionInfo.HandlePacket, if FashionInfo exists.
 */
using ProtobufPacket;
using UnityEngine;
public class GC_FASHION_CHANGE_Handler
{
    public static void ReceivePacket(GC_FASHION_CHANGE packet)
    {
        if (GameManager.PlayerDataPool.FashionInfo != null)
        {
            GameManager.PlayerDataPool.FashionInfo.HandlePacket(packet);
        }
    }
}
