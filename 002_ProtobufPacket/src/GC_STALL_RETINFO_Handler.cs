/*
 * Hands the returned favorite list to StallData.UserFavoriteData for updating.
 */
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// 返回摆摊收藏列表
/// </summary>
public class GC_STALL_RETINFO_Handler
{
    public static void ReceivePacket(GC_STALL_RETINFO packet)
    {
        StallData.UserFavoriteData.UpdateFavorite(packet);
    }
}
