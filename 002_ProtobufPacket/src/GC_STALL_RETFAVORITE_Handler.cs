/*
 * Passes the favorite result to StallData.UpdateFavoriteObject, which does all the handling.
 */
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;

/// <summary>
/// 收藏摆摊返回
/// </summary>
public class GC_STALL_RETFAVORITE_Handler
{
    public static void ReceivePacket(GC_STALL_RETFAVORITE packet)
    {
        StallData.UpdateFavoriteObject(packet);
    }
}
