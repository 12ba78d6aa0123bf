/*
 * Passes the guild dragon list reply unchanged to GuildZhulongLogic.ReciveRetListPacket, which
 * does all the handling.
 */
using ProtobufPacket;

public class GC_GUILD_RET_DRAGON_LIST_Handler
{
    public static void ReceivePacket(GC_GUILD_RET_DRAGON_LIST packet)
    {
        GuildZhulongLogic.ReciveRetListPacket(packet);
    }
}
