/*
 * Accepts the change-to-big-world notice and takes no action on it.
 */
using UnityEngine;

public class GC_NOTIFY_CHANGETOBIGWORLD_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_NOTIFY_CHANGETOBIGWORLD packet)
    {
    }	
}
