using ProtobufPacket;

public class GC_GUILDBOX_SEND_Handler
{
    /// <summary>A box was sent: the open-box window asks for the box list again.</summary>
    public static void ReceivePacket(GC_GUILDBOX_SEND packet)
    {
        if (OpenGuildBoxWindow.Instance() != null)
        {
            OpenGuildBoxWindow.Instance().ReqGuildBoxInfo();
        }
    }
}
