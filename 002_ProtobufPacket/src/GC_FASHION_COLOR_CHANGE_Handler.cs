/*
 * Passes a fashion color change packet to FashionInfo.HandlePacket.
 */
using ProtobufPacket;
using UnityEngine;
using Games.LogicObj;
public class GC_FASHION_COLOR_CHANGE_Handler
{
    public static void ReceivePacket(GC_FASHION_COLOR_CHANGE packet)
    {
        GameManager.PlayerDataPool.FashionInfo.HandlePacket(packet);
    }
}
