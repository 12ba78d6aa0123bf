/*
 * Receives the search result packet and does nothing with it.
 */
using UnityEngine;

//申请找师父徒弟之后的返回结果
public class GC_MASTERPUPILLB_FIND_RET_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MASTERPUPILLB_FIND_RET packet)
    {

    }
}
