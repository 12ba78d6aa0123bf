/*
 * Passes the member ID list from a cancel-interact packet straight to InteractData.CancelInteract.
 */
using UnityEngine;

public class GC_CANCEL_INTERACT_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CANCEL_INTERACT packet)
    {
        InteractData.CancelInteract(packet.memberIDList);
    }
}
