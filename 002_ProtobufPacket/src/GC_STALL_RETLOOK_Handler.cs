/*
 * Routes stall preview data to the buy-side look data when publictime is 0, or to the stall-side
 * look data when it is 1. Any other value is dropped.
 */
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// 预览摊位信息
/// </summary>
public class GC_STALL_RETLOOK_Handler
{
    public static void ReceivePacket(GC_STALL_RETLOOK packet)
    {
        if (packet.publictime == 0)// 购买界面摊位列表
        {
            StallData.UserLookData_Buy.UpdateLookData(packet);
        }
        else if (packet.publictime == 1)// 摆摊界面摊位列表
        {
            StallData.UserLookData_Public.UpdateLookData(packet);
        }
        
    }

}
