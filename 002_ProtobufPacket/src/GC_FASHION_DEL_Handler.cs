/*
 * Passes a fashion delete packet to FashionInfo.HandlePacket.
 */
using ProtobufPacket;
using UnityEngine;
public class GC_FASHION_DEL_Handler
{
    public static void ReceivePacket(GC_FASHION_DEL packet)
    {
        GameManager.PlayerDataPool.FashionInfo.HandlePacket(packet);
    }
}
