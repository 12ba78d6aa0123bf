using ProtobufPacket;

public class GC_GUILDBOX_SYNC_Handler
{
    /// <summary>The guild box list is only shown by the open-box window; with it closed the list is not kept.</summary>
    public static void ReceivePacket(GC_GUILDBOX_SYNC packet)
    {
        if (OpenGuildBoxWindow.Instance() != null)
        {
            OpenGuildBoxWindow.Instance().HandleSyncGuildBox(packet);
        }
    }
}
