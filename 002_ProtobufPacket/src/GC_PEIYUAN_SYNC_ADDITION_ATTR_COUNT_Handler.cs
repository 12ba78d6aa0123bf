/*
 * Passes the packet straight to the player's PeiYuan data, which updates itself from it.
 */
using UnityEngine;

/// <summary>
/// 同步培元的结果
/// </summary>
public class GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_PEIYUAN_SYNC_ADDITION_ATTR_COUNT packet)
    {
       GameManager.PlayerDataPool.PlayerPeiYuan.UpdateData(packet);
    }
}
