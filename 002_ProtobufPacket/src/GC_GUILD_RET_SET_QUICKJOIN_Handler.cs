/*
 * Records whether the guild accepts quick joins (only flag 1 means yes), then redraws the guild
 * window.
 */
using ProtobufPacket;

public class GC_GUILD_RET_SET_QUICKJOIN_Handler
{
    public static void ReceivePacket(GC_GUILD_RET_SET_QUICKJOIN packet)
    {
        GameManager.PlayerDataPool.GuildInfo.m_bAcceptQuickJoin = packet.flag == 1;
        GC_GUILD_RET_LEVELUP_Handler.RefreshGuildWindow();
    }
}
