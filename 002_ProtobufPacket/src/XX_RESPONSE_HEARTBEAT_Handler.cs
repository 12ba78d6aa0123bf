/*
 * Passes each heartbeat response from the server on to the device status window.
 */
using UnityEngine;
using ProtobufPacket;

public class XX_RESPONSE_HEARTBEAT_Handler
{
    public static void ReceivePacket(XX_RESPONSE_HEARTBEAT packet)
    {
        DeviceStatusWindow.OnResponHeartbeat();
    }
}
