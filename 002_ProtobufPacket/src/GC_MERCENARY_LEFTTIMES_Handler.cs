/*
 * Passes the remaining-uses count for mercenaries to PVPData unchanged.
 */
using UnityEngine;

public class GC_MERCENARY_LEFTTIMES_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_MERCENARY_LEFTTIMES packet)
    {
        PVPData.SetMercenaryLeftTimes(packet);
    }
}
