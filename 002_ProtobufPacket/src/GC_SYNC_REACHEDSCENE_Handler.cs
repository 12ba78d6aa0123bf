/*
 * Passes the packet to the static SceneData.UpdateReachedScenes, which does all the processing.
 */
using ProtobufPacket;

public class GC_SYNC_REACHEDSCENE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_REACHEDSCENE packet)
    {
        SceneData.UpdateReachedScenes(packet);
    }
}
