/*
 * Passes the employed-mercenary list to PVPData for display, without checks.
 */
using UnityEngine;

public class GC_MERCENARY_EMPLOYLIST_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MERCENARY_EMPLOYLIST packet)
    {
        PVPData.ShowMercenaryEmployed(packet);
    }
}
