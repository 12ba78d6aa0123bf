/*
 * Passes the mercenary list response to PVPData for display, unchecked.
 */
using UnityEngine;

public class GC_MERCENARY_LIST_RES_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MERCENARY_LIST_RES packet)
    {
        PVPData.ShowMercenaryList(packet);
    }
}
