/*
 * Passes a close-fellow result to the PetWindow_Kiss window if it is open; otherwise, or on a null
 * packet, nothing happens.
 */
using UnityEngine;

public class GC_CLOSE_FELLOW_RET_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CLOSE_FELLOW_RET packet)
    {
        if (packet == null)
            return;

        if (null != PetWindow_Kiss.Instance())
        {
            PetWindow_Kiss.Instance().HandleCloseResultPacket(packet);
        }
    }
}
