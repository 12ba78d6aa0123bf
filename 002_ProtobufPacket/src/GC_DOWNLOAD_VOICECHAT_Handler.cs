/*
 * Stores a downloaded voice chat clip in the history under its voice index, if the history exists.
 */
using ProtobufPacket;

public class GC_DOWNLOAD_VOICECHAT_Handler
{
    public static void ReceivePacket(GC_DOWNLOAD_VOICECHAT packet)
    {
        if (GameManager.PlayerDataPool.VoiceChatHistory != null)
        {
            GameManager.PlayerDataPool.VoiceChatHistory.AddVoiceChat(packet.VoiceIndex, packet.VoiceChat);
        }

    }
}
