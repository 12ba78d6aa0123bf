/*
 * Forwards the master-pupil process packet unchanged to MasterData for handling.
 */
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// 收到师徒关系的信息
/// </summary>
public class GC_MASTER_PROCESS_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MASTER_PROCESS packet)
    {
        MasterData.HandlePacket(packet);
    }
}
