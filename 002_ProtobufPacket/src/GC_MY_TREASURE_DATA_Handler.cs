/*
 * Forwards the packet unchanged to TreasureData.UpdateMyTreasureInfo, with no null or state
 * checks.
 */
using UnityEngine;

/// <summary>
/// 同步我收到的藏宝阁数据结构
/// </summary>
public class GC_MY_TREASURE_DATA_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MY_TREASURE_DATA packet)
    {
        TreasureData.UpdateMyTreasureInfo(packet);
    }
}
