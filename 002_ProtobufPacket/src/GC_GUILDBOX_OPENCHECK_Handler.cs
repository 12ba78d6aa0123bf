using ProtobufPacket;

public class GC_GUILDBOX_OPENCHECK_Handler
{
    /// <summary>The server asks the player to confirm opening a box for its cost; the window asks.</summary>
    public static void ReceivePacket(GC_GUILDBOX_OPENCHECK packet)
    {
        if (OpenGuildBoxWindow.Instance() != null)
        {
            OpenGuildBoxWindow.Instance().HandleOpenCheck(packet.SenderName, packet.OpenMoney);
        }
    }
}
