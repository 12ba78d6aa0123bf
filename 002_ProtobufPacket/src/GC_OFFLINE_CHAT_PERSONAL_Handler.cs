/*
 * Receives offline personal chat packets and ignores them; the body is empty.
 */
using UnityEngine;
using Games.Events;
using Games.GlobeDefine;

public class GC_OFFLINE_CHAT_PERSONAL_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_OFFLINE_CHAT_PERSONAL packet)
    {
    }
}
