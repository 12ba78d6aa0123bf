using ProtobufPacket;

public class GC_GUILDBOX_SEND_Handler
{
    /// <summary>A box was sent: the send window closes and the open-box window asks for the box list again.</summary>
    public static void ReceivePacket(GC_GUILDBOX_SEND packet)
    {
        if (SendGuildBoxWindow.Instance() != null)
        {
            SendGuildBoxWindow.Instance().HandleGuildBoxSend();
        }
        if (OpenGuildBoxWindow.Instance() != null)
        {
            OpenGuildBoxWindow.Instance().ReqGuildBoxInfo();
        }
    }
}
