/*
 * Answers each server heartbeat: it stores the server time in GameManager, replies at once, and
 * resets the main player's connection state if there is a main player.
 */
using UnityEngine;
using ProtobufPacket;

public class XX_REQUEST_HEARTBEAT_Handler
{
    public static void ReceivePacket(XX_REQUEST_HEARTBEAT packet)
    {
        GameManager.ServerAnsiTime = packet.ansi_time;

        XX_RESPONSE_HEARTBEAT_PAK pak = new XX_RESPONSE_HEARTBEAT_PAK();
        pak.SendPacket();
		if (null != ObjManager.MainPlayer) {
			ObjManager.MainPlayer.ResetConnectState();
		}
    }
}
