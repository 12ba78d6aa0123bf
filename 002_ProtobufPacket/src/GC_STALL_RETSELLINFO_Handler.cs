/*
 * Gives the sell info to the sell window when it exists. When the window does not exist, the
 * packet is discarded.
 */
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// 摆摊返回
/// </summary>
public class GC_STALL_RETSELLINFO_Handler
{
    public static void ReceivePacket(GC_STALL_RETSELLINFO packet)
    {
        if (StallWindowSell.Instance() != null)
        {
            StallWindowSell.Instance().UpdateSellInfo(packet);
        }
    }

}
