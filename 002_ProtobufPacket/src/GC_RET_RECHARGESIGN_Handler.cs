/*
 * Starts the PC recharge flow in the open RechargeWindow with the packet's order id, sign info,
 * recharge id and anyPrice; nothing happens when the window is absent.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_RECHARGESIGN_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_RET_RECHARGESIGN packet)
    {
        if(null != RechargeWindow.Instance())
        {
			RechargeWindow.Instance().BeginPCReacharge(packet.orderID, packet.signInfo, packet.rechargeID, packet.anyPrice);
        }
    }
}
