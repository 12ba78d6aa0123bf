using ProtobufPacket;

public class GC_GUILDWAR_RET_PRACTICE_INFO_Handler
{
    /// <summary>
    /// The guilds available for guild war practice and their practice state (asked for by
    /// ReqGuildWarInfo for members with the practice authority). No window of the client lists
    /// them, so the last info is kept here for one to read.
    /// </summary>
    public static GC_GUILDWAR_RET_PRACTICE_INFO LastInfo;

    public static void ReceivePacket(GC_GUILDWAR_RET_PRACTICE_INFO packet)
    {
        LastInfo = packet;
    }
}
