/*
 * Marks recharge as open in RechargeWindow when bShow is true; false, or a missing window, changes
 * nothing.
 */
using UnityEngine;
using ProtoBuf;

public class GC_RET_SHOWRECHARGE_Handler
{
    //是否显示充值入口
    public static void ReceivePacket(ProtobufPacket.GC_RET_SHOWRECHARGE packet)
    {
        if(!packet.bShow)
        {
            return;
        }
        
        if(null != RechargeWindow.Instance())
        {
            RechargeWindow.Instance().SetRechargeOpen();
        }
    }
}
