/*
 * Starts the story whose id the packet carries via StoryPlayerController.
 */
using UnityEngine;

public class GC_PLAYSTORY_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_PLAYSTORY packet)
    {
        StoryPlayerController.PlayStory(packet.storyID);
    }
}
