using ProtobufPacket;

public class GC_GUILDLOG_RET_Handler
{
    /// <summary>
    /// The guild log (behaviour type, argument type and up to three arguments per entry). No
    /// window of the client shows it (GuildLogLogic is empty and nothing sends CG_GUILDLOG_REQ),
    /// so the entries are only written to the log.
    /// </summary>
    public static void ReceivePacket(GC_GUILDLOG_RET packet)
    {
        for (int i = 0; i < packet.nBehaviorType.Count; i++)
        {
            LogModule.DebugLog("guild log: behavior " + packet.nBehaviorType[i]
                + " args " + (i < packet.Arg1.Count ? packet.Arg1[i] : "")
                + " " + (i < packet.Arg2.Count ? packet.Arg2[i] : "")
                + " " + (i < packet.Arg3.Count ? packet.Arg3[i] : ""));
        }
    }
}
