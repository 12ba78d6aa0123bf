/*
 * Plays the packet's voice buffer through PlatformHelper, and skips a null buffer.
 */
using ProtobufPacket;

public class GC_LIVESHOW_VOICE_Handler
{
    public static void ReceivePacket(GC_LIVESHOW_VOICE packet)
    {
        if (packet.VoiceChat != null)
        {
            PlatformHelper.SougouSpeechPlayAudioBuffer (packet.VoiceChat);
        }
    }
}
