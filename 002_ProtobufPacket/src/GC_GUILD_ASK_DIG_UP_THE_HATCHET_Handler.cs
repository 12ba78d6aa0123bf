/*
 * Passes another guild's request, with its guid and name, to GuildDigUpTheHatchetOp.
 */
using ProtobufPacket;

public class GC_GUILD_ASK_DIG_UP_THE_HATCHET_Handler
{
    public static void ReceivePacket(GC_GUILD_ASK_DIG_UP_THE_HATCHET packet)
    {
        GuildDigUpTheHatchetOp.ReceiveRequest(packet.targetGuildGuid, packet.targetGuildName);
    }
}
