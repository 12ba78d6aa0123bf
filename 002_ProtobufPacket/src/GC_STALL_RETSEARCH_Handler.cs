/*
 * Passes the search results to StallData.UserSearchData for updating.
 */
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// 摆摊搜索返回
/// </summary>
public class GC_STALL_RETSEARCH_Handler
{
    public static void ReceivePacket(GC_STALL_RETSEARCH packet)
    {
        StallData.UserSearchData.UpdateSearchResult(packet);
    }

}
