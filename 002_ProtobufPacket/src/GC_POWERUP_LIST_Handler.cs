/*
 * Passes the power-up list to BePowerData for display, without checks.
 */
using UnityEngine;

public class GC_POWERUP_LIST_Handler
{
    public static void ReceivePacket( ProtobufPacket.GC_POWERUP_LIST packet )
    {
        BePowerData.ShowBePowerWithData(packet);
    }
}
