/*
 * Accepts the friend state packet and ignores it, because the handler body is empty.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SYC_FRIEND_STATE_Handler
{
    public static void ReceivePacket(GC_SYC_FRIEND_STATE packet)
    {
        
    }

}
