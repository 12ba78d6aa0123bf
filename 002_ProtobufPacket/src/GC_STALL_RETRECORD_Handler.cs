/*
 * Passes the returned sell records to StallData.UserRecordList for updating.
 */
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// 返回史天记录
/// </summary>
public class GC_STALL_RETRECORD_Handler
{
    public static void ReceivePacket(GC_STALL_RETRECORD packet)
    {
        StallData.UserRecordList.UpdateSellRecord(packet);
    }

}
