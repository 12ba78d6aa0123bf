using ProtobufPacket;

public class GC_GUILD_INFALL_INVITE_Handler
{
    /// <summary>
    /// A guild member opened the guild invasion: the invasion button shows until the server
    /// time in nData (FunctionButtonController.hideInfallBtTime, checked every second).
    /// </summary>
    public static void ReceivePacket(GC_GUILD_INFALL_INVITE packet)
    {
        if (FunctionButtonController.Instance() != null)
        {
            FunctionButtonController.Instance().hideInfallBtTime = packet.nData;
        }
    }
}
