/*
 * Forwards a chat link download packet to ChatTool.HandleChatLinkDownload.
 */
using UnityEngine;
using Games.Chat;

public class GC_CHATLINK_DOWNLOAD_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CHATLINK_DOWNLOAD packet)
    {
        ChatTool.HandleChatLinkDownload(packet);
    }
}
