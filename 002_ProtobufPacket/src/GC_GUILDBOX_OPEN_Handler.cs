/*
 * Passes a guild box open result to the open-box window, then refreshes it; nothing happens while
 * it is closed.
 */
using ProtobufPacket;

public class GC_GUILDBOX_OPEN_Handler
{
    public static void ReceivePacket(GC_GUILDBOX_OPEN packet)
    {
        if (OpenGuildBoxWindow.Instance() != null)
        {
            OpenGuildBoxWindow.Instance().HandleGuildBoxOpen(packet.OpenRet);
            OpenGuildBoxWindow.Instance().UpdateGuildBoxSuccessOpen();
        }
    }
}
