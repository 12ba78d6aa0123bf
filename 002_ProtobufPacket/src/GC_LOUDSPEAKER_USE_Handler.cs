/*
 * Calls the chat loudspeaker handler without reading the packet's contents.
 */
using ProtobufPacket;

public class GC_LOUDSPEAKER_USE_Handler
{
    public static void ReceivePacket(GC_LOUDSPEAKER_USE packet)
    {
        ChatInfoController.HandleLoudSpeakerUse();
    }
}
