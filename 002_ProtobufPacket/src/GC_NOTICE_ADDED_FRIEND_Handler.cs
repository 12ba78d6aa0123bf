/*
 * Receives the added-friend notice and ignores it; the body is empty.
 */
using UnityEngine;

public class GC_NOTICE_ADDED_FRIEND_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_NOTICE_ADDED_FRIEND packet)
    {
    }
}
