using ProtobufPacket;

public class GC_GUILDWAR_RET_LIST_Handler
{
    /// <summary>
    /// The guild war groups and ranking. No window of the client lists them, so the last list is
    /// kept here for one to read, as GuildZhulongLogic keeps its last dragon list.
    /// </summary>
    public static GC_GUILDWAR_RET_LIST LastList;

    public static void ReceivePacket(GC_GUILDWAR_RET_LIST packet)
    {
        LastList = packet;
    }
}
