/*
 * Passes a chat packet to the shared chat history's HandleChat.
 */
using UnityEngine;

public class GC_CHAT_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_CHAT packet)
	{
        GameManager.PlayerDataPool.ChatHistory.HandleChat(packet);
    }
}
